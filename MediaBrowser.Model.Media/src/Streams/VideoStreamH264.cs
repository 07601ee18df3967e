using MediaBrowser.Model.Media.Enums;

namespace MediaBrowser.Model.Media.Streams
{
    /// <summary>
    /// Represents a specific H264 video stream, for extra stuff that only H264 requires/supports
    /// </summary>
    public class VideoStreamH264 : VideoStream
    {
        /// <summary>
        /// Gets or sets the H264 profile of the stream
        /// </summary>
        /// <value>The H264 profile.</value>
        public AvcProfiles? H264Profile { get; set; }

        /// <summary>
        /// Gets or sets the H264 level of the stream.
        /// </summary>
        /// <value>The H264 level.</value>
        public AvcLevels? H264Level { get; set; }
    }
}
