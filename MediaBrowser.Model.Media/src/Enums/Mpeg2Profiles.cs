/*
 * Lists seven MPEG-2 profiles, each with a display description, aliases and an ordinal. Ordinals
 * rise by 10 with the numeric value up to 4:2:2 at 60, then Mpeg2ProfileMvp jumps to 90.
 */
using System.ComponentModel;
using MediaBrowser.Model.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// No member means "unknown", so default(Mpeg2Profiles) is Mpeg2ProfileSimple (0).
    /// </summary>
    public enum Mpeg2Profiles
    {
        [Description("Simple Profile")]
        [Aliases("simple", "sp")]
        [Ordinal(10)]
        Mpeg2ProfileSimple = 0,
        [Description("Main Profile")]
        [Aliases("main", "mp")]
        [Ordinal(20)]
        Mpeg2ProfileMain = 1,
        [Description("SNR Scalable Profile")]
        [Aliases("snr scalable", "snr")]
        [Ordinal(30)]
        Mpeg2ProfileSnr = 2,
        [Description("Spatial Profile")]
        [Aliases("Spatially Scalable", "spatial")]
        [Ordinal(40)]
        Mpeg2ProfileSpatial = 3,
        [Description("High Profile")]
        [Aliases("high", "hp")]
        [Ordinal(50)]
        Mpeg2ProfileHigh = 4,
        /// <summary>
        /// The two aliases cover both the colon-separated spelling and the bare-digit spelling of
        /// the same profile.
        /// </summary>
        [Description("4:2:2 Profile")]
        [Aliases("4:2:2", "422")]
        [Ordinal(60)]
        Mpeg2Profile422 = 5,
        [Description("Multi-View Profile")]
        [Aliases("mvp")]
        [Ordinal(90)]
        Mpeg2ProfileMvp = 6
    }
}
