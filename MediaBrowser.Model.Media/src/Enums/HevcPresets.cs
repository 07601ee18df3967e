/*
 * Lists encoder speed presets from ultrafast to placebo. Each member has an explicit value from 0
 * to 9 and an Ordinal that is the value plus one, except placebo, which jumps to Ordinal 20. The
 * Ordinal therefore preserves order, but it is not a count.
 */
using MediaBrowser.Model.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    public enum HevcPresets
    {
        [Ordinal(1)]
        [Description("Ultrafast")]
        ultrafast = 0,
        [Ordinal(2)]
        [Description("Superfast")]
        superfast = 1,
        [Ordinal(3)]
        [Description("Veryfast")]
        veryfast = 2,
        [Ordinal(4)]
        [Description("Faster")]
        faster = 3,
        [Ordinal(5)]
        [Description("Fast")]
        fast = 4,
        [Ordinal(6)]
        [Description("Medium")]
        medium = 5,
        [Ordinal(7)]
        [Description("Slow")]
        slow = 6,
        [Ordinal(8)]
        [Description("Slower")]
        slower = 7,
        [Ordinal(9)]
        [Description("Veryslow")]
        veryslow = 8,
        /// <summary>
        /// Ordinal 20 rather than 10 leaves a gap after veryslow's 9. The value itself stays 9.
        /// </summary>
        [Ordinal(20)]
        [Description("Placebo")]
        placebo = 9,
    }
}
