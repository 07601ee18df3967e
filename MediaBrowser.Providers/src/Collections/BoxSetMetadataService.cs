/*
 * Refreshes metadata for box sets using the shared metadata service pipeline. For metadata updates
 * it hands back only the box set's direct children, and after the base merge it also copies the
 * display order when settings are being merged. It turns on three base-class options for genres,
 * official rating and studios from children.
 */
using MediaBrowser.Controller.Configuration;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Entities.Movies;
using MediaBrowser.Controller.Library;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;
using MediaBrowser.Model.Logging;
using MediaBrowser.Providers.Manager;

namespace MediaBrowser.Providers.Collections
{
    public class BoxSetMetadataService : MetadataService<BoxSet, BoxSetInfo>
    {
        protected override BaseItem[] GetChildrenForMetadataUpdates(BoxSet item)
        {
            // Recursive = false keeps the list to the box set's immediate members, so items nested
            // inside those members are not part of this update.
            return item.GetItemList(new InternalItemsQuery
            {
                Recursive = false
            });
        }

        public BoxSetMetadataService(IServerConfigurationManager serverConfigurationManager, ILogger logger, IProviderManager providerManager, IFileSystem fileSystem, IUserDataManager userDataManager, ILibraryManager libraryManager)
            : base(serverConfigurationManager, logger, providerManager, fileSystem, userDataManager, libraryManager)
        {
        }

        protected override void MergeData(MetadataResult<BoxSet> sourceResult, MetadataResult<BoxSet> targetResult, MetadataFields[] lockedFields, bool replaceData, bool mergeMetadataSettings)
        {
            base.MergeData(sourceResult, targetResult, lockedFields, replaceData, mergeMetadataSettings);

            var source = sourceResult.Item;
            var target = targetResult.Item;

            // DisplayOrder counts as a setting rather than fetched metadata, so it is copied only
            // when a settings merge is requested, and only after the base merge has run.
            if (mergeMetadataSettings)
            {
                target.DisplayOrder = source.DisplayOrder;
            }
        }

        /// <summary>
        /// These three overrides switch on the base class options of the same names for box sets.
        /// </summary>
        protected override bool EnableUpdatingGenresFromChildren => true;
        protected override bool EnableUpdatingOfficialRatingFromChildren => true;
        protected override bool EnableUpdatingStudiosFromChildren => true;
    }
}
