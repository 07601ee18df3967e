/*
 * Pairs the lazy collage builder with GenreImageProvider: StaticKey is the key in that provider's
 * placeholder path, and ImageProviderType selects that provider for item lookup.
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
    public class GenreLazyImageProvider : BaseLazyCollageImageProvider
    {
        /// <summary>
        /// Shared with GenreImageProvider through the constant, so both sides always use the same
        /// key.
        /// </summary>
        public const string StaticKey = "genrecollage";

        public GenreLazyImageProvider(IFileSystem fileSystem, IImageProcessor imageProcessor, IApplicationPaths appPaths, IProviderManager providerManager) 
            : base(fileSystem, imageProcessor, appPaths, providerManager)
        {
        }

        public override string Key => StaticKey;

        public override Type ImageProviderType => typeof(GenreImageProvider);
    }
}
