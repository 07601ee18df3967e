/*
 * Runs the box set metadata refresh with one local and one remote provider registered on a
 * ProviderManager. It then checks which provider values win, which fields are gathered from the
 * box set's children, and that locked fields survive a full replace. The second test registers a
 * configuration factory and looks up a named configuration, including an unknown name.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Controller.Configuration;
using MediaBrowser.Controller.Entities.Movies;
using MediaBrowser.Controller.Entities.TV;
using MediaBrowser.Controller.Library;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.Configuration;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;
using MediaBrowser.Model.Logging;
using MediaBrowser.Providers.Collections;
using MediaBrowser.Providers.Manager;
using Xunit;

namespace Tests
{
    public class MetadataTests
    {
        /// <summary>
        /// Its Name and DisplayOrder are expected to win over the remote provider's values.
        /// </summary>
        private class LocalProvider : ILocalMetadataProvider<BoxSet>
        {
            public Task<MetadataResult<BoxSet>> GetMetadata(BoxSet item, IDirectoryService directoryService, CancellationToken cancellationToken)
            {
                var result = new BoxSet { Name = "Local name", DisplayOrder = "PremiereDate" };
                return Task.FromResult(new MetadataResult<BoxSet> { Item = result, HasMetadata = true });
            }
        }

        /// <summary>
        /// Its Genres are expected to be replaced by the genres gathered from the children.
        /// </summary>
        private class RemoteProvider : IRemoteMetadataProvider<BoxSet, BoxSetInfo>
        {
            public Task<MetadataResult<BoxSet>> GetMetadata(BoxSetInfo info, CancellationToken cancellationToken)
            {
                var result = new BoxSet { Name = "Remote name", DisplayOrder = "SortName", Genres = new[] { "Remote" } };
                return Task.FromResult(new MetadataResult<BoxSet> { Item = result, HasMetadata = true });
            }
        }

        [Fact]
        public async Task BoxSetRefreshMergesProvidersAndTakesFieldsFromItsChildren()
        {
            var providerManager = new ProviderManager();
            providerManager.AddParts(new LocalProvider(), new RemoteProvider());
            var service = new BoxSetMetadataService(new ServerConfigurationManager(), new TextWriterLogger(new StringWriter()), providerManager, new FileSystem(), null, new LibraryManager());
            // The series' own genres and studios count but its episode's do not, so only direct
            // children feed the box set. Drama, on two children, appears once.
            var series = new Series { Genres = new[] { "Drama" }, Studios = new[] { "North" }, OfficialRating = "PG" };
            series.AddChild(new Episode { Genres = new[] { "Grandchild" }, Studios = new[] { "Grandchild" }, OfficialRating = "R" });
            var boxSet = new BoxSet();
            boxSet.AddChild(series);
            boxSet.AddChild(new Movie { Genres = new[] { "Drama", "War" }, Studios = new[] { "South" }, OfficialRating = "PG" });
            // A child with no genres or studios adds nothing to those lists. With PG on two direct
            // children and R on this one, the expected rating is PG.
            boxSet.AddChild(new Movie { OfficialRating = "R" });

            await service.RefreshMetadata(boxSet, new MetadataRefreshOptions(), CancellationToken.None);

            Assert.Equal("PremiereDate", boxSet.DisplayOrder);
            Assert.Equal("Local name", boxSet.Name);
            Assert.Equal(new[] { "Drama", "War" }, boxSet.Genres);
            Assert.Equal(new[] { "North", "South" }, boxSet.Studios);
            Assert.Equal("PG", boxSet.OfficialRating);

            // Locked Name and OfficialRating must survive even a ReplaceAllMetadata refresh, so
            // the manually set "Own" stays.
            boxSet.LockedFields = new[] { MetadataFields.Name, MetadataFields.OfficialRating };
            boxSet.OfficialRating = "Own";
            await service.RefreshMetadata(boxSet, new MetadataRefreshOptions { ReplaceAllMetadata = true }, CancellationToken.None);

            Assert.Equal(("Local name", "Own"), (boxSet.Name, boxSet.OfficialRating));
        }

        [Fact]
        public void TheConfigurationManagerServesXbmcMetadataOptions()
        {
            var configurationManager = new ServerConfigurationManager();
            configurationManager.AddParts(new[] { new ConfigurationFactory() });

            // The key "xbmcmetadata" returns XbmcMetadataOptions, while a key no factory provides
            // throws ArgumentException.
            Assert.IsType<XbmcMetadataOptions>(configurationManager.GetConfiguration("xbmcmetadata"));
            Assert.Throws<ArgumentException>(() => configurationManager.GetConfiguration("unknown"));
        }
    }
}
