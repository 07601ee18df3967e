#pragma warning disable CS1591

using MediaBrowser.Model.Attributes;
using MediaBrowser.Model.Media.Attributes;
using System.ComponentModel;
namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// Members run from 0 through 124 with no gaps or duplicates. The integer is what a cast
    /// yields, so inserting or renumbering a member changes the meaning of any integer already
    /// stored or exchanged.
    /// </summary>
    public enum ColorFormats
    {
        /// <summary>
        /// Has no attributes, so a lookup for NbCount or BitsPerPixel on it finds nothing rather
        /// than zero. It is also the value of any zero-initialized field of this type.
        /// </summary>
        Unknown                 = 0,
        /// <summary>
        /// BitsPerPixel averages over the subsampled planes. With 8-bit samples a 2x2 block holds
        /// four Y, one Cb and one Cr, so (4+1+1)*8/4 = 12 bits per pixel.
        /// </summary>
        [Description("YUV420P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(12)]
        [Details("Planar YUV 4:2:0, 12bpp, (1 Cr & Cb sample per 2x2 Y samples)")]
        yuv420p                 = 1,
        /// <summary>
        /// Packed 4:2:2 stores two pixels in four bytes, so 32/2 = 16 bits per pixel. uyvy422 and
        /// yvyu422 have the same numbers and differ only in byte order.
        /// </summary>
        [Description("YUYV422")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Packed YUV 4:2:2, 16bpp, Y0 Cb Y1 Cr")]
        yuyv422                 = 2,
        /// <summary>
        /// rgb24 and bgr24 carry identical numeric attributes and differ only in channel order,
        /// which appears only in Description and Details. Code that picks a format by its numbers
        /// alone cannot tell them apart.
        /// </summary>
        [Description("RGB24")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Packed RGB 8:8:8, 24bpp, RGBRGB...")]
        rgb24                   = 3,
        [Description("BGR24")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Packed RGB 8:8:8, 24bpp, BGRBGR...")]
        bgr24                   = 4,
        /// <summary>
        /// Chroma is halved horizontally only. Per 2x1 block, two Y plus one Cb and one Cr make 4
        /// samples over 2 pixels, so 4*8/2 = 16.
        /// </summary>
        [Description("YUV422P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Planar YUV 4:2:2, 16bpp, (1 Cr & Cb sample per 2x1 Y samples)")]
        yuv422p                 = 5,
        /// <summary>
        /// Full-resolution chroma gives three 8-bit samples per pixel, 3*8 = 24. This is the same
        /// as rgb24 although the layout is planar.
        /// </summary>
        [Description("YUV444P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Planar YUV 4:4:4, 24bpp, (1 Cr & Cb sample per 1x1 Y samples)")]
        yuv444p                 = 6,
        /// <summary>
        /// Per 4x4 block there are 16 Y plus one Cb and one Cr, so (16+2)*8/16 = 9. That is the
        /// smallest BitsPerPixel among the YUV members.
        /// </summary>
        [Description("YUV410P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(9)]
        [Details("Planar YUV 4:1:0, 9bpp, (1 Cr & Cb sample per 4x4 Y samples)")]
        yuv410p                 = 7,
        /// <summary>
        /// Per 4x1 block, 4 Y + 1 Cb + 1 Cr is 6 samples over 4 pixels, so 6*8/4 = 12. This matches
        /// yuv420p even though chroma is reduced only horizontally.
        /// </summary>
        [Description("YUV411P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(12)]
        [Details("Planar YUV 4:1:1, 12bpp, (1 Cr & Cb sample per 4x1 Y samples)")]
        yuv411p                 = 8,
        /// <summary>
        /// The member name gray maps to Description GRAY8, so upper-casing a member name does not
        /// always give its Description. monow, monob, videotoolbox_vld, _0rgb and _0bgr differ from
        /// their Descriptions in the same way.
        /// </summary>
        [Description("GRAY8")]
        [Input]
        [Output]
        [NbCount(      1)]
        [BitsPerPixel(8)]
        [Details("Y, 8bpp")]
        gray                    = 9,
        /// <summary>
        /// BitStream appears where Details says several pixels share one byte; here that is eight
        /// 1-bit pixels. bgr4_byte has BitsPerPixel 4 without BitStream because each of its pixels
        /// takes a whole byte.
        /// </summary>
        [Description("MONOWHITE")]
        [Input]
        [Output]
        [BitStream]
        [NbCount(      1)]
        [BitsPerPixel(1)]
        [Details("Y, 1bpp, 0 is white, 1 is black, in each byte pixels are ordered from the msb to the lsb")]
        monow                   = 10,
        /// <summary>
        /// All attributes except Description and Details match monow. The inverted meaning of 0 and
        /// 1 is recorded only in the text.
        /// </summary>
        [Description("MONOBLACK")]
        [Input]
        [Output]
        [BitStream]
        [NbCount(      1)]
        [BitsPerPixel(1)]
        [Details("Y, 1bpp, 0 is black, 1 is white, in each byte pixels are ordered from the msb to the lsb")]
        monob                   = 11,
        /// <summary>
        /// Input is set but Output is not. NbCount 1 and BitsPerPixel 8 match the single index byte
        /// per pixel and leave out the palette the Details mentions.
        /// </summary>
        [Description("PAL8")]
        [Input]
        [NbCount(      1)]
        [BitsPerPixel(8)]
        [Details("8 bits with RGB32 palette")]
        pal8                    = 12,
        /// <summary>
        /// The numeric attributes match yuv420p exactly. Full range versus limited range is
        /// recorded only in Description and Details, so choosing between the two cannot rest on
        /// NbCount or BitsPerPixel.
        /// </summary>
        [Description("YUVJ420P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(12)]
        [Details("Planar YUV 4:2:0, 12bpp, full scale (JPEG), deprecated in favor of YUV420P and setting color_range")]
        yuvj420p                = 13,
        /// <summary>
        /// Mirrors yuv422p at 16 bits per pixel, as yuvj444p mirrors yuv444p at 24.
        /// </summary>
        [Description("YUVJ422P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Planar YUV 4:2:2, 16bpp, full scale (JPEG), deprecated in favor of YUV422P and setting color_range")]
        yuvj422p                = 14,
        [Description("YUVJ444P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Planar YUV 4:4:4, 24bpp, full scale (JPEG), deprecated in favor of YUV444P and setting color_range")]
        yuvj444p                = 15,
        /// <summary>
        /// Uses the same four-byte, two-pixel grouping as yuyv422, but chroma comes first.
        /// </summary>
        [Description("UYVY422")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Packed YUV 4:2:2, 16bpp, Cb Y0 Cr Y1")]
        uyvy422                 = 16,
        /// <summary>
        /// Neither Input nor Output is set, as with nv16, nv20, gbrpf32 and gbrapf32. Six bytes
        /// cover four pixels, so 48/4 = 12 bits per pixel.
        /// </summary>
        [Description("UYYVYY411")]
        [NbCount(      3)]
        [BitsPerPixel(12)]
        [Details("Packed YUV 4:1:1, 12bpp, Cb Y0 Y1 Cr Y2 Y3")]
        uyyvyy411               = 17,
        /// <summary>
        /// NbCount 3 with 8 bits means all three channels share one byte, split 2 blue, 3 green, 3
        /// red. rgb8 swaps the red and blue fields.
        /// </summary>
        [Description("BGR8")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(8)]
        [Details("Packed RGB 3:3:2, 8bpp, (msb)2B 3G 3R(lsb)")]
        bgr8                    = 18,
        /// <summary>
        /// Output is set but Input is not. BitStream is set because two 4-bit pixels share a byte,
        /// and 1+2+1 = 4 bits per pixel.
        /// </summary>
        [Description("BGR4")]
        [Output]
        [BitStream]
        [NbCount(      3)]
        [BitsPerPixel(4)]
        [Details("Packed RGB 1:2:1 bitstream, 4bpp, (msb)1B 2G 1R(lsb), a byte contains two pixels, the first pixel in the byte is the one composed by the 4 msb bits")]
        bgr4                    = 19,
        /// <summary>
        /// BitsPerPixel 4 counts the bits that are used, while Details gives 8bpp of storage
        /// because each pixel occupies its own byte. This is also why BitStream is absent.
        /// </summary>
        [Description("BGR4_BYTE")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(4)]
        [Details("Packed RGB 1:2:1, 8bpp, (msb)1B 2G 1R(lsb)")]
        bgr4_byte               = 20,
        [Description("RGB8")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(8)]
        [Details("Packed RGB 3:3:2, 8bpp, (msb)2R 3G 3B(lsb)")]
        rgb8                    = 21,
        /// <summary>
        /// Counterpart of bgr4 with red in the high bit. It has the same Output-only and BitStream
        /// flags.
        /// </summary>
        [Description("RGB4")]
        [Output]
        [BitStream]
        [NbCount(      3)]
        [BitsPerPixel(4)]
        [Details("Packed RGB 1:2:1 bitstream, 4bpp, (msb)1R 2G 1B(lsb), a byte contains two pixels, the first pixel in the byte is the one composed by the 4 msb bits")]
        rgb4                    = 22,
        [Description("RGB4_BYTE")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(4)]
        [Details("Packed RGB 1:2:1, 8bpp, (msb)1R 2G 1B(lsb)")]
        rgb4_byte               = 23,
        /// <summary>
        /// Has the same 12 bits per pixel as yuv420p. The difference, two planes with U and V
        /// interleaved in the second, shows in no numeric attribute.
        /// </summary>
        [Description("NV12")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(12)]
        [Details("Planar YUV 4:2:0, 12bpp, 1 plane for Y and 1 plane for the UV components, which are interleaved (first byte U and the following byte V)")]
        nv12                    = 24,
        /// <summary>
        /// Details says As above, which refers to nv12 just before it. Moving either member
        /// separates the text from what it refers to.
        /// </summary>
        [Description("NV21")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(12)]
        [Details("As above, but U and V bytes are swapped")]
        nv21                    = 25,
        /// <summary>
        /// Four 8-bit channels give 4*8 = 32 bits with NbCount 4. argb, rgba, abgr and bgra share
        /// all numeric attributes and differ only in channel order.
        /// </summary>
        [Description("ARGB")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(32)]
        [Details("Packed ARGB 8:8:8:8, 32bpp, ARGBARGB...")]
        argb                    = 26,
        [Description("RGBA")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(32)]
        [Details("Packed RGBA 8:8:8:8, 32bpp, RGBARGBA...")]
        rgba                    = 27,
        [Description("ABGR")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(32)]
        [Details("Packed ABGR 8:8:8:8, 32bpp, ABGRABGR...")]
        abgr                    = 28,
        [Description("BGRA")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(32)]
        [Details("Packed BGRA 8:8:8:8, 32bpp, BGRABGRA...")]
        bgra                    = 29,
        /// <summary>
        /// For each gray member, with NbCount 1, BitsPerPixel equals the sample depth: 8, 9, 10,
        /// 12, 14 or 16.
        /// </summary>
        [Description("GRAY16")]
        [Input]
        [Output]
        [NbCount(      1)]
        [BitsPerPixel(16)]
        [Details("Y, 16bpp")]
        gray16                 = 30,
        /// <summary>
        /// 4:4:0 halves chroma vertically instead of horizontally. Per 1x2 block, 4 samples over 2
        /// pixels give 4*8/2 = 16, matching yuv422p. Details has no bpp figure here, so
        /// BitsPerPixel is the only numeric source.
        /// </summary>
        [Description("YUV440P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Planar YUV 4:4:0 (1 Cr & Cb sample per 1x2 Y samples)")]
        yuv440p                = 31,
        [Description("YUVJ440P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Planar YUV 4:4:0 full scale (JPEG), deprecated in favor of YUV440P and setting color_range")]
        yuvj440p                = 32,
        /// <summary>
        /// Alpha has full resolution like Y, so a 2x2 block holds 4 Y, 4 A, 1 Cb and 1 Cr. That
        /// gives 10*8/4 = 20 bits, and NbCount rises to 4.
        /// </summary>
        [Description("YUVA420P")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(20)]
        [Details("Planar YUV 4:2:0, 20bpp, (1 Cr & Cb sample per 2x2 Y & A samples)")]
        yuva420p               = 33,
        /// <summary>
        /// Three 16-bit channels give 3*16 = 48.
        /// </summary>
        [Description("RGB48")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(48)]
        [Details("Packed RGB 16:16:16, 48bpp, 16R, 16G, 16B")]
        rgb48                   = 34,
        /// <summary>
        /// 5+6+5 = 16 leaves no unused bit, so BitsPerPixel equals the storage size in Details.
        /// </summary>
        [Description("RGB565")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Packed RGB 5:6:5, 16bpp, (msb) 5R 6G 5B(lsb)")]
        rgb565                  = 35,
        /// <summary>
        /// BitsPerPixel 15 counts only the 5+5+5 colour bits, and the unused top bit brings storage
        /// to 16. The same rule gives rgb444 and bgr444 a value of 12 and the X-padded 0rgb family
        /// a value of 24.
        /// </summary>
        [Description("RGB555")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(15)]
        [Details("Packed RGB 5:5:5, 16bpp, (msb)1X 5R 5G 5B(lsb), X=unused/undefined")]
        rgb555                  = 36,
        [Description("BGR565")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Packed BGR 5:6:5, 16bpp, (msb) 5B 6G 5R(lsb)")]
        bgr565                  = 37,
        [Description("BGR555")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(15)]
        [Details("Packed BGR 5:5:5, 16bpp, (msb)1X 5B 5G 5R(lsb), X=unused/undefined")]
        bgr555                  = 38,
        /// <summary>
        /// Each Hardware member carries only Hardware, NbCount 0 and BitsPerPixel 0, with no Input
        /// or Output. A zero BitsPerPixel therefore singles them out, and dividing by either number
        /// would fail for these members.
        /// </summary>
        [Description("VAAPI_MOCO")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("HW acceleration through VA API at motion compensation entry-point, Picture.data[3] contains a vaapi_render_state struct which contains macroblocks as well as various fields extracted from hea")]
        vaapi_moco              = 39,
        [Description("VAAPI_IDCT")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("HW acceleration through VA API at IDCT entry-point, Picture.data[3] contains a vaapi_render_state struct which contains fields extracted from headers")]
        vaapi_idct              = 40,
        [Description("VAAPI_VLD")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("HW decoding through VA API, Picture.data[3] contains a VASurfaceID")]
        vaapi_vld               = 41,
        /// <summary>
        /// Uses the subsampling of yuv420p with 16-bit samples, so 16*6/4 = 24. yuv444p has the
        /// same figure, so BitsPerPixel alone does not separate sample depth from subsampling.
        /// </summary>
        [Description("YUV420P16")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Planar YUV 4:2:0, 24bpp, (1 Cr & Cb sample per 2x2 Y samples)")]
        yuv420p16               = 42,
        /// <summary>
        /// 16-bit 4:2:2 gives 16*4/2 = 32, and 16-bit 4:4:4 below gives 16*3 = 48.
        /// </summary>
        [Description("YUV422P16")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(32)]
        [Details("Planar YUV 4:2:2, 32bpp, (1 Cr & Cb sample per 2x1 Y samples)")]
        yuv422p16               = 43,
        [Description("YUV444P16")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(48)]
        [Details("Planar YUV 4:4:4, 48bpp, (1 Cr & Cb sample per 1x1 Y samples)")]
        yuv444p16               = 44,
        [Description("DXVA2_VLD")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("HW decoding through DXVA2, Picture.data[3] contains a LPDIRECT3DSURFACE9 pointer")]
        dxva2_vld               = 45,
        /// <summary>
        /// 4+4+4 = 12 bits are counted, and padding brings storage to 16 as Details states. bgr444
        /// follows the same rule.
        /// </summary>
        [Description("RGB444")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(12)]
        [Details("Packed RGB 4:4:4, 16bpp, (msb)4X 4R 4G 4B(lsb), X=unused/undefined")]
        rgb444                  = 46,
        [Description("BGR444")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(12)]
        [Details("Packed BGR 4:4:4, 16bpp, (msb)4X 4B 4G 4R(lsb), X=unused/undefined")]
        bgr444                  = 47,
        /// <summary>
        /// Gray and alpha at 8 bits each give NbCount 2 and 16 bits. Unlike the other alpha
        /// members, NbCount here is 2, not 4.
        /// </summary>
        [Description("YA8")]
        [Input]
        [Output]
        [NbCount(      2)]
        [BitsPerPixel(16)]
        [Details("8 bits gray, 8 bits alpha")]
        ya8                     = 48,
        [Description("BGR48")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(48)]
        [Details("Packed RGB 16:16:16, 48bpp, 16B, 16G, 16R")]
        bgr48                   = 49,
        /// <summary>
        /// 9-bit samples at 4:2:0 give 9*6/4 = 13.5. BitsPerPixel is given the whole number 13, so
        /// the fraction survives only in Details.
        /// </summary>
        [Description("YUV420P9")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(13)]
        [Details("Planar YUV 4:2:0, 13.5bpp, (1 Cr & Cb sample per 2x2 Y samples)")]
        yuv420p9                = 50,
        /// <summary>
        /// 10*6/4 = 15 for 4:2:0, and yuv422p10 gives 10*4/2 = 20.
        /// </summary>
        [Description("YUV420P10")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(15)]
        [Details("Planar YUV 4:2:0, 15bpp, (1 Cr & Cb sample per 2x2 Y samples)")]
        yuv420p10               = 51,
        [Description("YUV422P10")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(20)]
        [Details("Planar YUV 4:2:2, 20bpp, (1 Cr & Cb sample per 2x1 Y samples)")]
        yuv422p10               = 52,
        /// <summary>
        /// At 4:4:4 the value is three times the sample depth: 9*3 = 27 and 10*3 = 30. yuv422p9
        /// gives 9*4/2 = 18.
        /// </summary>
        [Description("YUV444P9")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(27)]
        [Details("Planar YUV 4:4:4, 27bpp, (1 Cr & Cb sample per 1x1 Y samples)")]
        yuv444p9                = 53,
        [Description("YUV444P10")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(30)]
        [Details("Planar YUV 4:4:4, 30bpp, (1 Cr & Cb sample per 1x1 Y samples)")]
        yuv444p10               = 54,
        [Description("YUV422P9")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(18)]
        [Details("Planar YUV 4:2:2, 18bpp, (1 Cr & Cb sample per 2x1 Y samples)")]
        yuv422p9                = 55,
        /// <summary>
        /// Planar 4:4:4 RGB gives 3*8 = 24. gbrp9, gbrp10, gbrp12, gbrp14 and gbrp16 scale as three
        /// times their depth: 27, 30, 36, 42 and 48.
        /// </summary>
        [Description("GBRP")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Planar GBR 4:4:4 24bpp")]
        gbrp                    = 56,
        [Description("GBRP9")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(27)]
        [Details("Planar GBR 4:4:4 27bpp")]
        gbrp9                   = 57,
        [Description("GBRP10")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(30)]
        [Details("Planar GBR 4:4:4 30bpp")]
        gbrp10                  = 58,
        [Description("GBRP16")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(48)]
        [Details("Planar GBR 4:4:4 48bpp")]
        gbrp16                 = 59,
        /// <summary>
        /// A 2x1 block holds 2 Y, 2 A, 1 Cb and 1 Cr, so 6*8/2 = 24. yuva444p gives 4*8 = 32.
        /// </summary>
        [Description("YUVA422P")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(24)]
        [Details("Planar YUV 4:2:2 24bpp, (1 Cr & Cb sample per 2x1 Y & A samples)")]
        yuva422p               = 60,
        [Description("YUVA444P")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(32)]
        [Details("Planar YUV 4:4:4 32bpp, (1 Cr & Cb sample per 1x1 Y & A samples)")]
        yuva444p               = 61,
        /// <summary>
        /// 9*10/4 = 22.5 is given as 22, the same truncation as yuv420p9. The 4:2:2 and 4:4:4 9-bit
        /// members give 9*6/2 = 27 and 9*4 = 36.
        /// </summary>
        [Description("YUVA420P9")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(22)]
        [Details("Planar YUV 4:2:0 22.5bpp, (1 Cr & Cb sample per 2x2 Y & A samples)")]
        yuva420p9              = 62,
        [Description("YUVA422P9")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(27)]
        [Details("Planar YUV 4:2:2 27bpp, (1 Cr & Cb sample per 2x1 Y & A samples)")]
        yuva422p9              = 63,
        [Description("YUVA444P9")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(36)]
        [Details("Planar YUV 4:4:4 36bpp, (1 Cr & Cb sample per 1x1 Y & A samples)")]
        yuva444p9              = 64,
        /// <summary>
        /// 10*10/4 = 25. The 10-bit 4:2:2 and 4:4:4 members give 30 and 40.
        /// </summary>
        [Description("YUVA420P10")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(25)]
        [Details("Planar YUV 4:2:0 25bpp, (1 Cr & Cb sample per 2x2 Y & A samples)")]
        yuva420p10             = 65,
        [Description("YUVA422P10")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(30)]
        [Details("Planar YUV 4:2:2 30bpp, (1 Cr & Cb sample per 2x1 Y & A samples)")]
        yuva422p10             = 66,
        [Description("YUVA444P10")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(40)]
        [Details("Planar YUV 4:4:4 40bpp, (1 Cr & Cb sample per 1x1 Y & A samples)")]
        yuva444p10             = 67,
        /// <summary>
        /// 16*10/4 = 40. The 16-bit 4:2:2 and 4:4:4 members give 48 and 64.
        /// </summary>
        [Description("YUVA420P16")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(40)]
        [Details("Planar YUV 4:2:0 40bpp, (1 Cr & Cb sample per 2x2 Y & A samples)")]
        yuva420p16             = 68,
        [Description("YUVA422P16")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(48)]
        [Details("Planar YUV 4:2:2 48bpp, (1 Cr & Cb sample per 2x1 Y & A samples)")]
        yuva422p16             = 69,
        [Description("YUVA444P16")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(64)]
        [Details("Planar YUV 4:4:4 64bpp, (1 Cr & Cb sample per 1x1 Y & A samples)")]
        yuva444p16             = 70,
        [Description("VDPAU")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("HW acceleration through VDPAU, Picture.data[3] contains a VdpVideoSurface")]
        vdpau                   = 71,
        /// <summary>
        /// Three 12-bit components give 3*12 = 36.
        /// </summary>
        [Description("XYZ12")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(36)]
        [Details("Packed XYZ 4:4:4, 36 bpp, (msb) 12X, 12Y, 12Z (lsb)")]
        xyz12                   = 72,
        /// <summary>
        /// Neither Input nor Output is set. Interleaved chroma at 4:2:2 gives (2+1+1)*8/2 = 16, and
        /// the 10-bit nv20 gives 10*4/2 = 20.
        /// </summary>
        [Description("NV16")]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Interleaved chroma YUV 4:2:2, 16bpp, (1 Cr & Cb sample per 2x1 Y samples)")]
        nv16                    = 73,
        [Description("NV20")]
        [NbCount(      3)]
        [BitsPerPixel(20)]
        [Details("Interleaved chroma YUV 4:2:2, 20bpp, (1 Cr & Cb sample per 2x1 Y samples)")]
        nv20                    = 74,
        /// <summary>
        /// Four 16-bit channels give 4*16 = 64. bgra64 has the same numbers in a different order.
        /// </summary>
        [Description("RGBA64")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(64)]
        [Details("Packed RGBA 16:16:16:16, 64bpp, 16R, 16G, 16B, 16A")]
        rgba64                  = 75,
        [Description("BGRA64")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(64)]
        [Details("Packed RGBA 16:16:16:16, 64bpp, 16B, 16G, 16R, 16A")]
        bgra64                  = 76,
        /// <summary>
        /// Swaps Cb and Cr relative to yuyv422 and keeps 16 bits per pixel.
        /// </summary>
        [Description("YVYU422")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Packed YUV 4:2:2, 16bpp, Y0 Cr Y1 Cb")]
        yvyu422                 = 77,
        /// <summary>
        /// Input is set but Output is not, unlike ya8. Two 16-bit components give 32.
        /// </summary>
        [Description("YA16")]
        [Input]
        [NbCount(      2)]
        [BitsPerPixel(32)]
        [Details("16 bits gray, 16 bits alpha")]
        ya16                    = 78,
        /// <summary>
        /// Planar GBR with an alpha plane gives 4*8 = 32. gbrap10, gbrap12 and gbrap16 are four
        /// times their depth: 40, 48 and 64.
        /// </summary>
        [Description("GBRAP")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(32)]
        [Details("Planar GBRA 4:4:4:4 32bpp")]
        gbrap                   = 79,
        [Description("GBRAP16")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(64)]
        [Details("Planar GBRA 4:4:4:4 64bpp")]
        gbrap16                 = 80,
        [Description("QSV")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("Intel QuickSync")]
        qsv                     = 81,
        [Description("MMAL")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("Multi-Media Abstraction Layer (MMAL)")]
        mmal                    = 82,
        [Description("D3D11VA_VLD")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("HW decoding through Direct3D11 via old API, Picture.data[3] contains a ID3D11VideoDecoderOutputView pointer")]
        d3d11va_vld             = 83,
        [Description("CUDA")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("Nvidia CUDA")]
        cuda                    = 84,
        /// <summary>
        /// A C# identifier cannot begin with a digit, so the member takes a leading underscore
        /// while Description keeps 0RGB. BitsPerPixel 24 counts the three colour bytes and leaves
        /// out the unused byte that makes storage 32.
        /// </summary>
        [Description("0RGB")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Packed RGB 8:8:8, 32bpp, XRGBXRGB... X=unused/undefined")]
        _0rgb                   = 85,
        /// <summary>
        /// Has the same numbers as _0rgb with the padding byte last; _0bgr and bgr0 repeat this
        /// pair with blue first.
        /// </summary>
        [Description("RGB0")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Packed RGB 8:8:8, 32bpp, RGBXRGBX... X=unused/undefined")]
        rgb0                    = 86,
        [Description("0BGR")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Packed BGR 8:8:8, 32bpp, XBGRXBGR... X=unused/undefined")]
        _0bgr                   = 87,
        [Description("BGR0")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Packed BGR 8:8:8, 32bpp, BGRXBGRX... X=unused/undefined")]
        bgr0                    = 88,
        /// <summary>
        /// 12*6/4 = 18, and yuv420p14 gives 14*6/4 = 21.
        /// </summary>
        [Description("YUV420P12")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(18)]
        [Details("Planar YUV 4:2:0,18bpp, (1 Cr & Cb sample per 2x2 Y samples)")]
        yuv420p12               = 89,
        [Description("YUV420P14")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(21)]
        [Details("Planar YUV 4:2:0,21bpp, (1 Cr & Cb sample per 2x2 Y samples)")]
        yuv420p14               = 90,
        /// <summary>
        /// 4:2:2 gives 12*4/2 = 24 and 14*4/2 = 28. The 4:4:4 members below give 12*3 = 36 and 14*3
        /// = 42.
        /// </summary>
        [Description("YUV422P12")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Planar YUV 4:2:2,24bpp, (1 Cr & Cb sample per 2x1 Y samples)")]
        yuv422p12               = 91,
        [Description("YUV422P14")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(28)]
        [Details("Planar YUV 4:2:2,28bpp, (1 Cr & Cb sample per 2x1 Y samples)")]
        yuv422p14               = 92,
        [Description("YUV444P12")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(36)]
        [Details("Planar YUV 4:4:4,36bpp, (1 Cr & Cb sample per 1x1 Y samples)")]
        yuv444p12               = 93,
        [Description("YUV444P14")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(42)]
        [Details("Planar YUV 4:4:4,42bpp, (1 Cr & Cb sample per 1x1 Y samples)")]
        yuv444p14               = 94,
        [Description("GBRP12")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(36)]
        [Details("Planar GBR 4:4:4 36bpp")]
        gbrp12                  = 95,
        [Description("GBRP14")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(42)]
        [Details("Planar GBR 4:4:4 42bpp")]
        gbrp14                  = 96,
        /// <summary>
        /// Full-range twin of yuv411p with identical numbers. It sits far from the other yuvj
        /// members, so their values are not one contiguous run.
        /// </summary>
        [Description("YUVJ411P")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(12)]
        [Details("Planar YUV 4:1:1, 12bpp, (1 Cr & Cb sample per 4x1 Y samples) full scale (JPEG), deprecated in favor of YUV411P and setting color_range")]
        yuvj411p                = 97,
        /// <summary>
        /// Bayer members are Input only and store one sample per pixel. BitsPerPixel therefore
        /// equals the sample depth, 8 here and 16 for the 16-bit members, while NbCount is 3. The
        /// variants differ only in colour order, which is recorded in Description and Details.
        /// </summary>
        [Description("BAYER_BGGR8")]
        [Input]
        [NbCount(      3)]
        [BitsPerPixel(8)]
        [Details("Bayer, BGBG..(odd line), GRGR..(even line), 8-bit samples */")]
        bayer_bggr8             = 98,
        [Description("BAYER_RGGB8")]
        [Input]
        [NbCount(      3)]
        [BitsPerPixel(8)]
        [Details("Bayer, RGRG..(odd line), GBGB..(even line), 8-bit samples */")]
        bayer_rggb8             = 99,
        [Description("BAYER_GBRG8")]
        [Input]
        [NbCount(      3)]
        [BitsPerPixel(8)]
        [Details("Bayer, GBGB..(odd line), RGRG..(even line), 8-bit samples */")]
        bayer_gbrg8             = 100,
        [Description("BAYER_GRBG8")]
        [Input]
        [NbCount(      3)]
        [BitsPerPixel(8)]
        [Details("Bayer, GRGR..(odd line), BGBG..(even line), 8-bit samples */")]
        bayer_grbg8             = 101,
        [Description("BAYER_BGGR16")]
        [Input]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Bayer, BGBG..(odd line), GRGR..(even line), 16-bit samples */")]
        bayer_bggr16            = 102,
        [Description("BAYER_RGGB16")]
        [Input]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Bayer, RGRG..(odd line), GBGB..(even line), 16-bit samples */")]
        bayer_rggb16            = 103,
        [Description("BAYER_GBRG16")]
        [Input]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Bayer, GBGB..(odd line), RGRG..(even line), 16-bit samples */")]
        bayer_gbrg16            = 104,
        [Description("BAYER_GRBG16")]
        [Input]
        [NbCount(      3)]
        [BitsPerPixel(16)]
        [Details("Bayer, GRGR..(odd line), BGBG..(even line), 16-bit samples */")]
        bayer_grbg16            = 105,
        [Description("XVMC")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("XVideo Motion Acceleration via common packet passing")]
        xvmc                    = 106,
        /// <summary>
        /// Per 1x2 block, 10*4/2 = 20, and the 12-bit member gives 12*4/2 = 24.
        /// </summary>
        [Description("YUV440P10")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(20)]
        [Details("Planar YUV 4:4:0,20bpp, (1 Cr & Cb sample per 1x2 Y samples)")]
        yuv440p10               = 107,
        [Description("YUV440P12")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Planar YUV 4:4:0,24bpp, (1 Cr & Cb sample per 1x2 Y samples)")]
        yuv440p12               = 108,
        /// <summary>
        /// Packed with four 16-bit components per pixel, so 4*16 = 64.
        /// </summary>
        [Description("AYUV64")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(64)]
        [Details("Packed AYUV 4:4:4,64bpp (1 Cr & Cb sample per 1x1 Y & A samples)")]
        ayuv64                  = 109,
        [Description("VIDEOTOOLBOX")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("Hardware decoding through Videotoolbox")]
        videotoolbox_vld        = 110,
        /// <summary>
        /// BitsPerPixel counts meaningful bits, 10*6/4 = 15, rather than the 16*6/4 = 24 that
        /// 16-bit containers occupy. 24 is the figure p016 carries.
        /// </summary>
        [Description("P010")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(15)]
        [Details("Like NV12, with 10bpp per component, data in the high bits, zeros in the low bits")]
        p010                    = 111,
        /// <summary>
        /// Value 112 holds gbrap12 before gbrap10 at 113, so numeric order does not follow depth.
        /// </summary>
        [Description("GBRAP12")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(48)]
        [Details("Planar GBR 4:4:4:4 48bpp")]
        gbrap12                 = 112,
        [Description("GBRAP10")]
        [Input]
        [Output]
        [NbCount(      4)]
        [BitsPerPixel(40)]
        [Details("Planar GBR 4:4:4:4 40bpp")]
        gbrap10                 = 113,
        [Description("MEDIACODEC")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("Hardware decoding through MediaCodec")]
        mediacodec              = 114,
        /// <summary>
        /// gray12, gray10, gray14 and gray9 take values 115, 116, 117 and 120 out of depth order.
        /// </summary>
        [Description("GRAY12")]
        [Input]
        [Output]
        [NbCount(      1)]
        [BitsPerPixel(12)]
        [Details("Y, 12bpp")]
        gray12                  = 115,
        [Description("GRAY10")]
        [Input]
        [Output]
        [NbCount(      1)]
        [BitsPerPixel(10)]
        [Details("Y, 10bpp")]
        gray10                  = 116,
        [Description("GRAY14")]
        [Input]
        [Output]
        [NbCount(      1)]
        [BitsPerPixel(14)]
        [Details("Y, 14bpp")]
        gray14                  = 117,
        [Description("P016")]
        [Input]
        [Output]
        [NbCount(      3)]
        [BitsPerPixel(24)]
        [Details("Like NV12, with 16bpp per component")]
        p016                    = 118,
        [Description("D3D11")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("Direct 3D, V11")]
        d3d11                   = 119,
        [Description("GRAY9")]
        [Input]
        [Output]
        [NbCount(      1)]
        [BitsPerPixel(9)]
        [Details("Y, 9bpp")]
        gray9                   = 120,
        /// <summary>
        /// 32-bit float samples give 3*32 = 96. Neither Input nor Output is set.
        /// </summary>
        [Description("GBRPF32")]
        [NbCount(      3)]
        [BitsPerPixel(96)]
        [Details("IEEE-754 single precision planar GBR 4:4:4, 96bpp")]
        gbrpf32                 = 121,
        /// <summary>
        /// 4*32 = 128, the largest BitsPerPixel in the enum. Like gbrpf32, it has no direction
        /// flag.
        /// </summary>
        [Description("GBRAPF32")]
        [NbCount(      4)]
        [BitsPerPixel(128)]
        [Details("IEEE-754 single precision planar GBRA 4:4:4:4, 128bpp")]
        gbrapf32                = 122,
        [Description("DRM_PRIME")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("DRM-managed buffers exposed through PRIME buffer sharing")]
        drm_prime               = 123,
        /// <summary>
        /// Last member, with the highest value, 124, and no trailing comma. A member appended after
        /// it needs a comma added here.
        /// </summary>
        [Description("OPENCL")]
        [Hardware]
        [NbCount(      0)]
        [BitsPerPixel(0)]
        [Details("Hardware surfaces for OpenCL")]
        opencl                  = 124
    }
}
