/*
 * Lists the H.264 (AVC) levels. Each one carries attribute data: a display name, a canonical Value
 * string, Aliases that map other spellings to it, a bitrate cap, one or more frame size and rate
 * limits, and an Ordinal for sorting. Integer values count up from 0 at AvcLevel1 in declaration
 * order, so they do not follow the Ordinal order.
 */
using MediaBrowser.Model.Attributes;
using MediaBrowser.Model.Media.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// Inserting a member anywhere but the end shifts the integer of every later member, so any
    /// level stored as a number would change meaning.
    /// </summary>
    public enum AvcLevels
    {
        /// <summary>
        /// Ordinal is the level times ten, so 1.1 gives 11 and 3 gives 30. Aliases hold the dotted
        /// Value plus the dotless digits, so "10" means Level 1 while "11" means 1.1.
        /// </summary>
        [Description("Level 1")]
        [Value("1.0"), Aliases("1.0", "1", "10")]
        [MaxBitRateK(64.0)]
        [MaxResAndRate(128, 96, 30.0)]
        [MaxResAndRate(176, 144, 15.0)]
        [Ordinal(10)]
        AvcLevel1 = 0,
        /// <summary>
        /// Level 1b is declared after Level 1 and has integer 1, yet its Ordinal 9 sorts it before
        /// Level 1 at 10. Its aliases "0.9", "9" and "09" follow the same times-ten pattern.
        /// </summary>
        [Description("Level 1b")]
        [Value("1b"), Aliases("0.9", "1b", "9", "09")]
        [MaxBitRateK(128.0)]
        [MaxResAndRate(128, 96, 30.0)]
        [MaxResAndRate(176, 144, 15.0)]
        [Ordinal(9)]AvcLevel1b,
        [Description("Level 1.1")]
        [Value("1.1"), Aliases("1.1", "11")]
        [MaxBitRateK(192.0)]
        [MaxResAndRate(128, 96, 60.0)]
        [MaxResAndRate(176, 144, 30.0)]
        [Ordinal(11)]AvcLevel11,
        [Description("Level 1.2")]
        [Value("1.2"), Aliases("1.2", "12")]
        [MaxBitRateK(384.0)]
        [MaxResAndRate(176, 144, 60.0)]
        [MaxResAndRate(352, 288, 15.0)]
        [Ordinal(12)]AvcLevel12,
        [Description("Level 1.3")]
        [Value("1.3"), Aliases("1.3", "13")]
        [MaxBitRateK(768.0)]
        [MaxResAndRate(352, 288, 30.0)]
        [Ordinal(13)]AvcLevel13,
        [Description("Level 2")]
        [Value("2.0"), Aliases("2.0", "2", "20")]
        [MaxBitRateK(2000.0)]
        [MaxResAndRate(352, 288, 30.0)]
        [Ordinal(20)]AvcLevel2,
        [Description("Level 2.1")]
        [Value("2.1"), Aliases("2.1", "21")]
        [MaxBitRateK(4000.0)]
        [MaxResAndRate(352, 480, 30.0)]
        [MaxResAndRate(352, 576, 25.0)]
        [Ordinal(21)]AvcLevel21,
        /// <summary>
        /// Level 2.2 carries the same bitrate cap and frame limits as 2.1, so only its names and
        /// Ordinal set it apart.
        /// </summary>
        [Description("Level 2.2")]
        [Value("2.2"), Aliases("2.2", "22")]
        [MaxBitRateK(4000.0)]
        [MaxResAndRate(352, 480, 30.0)]
        [MaxResAndRate(352, 576, 25.0)]
        [Ordinal(22)]AvcLevel22,
        [Description("Level 3")]
        [Value("3.0"), Aliases("3.0", "3", "30")]
        [MaxBitRateK(10000.0)]
        [MaxResAndRate(720, 480, 30.0)]
        [MaxResAndRate(720, 576, 25.0)]
        [Ordinal(30)]AvcLevel3,
        [Description("Level 3.1")]
        [Value("3.1"), Aliases("3.1", "31")]
        [MaxBitRateK(14000.0)]
        [MaxResAndRate(720, 576, 60.0)]
        [MaxResAndRate(1280, 720, 30.0)]
        [Ordinal(31)]AvcLevel31,
        [Description("Level 3.2")]
        [Value("3.2"), Aliases("3.2", "32")]
        [MaxBitRateK(20000.0)]
        [MaxResAndRate(1280, 720, 60.0)]
        [Ordinal(32)]AvcLevel32,
        /// <summary>
        /// Levels 3.2 and 4 share a 20000 cap, as do 4.1 and 4.2 at 50000 and 5.1, 5.2 and 6 at
        /// 240000, so a bitrate value alone does not single out one level.
        /// </summary>
        [Description("Level 4")]
        [Value("4.0"), Aliases("4.0", "4", "40")]
        [MaxBitRateK(20000.0)]
        [MaxResAndRate(1280, 720, 60.0)]
        [MaxResAndRate(2048, 1024, 30.0)]
        [Ordinal(40)]AvcLevel4,
        [Description("Level 4.1")]
        [Value("4.1"), Aliases("4.1", "41")]
        [MaxBitRateK(50000.0)]
        [MaxResAndRate(1280, 720, 60.0)]
        [MaxResAndRate(2048, 1024, 30.0)]
        [Ordinal(41)]AvcLevel41,
        [Description("Level 4.2")]
        [Value("4.2"), Aliases("4.2", "42")]
        [MaxBitRateK(50000.0)]
        [MaxResAndRate(2048, 1080, 60.0)]
        [Ordinal(42)]AvcLevel42,
        /// <summary>
        /// Several MaxResAndRate entries on one level are separate alternatives: Level 5 allows
        /// 2048x1080 at 60, 2560x1920 at 30 or 3680x1536 at 25.
        /// </summary>
        [Description("Level 5")]
        [Value("5.0"), Aliases("5.0", "5", "50")]
        [MaxBitRateK(135000.0)]
        [MaxResAndRate(2048, 1080, 60.0)]
        [MaxResAndRate(2560, 1920, 30.0)]
        [MaxResAndRate(3680, 1536, 25.0)]
        [Ordinal(50)]AvcLevel5,
        [Description("Level 5.1")]
        [Value("5.1"), Aliases("5.1", "51")]
        [MaxBitRateK(240000.0)]
        [MaxResAndRate(4096, 2048, 30.0)]
        [Ordinal(51)]AvcLevel51,
        [Description("Level 5.2")]
        [Value("5.2"), Aliases("5.2", "52")]
        [MaxBitRateK(240000.0)]
        [MaxResAndRate(4096, 2160, 60.0)]
        [Ordinal(52)]AvcLevel52,
        [Description("Level 6")]
        [Value("6.0"), Aliases("6.0", "6", "60")]
        [MaxBitRateK(240000.0)]
        [MaxResAndRate(8192, 4320, 30.0)]
        [Ordinal(60)]AvcLevel6,
        [Description("Level 6.1")]
        [Value("6.1"), Aliases("6.1", "61")]
        [MaxBitRateK(480000.0)]
        [MaxResAndRate(8192, 4320, 60.0)]
        [Ordinal(61)]AvcLevel61,
        [Description("Level 6.2")]
        [Value("6.2"), Aliases("6.2", "62")]
        [MaxBitRateK(800000.0)]
        [MaxResAndRate(8192, 4320, 120.0)]
        [Ordinal(62)]AvcLevel62,
    }
}
