namespace MediaBrowser.Controller.Lyrics
{
    /// <summary>
    /// One lyrics search result of an <see cref="ILyricsProvider"/>.
    /// </summary>
    public class RemoteLyricsInfo
    {
        /// <summary>
        /// Gets or sets the id that <see cref="ILyricsProvider.GetSubtitles"/> takes.
        /// </summary>
        public string Id { get; set; }
    }
}
