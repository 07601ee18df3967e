/*
 * Lists the H.263 levels and attaches limits to each member through attributes. MaxBitRateK holds
 * one number. Each MaxResAndRate holds a width, a height and a frame rate, and some levels carry
 * two of them. Ordinal holds a separate sort number. Members have no explicit values, so each
 * one's integer is its position in the list, from 0 to 7. Inserting or reordering members changes
 * the number stored for every later member.
 */
using MediaBrowser.Model.Attributes;
using MediaBrowser.Model.Media.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    public enum H263Levels
    {
        [Ordinal(10)]
        [MaxBitRateK(64)]
        [MaxResAndRate(176, 144, 14.985)]
        [Description("Level 10")]
        H263Level10,

        [Ordinal(20)]
        [MaxBitRateK(128)]
        [MaxResAndRate(352, 288, 14.985)]
        [Description("Level 20")]
        H263Level20,

        [Ordinal(30)]
        [MaxBitRateK(384)]
        [MaxResAndRate(352, 288, 29.97)]
        [Description("Level 30")]
        H263Level30,

        [Ordinal(40)]
        [MaxBitRateK(2048)]
        [MaxResAndRate(352, 288, 29.97)]
        [Description("Level 40")]
        H263Level40,

        /// <summary>
        /// Level 45 sorts between 40 and 50 by Ordinal, but its limits are much lower than Level
        /// 40's: 128 against 2048 for MaxBitRateK, and 176x144 at 14.985 against 352x288 at 29.97.
        /// Sorting by Ordinal therefore does not sort by these limits.
        /// </summary>
        [Ordinal(45)]
        [MaxBitRateK(128)]
        [MaxResAndRate(176, 144, 14.985)]
        [Description("Level 45")]
        H263Level45,

        /// <summary>
        /// From this level on, each member lists two resolution and rate pairs, one at 50 frames
        /// and one at 59.94. For example, 352x288 at 50.0 and 352x240 at 59.94.
        /// </summary>
        [Ordinal(50)]
        [MaxBitRateK(4096)]
        [MaxResAndRate(352, 288, 50.0f)]
        [MaxResAndRate(352, 240, 59.94)]
        [Description("Level 50")]
        H263Level50,

        [Ordinal(60)]
        [MaxBitRateK(8192)]
        [MaxResAndRate(720, 288, 50.0f)]
        [MaxResAndRate(720, 240, 59.94)]
        [Description("Level 60")]
        H263Level60,

        [Ordinal(70)]
        [MaxBitRateK(16384)]
        [MaxResAndRate(720, 576, 50.0f)]
        [MaxResAndRate(720, 480, 59.94)]
        [Description("Level 70")]
        H263Level70,
    }
}
