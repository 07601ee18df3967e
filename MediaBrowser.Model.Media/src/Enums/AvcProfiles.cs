/*
 * Lists the H.264 (AVC) profiles, each with a display name, a prose Details text, a canonical
 * Value string, Aliases for other spellings and an Ordinal for sorting. The members have no
 * explicit values, so they are numbered 0 to 9 in declaration order, which matches their Ordinal
 * order of 10 to 100.
 */
using MediaBrowser.Model.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    public enum AvcProfiles
    {
        /// <summary>
        /// Values are lowercase with underscores, and aliases add a space-separated form, so
        /// "constrained baseline" and "constrained_baseline" both name this member.
        /// </summary>
        [Description("Constrained Baseline Profile")]
        [Details("Primarily for low-cost applications, this profile is most typically used in videoconferencing and mobile applications. It corresponds to the subset of features that are in common between the Baseline, Main, and High Profiles.")]
        [Value("constrained_baseline"), Aliases("constrained baseline", "constrained_baseline")]
        [Ordinal(10)]AvcProfileConstrainedBaseline,
        /// <summary>
        /// Ordinals step by ten, which leaves room to give a new profile an ordinal between two
        /// existing ones without renumbering them.
        /// </summary>
        [Description("Baseline Profile")]
        [Details("Primarily for low-cost applications that require additional data loss robustness, this profile is used in some videoconferencing and mobile applications. This profile includes all features that are supported in the Constrained Baseline Profile, plus three additional features that can be used for loss robustness (or for other purposes such as low-delay multi-point video stream compositing). The importance of this profile has faded somewhat since the definition of the Constrained Baseline Profile in 2009. All Constrained Baseline Profile bitstreams are also considered to be Baseline Profile bitstreams, as these two profiles share the same profile identifier code value.")]
        [Value("baseline"), Aliases("baseline")]
        [Ordinal(20)]AvcProfileBaseline,
        /// <summary>
        /// Main and the other single-word profiles have one alias, equal to their Value.
        /// </summary>
        [Description("Main Profile")]
        [Details("This profile is used for standard-definition digital TV broadcasts that use the MPEG-4 format as defined in the DVB standard. It is not, however, used for high-definition television broadcasts, as the importance of this profile faded when the High Profile was developed in 2004 for that application.")]
        [Value("main"), Aliases("main")]
        [Ordinal(30)]AvcProfileMain,
        [Description("Extended Profile")]
        [Details("Intended as the streaming video profile, this profile has relatively high compression capability and some extra tricks for robustness to data losses and server stream switching.")]
        [Value("extended"), Aliases("extended")]
        [Ordinal(40)]AvcProfileExtended,
        /// <summary>
        /// Constrained High sits at Ordinal 50, after Extended and before Progressive High, so
        /// sorting by Ordinal keeps the declared sequence.
        /// </summary>
        [Description("Constrained High Profile")]
        [Details("Similar to the Progressive High profile, but without support of B (bi-predictive) slices.")]
        [Value("constrained_high"), Aliases("constrained high", "constrained_high")]
        [Ordinal(50)]AvcProfileConstrainedHigh,
        [Description("Progressive High Profile")]
        [Details("PSimilar to the High profile, but without support of field coding features.")]
        [Value("progressive_high"), Aliases("progressive high", "progressive_high")]
        [Ordinal(60)]AvcProfileProgressiveHigh,
        [Description("High Profile")]
        [Details("The primary profile for broadcast and disc storage applications, particularly for high-definition television applications (for example, this is the profile adopted by the Blu-ray Disc storage format and the DVB HDTV broadcast service).")]
        [Value("high"), Aliases("high")]
        [Ordinal(70)]AvcProfileHigh,
        /// <summary>
        /// High 10 accepts three spellings, joined, spaced and underscored, while its Value is the
        /// joined "high10".
        /// </summary>
        [Description("High 10 Profile")]
        [Details("Going beyond typical mainstream consumer product capabilities, this profile builds on top of the High Profile, adding support for up to 10 bits per sample of decoded picture precision.")]
        [Value("high10"), Aliases("high10", "high 10", "high_10")]
        [Ordinal(80)]AvcProfileHigh10,
        /// <summary>
        /// This entry and the High 4:4:4 one are the only profiles whose aliases include capitals
        /// and colons, as in "High 4:2:2". These sit next to the lowercase joined, spaced and
        /// underscored forms.
        /// </summary>
        [Description("High 4:2:2 Profile")]
        [Details("Primarily targeting professional applications that use interlaced video, this profile builds on top of the High 10 Profile, adding support for the 4:2:2 chroma subsampling format while using up to 10 bits per sample of decoded picture precision.")]
        [Value("high422"), Aliases("high422", "high 422", "high_422", "High 4:2:2")]
        [Ordinal(90)]AvcProfileHigh422,
        /// <summary>
        /// As the last member, High 4:4:4 has integer 9 and the largest Ordinal, 100.
        /// </summary>
        [Description("High 4:4:4 Profile")]
        [Details("This profile builds on top of the High 4:2:2 Profile, supporting up to 4:4:4 chroma sampling, up to 14 bits per sample, and additionally supporting efficient lossless region coding and the coding of each picture as three separate color planes.")]
        [Value("high444"), Aliases("high444", "high 444", "high_444", "High 4:4:4")]
        [Ordinal(100)]AvcProfileHigh444,
    }
}
