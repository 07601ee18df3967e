using MediaBrowser.Model.Media.Enums;

namespace MediaBrowser.Model.Media.Streams
{
    /// <summary>
    /// Class SubtitleStream.
    /// </summary>
    public class SubtitleStream : StreamBase
    {
        /// <inheritdoc />
        public override MediaKind MediaKind { get; } = MediaKind.Subtitle;

        /// <summary>
        /// Gets or sets the subtitle codec.
        /// </summary>
        /// <value>The subtitle codec.</value>
        public SubtitleMediaTypes SubtitleCodec { get; set; }

        /// <summary>
        /// Gets or sets the extradata.
        /// </summary>
        /// <value>The extradata.</value>
        public string Extradata { get; set; }
    }
}
