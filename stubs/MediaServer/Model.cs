// Stand-ins for media server model types: the enums hold the members that the parts use, and
// DistinctBy does the work that netstandard2.0's LINQ lacks.
using System;
using System.Collections.Generic;

namespace MediaBrowser.Model.Dto
{
    public class MediaSourceInfo
    {
    }
}

namespace MediaBrowser.Model.Configuration
{
    public class LibraryOptions
    {
    }

    public class XbmcMetadataOptions
    {
    }
}

namespace MediaBrowser.Model.Providers
{
    public class RemoteImageInfo
    {
    }
}

namespace MediaBrowser.Model.Entities
{
    public enum ImageType
    {
        Primary,
        Thumb,
        Backdrop,
    }

    public enum SortOrder
    {
        Ascending,
    }

    public enum MetadataFields
    {
        Name,
        Genres,
        OfficialRating,
        Studios,
    }
}

namespace MediaBrowser.Model.Drawing
{
    public enum ImageFormat
    {
        Jpg,
        Png,
    }
}

namespace MediaBrowser.Model.MediaInfo
{
    public enum MediaProtocol
    {
        Http,
    }
}

namespace MediaBrowser.Model.Extensions
{
    public static class LinqExtensions
    {
        /// <summary>
        /// Keeps the first item of each key, in order.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            var seen = new HashSet<TKey>();
            foreach (var item in source)
            {
                if (seen.Add(keySelector(item)))
                {
                    yield return item;
                }
            }
        }
    }
}
