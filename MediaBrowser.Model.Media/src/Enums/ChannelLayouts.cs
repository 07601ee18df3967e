/*
 * Maps audio channel layout names, each held as a single Aliases string, to numeric layout codes.
 * Codes 1 to 0x1C run without gaps. Four special layouts use 0x2711 to 0x2714 (10001 to 10004),
 * and each of their aliases spells out its channels.
 */
using MediaBrowser.Model.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// No member has value 0, so default(ChannelLayouts) names no layout. The enum has no Flags
    /// attribute, so values are codes rather than bits to combine, even where 0x3 equals 0x1 | 0x2.
    /// </summary>
    public enum ChannelLayouts
    {
        [Aliases("mono")]
        LayoutMono = 0x1,
        [Aliases("stereo")]
        LayoutStereo = 0x2,
        [Aliases("2.1")]
        Layout2Point1 = 0x3,
        [Aliases("3.0")]
        LayoutSurround = 0x4,
        [Aliases("3.0(back)")]
        Layout21 = 0x5,
        [Aliases("4.0")]
        Layout4Point0 = 0x6,
        [Aliases("quad")]
        LayoutQuad = 0x7,
        [Aliases("quad(side)")]
        Layout22 = 0x8,
        [Aliases("3.1")]
        Layout3Point1 = 0x9,
        /// <summary>
        /// Aliases and member names pair crosswise: the plain "5.0" alias belongs to
        /// Layout5Point0Back and "5.0(side)" to Layout5Point0. The 5.1 pair follows the same
        /// pattern.
        /// </summary>
        [Aliases("5.0")]
        Layout5Point0Back = 0xA,
        [Aliases("5.0(side)")]
        Layout5Point0 = 0xB,
        [Aliases("4.1")]
        Layout4Point1 = 0xC,
        [Aliases("5.1")]
        Layout5Point1Back = 0xD,
        [Aliases("5.1(side)")]
        Layout5Point1 = 0xE,
        [Aliases("6.0")]
        Layout6Point0 = 0xF,
        [Aliases("6.0(front)")]
        Layout6Point0Front = 0x10,
        [Aliases("hexagonal")]
        LayoutHexagonal = 0x11,
        [Aliases("6.1")]
        Layout6Point1 = 0x12,
        [Aliases("6.1(back)")]
        Layout6Point1Back = 0x13,
        [Aliases("6.1(front)")]
        Layout6Point1Front = 0x14,
        [Aliases("7.0")]
        Layout7Point0 = 0x15,
        [Aliases("7.0(front)")]
        Layout7Point0Front = 0x16,
        [Aliases("7.1")]
        Layout7Point1 = 0x17,
        [Aliases("7.1(wide)")]
        Layout7Point1WideBack = 0x18,
        [Aliases("7.1(wide-side)")]
        Layout7Point1Wide = 0x19,
        [Aliases("octagonal")]
        LayoutOctagonal = 0x1A,
        [Aliases("hexadecagonal")]
        LayoutHexadecagonal = 0x1B,
        [Aliases("downmix")]
        LayoutStereoDownmix = 0x1C,
        [Aliases("2 channels (FC+LFE)")]
        LayoutSpecial1 = 0x2711,
        [Aliases("4 channels (FL+FR+LFE+BC)")]
        LayoutSpecial2 = 0x2712,
        [Aliases("5 channels (FL+FR+LFE+SL+SR)")]
        LayoutSpecial3 = 0x2713,
        [Aliases("5 channels (FL+FR+LFE+BL+BR)")]
        LayoutSpecial4 = 0x2714
    }
}
