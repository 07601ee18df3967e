/*
 * Lists the HEVC levels, split into a main tier and a high tier. Each member carries an Ordinal,
 * Aliases strings, a Description, one MaxBitRateK number and three MaxResAndRate triples (width,
 * height, frame rate); level 1 and level 2 have two. Members have no explicit values, so their
 * integers come from position. The thirteen main-tier members are 0 to 12, and the eight high-tier
 * members are 13 to 20. Adding a member anywhere shifts every later number.
 */
using MediaBrowser.Model.Attributes;
using MediaBrowser.Model.Media.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    public enum HevcLevels
    {
        /// <summary>
        /// Main-tier Ordinal is the level times ten, so level 1 gives 10 and level 2.1 gives 21.
        /// Sorting by Ordinal therefore follows level order.
        /// </summary>
        [Ordinal(10)]
        [Aliases("1.0", "1", "10")]
        [Description("Level 1 (Main)")]
        [MaxBitRateK(128)]
        [MaxResAndRate(128, 96, 33.7)]
        [MaxResAndRate(176, 144, 15f)]
        HevcMainTierLevel1,

        [Ordinal(20)]
        [Aliases("2.0", "2", "20")]
        [Description("Level 2 (Main)")]
        [MaxBitRateK(1500)]
        [MaxResAndRate(176, 144, 100f)]
        [MaxResAndRate(352, 288, 30f)]
        HevcMainTierLevel2,

        /// <summary>
        /// Point levels list two aliases ("2.1" and "21"), while whole levels list three ("2.0",
        /// "2" and "20"). The text "2" therefore matches only level 2.
        /// </summary>
        [Ordinal(21)]
        [Aliases("2.1", "21")]
        [Description("Level 2.1 (Main)")]
        [MaxBitRateK(3000)]
        [MaxResAndRate(352, 288, 60f)]
        [MaxResAndRate(640, 360, 30f)]
        HevcMainTierLevel21,

        [Ordinal(30)]
        [Aliases("3.0", "3", "30")]
        [Description("Level 3 (Main)")]
        [MaxBitRateK(6000)]
        [MaxResAndRate(640, 360, 67.5f)]
        [MaxResAndRate(720, 576, 37.5f)]
        [MaxResAndRate(960, 540, 30f)]
        HevcMainTierLevel3,

        [Ordinal(31)]
        [Aliases("3.1", "31")]
        [Description("Level 3.1 (Main)")]
        [MaxBitRateK(10000)]
        [MaxResAndRate(720, 576, 75f)]
        [MaxResAndRate(960, 540, 60f)]
        [MaxResAndRate(1280, 720, 33.7)]
        HevcMainTierLevel31,

        [Ordinal(40)]
        [Aliases("4.0", "4", "40")]
        [Description("Level 4 (Main)")]
        [MaxBitRateK(12000)]
        [MaxResAndRate(1280, 720, 68f)]
        [MaxResAndRate(1920, 1080, 32f)]
        [MaxResAndRate(2048, 1080, 30f)]
        HevcMainTierLevel4,

        [Ordinal(41)]
        [Aliases("4.1", "41")]
        [Description("Level 4.1 (Main)")]
        [MaxBitRateK(20000)]
        [MaxResAndRate(1280, 720, 136f)]
        [MaxResAndRate(1920, 1080, 64f)]
        [MaxResAndRate(2048, 1080, 60f)]
        HevcMainTierLevel41,

        [Ordinal(50)]
        [Aliases("5.0", "5", "50")]
        [Description("Level 5 (Main)")]
        [MaxBitRateK(25000)]
        [MaxResAndRate(1920, 1080, 128f)]
        [MaxResAndRate(3840, 2160, 32f)]
        [MaxResAndRate(4096, 2160, 30f)]
        HevcMainTierLevel5,

        [Ordinal(51)]
        [Aliases("5.1", "51")]
        [Description("Level 5.1 (Main)")]
        [MaxBitRateK(40000)]
        [MaxResAndRate(1920, 1080, 256f)]
        [MaxResAndRate(3840, 2160, 64f)]
        [MaxResAndRate(4096, 2160, 60f)]
        HevcMainTierLevel51,

        [Ordinal(52)]
        [Aliases("5.2", "52")]
        [Description("Level 5.2 (Main)")]
        [MaxBitRateK(60000)]
        [MaxResAndRate(1920, 1080, 300f)]
        [MaxResAndRate(3840, 2160, 128f)]
        [MaxResAndRate(4096, 2160, 120f)]
        HevcMainTierLevel52,

        /// <summary>
        /// Main tier Level 6 has the same MaxBitRateK, 60000, as Level 5.2. Only the resolution
        /// pairs grow, for example up to 8192x4320 at 30.
        /// </summary>
        [Ordinal(60)]
        [Aliases("6.0", "6", "60")]
        [Description("Level 6 (Main)")]
        [MaxBitRateK(60000)]
        [MaxResAndRate(3840, 2160, 128f)]
        [MaxResAndRate(7680, 4320, 32f)]
        [MaxResAndRate(8192, 4320, 30f)]
        HevcMainTierLevel6,

        [Ordinal(61)]
        [Aliases("6.1", "61")]
        [Description("Level 6.1 (Main)")]
        [MaxBitRateK(120000)]
        [MaxResAndRate(3840, 2160, 256f)]
        [MaxResAndRate(7680, 4320, 64f)]
        [MaxResAndRate(8192, 4320, 60f)]
        HevcMainTierLevel61,

        [Ordinal(62)]
        [Aliases("6.2", "62")]
        [Description("Level 6.2 (Main)")]
        [MaxBitRateK(240000)]
        [MaxResAndRate(3840, 2160, 300f)]
        [MaxResAndRate(7680, 4320, 128f)]
        [MaxResAndRate(8192, 4320, 120f)]
        HevcMainTierLevel62,

        /// <summary>
        /// High-tier members start here. Their Ordinal is 1000 plus the matching main-tier Ordinal,
        /// for example 1040 for level 4, so every high-tier member sorts after every main-tier
        /// member. The high tier covers only levels 4 to 6.2.
        /// </summary>
        [Ordinal(1040)]
        [Aliases("4.0", "4", "40")]
        [Description("Level 4 (High)")]
        [MaxBitRateK(30000)]
        [MaxResAndRate(1280, 720, 68f)]
        [MaxResAndRate(1920, 1080, 32f)]
        [MaxResAndRate(2048, 1080, 30f)]
        HevcHighTierLevel4,

        [Ordinal(1041)]
        [Aliases("4.1", "41")]
        [Description("Level 4.1 (High)")]
        [MaxBitRateK(50000)]
        [MaxResAndRate(1280, 720, 136f)]
        [MaxResAndRate(1920, 1080, 64f)]
        [MaxResAndRate(2048, 1080, 60f)]
        HevcHighTierLevel41,

        [Ordinal(1050)]
        [Aliases("5.0", "5", "50")]
        [Description("Level 5 (High)")]
        [MaxBitRateK(100000)]
        [MaxResAndRate(1920, 1080, 128f)]
        [MaxResAndRate(3840, 2160, 32f)]
        [MaxResAndRate(4096, 2160, 30f)]
        HevcHighTierLevel5,

        [Ordinal(1051)]
        [Aliases("5.1", "51")]
        [Description("Level 5.1 (High)")]
        [MaxBitRateK(160000)]
        [MaxResAndRate(1920, 1080, 256f)]
        [MaxResAndRate(3840, 2160, 64f)]
        [MaxResAndRate(4096, 2160, 60f)]
        HevcHighTierLevel51,

        [Ordinal(1052)]
        [Aliases("5.2", "52")]
        [Description("Level 5.2 (High)")]
        [MaxBitRateK(240000)]
        [MaxResAndRate(1920, 1080, 300f)]
        [MaxResAndRate(3840, 2160, 128f)]
        [MaxResAndRate(4096, 2160, 120f)]
        HevcHighTierLevel52,

        [Ordinal(1060)]
        [Aliases("6.0", "6", "60")]
        [Description("Level 6 (High)")]
        [MaxBitRateK(240000)]
        [MaxResAndRate(3840, 2160, 128f)]
        [MaxResAndRate(7680, 4320, 32f)]
        [MaxResAndRate(8192, 4320, 30f)]
        HevcHighTierLevel6,

        [Ordinal(1061)]
        [Aliases("6.1", "61")]
        [Description("Level 6.1 (High)")]
        [MaxBitRateK(480000)]
        [MaxResAndRate(3840, 2160, 256f)]
        [MaxResAndRate(7680, 4320, 64f)]
        [MaxResAndRate(8192, 4320, 60f)]
        HevcHighTierLevel61,

        /// <summary>
        /// The largest MaxBitRateK in the enum, 800000, against 240000 for main tier 6.2 with the
        /// same three resolution pairs.
        /// </summary>
        [Ordinal(1062)]
        [Aliases("6.2", "62")]
        [Description("Level 6.2 (High)")]
        [MaxBitRateK(800000)]
        [MaxResAndRate(3840, 2160, 300f)]
        [MaxResAndRate(7680, 4320, 128f)]
        [MaxResAndRate(8192, 4320, 120f)]
        HevcHighTierLevel62
    }
}
