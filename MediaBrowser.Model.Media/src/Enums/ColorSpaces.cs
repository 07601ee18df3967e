/*
 * Names the colour spaces (matrix coefficients) a video stream can declare, each with a fixed
 * numeric value and a DescriptionAttribute text. Several members repeat primaries wording from the
 * ColorPrimaries enum, but their values are separate. Code must not cast a ColorPrimaries value
 * into this enum or treat the two as the same.
 */
using MediaBrowser.Model.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    public enum ColorSpaces
    {
        /// <summary>
        /// Zero is a real colour space here, rgb, not an unset marker. A default-initialised field
        /// of this type therefore reads as rgb.
        /// </summary>
        [Description("order of coefficients is actually GBR, also IEC 61966-2-1 (sRGB)")]
        rgb = 0,

        [Description("also ITU-R BT1361 / IEC 61966-2-4 xvYCC709 / SMPTE RP177 Annex B")]
        bt709 = 1,

        [Description("unspecified")]
        unspecified = 2,

        [Description("reserved")]
        reserved = 3,

        [Description("FCC Title 47 Code of Federal Regulations 73.682 (a)(20)")]
        fcc = 4,

        [Description("also ITU-R BT601-6 625 / ITU-R BT1358 625 / ITU-R BT1700 625 PAL & SECAM / IEC 61966-2-4 xvYCC601")]
        bt470bg = 5,

        [Description("also ITU-R BT601-6 525 / ITU-R BT1358 525 / ITU-R BT1700 NTSC")]
        smpte170m = 6,

        /// <summary>
        /// "Above" means smpte170m, the member just before, so keep these two adjacent.
        /// </summary>
        [Description("functionally identical to above")]
        smpte240m = 7,

        /// <summary>
        /// The Aliases string "ycocg" is an extra name for this member, in addition to the member
        /// name ycgco itself.
        /// </summary>
        [Description("Used by Dirac / VC-2 and H.264 FRext, see ITU-T SG16")]
        [Aliases("ycocg")]
        ycgco = 8,

        [Description("ITU-R BT2020 non-constant luminance system")]
        bt2020_ncl = 9,

        [Description("ITU-R BT2020 constant luminance system")]
        bt2020_cl = 10,

        [Description("SMPTE 2085, Y'D'zD'x")]
        smpte2085 = 11,

        [Description("Chromaticity-derived non-constant luminance system")]
        chroma_derived_ncl = 12,

        [Description("Chromaticity-derived constant luminance system")]
        chroma_derived_cl = 13,

        [Description("ITU-R BT.2100-0, ICtCp")]
        ictcp = 14,
    }
}
