/*
 * Builds genre collages from library items tagged with the genre. Both queries filter on the
 * genre's internal id, search recursively, require a primary image, order randomly and stop at 8
 * results. Genre items are limited to series and movies, while music and game genres pass an empty
 * type list.
 */
using System;
using MediaBrowser.Controller.Configuration;
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Dto;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Entities.Audio;
using MediaBrowser.Controller.Entities.Movies;
using MediaBrowser.Controller.Entities.TV;
using MediaBrowser.Controller.Library;
using MediaBrowser.Model.Configuration;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;

namespace MediaBrowser.Providers.Images
{
    public class GenreImageProvider : BaseCollageImageProvider
    {
        private readonly ILibraryManager _libraryManager;

        public GenreImageProvider(IFileSystem fileSystem, ILibraryManager libraryManager, IImageProcessor imageProcessor) 
            : base(fileSystem, imageProcessor)
        {
            _libraryManager = libraryManager;
        }

        public override string LazyImageKey => GenreLazyImageProvider.StaticKey;

        public override BaseItem[] GetItemsForCollage(BaseItem item, ImageType type)
        {
            // With random order and a limit of 8, two collages for the same genre can show
            // different items.
            return _libraryManager.GetItemList(new InternalItemsQuery
            {
                GenreIds = new [] { item.InternalId },
                IncludeItemTypes = item is Genre ? new[] { typeof(Series).Name, typeof(Movie).Name } : Array.Empty<string>(),
                OrderBy = new[] { ("Random", SortOrder.Ascending) },
                Limit = 8,
                Recursive = true,
                ImageTypes = new [] { ImageType.Primary },
                DtoOptions = new DtoOptions()
            });
        }

        public override long[] GetItemIdsForCollage(BaseItem item, ImageType type)
        {
            // Keep this query identical to the one above: CanCreateImage counts these ids to
            // decide whether to promise a collage that the item list must later fill.
            return _libraryManager.GetInternalItemIds(new InternalItemsQuery
            {
                GenreIds = new [] { item.InternalId },
                IncludeItemTypes = item is Genre ? new[] { typeof(Series).Name, typeof(Movie).Name } : Array.Empty<string>(),
                OrderBy = new[] { ("Random", SortOrder.Ascending) },
                Limit = 8,
                Recursive = true,
                ImageTypes = new[] { ImageType.Primary },
                DtoOptions = new DtoOptions()
            });
        }
        
        public override bool Supports(BaseItem item)
        {
            // Accepts the three genre kinds only, and only when the processor can build collages.
            return (item is Genre || item is MusicGenre || item is GameGenre) && base.Supports(item);
        }
    }
}
