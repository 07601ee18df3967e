/*
 * Declares one asynchronous operation that returns a list of media sources for a channel item and
 * its provider channel ID.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Model.Dto;

namespace MediaBrowser.Controller.LiveTv
{
    public interface ISupportsChannelStreamMediaSourcesWithChannel
    {
        /// <summary>
        /// Takes both the channel item and the provider's own channel identifier.
        /// </summary>
        Task<List<MediaSourceInfo>> GetChannelStreamMediaSources(BaseItem channel, string providerChannelId, CancellationToken cancellationToken);
    }
}
