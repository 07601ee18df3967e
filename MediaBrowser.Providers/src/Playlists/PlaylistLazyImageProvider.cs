/*
 * Registers the lazily built playlist collage under StaticKey and names
 * PlaylistDynamicImageProvider as the type that supplies its images. That provider returns the
 * same constant as its LazyImageKey, which pairs the two classes.
 */
using System;
using MediaBrowser.Common.Configuration;
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.IO;
using MediaBrowser.Providers.Images;

namespace MediaBrowser.Providers.Playlists
{
    public class PlaylistLazyImageProvider : BaseLazyCollageImageProvider
    {
        /// <summary>
        /// Changing this value changes the key on both sides, since PlaylistDynamicImageProvider
        /// reads it too.
        /// </summary>
        public const string StaticKey = "playlistcollage";

        public PlaylistLazyImageProvider(
        IFileSystem fileSystem,
        IImageProcessor imageProcessor,
        IApplicationPaths appPaths,
        IProviderManager providerManager) : base(fileSystem, imageProcessor, appPaths, providerManager)
        {
        }

        public override string Key => StaticKey;

        public override Type ImageProviderType => typeof(PlaylistDynamicImageProvider);
    }
}
