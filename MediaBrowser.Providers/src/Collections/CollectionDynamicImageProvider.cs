/*
 * Picks the items whose primary images form a generated collage for a box set. The box set's
 * members are fetched in random order, and each member is swapped for an item that has a primary
 * image. That item is the episode's series, the member itself, or a music album that owns it.
 * Members with no such image are dropped, and repeats are removed by internal id.
 */
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Entities.Audio;
using MediaBrowser.Controller.Entities.Movies;
using MediaBrowser.Controller.Entities.TV;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;
using System.Linq;
using MediaBrowser.Model.Extensions;
using MediaBrowser.Providers.Images;

namespace MediaBrowser.Providers.Collections
{
    /// <summary>
    /// Image provider for collections
    /// </summary>
    public class CollectionDynamicImageProvider : BaseCollageImageProvider
    {
        public CollectionDynamicImageProvider(IFileSystem fileSystem, IImageProcessor imageProcessor) : base(fileSystem, imageProcessor)
        {
        }

        /// <summary>
        /// The key of CollectionLazyImageProvider, so the lazy provider can find this collage.
        /// </summary>
        public override string LazyImageKey => CollectionLazyImageProvider.StaticKey;

        public override BaseItem[] GetItemsForCollage(BaseItem item, ImageType type)
        {
            // The cast throws for any item that is not a BoxSet, so callers must pass a box set.
            var collection = (BoxSet)item;

            var query = new InternalItemsQuery
            {
                OrderBy = new[] { ("Random", SortOrder.Ascending) }
            };

            return collection
                .GetItemList(query)
                .Select(subItem =>
                {
                    // An episode never uses its own image. It yields its series, or null when the
                    // series has no primary image.
                    if (subItem is Episode episode)
                    {
                        var series = episode.Series;
                        if (series != null && series.HasImage(ImageType.Primary))
                        {
                            return series;
                        }
                        return null;
                    }

                    if (subItem.HasImage(ImageType.Primary))
                    {
                        return subItem;
                    }

                    // The owner is tried first, then the parent. It is only used if it is a music
                    // album with a primary image, so a track without art yields its album.
                    BaseItem logicalParent = subItem.GetOwner() ?? subItem.GetParent();
                    if (logicalParent != null && logicalParent.HasImage(ImageType.Primary) && logicalParent is MusicAlbum)
                    {
                        return logicalParent;
                    }

                    return null;
                })
                .Where(i => i != null)
                .DistinctBy(i => i.InternalId)
                .ToArray();
        }

        public override long[] GetItemIdsForCollage(BaseItem item, ImageType type)
        {
            // Each call runs a new random query, so the order of the ids can differ between calls.
            return GetItemsForCollage(item, type).Select(i => i.InternalId).ToArray();
        }

        public override bool Supports(BaseItem item)
        {
            return item is BoxSet && base.Supports(item);
        }
    }
}
