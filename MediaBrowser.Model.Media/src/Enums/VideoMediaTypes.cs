using MediaBrowser.Model.Media.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums;

/// <summary>
/// Defines the <see cref="VideoMediaTypes" />.
/// </summary>
public enum VideoMediaTypes
{
    /// <summary>
    /// Defines the default.
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// Defines the h263.
    /// </summary>
    [Description("H.263 / H.263-1996, H.263+ / H.263-1998 / H.263 version 2")]
    [Compression(CompressionKinds.Lossy)]
    h263 = 1,

    /// <summary>
    /// Defines the h264.
    /// </summary>
    [Description("H.264 / AVC / MPEG-4 AVC / MPEG-4 part 10")]
    [Compression(CompressionKinds.Lossy)]
    h264 = 2,

    /// <summary>
    /// Defines the hevc.
    /// </summary>
    [Description("H.265 / HEVC (High Efficiency Video Coding)")]
    [Compression(CompressionKinds.Lossy)]
    hevc = 3,

    /// <summary>
    /// Defines the mpeg2video.
    /// </summary>
    [Description("MPEG-2 video")]
    [Compression(CompressionKinds.Lossy)]
    mpeg2video = 4,

    /// <summary>
    /// Defines the mpeg4.
    /// </summary>
    [Description("MPEG-4 part 2")]
    [Compression(CompressionKinds.Lossy)]
    mpeg4 = 5,

    /// <summary>
    /// Defines the vc1.
    /// </summary>
    [Description("SMPTE VC-1")]
    [Compression(CompressionKinds.Lossy)]
    vc1 = 6,
}
