/*
 * Names the encoder speed presets from ultrafast to veryslow. Member names are lowercase, so
 * ToString gives the lowercase form while Description holds the capitalized one, and Ordinal 1 to
 * 9 follows declaration order.
 */
using System.ComponentModel;

using MediaBrowser.Model.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    public enum AvcPresets
    {
        [Description("Ultrafast"),Ordinal(1)]
        ultrafast,
        [Description("Superfast"),Ordinal(2)]
        superfast,
        [Description("Veryfast"),Ordinal(3)]
        veryfast,
        [Description("Faster"),Ordinal(4)]
        faster,
        [Description("Fast"),Ordinal(5)]
        fast,
        [Description("Medium"),Ordinal(6)]
        medium,
        [Description("Slow"),Ordinal(7)]
        slow,
        [Description("Slower"),Ordinal(8)]
        slower,
        [Description("Veryslow"),Ordinal(9)]
        veryslow,
    }
}
