/*
 * Names the colour primaries a video stream can declare, each with a fixed numeric value and a
 * readable text held in a DescriptionAttribute. Some members also carry an Aliases attribute with
 * another name string. The values are explicit, so reordering members does not change what a
 * stored number means.
 */
using MediaBrowser.Model.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// https://www.vcodex.com/color-primaries/
    /// </summary>
    public enum ColorPrimaries
    {
        [Description("reserved0")]
        reserved0 = 0,

        [Description("also ITU-R BT1361 / IEC 61966-2-4 / SMPTE RP177 Annex B")]
        bt709 = 1,

        [Description("unspecified")]
        unspecified = 2,

        [Description("reserved")]
        reserved = 3,

        [Description("also FCC Title 47 Code of Federal Regulations 73.682 (a)(20)")]
        bt470m = 4,

        [Description("also ITU-R BT601-6 625 / ITU-R BT1358 625 / ITU-R BT1700 625 PAL & SECAM")]
        bt470bg = 5,

        [Description("also ITU-R BT601-6 525 / ITU-R BT1358 525 / ITU-R BT1700 NTSC")]
        smpte170m = 6,

        /// <summary>
        /// "Above" refers to the smpte170m member just before it, so this text only makes sense
        /// while the two stay next to each other.
        /// </summary>
        [Description("functionally identical to above")]
        smpte240m = 7,

        [Description("colour filters using Illuminant C")]
        film = 8,

        [Description("ITU-R BT2020")]
        bt2020 = 9,

        [Description("SMPTE ST 428-1 (CIE 1931 XYZ)")]
        [Aliases("smptest428_1")]
        smpte428 = 10,

        [Description("SMPTE ST 431-2 (2011) / DCI P3")]
        smpte431 = 11,

        [Description("SMPTE ST 432-1 (2010) / P3 D65 / Display P3")]
        smpte432 = 12,

        /// <summary>
        /// Values jump from 12 to 22. Casting any integer from 13 to 21 gives an enum value with no
        /// named member.
        /// </summary>
        [Description("JEDEC P22 phosphors")]
        jedec_p22 = 22
    }
}
