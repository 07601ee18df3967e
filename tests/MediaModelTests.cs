/*
 * Checks the media value types and the codec catalogue. BitRate converts between bit/s, kbps and
 * Mbps by factors of 1024 and formats itself in the unit that fits its size. Resolution and
 * ResolutionWithRate compare by value, and PixelFormat appends an endian suffix. Each stream
 * reports its media kind, and codec enum members carry metadata read back through reflection
 * attributes. Tests that format numbers first set the thread culture to invariant, so decimals
 * print with a dot.
 */
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MediaBrowser.Model.Attributes;
using MediaBrowser.Model.Media.Attributes;
using MediaBrowser.Model.Media.Enums;
using MediaBrowser.Model.Media.Streams;
using MediaBrowser.Model.Media.Types;
using Newtonsoft.Json;
using Xunit;

namespace Tests
{
    public class MediaModelTests
    {
        [Fact]
        public void BitRateConvertsAt1024OrdersAndPrintsEachRange()
        {
            // Setting the current thread's culture keeps "1.5" from printing with a comma under
            // cultures that use one.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // 1572864 bit/s is 1536 × 1024, so kbps is 1536 and Mbps is 1536 / 1024 = 1.5.
            var rate = new BitRate(1572864);
            Assert.Equal(1536d, rate.kbps);
            Assert.Equal(1.5, rate.Mbps);
            // Fromkbps multiplies by 1024, so 2 gives 2048 and 1.5 gives 1536. FromMbps multiplies
            // by 1024 twice.
            Assert.Equal(new BitRate(2048), BitRate.Fromkbps(2));
            Assert.Equal(new BitRate(1536), BitRate.Fromkbps(1.5));
            Assert.Equal(new BitRate(1048576), BitRate.FromMbps(1));
            Assert.Equal(rate, BitRate.FromMbps(1.5));

            var low = new BitRate(800);
            // Comparison operators order by the bit count, and equality is by value, not by
            // reference.
            Assert.True(low < rate && rate > low && low <= new BitRate(800) && rate >= low);
            Assert.False(low > rate || low == rate);

            // ToString chooses the unit by size: 800 stays in bit/s, 1536 becomes 1.5 kbit/s and
            // 1572864 becomes 1.5 Mbit/s.
            Assert.Equal("800 bit/s", low.ToString());
            Assert.Equal("1.5 kbit/s", new BitRate(1536).ToString());
            Assert.Equal("1.5 Mbit/s", rate.ToString());
            Assert.Equal("15 Mbit/s", BitRate.FromMbps(15).ToString());
        }

        [Fact]
        public void ResolutionsOrderWidthFirstAndCompareByValue()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // Width is compared first, so 1920x800 ranks above 1280x1080 despite having fewer
            // pixels; height only breaks ties.
            Assert.True(new Resolution(1920, 800) > new Resolution(1280, 1080));
            Assert.True(new Resolution(1920, 800) < new Resolution(1920, 1080));
            Assert.Equal(new Resolution(1920, 1080), new Resolution(1920, 1080));
            // Swapping width and height gives an unequal resolution.
            Assert.NotEqual(new Resolution(1920, 1080), new Resolution(1080, 1920));
            Assert.Equal("1920x1080", new Resolution(1920, 1080).ToString());

            var withRate = new ResolutionWithRate(1920, 1080, 30);
            // The frame rate takes part in equality: 30 and 30.0 match, while 29.97 does not.
            Assert.True(withRate == new ResolutionWithRate(1920, 1080, 30.0));
            Assert.True(withRate != new ResolutionWithRate(1920, 1080, 29.97));
            Assert.Equal(new Resolution(1920, 1080), withRate.Resolution);
            Assert.Equal("1920x1080@30", withRate.ToString());
        }

        [Fact]
        public void PixelFormatAddsTheEndianSuffix()
        {
            // Big and little endian add "be" and "le" to the colour format name, and Unspecified
            // adds nothing.
            Assert.Equal("rgb48be", new PixelFormat(ColorFormats.rgb48, Endian.BigEndian).ToString());
            Assert.Equal("rgb48le", new PixelFormat(ColorFormats.rgb48, Endian.LittleEndian).ToString());
            Assert.Equal("rgb48", new PixelFormat(ColorFormats.rgb48, Endian.Unspecified).ToString());
        }

        [Fact]
        public void EachStreamReportsItsMediaKind()
        {
            Assert.Equal(MediaKind.Audio, new AudioStream().MediaKind);
            Assert.Equal(MediaKind.Video, new VideoStream().MediaKind);
            Assert.Equal(MediaKind.Video, new VideoStreamH264().MediaKind);
            Assert.Equal(MediaKind.Subtitle, new SubtitleStream().MediaKind);

            // Codec fields deserialize from their enum member names in JSON.
            Assert.Equal(VideoMediaTypes.h264, JsonConvert.DeserializeObject<VideoStream>("{\"VideoCodec\":\"h264\"}").VideoCodec);
            Assert.Equal(SubtitleMediaTypes.srt, JsonConvert.DeserializeObject<SubtitleStream>("{\"SubtitleCodec\":\"srt\"}").SubtitleCodec);
        }

        [Fact]
        public void CodecCatalogueIsReadByReflection()
        {
            // The attributes on AvcLevel1 give its limits: a 64 kbps maximum, two
            // resolution-and-rate caps, aliases, a value, an ordinal and a description.
            var level = typeof(AvcLevels).GetField(nameof(AvcLevels.AvcLevel1));
            Assert.Equal(BitRate.Fromkbps(64), level.GetCustomAttribute<MaxBitRateKAttribute>().Rate);
            Assert.Equal(
                new[] { new ResolutionWithRate(128, 96, 30), new ResolutionWithRate(176, 144, 15) },
                level.GetCustomAttributes<MaxResAndRateAttribute>().Select(a => a.ResolutionWithRate).OrderBy(r => r.Width));
            Assert.Equal(new[] { "1.0", "1", "10" }, level.GetCustomAttribute<AliasesAttribute>().Aliases);
            Assert.Equal("1.0", level.GetCustomAttribute<ValueAttribute>().Value);
            Assert.Equal(10, level.GetCustomAttribute<OrdinalAttribute>().Ordinal);
            Assert.Equal("Level 1", level.GetCustomAttribute<DescriptionAttribute>().Description);

            var aac = typeof(AudioMediaTypes).GetField(nameof(AudioMediaTypes.aac));
            Assert.Equal(new[] { "audio/mp4a-latm" }, aac.GetCustomAttribute<MimeTypesAttribute>().MimeTypes);
            Assert.Equal(CompressionKinds.Lossy, aac.GetCustomAttribute<CompressionAttribute>().CompressionKind);

            var baseline = typeof(H263Profiles).GetField(nameof(H263Profiles.H263ProfileBaseline));
            Assert.StartsWith("The Baseline Profile", baseline.GetCustomAttribute<DetailsAttribute>().Details);
            // A Details attribute can be present with null text, so readers of Details must allow
            // for null.
            Assert.Null(typeof(SecondaryFrameworks).GetField(nameof(SecondaryFrameworks.None)).GetCustomAttribute<DetailsAttribute>().Details);
        }
    }
}
