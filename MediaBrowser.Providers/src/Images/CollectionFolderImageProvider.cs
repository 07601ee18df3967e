/*
 * Supplies collage items for library collection folders. Both lookups run the query from GetQuery
 * against the folder, one for full items and one for ids only, and the placeholder points at the
 * collection folder lazy key.
 */
using MediaBrowser.Controller.Configuration;
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Library;
using MediaBrowser.Model.Configuration;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;

namespace MediaBrowser.Providers.Images
{
    public partial class CollectionFolderImageProvider : BaseCollageImageProvider
    {
        private readonly ILibraryManager _libraryManager;

        public CollectionFolderImageProvider(IFileSystem fileSystem, ILibraryManager libraryManager, IImageProcessor imageProcessor) 
            : base(fileSystem, imageProcessor)
        {
            _libraryManager = libraryManager;
        }

        public override string LazyImageKey => CollectionFolderLazyImageProvider.StaticKey;

        public override BaseItem[] GetItemsForCollage(BaseItem item, ImageType type)
        {
            // The cast throws InvalidCastException for an item that is not a Folder.
            var folder = (Folder)item;

            return folder.GetItemList(GetQuery(item, type));
        }

        public override long[] GetItemIdsForCollage(BaseItem item, ImageType type)
        {
            var folder = (Folder)item;

            return folder.GetItemIdList(GetQuery(item, type));
        }

        public override bool Supports(BaseItem item)
        {
            // Both the collection-folder check and the processor's collage support must hold.
            return item is ICollectionFolder && base.Supports(item);
        }
    }
}
