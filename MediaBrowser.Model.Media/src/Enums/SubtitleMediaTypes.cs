/*
 * Lists subtitle formats whose member names are lowercase, some with underscores. Each format
 * member carries a Description and a Compression kind, and only srt and webvtt also carry a
 * MimeTypes value. Every format member is marked CompressionKinds.LossLess. Unknown, value 0, has
 * no attributes and is the default value.
 */
using System.ComponentModel;
using MediaBrowser.Model.Media.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// A list of Subtitle Media Type as they may appear for HTTP.
    /// </summary>
    /// <remarks>
    /// https://www.ietf.org/rfc/rfc2046.txt
    /// https://www.iana.org/assignments/media-types/media-types.xhtml
    ///</remarks>
    public enum SubtitleMediaTypes
    {
        /// <summary>
        /// Carries no Description, Compression or MimeTypes attribute, so a reflection lookup of
        /// any of them on this member finds nothing.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Enum.ToString returns the member name, so these lowercase, underscored names come out
        /// exactly as written and renaming one changes that text. Values are implicit and count up
        /// from 1 in declaration order, ass 1 through xsub 24, so inserting a member shifts every
        /// later value.
        /// </summary>
        [Description("ASS (Advanced SSA) subtitle")]
        [Compression(CompressionKinds.LossLess)]
        ass,
        [Description("DVB subtitles")]
        [Compression(CompressionKinds.LossLess)]
        dvb_subtitle,
        [Description("DVB teletext")]
        [Compression(CompressionKinds.LossLess)]
        dvb_teletext,
        [Description("DVD subtitles")]
        [Compression(CompressionKinds.LossLess)]
        dvd_subtitle,
        [Description("EIA-608 closed captions")]
        [Compression(CompressionKinds.LossLess)]
        eia_608,
        [Description("HDMV Presentation Graphic Stream subtitles")]
        [Compression(CompressionKinds.LossLess)]
        hdmv_pgs_subtitle,
        [Description("HDMV Text subtitle")]
        [Compression(CompressionKinds.LossLess)]
        hdmv_text_subtitle,
        [Description("JACOsub subtitle")]
        [Compression(CompressionKinds.LossLess)]
        jacosub,
        [Description("MicroDVD subtitle")]
        [Compression(CompressionKinds.LossLess)]
        microdvd,
        [Description("MOV text")]
        [Compression(CompressionKinds.LossLess)]
        mov_text,
        [Description("MPL2 subtitle")]
        [Compression(CompressionKinds.LossLess)]
        mpl2,
        [Description("PJS (Phoenix Japanimation Society) subtitle")]
        [Compression(CompressionKinds.LossLess)]
        pjs,
        [Description("RealText subtitle")]
        [Compression(CompressionKinds.LossLess)]
        realtext,
        [Description("SAMI subtitle")]
        [Compression(CompressionKinds.LossLess)]
        sami,
        /// <summary>
        /// srt and subrip are separate members with different descriptions, and only srt carries a
        /// MIME type.
        /// </summary>
        [Description("SubRip subtitle with embedded timing")]
        [MimeTypes("application/x-subrip")]
        [Compression(CompressionKinds.LossLess)]
        srt,
        [Description("SSA (SubStation Alpha) subtitle")]
        [Compression(CompressionKinds.LossLess)]
        ssa,
        [Description("Spruce subtitle format")]
        [Compression(CompressionKinds.LossLess)]
        stl,
        /// <summary>
        /// Has no MimeTypes attribute, unlike srt, so a MIME lookup succeeds for srt but not for
        /// this member.
        /// </summary>
        [Description("SubRip subtitle")]
        [Compression(CompressionKinds.LossLess)]
        subrip,
        [Description("SubViewer subtitle")]
        [Compression(CompressionKinds.LossLess)]
        subviewer,
        /// <summary>
        /// A separate member from subviewer with its own value; the two are not aliases of each
        /// other.
        /// </summary>
        [Description("SubViewer v1 subtitle")]
        [Compression(CompressionKinds.LossLess)]
        subviewer1,
        [Description("raw UTF-8 text")]
        [Compression(CompressionKinds.LossLess)]
        text,
        [Description("VPlayer subtitle")]
        [Compression(CompressionKinds.LossLess)]
        vplayer,
        /// <summary>
        /// Together with srt, the only member carrying a MimeTypes attribute.
        /// </summary>
        [Description("WebVTT subtitle")]
        [MimeTypes("text/vtt")]
        [Compression(CompressionKinds.LossLess)]
        webvtt,
        [Description("XSUB")]
        [Compression(CompressionKinds.LossLess)]
        xsub
    }
}
