/*
 * Exercises the collage image providers the way a host drives them. Each dynamic provider offers
 * an image whose URI host names a key, and the lazy provider with that key writes a text file
 * whose first line is the size and whose other lines are the source image paths. Every test gets
 * new fields, so its folder, provider manager and library manager start empty. WithImage and
 * Register set things up, GetCollage runs the offer and build steps, and Sources reduces a collage
 * to its sorted file names.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Common.Configuration;
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Entities.Audio;
using MediaBrowser.Controller.Entities.Movies;
using MediaBrowser.Controller.Entities.TV;
using MediaBrowser.Controller.Library;
using MediaBrowser.Controller.Playlists;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;
using MediaBrowser.Providers.Collections;
using MediaBrowser.Providers.Images;
using MediaBrowser.Providers.Playlists;
using Xunit;

namespace Tests
{
    public class CollageTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test writes into its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly FileSystem fileSystem = new FileSystem();
        private readonly TextCollageImageProcessor imageProcessor = new TextCollageImageProcessor();
        private readonly ProviderManager providerManager = new ProviderManager();
        private readonly LibraryManager libraryManager = new LibraryManager();

        public CollageTests()
        {
            Directory.CreateDirectory(folder);
        }

        private T WithImage<T>(T item, string fileName) where T : BaseItem
        {
            var path = Path.Combine(folder, fileName);
            File.WriteAllText(path, fileName);
            item.ImageInfos.Add(new ItemImageInfo { Type = ImageType.Primary, Path = path });
            return item;
        }

        /// <summary>
        /// A new paths object on each read, always naming the same temp folder under the test
        /// folder.
        /// </summary>
        private IApplicationPaths Paths => new ApplicationPaths(Path.Combine(folder, "temp"));

        private IDynamicImageProvider Register(IDynamicImageProvider dynamicProvider, ILazyImageProvider lazyProvider)
        {
            // Both go into the one provider manager, where GetCollage later finds the lazy
            // provider by key.
            providerManager.AddParts(dynamicProvider, lazyProvider);
            return dynamicProvider;
        }

        /// <summary>
        /// The host's part: the dynamic provider offers an image by key, and the lazy provider of
        /// that key builds it. Gives the collage's path, or null when none is offered.
        /// </summary>
        private async Task<string> GetCollage(IDynamicImageProvider dynamicProvider, BaseItem item, ImageType type = ImageType.Primary)
        {
            Assert.True(dynamicProvider.Supports(item));
            var offer = await dynamicProvider.GetImage(item, type, CancellationToken.None);
            if (!offer.HasImage)
            {
                return null;
            }

            // The key is the host of the offered path; Single throws unless exactly one registered
            // lazy provider has it, so pairs registered together need different keys.
            var key = new Uri(offer.Path).Host;
            var response = await providerManager.LazyImageProviders.Single(p => p.Key == key).GetImage(item, type, CancellationToken.None);
            // Path and HasImage must agree: a response with a path claims an image, one without
            // claims none.
            Assert.Equal(response.Path != null, response.HasImage);
            return response.Path;
        }

        /// <summary>
        /// The size line is skipped; the remaining source paths are cut to sorted file names, so
        /// the check depends on neither the test folder nor the draw order.
        /// </summary>
        private string[] Sources(string collagePath) => File.ReadAllLines(collagePath).Skip(1).Select(Path.GetFileName).OrderBy(n => n).ToArray();

        [Fact]
        public async Task BoxSetCollageUsesTheMembersPrimaryImages()
        {
            var series = WithImage(new Series(), "series.jpg");
            var album = WithImage(new MusicAlbum(), "album.jpg");
            var song = new Audio();
            album.AddChild(song);
            var boxSet = new BoxSet();
            boxSet.AddChild(WithImage(new Movie(), "movie.jpg"));
            // Both episodes draw on the one series image and the song on its album's image, the
            // album being its parent; series.jpg is expected once.
            boxSet.AddChild(new Episode { Series = series });
            boxSet.AddChild(new Episode { Series = series });
            boxSet.AddChild(song);
            var provider = Register(new CollectionDynamicImageProvider(fileSystem, imageProcessor), new CollectionLazyImageProvider(fileSystem, imageProcessor, Paths, providerManager));

            var collage = await GetCollage(provider, boxSet);

            Assert.Equal(".jpg", Path.GetExtension(collage));
            Assert.Equal("400x600", File.ReadLines(collage).First());
            Assert.Equal(new[] { "album.jpg", "movie.jpg", "series.jpg" }, Sources(collage));
            Assert.Null(await GetCollage(provider, new BoxSet()));

            var remoteOnly = new BoxSet();
            // A member whose only image is remote, its path having a scheme, gives no collage
            // either.
            remoteOnly.AddChild(new Movie { ImageInfos = { new ItemImageInfo { Type = ImageType.Primary, Path = "http://images.invalid/movie.jpg" } } });
            Assert.Null(await GetCollage(provider, remoteOnly));
        }

        [Fact]
        public async Task PlaylistCollageIsSquare()
        {
            var playlist = new Playlist();
            playlist.AddChild(WithImage(new Movie(), "movie.jpg"));

            var provider = Register(new PlaylistDynamicImageProvider(fileSystem, imageProcessor), new PlaylistLazyImageProvider(fileSystem, imageProcessor, Paths, providerManager));

            var collage = await GetCollage(provider, playlist);

            Assert.Equal(".jpg", Path.GetExtension(collage));
            Assert.Equal("600x600", File.ReadLines(collage).First());
        }

        [Fact]
        public async Task GenreCollageDrawsSeriesAndMoviesOfTheGenreAndMusicGenreAnyType()
        {
            var genre = new Genre { Name = "Drama" };
            var musicGenre = new MusicGenre { Name = "Drama" };
            libraryManager.Items.AddRange(new BaseItem[]
            {
                genre,
                musicGenre,
                WithImage(new Series { Genres = new[] { "Drama" } }, "series.jpg"),
                WithImage(new Movie { Genres = new[] { "Drama", "War" } }, "movie.jpg"),
                WithImage(new Audio { Genres = new[] { "Drama" } }, "song.jpg"),
                WithImage(new Movie { Genres = new[] { "Comedy" } }, "comedy.jpg"),
                new Movie { Genres = new[] { "Drama" } },
            });
            var provider = Register(new GenreImageProvider(fileSystem, libraryManager, imageProcessor), new GenreLazyImageProvider(fileSystem, imageProcessor, Paths, providerManager));

            // Both items are named Drama; for the Genre only the series and the movie with Drama
            // and an image count, leaving out the song by type, the comedy by genre and the
            // imageless movie, while the MusicGenre takes any type and adds the song.
            var genreCollage = await GetCollage(provider, genre);
            var musicGenreCollage = await GetCollage(provider, musicGenre);

            Assert.Equal("600x600", File.ReadLines(genreCollage).First());
            Assert.Equal(".jpg", Path.GetExtension(genreCollage));
            Assert.Equal(new[] { "movie.jpg", "series.jpg" }, Sources(genreCollage));
            Assert.Equal(new[] { "movie.jpg", "series.jpg", "song.jpg" }, Sources(musicGenreCollage));
        }

        [Fact]
        public async Task LibraryFolderAndThumbCollagesAreWide()
        {
            var series = new Series();
            series.AddChild(WithImage(new Episode(), "episode.jpg"));
            var library = new CollectionFolder();
            // The library's collage reaches through the series to its episode's image and the
            // imageless movie adds nothing, so the file is exactly the size line and one path.
            library.AddChild(series);
            library.AddChild(new Movie());
            var boxSet = new BoxSet();
            boxSet.AddChild(WithImage(new Movie(), "movie.jpg"));
            var libraryProvider = Register(new CollectionFolderImageProvider(fileSystem, libraryManager, imageProcessor), new CollectionFolderLazyImageProvider(fileSystem, imageProcessor, Paths, providerManager));
            // Kept in a variable so the last assertion can ask it directly for a Backdrop, which
            // it rejects with ArgumentException.
            var collectionLazyProvider = new CollectionLazyImageProvider(fileSystem, imageProcessor, Paths, providerManager);
            var boxSetProvider = Register(new CollectionDynamicImageProvider(fileSystem, imageProcessor), collectionLazyProvider);

            var libraryCollage = await GetCollage(libraryProvider, library);
            var thumbCollage = await GetCollage(boxSetProvider, boxSet, ImageType.Thumb);

            Assert.Equal(".png", Path.GetExtension(libraryCollage));
            Assert.Equal(new[] { "640x360", Path.Combine(folder, "episode.jpg") }, File.ReadAllLines(libraryCollage));
            Assert.Equal(".jpg", Path.GetExtension(thumbCollage));
            Assert.Equal("640x360", File.ReadLines(thumbCollage).First());
            await Assert.ThrowsAsync<ArgumentException>(() => collectionLazyProvider.GetImage(boxSet, ImageType.Backdrop, CancellationToken.None));
        }

        [Fact]
        public void HasChangedWantsANewCollageOnlyForAMissingOrOldOwnImage()
        {
            var provider = new CollectionDynamicImageProvider(fileSystem, imageProcessor);
            // Builds a box set whose one primary image is daysOld days old, at path or, when path
            // is null, inside the item's internal metadata folder.
            bool HasChanged(string path, int daysOld)
            {
                var item = new BoxSet();
                item.ImageInfos.Add(new ItemImageInfo { Type = ImageType.Primary, Path = path ?? Path.Combine(item.GetInternalMetadataPath(), "poster.jpg"), DateModified = DateTimeOffset.UtcNow.AddDays(-daysOld) });
                return provider.HasChanged(item, null);
            }

            // Only an image in the item's own metadata folder ages out: no image gives true, 8
            // days old gives true and 6 does not, while a remote or outside image is left alone at
            // 8 days too.
            Assert.True(provider.HasChanged(new BoxSet(), null));
            Assert.True(HasChanged(null, 8));
            Assert.False(HasChanged(null, 6));
            Assert.False(HasChanged("http://images.invalid/poster.jpg", 8));
            Assert.False(HasChanged(Path.Combine(folder, "poster.jpg"), 8));
        }
    }
}
