using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Controller.Entities.Audio;

namespace MediaBrowser.Controller.Lyrics
{
    /// <summary>
    /// Defines the core lyric manager.
    /// </summary>
    public interface ILyricsManager
    {
        /// <summary>
        /// Adds the lyric providers.
        /// </summary>
        /// <param name="providers">Instances of the <see cref="ILyricsProvider"/> interface.</param>
        void AddParts(IEnumerable<ILyricsProvider> providers);

        /// <summary>
        /// Searches for audio lyrics.
        /// </summary>
        /// <param name="audio">Audio to search lyrics for.</param>
        /// <param name="language">Preferred language of lyrics.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task that will return array of <see cref="RemoteLyricsInfo"/>.</returns>
        Task<RemoteLyricsInfo[]> Search(Audio audio, ReadOnlyMemory<char> language, CancellationToken cancellationToken);

        /// <summary>
        /// Searches for audio lyrics.
        /// </summary>
        /// <param name="request">Lyric search request.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task that will return array of <see cref="RemoteLyricsInfo"/>.</returns>
        Task<RemoteLyricsInfo[]> Search(LyricsSearchRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the remote lyrics.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task that will return <see cref="LyricsResponse"/>.</returns>
        Task<LyricsResponse> GetLyrics(string id, CancellationToken cancellationToken);

        /// <summary>
        /// Deletes the lyrics.
        /// </summary>
        /// <param name="item">Lyrics item.</param>
        /// <param name="index">Lyrics index.</param>
        /// <returns><see cref="Task"/>.</returns>
        Task DeleteLyrics(BaseItem item, int index);
    }
}
