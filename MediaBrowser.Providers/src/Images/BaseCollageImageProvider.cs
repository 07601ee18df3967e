using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Entities.Audio;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.Drawing;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;
using MediaBrowser.Model.MediaInfo;

namespace MediaBrowser.Providers.Images
{
    public abstract class BaseCollageImageProvider : IDynamicImageProvider, IHasItemChangeMonitor
    {
        protected readonly IFileSystem FileSystem;
        protected readonly IImageProcessor ImageProcessor;

        public abstract string LazyImageKey { get; }

        public BaseCollageImageProvider(IFileSystem fileSystem, IImageProcessor imageProcessor)
        {
            FileSystem = fileSystem;
            ImageProcessor = imageProcessor;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name => "Dynamic Image Provider";

        /// <summary>
        /// Full items are handed to the lazy provider for drawing, while the ids are only counted
        /// by CanCreateImage here.
        /// </summary>
        public abstract BaseItem[] GetItemsForCollage(BaseItem item, ImageType type);
        public abstract long[] GetItemIdsForCollage(BaseItem item, ImageType type);

        protected virtual bool CanCreateImage(BaseItem item, ImageType type)
        {
            // An empty id array means nothing to draw, so GetImage reports HasImage = false.
            return GetItemIdsForCollage(item, type).Length > 0;
        }

        /// <summary>
        /// Supportses the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns><c>true</c> if [is enabled for] [the specified item]; otherwise, <c>false</c>.</returns>
        public virtual bool Supports(BaseItem item)
        {
            return ImageProcessor.SupportsImageCollageCreation;
        }

        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="type">The type.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task{DynamicImageResponse}.</returns>
        public Task<DynamicImageResponse> GetImage(BaseItem item, ImageType type, CancellationToken cancellationToken)
        {
            if (CanCreateImage(item, type))
            {
                var response = new DynamicImageResponse
                {
                    Format = ImageFormat.Jpg,
                    Path = "emby://" + LazyImageKey,
                    Protocol = MediaProtocol.Http,
                    HasImage = true
                };

                return Task.FromResult(response);
            }

            return Task.FromResult(new DynamicImageResponse { HasImage = false });
        }

        private ImageType[] SupportedImages = new ImageType[] { ImageType.Primary };

        /// <summary>
        /// Gets the supported images.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>ImageType[].</returns>
        public ImageType[] GetSupportedImages(BaseItem item)
        {
            return SupportedImages;
        }

        public bool HasChanged(BaseItem item, IDirectoryService directoryService)
        {
            var supportedImages = GetSupportedImages(item);

            if (supportedImages.Contains(ImageType.Primary) && HasChanged(item, ImageType.Primary))
            {
                return true;
            }
            if (supportedImages.Contains(ImageType.Thumb) && HasChanged(item, ImageType.Thumb))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// With no image at index 0 the result is true so one gets made. A remote image, or a local
        /// one outside the item's internal metadata path, returns false and is left alone.
        /// Otherwise age alone decides.
        /// </summary>
        protected bool HasChanged(BaseItem item, ImageType type)
        {
            var image = item.GetImageInfo(type, 0);
            if (image != null)
            {
                if (!image.IsLocalFile)
                {
                    return false;
                }
                if (!FileSystem.ContainsSubPath(item.GetInternalMetadataPath().AsSpan(), image.Path.AsSpan()))
                {
                    return false;
                }

                if (!HasChangedByDate(item, image))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Subclasses may override this threshold, in days, for regenerating their own images.
        /// </summary>
        protected virtual int MaxImageAgeDays => 7;

        protected virtual bool HasChangedByDate(BaseItem item, ItemImageInfo image)
        {
            // An image modified 8 days ago gives 8 > 7, so it is changed; one exactly 7.0 days old
            // is not, because the comparison is strict.
            return (DateTimeOffset.UtcNow - image.DateModified).TotalDays > MaxImageAgeDays;
        }
    }
}
