using MediaBrowser.Model.Media.Enums;
using MediaBrowser.Model.Media.Types;

namespace MediaBrowser.Model.Media.Streams
{
    /// <summary>
    /// Class VideoStream represents a video stream without any book-keeping about the container. 
    /// </summary>
    public class VideoStream : StreamBase
    {
        /// <inheritdoc />
        public override MediaKind MediaKind { get; } = MediaKind.Video;

        /// <summary>
        /// Gets or sets the video codec.
        /// </summary>
        /// <value>The video codec.</value>
        public VideoMediaTypes VideoCodec { get; set; }

        /// <summary>
        /// Gets or sets the color transfer.
        /// </summary>
        /// <value>The color transfer.</value>
        public ColorTransfers? ColorTransfer { get; set; }

        /// <summary>
        /// Gets or sets the color primaries.
        /// </summary>
        /// <value>The color primaries.</value>
        public ColorPrimaries? ColorPrimaries { get; set; }

        /// <summary>
        /// Gets or sets the color space used by the video stream. may return null/unknown
        /// </summary>
        /// <value>The color space.</value>
        public ColorSpaces? ColorSpace { get; set; }

        /// <summary>
        /// Gets or sets the video range.
        /// </summary>
        /// <value>The video range.</value>
        public string VideoRange { get; set; }

        /// <summary>
        /// Gets or sets the pixel format used by the video stream.
        /// </summary>
        /// <value>The pixel format.</value>
        public PixelFormat PixelFormat { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is interlaced.
        /// </summary>
        /// <value><c>true</c> if this instance is interlaced; otherwise, <c>false</c>.</value>
        public bool IsInterlaced { get; set; }

        /// <summary>
        /// Gets or sets the bit rate.
        /// </summary>
        /// <value>The bit rate.</value>
        public BitRate? BitRate { get; set; }

        /// <summary>
        /// Gets or sets the bits per pixel.
        /// </summary>
        /// <value>The bits per pixel.</value>
        public int? BitsPerPixel { get; set; }

        /// <summary>
        /// Gets or sets the reference frames.
        /// </summary>
        /// <value>The reference frames.</value>
        public int? RefFrames { get; set; }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public int? Height { get; set; }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public int? Width { get; set; }

        /// <summary>
        /// Gets or sets the average frame rate.
        /// </summary>
        /// <value>The average frame rate.</value>
        public float? AverageFrameRate { get; set; }


        /// <summary>
        /// Gets or sets the real frame rate.
        /// </summary>
        /// <value>The real frame rate.</value>
        public float? RealFrameRate { get; set; }

        /// <summary>
        /// Gets or sets the aspect ratio.
        /// </summary>
        /// <value>The aspect ratio.</value>
        public string AspectRatio { get; set; }

        /// <summary>
        /// Gets or sets the profile.
        /// </summary>
        /// <value>The profile.</value>
        public string Profile { get; set; }

        /// <summary>
        /// Gets or sets the level.
        /// </summary>
        /// <value>The level.</value>
        public string Level { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is anamorphic.
        /// </summary>
        /// <value><c>null</c> if [is anamorphic] contains no value, <c>true</c> if this instance is anamorphic; otherwise, <c>false</c>.</value>
        public bool? IsAnamorphic { get; set; }
    }
}
