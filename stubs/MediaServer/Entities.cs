// Stand-in for the media server's library items: they hold what the host puts in them, and a
// folder's queries run on its children.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using MediaBrowser.Controller.Dto;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.Entities;

namespace MediaBrowser.Controller.Entities
{
    public class ItemImageInfo
    {
        public ImageType Type { get; set; }

        public string Path { get; set; }

        /// <summary>
        /// An image whose path has a scheme, such as http://, is remote.
        /// </summary>
        public bool IsLocalFile => !Path.Contains("://");

        public DateTimeOffset DateModified { get; set; }
    }

    public class BaseItem
    {
        private static long lastId;

        public BaseItem()
        {
            // Ids come from a process-wide counter starting at 1, while the server assigns
            // InternalId from its library database.
            InternalId = Interlocked.Increment(ref lastId);
        }

        public long InternalId { get; }

        public string Name { get; set; }

        public string[] Genres { get; set; } = Array.Empty<string>();

        public string[] Studios { get; set; } = Array.Empty<string>();

        public string OfficialRating { get; set; }

        public MetadataFields[] LockedFields { get; set; } = Array.Empty<MetadataFields>();

        public List<ItemImageInfo> ImageInfos { get; } = new List<ItemImageInfo>();

        public Folder Parent { get; set; }

        public BaseItem Owner { get; set; }

        public BaseItem GetOwner() => Owner;

        public Folder GetParent() => Parent;

        public bool HasImage(ImageType type) => GetImageInfo(type, 0) != null;

        public ItemImageInfo GetImageInfo(ImageType type, int imageIndex)
        {
            return ImageInfos.Where(i => i.Type == type).ElementAtOrDefault(imageIndex);
        }

        public string GetImagePath(ImageType type) => GetImageInfo(type, 0)?.Path;

        /// <summary>
        /// The folder that holds the item's own generated images.
        /// </summary>
        public string GetInternalMetadataPath()
        {
            // The folder lies under the system temp path here, whereas the server keeps internal
            // metadata under its configured metadata path.
            return Path.Combine(Path.GetTempPath(), "metadata", InternalId.ToString());
        }
    }

    public class Folder : BaseItem
    {
        public List<BaseItem> Children { get; } = new List<BaseItem>();

        /// <summary>
        /// The first folder that takes an item becomes its parent; a later one only links it.
        /// </summary>
        public void AddChild(BaseItem item)
        {
            item.Parent = item.Parent ?? this;
            Children.Add(item);
        }

        public IEnumerable<BaseItem> GetRecursiveChildren()
        {
            return Children.SelectMany(i => new[] { i }.Concat((i as Folder)?.GetRecursiveChildren() ?? Enumerable.Empty<BaseItem>()));
        }

        public BaseItem[] GetItemList(InternalItemsQuery query)
        {
            return query.Run(query.Recursive ? GetRecursiveChildren() : Children, GetRecursiveChildren());
        }

        public long[] GetItemIdList(InternalItemsQuery query) => GetItemList(query).Select(i => i.InternalId).ToArray();
    }

    public class InternalItemsQuery
    {
        public bool Recursive { get; set; }

        public (string, SortOrder)[] OrderBy { get; set; } = Array.Empty<(string, SortOrder)>();

        public long[] GenreIds { get; set; } = Array.Empty<long>();

        public string[] IncludeItemTypes { get; set; } = Array.Empty<string>();

        public int? Limit { get; set; }

        public ImageType[] ImageTypes { get; set; } = Array.Empty<ImageType>();

        public DtoOptions DtoOptions { get; set; }

        /// <summary>
        /// Filters, orders and limits the items; genre ids name genre items among the known items.
        /// </summary>
        internal BaseItem[] Run(IEnumerable<BaseItem> items, IEnumerable<BaseItem> knownItems)
        {
            var genres = knownItems.Where(i => GenreIds.Contains(i.InternalId)).Select(i => i.Name).ToArray();
            var result = items.Distinct()
                .Where(i => GenreIds.Length == 0 || i.Genres.Intersect(genres).Any())
                .Where(i => IncludeItemTypes.Length == 0 || IncludeItemTypes.Contains(i.GetType().Name))
                .Where(i => ImageTypes.All(i.HasImage));

            // Only a Random key takes effect and other OrderBy keys are ignored, whereas the
            // server sorts by them.
            if (OrderBy.Any(o => o.Item1 == "Random"))
            {
                var random = new Random();
                result = result.OrderBy(i => random.Next());
            }

            return (Limit.HasValue ? result.Take(Limit.Value) : result).ToArray();
        }
    }

    public interface ICollectionFolder
    {
    }

    public class CollectionFolder : Folder, ICollectionFolder
    {
    }

    public class UserView : Folder
    {
    }

    public class PhotoAlbum : Folder
    {
    }

    public class Genre : BaseItem
    {
    }

    public class GameGenre : BaseItem
    {
    }

    public class Tag : BaseItem
    {
    }
}

namespace MediaBrowser.Controller.Entities.Audio
{
    public class Audio : BaseItem
    {
    }

    public class MusicAlbum : Folder
    {
    }

    public class MusicGenre : BaseItem
    {
    }
}

namespace MediaBrowser.Controller.Entities.Movies
{
    public class Movie : BaseItem
    {
    }

    public class BoxSet : Folder, IHasLookupInfo<BoxSetInfo>
    {
        public string DisplayOrder { get; set; }

        public BoxSetInfo GetLookupInfo() => new BoxSetInfo { Name = Name };
    }
}

namespace MediaBrowser.Controller.Entities.TV
{
    public class Series : Folder
    {
    }

    public class Episode : BaseItem
    {
        public Series Series { get; set; }
    }
}

namespace MediaBrowser.Controller.Playlists
{
    public class Playlist : MediaBrowser.Controller.Entities.Folder
    {
    }
}

namespace MediaBrowser.Controller.Dto
{
    public class DtoOptions
    {
    }
}
