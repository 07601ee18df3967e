using MediaBrowser.Model.Media.Enums;
using MediaBrowser.Model.Media.Types;

namespace MediaBrowser.Model.Media.Streams
{
    /// <summary>
    /// Class AudioStream represents audio data.
    /// </summary>
    public class AudioStream : StreamBase
    {
        /// <inheritdoc />
        public override MediaKind MediaKind { get; } = MediaKind.Audio;

        /// <summary>
        /// Gets or sets the codec media type for the audio stream.
        /// </summary>
        /// <value>The codec media type for the audio stream.</value>
        public AudioMediaTypes AudioCodec { get; set; }
        /// <summary>
        /// Gets or sets the time base of the audio stream.
        /// </summary>
        /// <value>The time base of the audio stream.</value>
        public string TimeBase { get; set; }
        /// <summary>
        /// Gets or sets the channel layout of the audio stream.
        /// </summary>
        /// <value>The channel layout of the audio stream.</value>
        public ChannelLayouts ChannelLayout { get; set; }
        /// <summary>
        /// Gets or sets the bit rate of the audio stream.
        /// </summary>
        /// <value>The bit rate of the audio stream.</value>
        public BitRate? BitRate { get; set; }
        /// <summary>
        /// Gets or sets the bits per sample of the audio stream.
        /// </summary>
        /// <value>The bits per sample of the audio stream.</value>
        public int? BitsPerSample { get; set; }
        /// <summary>
        /// Gets or sets the channels of the audio stream.
        /// </summary>
        /// <value>The channels of the audio stream.</value>
        public int? Channels { get; set; }
        /// <summary>
        /// Gets or sets the sample rate of the audio stream.
        /// </summary>
        /// <value>The sample rate of the audio stream.</value>
        public SampleRates? SampleRate { get; set; }
        /// <summary>
        /// Gets or sets the sample format of the audio stream.
        /// </summary>
        /// <value>The sample format of the audio stream.</value>
        public SampleFormats? SampleFormat { get; set; }
    }
}
