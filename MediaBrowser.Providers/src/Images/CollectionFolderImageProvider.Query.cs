using MediaBrowser.Controller.Dto;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Model.Entities;

namespace MediaBrowser.Providers.Images
{
    public partial class CollectionFolderImageProvider
    {
        /// <summary>
        /// The one query of the item list and the id list: up to 8 random items below the folder
        /// that have a Primary image, of any genre and type.
        /// </summary>
        private InternalItemsQuery GetQuery(BaseItem item, ImageType type)
        {
            return new InternalItemsQuery
            {
                OrderBy = new[] { ("Random", SortOrder.Ascending) },
                Limit = 8,
                Recursive = true,
                ImageTypes = new[] { ImageType.Primary },
                DtoOptions = new DtoOptions()
            };
        }
    }
}
