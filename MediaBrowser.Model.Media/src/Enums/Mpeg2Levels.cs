/*
 * Lists the four MPEG-2 levels. Each level carries a display description, one short alias, an
 * ordinal that rises in steps of 10 alongside its numeric value, and MaxBitRateK and MaxResAndRate
 * values that both grow with the level, from 4000 and 352x288 up to 80000 and 1920x1152.
 */
using System.ComponentModel;
using MediaBrowser.Model.Attributes;
using MediaBrowser.Model.Media.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// Low Level holds 0, so default(Mpeg2Levels) is Mpeg2LevelLL and an unset field reads as Low
    /// Level rather than as no level.
    /// </summary>
    public enum Mpeg2Levels
    {
        [Ordinal(10), Description("Low Level")]
        [Aliases("ll")]
        [MaxBitRateK(4000)]
        [MaxResAndRate(352, 288, 30)]
        Mpeg2LevelLL = 0,
        [Ordinal(20), Description("Main Level")]
        [Aliases("ml")]
        [MaxBitRateK(15000)]
        [MaxResAndRate(720, 576, 30)]
        Mpeg2LevelML = 1,
        [Ordinal(30), Description("High 1440 Level")]
        [Aliases("h-14")]
        [MaxBitRateK(60000)]
        [MaxResAndRate(1440, 1152, 60)]
        Mpeg2LevelH14 = 2,
        [Ordinal(40), Description("High Level")]
        [Aliases("hl")]
        [MaxBitRateK(80000)]
        [MaxResAndRate(1920, 1152, 60)]
        Mpeg2LevelHL = 3
    }
}
