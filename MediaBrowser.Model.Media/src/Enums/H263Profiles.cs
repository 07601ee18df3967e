/*
 * Lists the H.263 profiles. Each member has an explicit value from 0 to 8, and its Description
 * ends with that same number in brackets. A DetailsAttribute holds a longer explanatory text, and
 * an Ordinal attribute holds a sort number that is separate from the value. Ordinal runs 10, 20,
 * …, 80 for profiles 1 to 8, while the baseline profile gets 100. As a result, value order and
 * Ordinal order differ, and code must use the one it actually needs.
 */
using MediaBrowser.Model.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    public enum H263Profiles
    {
        /// <summary>
        /// Value 0 is also the default for an uninitialised field of this type. Its Ordinal is 100,
        /// the highest in the enum, so sorting by Ordinal puts Baseline last even though its value
        /// is first.
        /// </summary>
        [Ordinal(100)]
        [Details("The Baseline Profile, designated as Profile 0, is defined herein to provide a profile designation for the minimal 'baseline' capability of this Recommendation. 'Baseline' refers to the syntax of this Recommendation with no optional modes of operation. This profile of support is composed of only the baseline design.")]
        [Description("Baseline Profile (0)")]
        H263ProfileBaseline = 0,

        /// <summary>
        /// Ordinal 10 is the lowest, so this profile comes first when members are sorted by
        /// Ordinal. Its value is still 1.
        /// </summary>
        [Ordinal(10)]
        [Details("The H.320 Coding Efficiency Version 2 Backward Compatibility Profile, designated as Profile 1, is defined herein to provide compatibility with a feature set adopted into the H.242 capability exchange mechanism for use by H.320 circuit-switched terminal systems..")]
        [Description("H.320 Backward-Compatibility Profile (1)")]
        H263ProfileH320Coding = 1,

        [Ordinal(20)]
        [Details("The Version 1 Backward-Compatibility Profile, designated as Profile 2, is defined herein to provide enhanced coding efficiency performance within the feature set available in the first version of ITU-T Rec. H.263")]
        [Description("Version 1 Backward-Compatibility Profile (2)")]
        H263ProfileBackwardCompatible = 2,

        [Ordinal(30)]
        [Details("The Version 2 Interactive and Streaming Wireless Profile, designated as Profile 3, is defined herein to provide enhanced coding efficiency performance and enhanced error resilience for delivery to wireless devices within the feature set available in the second version of this Recommendation.")]
        [Description("Version 2 Interactive and Streaming Wireless Profile (3)")]
        H263ProfileIswv2 = 3,

        [Ordinal(40)]
        [Details("The Version 3 Interactive and Streaming Wireless Profile, designated as Profile 4, is defined herein to provide enhanced coding efficiency performance and enhanced error resilience for delivery to wireless devices, while taking advantage of the enhanced features of the third version of thisRecommendation.")]
        [Description("Version 3 Interactive and Streaming Wireless Profile (4)")]
        H263ProfileIswv3 = 4,

        [Ordinal(50)]
        [Details("The Conversational High Compression Profile, designated as Profile 5, is defined herein to provide enhanced coding efficiency performance without adding the delay associated with the use of B pictures and without adding error resilience features.")]
        [Description("Conversational High Compression Profile (5)")]
        H263ProfileHighCompression = 5,

        [Ordinal(60)]
        [Details("The Conversational Internet Profile, designated as Profile 6, is defined herein to provide enhanced coding efficiency performance without adding the delay associated with the use of B pictures, but adding some error resilience suitable for use on Internet Protocol (IP) networks (which use packet-based data protocols with relatively large packets and which exhibit data losses rather thandata corruption).")]
        [Description("Conversational Internet Profile (6)")]
        H263ProfileInternet = 6,

        [Ordinal(70)]
        [Details("TThe Conversational Interlace Profile, designated as Profile 7, is defined herein to provide enhanced coding efficiency performance for low-delay applications, plus support of interlaced video sources")]
        [Description("Conversational Interlace Profile (7)")]
        H263ProfileInterlace = 7,

        /// <summary>
        /// The last member in both orders: value 8 with Ordinal 80. Only Baseline's Ordinal is
        /// larger.
        /// </summary>
        [Ordinal(80)]
        [Details("The High Latency Profile, designated as Profile 8, is defined herein to provide enhanced coding efficiency performance for applications without critical delay constraints.")]
        [Description("High Latency Profile (8)")]
        H263ProfileHighLatency = 8
    }
}
