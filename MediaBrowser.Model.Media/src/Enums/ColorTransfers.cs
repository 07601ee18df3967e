/*
 * Names the transfer characteristics a video stream can declare, each with a fixed numeric value
 * and a DescriptionAttribute text. A few members also carry Aliases strings. Several members share
 * names with members of ColorPrimaries and ColorSpaces, but each enum has its own numbering. For
 * example, smpte428 is 10 there and 17 here, so values must not be cast between these enums.
 */
using MediaBrowser.Model.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    public enum ColorTransfers
    {
        /// <summary>
        /// The member is named reserved0, but its description text is "unknown". Any code that
        /// shows Description will print "unknown" for zero.
        /// </summary>
        [Description("unknown")]
        reserved0 = 0,

        [Description("also ITU-R BT1361")]
        bt709 = 1,

        [Description("unspecified")]
        unspecified = 2,

        [Description("reserved")]
        reserved = 3,

        [Description("also ITU-R BT470M / ITU-R BT1700 625 PAL & SECAM")]
        gamma22 = 4,

        [Description("also ITU-R BT470BG")]
        gamma28 = 5,

        [Description("also ITU-R BT601-6 525 or 625 / ITU-R BT1358 525 or 625 / ITU-R BT1700 NTSC")]
        smpte170m = 6,

        [Description("smpte240m")]
        smpte240m = 7,

        [Description("Linear transfer characteristics")]
        linear = 8,

        [Description("Logarithmic transfer characteristic (100:1 range)")]
        log = 9,

        [Description("Logarithmic transfer characteristic (100 * Sqrt(10) : 1 range)")]
        log_sqrt = 10,

        [Description("IEC 61966-2-4")]
        iec61966_2_4 = 11,

        [Description("ITU-R BT1361 Extended Colour Gamut")]
        bt1361_ecg = 12,

        [Description("IEC 61966-2-1 (sRGB or sYCC)")]
        iec61966_2_1 = 13,

        [Description("ITU-R BT2020 for 10-bit system")]
        bt2020_10 = 14,

        [Description("ITU-R BT2020 for 12-bit system")]
        bt2020_12 = 15,

        [Description("SMPTE ST 2084 for 10-, 12-, 14- and 16-bit systems")]
        [Aliases("smpte2084")]
        smpte2084 = 16,

        /// <summary>
        /// Uses the same Aliases string as ColorPrimaries.smpte428. A lookup by that alias must
        /// also know which enum it is searching.
        /// </summary>
        [Description("smpte428")]
        [Aliases("smptest428_1")]
        smpte428 = 17,

        [Description("arib_std_b67")]
        arib_std_b67 = 18,
    }
}
