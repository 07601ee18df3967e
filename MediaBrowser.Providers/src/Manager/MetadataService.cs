/*
 * Fills an item of one concrete type from every metadata provider the provider manager lists for
 * it, then may overwrite genres, studios and the official rating with values gathered from
 * children that a subclass supplies. RefreshMetadata drives the pass and calls MergeData once per
 * useful result, in the order the providers come back. With replacement off, the earliest provider
 * to fill a field keeps it; with replacement on, the last one wins. The item's locked fields are
 * read once at the start and guard both the merges and the children step.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Controller.Configuration;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Library;
using MediaBrowser.Controller.Providers;
using MediaBrowser.Model.Entities;
using MediaBrowser.Model.IO;
using MediaBrowser.Model.Logging;

namespace MediaBrowser.Providers.Manager
{
    /// <summary>
    /// Refreshes an item from its metadata providers, then takes the fields that a subclass
    /// switches on from the item's children.
    /// </summary>
    public abstract class MetadataService<TItemType, TIdType>
        where TItemType : BaseItem, IHasLookupInfo<TIdType>, new()
        where TIdType : ItemLookupInfo, new()
    {
        /// <summary>
        /// Services kept for subclasses; the constructor stores them as given, and the example host
        /// passes null for the user data manager.
        /// </summary>
        protected readonly IServerConfigurationManager ServerConfigurationManager;
        protected readonly ILogger Logger;
        protected readonly IProviderManager ProviderManager;
        protected readonly IFileSystem FileSystem;
        protected readonly IUserDataManager UserDataManager;
        protected readonly ILibraryManager LibraryManager;

        protected MetadataService(IServerConfigurationManager serverConfigurationManager, ILogger logger, IProviderManager providerManager, IFileSystem fileSystem, IUserDataManager userDataManager, ILibraryManager libraryManager)
        {
            ServerConfigurationManager = serverConfigurationManager;
            Logger = logger;
            ProviderManager = providerManager;
            FileSystem = fileSystem;
            UserDataManager = userDataManager;
            LibraryManager = libraryManager;
        }

        /// <summary>
        /// All three are off here, so the children step in RefreshMetadata does nothing unless a
        /// subclass overrides a flag.
        /// </summary>
        protected virtual bool EnableUpdatingGenresFromChildren => false;
        protected virtual bool EnableUpdatingOfficialRatingFromChildren => false;
        protected virtual bool EnableUpdatingStudiosFromChildren => false;

        /// <summary>
        /// With no override the list is empty, so an enabled flag clears genres or studios to an
        /// empty array and sets the rating to null.
        /// </summary>
        protected virtual BaseItem[] GetChildrenForMetadataUpdates(TItemType item)
        {
            return Array.Empty<BaseItem>();
        }

        /// <summary>
        /// Local providers' results are merged with their settings, remote ones' without; a result
        /// without metadata is skipped.
        /// </summary>
        public async Task RefreshMetadata(BaseItem item, MetadataRefreshOptions refreshOptions, CancellationToken cancellationToken)
        {
            // The cast throws InvalidCastException when item is not a TItemType; target.Item is
            // the very object passed in, so every merge edits item itself.
            var target = new MetadataResult<TItemType> { Item = (TItemType)item, HasMetadata = true };
            var lockedFields = item.LockedFields;

            foreach (var provider in ProviderManager.GetMetadataProviders<TItemType>(item))
            {
                MetadataResult<TItemType> result;
                // The first matching interface, checked in this order, decides how a provider is
                // called; remote lookups are built from the item as it stands after earlier
                // merges, so a name filled by one provider feeds the next lookup.
                if (provider is ILocalMetadataProvider<TItemType> localProvider)
                {
                    result = await localProvider.GetMetadata(target.Item, refreshOptions.DirectoryService, cancellationToken).ConfigureAwait(false);
                }
                else if (provider is IRemoteMetadataProviderWithCaching<TItemType, TIdType> cachingProvider)
                {
                    result = await cachingProvider.GetMetadata(target.Item.GetLookupInfo(), refreshOptions.DirectoryService, cancellationToken).ConfigureAwait(false);
                }
                else if (provider is IRemoteMetadataProvider<TItemType, TIdType> remoteProvider)
                {
                    result = await remoteProvider.GetMetadata(target.Item.GetLookupInfo(), cancellationToken).ConfigureAwait(false);
                }
                else
                {
                    continue;
                }

                // A null result, or one with HasMetadata false, leaves the item untouched and the
                // loop moves on.
                if (result != null && result.HasMetadata)
                {
                    MergeData(result, target, lockedFields, refreshOptions.ReplaceAllMetadata, provider is ILocalMetadataProvider<TItemType>);
                }
            }

            var children = GetChildrenForMetadataUpdates(target.Item);

            // This runs after all providers, so when enabled and unlocked it replaces whatever
            // genres they merged; children with Drama and with Drama, War give Drama, War.
            if (EnableUpdatingGenresFromChildren && !lockedFields.Contains(MetadataFields.Genres))
            {
                item.Genres = children.SelectMany(i => i.Genres).Distinct().ToArray();
            }

            if (EnableUpdatingStudiosFromChildren && !lockedFields.Contains(MetadataFields.Studios))
            {
                item.Studios = children.SelectMany(i => i.Studios).Distinct().ToArray();
            }

            // The rating that most children carry.
            if (EnableUpdatingOfficialRatingFromChildren && !lockedFields.Contains(MetadataFields.OfficialRating))
            {
                // Empty ratings are dropped before counting; on a tie the rating met first wins,
                // since GroupBy keeps first-seen order and OrderByDescending is stable. Ratings
                // TV-14, PG-13, TV-14 give TV-14.
                item.OfficialRating = children
                    .Select(i => i.OfficialRating)
                    .Where(i => !string.IsNullOrEmpty(i))
                    .GroupBy(i => i)
                    .OrderByDescending(i => i.Count())
                    .Select(i => i.Key)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Copies each metadata field that is not locked, where replaceData is set or the target's
        /// is empty. Settings are merged by the subclasses.
        /// </summary>
        protected virtual void MergeData(MetadataResult<TItemType> sourceResult, MetadataResult<TItemType> targetResult, MetadataFields[] lockedFields, bool replaceData, bool mergeMetadataSettings)
        {
            var source = sourceResult.Item;
            var target = targetResult.Item;

            // With replaceData false a field the target already has is kept, so later providers
            // only fill gaps; with it true every unlocked field is overwritten, even by a null or
            // empty source value.
            if (!lockedFields.Contains(MetadataFields.Name) && (replaceData || string.IsNullOrEmpty(target.Name)))
            {
                target.Name = source.Name;
            }

            if (!lockedFields.Contains(MetadataFields.Genres) && (replaceData || target.Genres.Length == 0))
            {
                // The array is assigned, not copied, so target and source share one array
                // afterwards.
                target.Genres = source.Genres;
            }

            if (!lockedFields.Contains(MetadataFields.Studios) && (replaceData || target.Studios.Length == 0))
            {
                target.Studios = source.Studios;
            }

            if (!lockedFields.Contains(MetadataFields.OfficialRating) && (replaceData || string.IsNullOrEmpty(target.OfficialRating)))
            {
                target.OfficialRating = source.OfficialRating;
            }
        }
    }
}
