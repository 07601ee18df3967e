/*
 * Lists audio sample rates in hertz. Each rate has aliases in three spellings: the bare number,
 * the number followed directly by "Hz", and the number followed by a space and "Hz". SrUnknown
 * holds 0 and so is the default value.
 */
using MediaBrowser.Model.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// Members take implicit values in declaration order, so Sr64000 is 9 and precedes Sr44100 at
    /// 10. The numeric values therefore do not sort by frequency, and casting a member to int does
    /// not give its rate.
    /// </summary>
    public enum SampleRates : int
    {
        [Aliases("unknown")]
        SrUnknown = 0,

        [Aliases("7350", "7350Hz", "7350 Hz")]
        Sr7350,
        [Aliases("8000", "8000Hz", "8000 Hz")]
        Sr8000,
        [Aliases("11025", "11025Hz", "11025 Hz")]
        Sr11025,
        [Aliases("12000", "12000Hz", "12000 Hz")]
        Sr12000,
        [Aliases("16000", "16000Hz", "16000 Hz")]
        Sr16000,
        [Aliases("22050", "22050Hz", "22050 Hz")]
        Sr22050,
        [Aliases("24000", "24000Hz", "24000 Hz")]
        Sr24000,
        [Aliases("32000", "32000Hz", "32000 Hz")]
        Sr32000,
        [Aliases("64000", "64000Hz", "64000 Hz")]
        Sr64000,
        [Aliases("44100", "44100Hz", "44100 Hz")]
        Sr44100,
        [Aliases("48000", "48000Hz", "48000 Hz")]
        Sr48000,
        [Aliases("88200", "88200Hz", "88200 Hz")]
        Sr88200,
        [Aliases("96000", "96000Hz", "96000 Hz")]
        Sr96000,
        [Aliases("176400", "176400Hz", "176400 Hz")]
        Sr176400,
        [Aliases("192000", "192000Hz", "192000 Hz")]
        Sr192000
    }
}
