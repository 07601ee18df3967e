/*
 * Lists four VC-1 profiles. Each has a description, aliases made of that description plus one
 * lowercase word, and an ordinal rising by 10 with the numeric value.
 */
using System.ComponentModel;
using MediaBrowser.Model.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// Simple holds 0, so default(Vc1Profiles) is Vc1ProfileSimple.
    /// </summary>
    public enum Vc1Profiles
    {
        [Description("Simple Profile")]
        [Aliases("Simple Profile", "simple")]
        [Ordinal(10)]
        Vc1ProfileSimple = 0,
        [Description("Main Profile")]
        [Aliases("Main Profile", "main")]
        [Ordinal(20)]
        Vc1ProfileMain = 1,
        [Description("Advanced Profile")]
        [Aliases("Advanced Profile", "advanced")]
        [Ordinal(30)]
        Vc1ProfileAdvanced = 2,
        [Description("Complex Profile")]
        [Aliases("Complex Profile", "complex")]
        [Ordinal(40)]
        Vc1ProfileComplex = 3
    }
}
