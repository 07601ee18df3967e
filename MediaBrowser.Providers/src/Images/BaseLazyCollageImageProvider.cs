/*
 * Builds collage images on demand for the placeholder keys handed out by BaseCollageImageProvider.
 * GetImage finds the registered collage provider whose exact type is ImageProviderType, asks it
 * for the items, picks a fresh temp path and calls CreateImage. CreateImage chooses format and
 * size from the item kind and image type, then CreateCollage gathers one local image per item and
 * asks the image processor to draw. No items, no usable local images or a processor without
 * collage support all lead to HasImage = false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Common.Configuration;
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Entities.Audio;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.Drawing;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;

namespace MediaBrowser.Providers.Images
{
    public abstract class BaseLazyCollageImageProvider : ILazyImageProvider
    {
        protected readonly IFileSystem FileSystem;
        protected readonly IImageProcessor ImageProcessor;
        protected readonly IApplicationPaths ApplicationPaths;
        protected readonly IProviderManager ProviderManager;

        /// <summary>
        /// Must name a BaseCollageImageProvider subclass registered with the provider manager, or
        /// the First call in GetImage throws InvalidOperationException.
        /// </summary>
        public abstract Type ImageProviderType { get; }

        public BaseLazyCollageImageProvider(IFileSystem fileSystem, IImageProcessor imageProcessor, IApplicationPaths appPaths, IProviderManager providerManager)
        {
            FileSystem = fileSystem;
            ImageProcessor = imageProcessor;
            ApplicationPaths = appPaths;
            ProviderManager = providerManager;
        }

        public abstract string Key { get; }

        public Task<DynamicImageResponse> GetImage(BaseItem item, ImageType type, CancellationToken cancellationToken)
        {
            var providerType = ImageProviderType;

            var itemsWithImages = ProviderManager.ImageProviders
                .OfType<BaseCollageImageProvider>()
                .First(i => i.GetType() == providerType)
                .GetItemsForCollage(item, type);

            // Guid "N" gives 32 hex digits with no extension, so each call writes to its own file,
            // and the extension is added later through ChangeExtension.
            var outputPath = Path.Combine(ApplicationPaths.TempDirectory, Guid.NewGuid().ToString("N"));
            FileSystem.CreateDirectory(FileSystem.GetDirectoryName(outputPath));

            return CreateImage(item, itemsWithImages, outputPath, type, cancellationToken);
        }

        /// <summary>
        /// Copies the first item's local image of the given type that has a file extension, keeping
        /// that extension; returns null when no item qualifies.
        /// </summary>
        protected string CreateSingleImage(IList<BaseItem> itemsWithImages, string outputPathWithoutExtension, ImageType imageType)
        {
            var path = itemsWithImages
                .Where(i => i.HasImage(imageType))
                .Where(i => i.GetImageInfo(imageType, 0).IsLocalFile)
                .Where(i => Path.HasExtension(i.GetImagePath(imageType)))
                .Select(i => i.GetImagePath(imageType))
                .FirstOrDefault();

            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            var extension = Path.GetExtension(path);

            var outputPath = Path.ChangeExtension(outputPathWithoutExtension, extension);

            // The overwrite flag is true, so an existing file at the output path is replaced.
            FileSystem.CopyFile(path, outputPath, true);

            return outputPath;
        }

        protected virtual async Task<DynamicImageResponse> CreateImage(BaseItem item, BaseItem[] itemsWithImages, string outputPathWithoutExtension, ImageType imageType, CancellationToken cancellationToken)
        {
            // Nothing to draw from, so no file is created.
            if (itemsWithImages.Length == 0)
            {
                return new DynamicImageResponse { HasImage = false };
            }

            // Collection folders get PNG and every other item JPG, and the extension follows the
            // format.
            var format = item is ICollectionFolder ? ImageFormat.Png : ImageFormat.Jpg;
            var extension = format == ImageFormat.Png ? ".png" : ".jpg";

            var outputPath = Path.ChangeExtension(outputPathWithoutExtension, extension);

            // Thumbs and any collection folder get a 640x360 landscape collage, whatever the
            // requested type for folders.
            if (imageType == ImageType.Thumb || item is ICollectionFolder)
            {
                var path = await CreateCollage(item, itemsWithImages, outputPath, 640, 360, cancellationToken).ConfigureAwait(false);

                return new DynamicImageResponse
                {
                    HasImage = path != null,
                    Path = path,
                    Format = format
                };
            }

            // Past this point only Primary is accepted; any other type throws ArgumentException.
            if (imageType != ImageType.Primary)
            {
                throw new ArgumentException("Unexpected image type");
            }

            string collageImagePath;

            // These item kinds get a square 600x600 collage; any other item gets a 400x600
            // portrait collage.
            if (item is MediaBrowser.Controller.Entities.UserView
                || item is MediaBrowser.Controller.Playlists.Playlist
                || item is MusicGenre
                || item is Genre
                || item is Tag
                || item is GameGenre
                || item is PhotoAlbum)
            {
                collageImagePath = await CreateCollage(item, itemsWithImages, outputPath, 600, 600, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                collageImagePath = await CreateCollage(item, itemsWithImages, outputPath, 400, 600, cancellationToken).ConfigureAwait(false);
            }

            return new DynamicImageResponse
            {
                HasImage = collageImagePath != null,
                Path = collageImagePath,
                Format = format
            };
        }

        /// <summary>
        /// For each item takes its Primary image if local, else its Thumb if local, else drops the
        /// item, keeping item order. Virtual so subclasses can choose images differently.
        /// </summary>
        protected virtual IEnumerable<ItemImageInfo> GetStripCollageImages(BaseItem primaryItem, IEnumerable<BaseItem> items)
        {
            return items.Select(i =>
            {
                var image = i.GetImageInfo(ImageType.Primary, 0);

                if (image != null && image.IsLocalFile)
                {
                    return image;
                }

                image = i.GetImageInfo(ImageType.Thumb, 0);

                if (image != null && image.IsLocalFile)
                {
                    return image;
                }

                return null;
            }).Where(i => i != null);
        }

        private async Task<string> CreateCollage(BaseItem primaryItem, IList<BaseItem> items, string outputPath, int width, int height, CancellationToken cancellationToken)
        {
            // Makes sure the output folder exists before the processor writes the file.
            FileSystem.CreateDirectory(FileSystem.GetDirectoryName(outputPath));

            var imageOptions = new ImageCollageOptions
            {
                Height = height,
                Width = width,
                OutputPath = outputPath,
                Images = GetStripCollageImages(primaryItem, items).ToArray()
            };

            // Null here becomes HasImage = false in CreateImage, and the processor is never
            // called.
            if (imageOptions.Images.Length == 0)
            {
                return null;
            }

            // Even with images, no collage is attempted when the processor cannot build one.
            if (!ImageProcessor.SupportsImageCollageCreation)
            {
                return null;
            }

            await ImageProcessor.CreateImageCollage(imageOptions, cancellationToken).ConfigureAwait(false);

            return outputPath;
        }
    }
}
