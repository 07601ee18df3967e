/*
 * Picks the items whose primary images make up a playlist's collage image, and reports their
 * internal ids. Playlist entries are read in random order and each is mapped to an image source:
 * episodes go to their series, other entries are used as they are if they have a primary image,
 * and otherwise fall back to an owning or parent music album. Entries with no usable image are
 * dropped and repeats are removed by internal id. LazyImageKey ties this provider to
 * PlaylistLazyImageProvider through their shared StaticKey.
 */
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Playlists;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;
using System;
using System.Linq;
using MediaBrowser.Controller.Entities.Audio;
using MediaBrowser.Controller.Entities.TV;
using MediaBrowser.Model.Extensions;
using MediaBrowser.Providers.Images;

namespace MediaBrowser.Providers.Playlists
{
    public class PlaylistDynamicImageProvider : BaseCollageImageProvider
    {
        public PlaylistDynamicImageProvider(
            IFileSystem fileSystem,
            IImageProcessor imageProcessor)
            : base(fileSystem, imageProcessor)
        {
        }

        public override string LazyImageKey => PlaylistLazyImageProvider.StaticKey;

        public override BaseItem[] GetItemsForCollage(BaseItem item, ImageType type)
        {
            // A direct cast, so a non-playlist item passed here throws; Supports only accepts
            // playlists.
            var playlist = (Playlist)item;

            // With random ordering, repeated calls can return the sources in a different order.
            var query = new InternalItemsQuery
            {
                OrderBy = new[] { ("Random", SortOrder.Ascending) }
            };

            // DistinctBy keeps the first occurrence in the random order, so ten tracks from one
            // album or episodes of one series give a single entry.
            return playlist.GetItemList(query)
                .Select(subItem =>
                {
                    // An episode never contributes its own image; it is dropped if the series is
                    // missing or has no primary image.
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

                    // The owner is tried before the parent, and only a MusicAlbum with a primary
                    // image is accepted, such as the album of a track without artwork.
                    var parent = subItem.GetOwner() ?? subItem.GetParent();
                    if (parent != null && parent.HasImage(ImageType.Primary) && parent is MusicAlbum)
                    {
                        return parent;
                    }

                    return null;
                })
                .Where(i => i != null)
                .DistinctBy(i => i.InternalId)
                .ToArray();
        }

        public override long[] GetItemIdsForCollage(BaseItem item, ImageType type)
        {
            // Rebuilds the item list, so the ids follow the same filtering and deduplication, and
            // a new random order.
            return GetItemsForCollage(item, type)
                .Select(i => i.InternalId)
                .ToArray();
        }

        public override bool Supports(BaseItem item)
        {
            // The item must be a playlist and also pass the base class checks.
            return item is Playlist && base.Supports(item);
        }
    }
}
