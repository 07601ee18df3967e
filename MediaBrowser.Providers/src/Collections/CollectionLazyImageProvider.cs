/*
 * Pairs a lazy collage provider with CollectionDynamicImageProvider: both use StaticKey, and
 * ImageProviderType names the dynamic provider class.
 */
using System;
using MediaBrowser.Common.Configuration;
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.IO;
using MediaBrowser.Providers.Images;

namespace MediaBrowser.Providers.Collections
{
    public class CollectionLazyImageProvider : BaseLazyCollageImageProvider
    {
        /// <summary>
        /// CollectionDynamicImageProvider reads this constant as its lazy key, so changing it changes
        /// both sides.
        /// </summary>
        public const string StaticKey = "boxsetcollage";

        public CollectionLazyImageProvider(IFileSystem fileSystem, IImageProcessor imageProcessor, IApplicationPaths appPaths, IProviderManager providerManager) : base(fileSystem, imageProcessor, appPaths, providerManager)
        {
        }

        /// <summary>
        /// Matches the dynamic provider's LazyImageKey, so the two providers resolve to one key.
        /// </summary>
        public override string Key => StaticKey;

        /// <summary>
        /// Points at the collage builder that picks the box set's items.
        /// </summary>
        public override Type ImageProviderType => typeof(CollectionDynamicImageProvider);
    }
}
