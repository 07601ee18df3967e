using MediaBrowser.Controller.Providers;

namespace MediaBrowser.Controller.Lyrics
{
    /// <summary>
    /// Defines a lyric search request.
    /// </summary>
    public class LyricsSearchRequest : SongInfo
    {
    }
}
