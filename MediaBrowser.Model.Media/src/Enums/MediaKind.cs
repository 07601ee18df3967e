namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// A stream can be multiple.
    /// For example, many text subtitles (kind = text).
    /// But only one video stream.
    /// </summary>
    public enum MediaKind
    {
        /// <summary>
        /// Zero is the default, so an unset field reads as Unknown.
        /// </summary>
        Unknown = 0,
        Video = 1,
        Audio = 2,
        Subtitle = 3,
    }
}
