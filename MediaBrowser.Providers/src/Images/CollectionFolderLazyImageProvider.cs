/*
 * Pairs the lazy collage builder with CollectionFolderImageProvider. StaticKey is the key that
 * provider puts in its placeholder path, and ImageProviderType tells the base GetImage which
 * registered provider to ask for items.
 */
using System;
using MediaBrowser.Common.Configuration;
using MediaBrowser.Controller.Configuration;
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.Configuration;
using MediaBrowser.Model.IO;

namespace MediaBrowser.Providers.Images
{
    public class CollectionFolderLazyImageProvider : BaseLazyCollageImageProvider
    {
        /// <summary>
        /// Both providers read this constant, so changing it keeps the placeholder and the lazy
        /// provider in step.
        /// </summary>
        public const string StaticKey = "collectionfoldercollage";

        public CollectionFolderLazyImageProvider(IFileSystem fileSystem, IImageProcessor imageProcessor, IApplicationPaths appPaths, IProviderManager providerManager) 
            : base(fileSystem, imageProcessor, appPaths, providerManager)
        {
        }

        public override string Key => StaticKey;

        public override Type ImageProviderType => typeof(CollectionFolderImageProvider);
    }
}
