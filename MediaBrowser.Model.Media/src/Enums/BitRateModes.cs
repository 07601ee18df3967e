/*
 * Names how an encoder controls bitrate; Unknown comes first, so it is the integer 0 and the
 * enum's default value.
 */
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    public enum BitRateModes
    {
        [Description("Unknown bitrate mode")]
        Unknown,
        [Description("Constant Quality")]
        ConstantQuality,
        [Description("Variable Bitrate")]
        VariableBitRate,
        [Description("Constant Bitrate")]
        ConstantBitRate,
    }
}
