// Uses each part once, and does the media server's part for the providers of MediaBrowser.Providers.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using MediaBrowser.Common.Configuration;
using MediaBrowser.Common.Extensions;
using MediaBrowser.Controller.Configuration;
using MediaBrowser.Controller.Drawing;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Entities.Movies;
using MediaBrowser.Controller.Entities.TV;
using MediaBrowser.Controller.GenericEdit;
using MediaBrowser.Controller.Library;
using MediaBrowser.Controller.MediaEncoding;
using MediaBrowser.Controller.Playlists;
using MediaBrowser.Controller.ProcessRun;
using MediaBrowser.Controller.ProcessRun.Extensions;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.Attributes;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;
using MediaBrowser.Model.Logging;
using MediaBrowser.Model.Media.Types;
using MediaBrowser.Model.Serialization;
using MediaBrowser.Providers.Collections;
using MediaBrowser.Providers.Images;
using MediaBrowser.Providers.Manager;
using MediaBrowser.Providers.Playlists;

// Each run gets its own folder from a fresh GUID; nothing removes it afterwards, so the log and
// the images written below stay on disk.
var folder = Path.Combine(Path.GetTempPath(), "parts-example-" + Guid.NewGuid().ToString("N"));
Directory.CreateDirectory(folder);
Console.WriteLine("Working in " + folder);

// MediaBrowser.Controller: the editor tree, the change list and JSON.
var options = new ExampleOptions();
foreach (var editor in options.CreateEditContainer().EditorRoot.EditorItems)
{
    Console.WriteLine($"Editor {editor.Id}: {editor.EditorType} '{editor.DisplayName}'");
}

// Both values differ from those of a new ExampleOptions (Port 8096, CachePath null); CachePath
// sits on the nested Paths object.
options.Port = 9000;
options.Paths.CachePath = "/var/cache/example";
foreach (var change in options.GetChangesFromDefault())
{
    Console.WriteLine("Changed " + change);
}

// The JSON names only Port, so the other properties keep their initializer values; the cast gives
// back the typed properties.
var loaded = (ExampleOptions)options.DeserializeFromJsonString("{\"Port\":8200}", new NewtonsoftJsonSerializer());
Console.WriteLine("Loaded from JSON: Port " + loaded.Port);

// MediaBrowser.Controller: a program run with a log file, CPU statistics, registration and the encoder environment.
var encoder = new FfmpegConfiguration("ffmpeg", "ffprobe", "ffdetect", new[] { new FfmpegConfiguration.VariableSetting("GREETING", "hello") });
var startInfo = new ProcessStartInfo("sh", "-c \"echo $GREETING from sh; echo a warning 1>&2\"");
encoder.ApplyVariables(startInfo);
var logFile = Path.Combine(folder, "run.log");
// The using block disposes the runner before the log file is read below.
using (var runner = new ExampleRunner(logFile))
{
    // The registrator is added as an extension of the runner and initialised with it before
    // RunProcess; PrintingProcessManager writes a line for each register and unregister call it
    // receives.
    var registrator = new ProcessRegistrator(new PrintingProcessManager());
    runner.AddExtension(registrator);
    registrator.Init(runner);
    var result = await runner.RunProcess(startInfo);
    Console.WriteLine($"Result: exit code {result.ExitCode}, output '{result.StandardOutput.Trim()}', error '{result.StandardError.Trim()}'");
}

Console.WriteLine("Log file: " + string.Join(" | ", File.ReadAllLines(logFile)));

// MediaBrowser.Common.Extensions and MediaBrowser.Model.Media.
Console.WriteLine("90.seconds() = " + 90.seconds() + ", 1.5.minutes() = " + 1.5.minutes());
Console.WriteLine("BitRate.FromMbps(1.5) = " + BitRate.FromMbps(1.5) + ", " + new ResolutionWithRate(1920, 1080, 30));

// MediaBrowser.Providers: the host's part. Items with image files, the four provider pairs, and each collage.
T WithImage<T>(T item, string fileName) where T : BaseItem
{
    var path = Path.Combine(folder, fileName);
    File.WriteAllText(path, fileName);
    item.ImageInfos.Add(new ItemImageInfo { Type = ImageType.Primary, Path = path });
    return item;
}

var series = WithImage(new Series { Name = "A Series", Genres = new[] { "Drama" }, OfficialRating = "TV-14" }, "series.jpg");
var movie = WithImage(new Movie { Name = "A Movie", Genres = new[] { "Drama", "War" }, OfficialRating = "PG-13" }, "movie.jpg");
var boxSet = new BoxSet { Name = "A Box Set" };
// AddChild keeps the first parent, so the movie's Parent stays the box set although the playlist
// and library also hold it.
boxSet.AddChild(movie);
boxSet.AddChild(new Episode { Series = series, OfficialRating = "TV-14" });
var playlist = new Playlist { Name = "A Playlist" };
playlist.AddChild(movie);
var library = new CollectionFolder { Name = "Movies" };
library.AddChild(movie);
library.AddChild(series);
var genre = new Genre { Name = "Drama" };
var libraryManager = new LibraryManager();
// Only these five items are known to the library manager; the library folder and the episode are
// reached through their containers.
libraryManager.Items.AddRange(new BaseItem[] { genre, series, movie, boxSet, playlist });

var fileSystem = new FileSystem();
var imageProcessor = new TextCollageImageProcessor();
var paths = new ApplicationPaths(Path.Combine(folder, "temp"));
var providerManager = new ProviderManager();
// Each dynamic provider is registered beside the lazy provider that builds its images; the lazy
// ones also get the provider manager itself.
providerManager.AddParts(
    new CollectionDynamicImageProvider(fileSystem, imageProcessor), new CollectionLazyImageProvider(fileSystem, imageProcessor, paths, providerManager),
    new PlaylistDynamicImageProvider(fileSystem, imageProcessor), new PlaylistLazyImageProvider(fileSystem, imageProcessor, paths, providerManager),
    new GenreImageProvider(fileSystem, libraryManager, imageProcessor), new GenreLazyImageProvider(fileSystem, imageProcessor, paths, providerManager),
    new CollectionFolderImageProvider(fileSystem, libraryManager, imageProcessor), new CollectionFolderLazyImageProvider(fileSystem, imageProcessor, paths, providerManager));

foreach (var item in new BaseItem[] { boxSet, playlist, genre, library })
{
    // The foreach casts every image provider to IDynamicImageProvider, so an image provider that
    // is not dynamic would make this loop throw InvalidCastException.
    foreach (IDynamicImageProvider provider in providerManager.ImageProviders)
    {
        if (!provider.Supports(item))
        {
            continue;
        }

        var offer = await provider.GetImage(item, ImageType.Primary, CancellationToken.None);
        // The host part of the offered path is the key of the lazy provider that builds the image;
        // Array.Find gives null when no key matches, and the call after it would then throw.
        var key = new Uri(offer.Path).Host;
        var lazyProvider = Array.Find(providerManager.LazyImageProviders, p => p.Key == key);
        var collage = await lazyProvider.GetImage(item, ImageType.Primary, CancellationToken.None);
        Console.WriteLine($"Collage of {item.Name} by {key}: {collage.Path}");
        Console.WriteLine("  " + string.Join(" | ", File.ReadAllLines(collage.Path)));
    }
}

// MediaBrowser.Providers: a box set's metadata refresh, and the served configuration.
var configurationManager = new ServerConfigurationManager();
configurationManager.AddParts(new[] { new ConfigurationFactory() });
// Null is passed for the user data manager, which MetadataService itself only stores.
var metadataService = new BoxSetMetadataService(configurationManager, new TextWriterLogger(Console.Out), providerManager, fileSystem, null, libraryManager);
// Default options leave ReplaceAllMetadata false and DirectoryService null; the box set's children
// are the movie (Drama, War; PG-13) and the episode (TV-14, no genres), the input to the children
// step wherever BoxSetMetadataService enables it.
await metadataService.RefreshMetadata(boxSet, new MetadataRefreshOptions(), CancellationToken.None);
Console.WriteLine($"Box set after refresh: genres {string.Join(", ", boxSet.Genres)}; rating {boxSet.OfficialRating}");
// GetConfiguration throws ArgumentException when no factory registered the key; otherwise it gives
// a new instance of the registered type.
Console.WriteLine("Configuration 'xbmcmetadata': " + configurationManager.GetConfiguration("xbmcmetadata").GetType().Name);

public class ExamplePaths
{
    [EditFolderPicker]
    public string CachePath { get; set; }
}

public class ExampleOptions : EditableOptionsBase
{
    public override string EditorTitle => "Example";

    public override string EditorDescription => "Options of the example";

    [Required]
    public string ServerName { get; set; } = "example";

    /// <summary>
    /// The initializers set the defaults; Port carries a range of 1 to 65535 through MinValue and
    /// MaxValue, and ServerName is marked Required.
    /// </summary>
    [MinValue(1), MaxValue(65535)]
    public int Port { get; set; } = 8096;

    public bool? EnableHDRSupport { get; set; }

    public ExamplePaths Paths { get; set; } = new ExamplePaths();
}

public class ExampleRunner : ProcessRunnerCommon
{
    public ExampleRunner(string logFilePath)
        : base("example", logFilePath, true, true, new TextWriterLogger(Console.Out), true, new FileSystem())
    {
    }
}

public class PrintingProcessManager : IProcessManager
{
    /// <summary>
    /// The event starts with a printing handler, so raising it below never meets a null delegate
    /// unless that handler is removed; isHidden is not used.
    /// </summary>
    public event EventHandler<RunningProcessesChangedEventArgs> RunningProcessesChanged = (sender, e) => Console.WriteLine($"Running processes changed: {e.ChangeType} {e.ProcessRunner.Name}");

    public void RegisterProcess(ProcessRunnerCommon processRunner, bool isHidden)
    {
        RunningProcessesChanged(this, new RunningProcessesChangedEventArgs(RunningProcessesChangedEventArgs.ProcessChangeType.Added, processRunner));
    }

    public void UnregisterProcess(ProcessRunnerCommon processRunner)
    {
        RunningProcessesChanged(this, new RunningProcessesChangedEventArgs(RunningProcessesChangedEventArgs.ProcessChangeType.Removed, processRunner));
    }
}
