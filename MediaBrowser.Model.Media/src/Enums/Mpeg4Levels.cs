/*
 * Lists the MPEG-4 levels, each with a description, an ordinal, one MaxBitRateK value and one or
 * more MaxResAndRate triples. Numeric values simply count from 0 to 8, while ordinals run 0, 1,
 * 10, 20 and so on to 60. The in-between levels 0b and 4a therefore get ordinals just above their
 * base levels, 1 and 41.
 */
using System.ComponentModel;
using MediaBrowser.Model.Attributes;
using MediaBrowser.Model.Media.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    public enum Mpeg4Levels
    {
        [Ordinal(0), Description("Level 0")]
        [MaxBitRateK(64)]
        [MaxResAndRate(176, 144, 15)]
        Mpeg4Level0 = 0,
        /// <summary>
        /// Level 0b repeats Level 0's single 176x144 at 15 triple and differs only in MaxBitRateK,
        /// 128 against 64.
        /// </summary>
        [Ordinal(1), Description("Level 0b")]
        [MaxBitRateK(128)]
        [MaxResAndRate(176, 144, 15)]
        Mpeg4Level0b = 1,
        /// <summary>
        /// Several MaxResAndRate attributes on one member give alternative limits, with a wider
        /// frame paired with a smaller third argument: 128x96 at 30, 144x96 at 25, 176x144 at 15.
        /// MaxBitRateK is not monotonic in ordinal, because 64 here is below Level 0b's 128.
        /// </summary>
        [Ordinal(10), Description("Level 1")]
        [MaxBitRateK(64)]
        [MaxResAndRate(128, 96, 30)]
        [MaxResAndRate(144, 96, 25)]
        [MaxResAndRate(176, 144, 15)]
        Mpeg4Level1 = 2,
        [Ordinal(20), Description("Level 2")]
        [MaxBitRateK(128)]
        [MaxResAndRate(256, 192, 30)]
        [MaxResAndRate(304, 192, 25)]
        [MaxResAndRate(352, 288, 15)]
        Mpeg4Level2 = 3,
        [Ordinal(30), Description("Level 3")]
        [MaxBitRateK(384)]
        [MaxResAndRate(352, 288, 30)]
        Mpeg4Level3 = 4,
        /// <summary>
        /// Both triples share the third argument 30 and hold the same pixel count, 352x576 and
        /// 704x288 each giving 202752.
        /// </summary>
        [Ordinal(40), Description("Level 4")]
        [MaxBitRateK(3000)]
        [MaxResAndRate(352, 576, 30)]
        [MaxResAndRate(704, 288, 30)]
        Mpeg4Level4 = 5,
        [Ordinal(41), Description("Level 4a")]
        [MaxBitRateK(4000)]
        [MaxResAndRate(640, 480, 30)]
        Mpeg4Level4a = 6,
        [Ordinal(50), Description("Level 5")]
        [MaxBitRateK(8000)]
        [MaxResAndRate(720, 576, 30)]
        Mpeg4Level5 = 7,
        [Ordinal(60), Description("Level 6")]
        [MaxBitRateK(12000)]
        [MaxResAndRate(1280, 720, 30)]
        Mpeg4Level6 = 8
    }
}
