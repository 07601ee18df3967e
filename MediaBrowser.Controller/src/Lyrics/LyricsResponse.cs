using System.IO;

namespace MediaBrowser.Controller.Lyrics
{
    /// <summary>
    /// Defines the response from an <see cref="ILyricsProvider"/>.
    /// </summary>
    public class LyricsResponse
    {
        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the file format.
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// Gets or sets the lyric stream.
        /// </summary>
        public Stream Stream { get; set; }
    }
}
