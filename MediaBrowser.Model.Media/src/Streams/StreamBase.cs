using MediaBrowser.Model.Media.Enums;

namespace MediaBrowser.Model.Media.Streams
{
    /// <summary>
    /// Class StreamBase is the base class for all streams (audio/video/subtitle).
    /// </summary>
    public abstract class StreamBase
    {
        /// <summary>
        /// Gets the media kind.
        /// </summary>
        /// <value>The media kind.</value>
        public abstract MediaKind MediaKind { get; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>The language.</value>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>The comment.</value>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the codec time base.
        /// </summary>
        /// <value>The codec time base.</value>
        public string CodecTimeBase { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="StreamBase"/> is default.
        /// </summary>
        /// <value><c>true</c> if default; otherwise, <c>false</c>.</value>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="StreamBase"/> is forced.
        /// </summary>
        /// <value><c>true</c> if forced; otherwise, <c>false</c>.</value>
        public bool IsForced { get; set; }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>The index.</value>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is external.
        /// </summary>
        /// <value><c>true</c> if this instance is external; otherwise, <c>false</c>.</value>
        public bool IsExternal { get; set; }
    }
}
