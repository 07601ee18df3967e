/*
 * Lists VC-1 levels, each with an ordinal and a description: three plain levels followed by five
 * Advanced levels.
 */
using System.ComponentModel;
using MediaBrowser.Model.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    public enum Vc1Levels
    {
        /// <summary>
        /// Ordinals repeat across the two groups: Low and Advanced 0 both have 1, Median and
        /// Advanced 2 both have 3, and High and Advanced 4 both have 5. Only the numeric value is
        /// unique.
        /// </summary>
        [Ordinal(1), Description("Low")]
        Vc1LevelLow = 0,
        [Ordinal(3), Description("Median")]
        Vc1LevelMedian = 1,
        [Ordinal(5), Description("High")]
        Vc1LevelHigh = 2,

        [Ordinal(1), Description("Advanced 0")]
        Vc1LevelAdv0 = 3,
        [Ordinal(2), Description("Advanced 1")]
        Vc1LevelAdv1 = 4,
        [Ordinal(3), Description("Advanced 2")]
        Vc1LevelAdv2 = 5,
        [Ordinal(4), Description("Advanced 3")]
        Vc1LevelAdv3 = 6,
        [Ordinal(5), Description("Advanced 4")]
        Vc1LevelAdv4 = 7
    }
}
