using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MediaBrowser.Controller.Lyrics
{
    /// <summary>
    /// Defines the interface for a lyric provider.
    /// </summary>
    public interface ILyricsProvider
    {
        /// <summary>
        /// Gets the provider name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Search for lyrics.
        /// </summary>
        /// <param name="request">Lyric search request.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task that will return array of <see cref="RemoteLyricsInfo"/>s.</returns>
        Task<IEnumerable<RemoteLyricsInfo>> Search(LyricsSearchRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves lyric.
        /// </summary>
        /// <param name="id">Lyric ID to search format for, usually retrieved from <see cref="Search"/>.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task that will return <see cref="LyricsResponse"/>.</returns>
        Task<LyricsResponse> GetSubtitles(string id, CancellationToken cancellationToken);
    }
}
