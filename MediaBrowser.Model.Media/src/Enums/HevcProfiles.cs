/*
 * Lists HEVC profiles with explicit values 0 to 3. Aliases give extra name strings, such as "main
 * 10" with a space and "main12", and a DetailsAttribute holds longer text. The Ordinal numbers 10,
 * 20, 90 and 95 keep value order but leave gaps between entries.
 */
using MediaBrowser.Model.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums
{
    public enum HevcProfiles
    {
        [Ordinal(10)]
        [Aliases("main")]
        [Details("The Main profile allows for a bit depth of 8-bits per sample with 4:2:0 chroma sampling, which is the most common type of video used with consumer devices.")]
        [Description("Main Profile")]
        HevcProfileMain = 0,

        [Ordinal(20)]
        [Aliases("main10", "main 10")]
        [Details("The Main 10 profile allows for a bit depth of 8-bits to 10-bits per sample with 4:2:0 chroma sampling. allows for improved video quality since it can support video with a higher bit depth than what is supported by the Main profile.[140] Additionally, in the Main 10 profile 8-bit video can be coded with a higher bit depth of 10-bits, which allows improved coding efficiency compared to the Main profile.")]
        [Description("Main 10 Profile")]
        HevcProfileMain10 = 1,

        /// <summary>
        /// Its Details text marks this profile as specific to Intel QSV. Aliases accept three
        /// spellings, with and without spaces.
        /// </summary>
        [Ordinal(90)]
        [Aliases("main sp", "mainsp", "main still picture")]
        [Details("Intel QSV Specific")]
        [Description("Main Still Picture")]
        HevcProfileMainSP = 2,

        /// <summary>
        /// The range extension member is the only one that takes the alias "main12".
        /// </summary>
        [Ordinal(95)]
        [Aliases("rext", "main12")]
        [Details("Version 2 of HEVC adds 21 range extensions profiles, which are grouped together as REXT for now.")]
        [Description("Range Extension (REXT) Profiles")]
        HevcProfileMainRext = 3
    }
}
