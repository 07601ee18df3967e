/*
 * Lists sixteen MPEG-4 video profiles, each with a description, aliases and an ordinal. Every
 * entry includes its full description text among its aliases, together with shorter spellings.
 * Ordinals do not follow the numeric values. Seven profiles are ranked: Simple 10, Simple Face 11,
 * Advanced Simple 15, Main 20, Core 30, Advanced Core 35 and Advanced Coding 40. The remaining
 * nine all share Ordinal 0.
 */
using System.ComponentModel;
using MediaBrowser.Model.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// Numeric values follow the alphabetical order of the member names, so default(Mpeg4Profiles)
    /// is Mpeg4ProfileAdvancedCoding, not Simple.
    /// </summary>
    public enum Mpeg4Profiles
    {
        [Description("Advanced Coding Profile")]
        [Aliases("Advanced Coding Profile", "Advanced Coding")]
        [Ordinal(40)]
        Mpeg4ProfileAdvancedCoding = 0,
        [Description("Advanced Core Profile")]
        [Aliases("Advanced Core Profile", "Advanced Core")]
        [Ordinal(35)]
        Mpeg4ProfileAdvancedCore = 1,
        [Description("Advanced Real Time Simple Profile")]
        [Aliases("Advanced Real Time Simple Profile", "Advanced Real Time Simple", "Advanced Real Time")]
        [Ordinal(0)]
        Mpeg4ProfileAdvancedRealtime = 2,
        [Description("Advanced Scalable Texture Profile")]
        [Aliases("Advanced Scalable Texture Profile", "Advanced Scalable Texture", "Advanced Scalable")]
        [Ordinal(0)]
        Mpeg4ProfileAdvancedScalable = 3,
        [Description("Advanced Simple Profile")]
        [Aliases("Advanced Simple Profile", "Advanced Simple")]
        [Ordinal(15)]
        Mpeg4ProfileAdvancedSimple = 4,
        [Description("Basic Animated Texture Profile")]
        [Aliases("Basic Animated Texture Profile", "Basic Animated Texture", "Basic Animated")]
        [Ordinal(0)]
        Mpeg4ProfileBasicAnimated = 5,
        [Description("Core Profile")]
        [Aliases("Core Profile", "Core")]
        [Ordinal(30)]
        Mpeg4ProfileCore = 6,
        [Description("Core Scalable Profile")]
        [Aliases("Code Scalable Profile", "Core Scalable Profile", "Core Scalable")]
        [Ordinal(0)]
        Mpeg4ProfileCoreScalable = 7,
        [Description("Hybrid Profile")]
        [Aliases("Hybrid Profile", "Hybrid")]
        [Ordinal(0)]
        Mpeg4ProfileHybrid = 8,
        [Description("Main Profile")]
        [Aliases("Main Profile", "Main")]
        [Ordinal(20)]
        Mpeg4ProfileMain = 9,
        /// <summary>
        /// "nbit" is the only alias here without a hyphen or space, covering the joined spelling of
        /// N-bit.
        /// </summary>
        [Description("N-bit Profile")]
        [Aliases("N-bit Profile", "N-bit", "nbit")]
        [Ordinal(0)]
        Mpeg4ProfileNbit = 10,
        [Description("Scalable Texture Profile")]
        [Aliases("Scalable Texture Profile", "Scalable Texture")]
        [Ordinal(0)]
        Mpeg4ProfileScalableTexture = 11,
        [Description("Simple Profile")]
        [Aliases("Simple Profile", "simple")]
        [Ordinal(10)]
        Mpeg4ProfileSimple = 12,
        /// <summary>
        /// Its ordinal of 11 puts it directly after Simple at 10 and before Advanced Simple at 15.
        /// </summary>
        [Description("Simple Face Animation Profile")]
        [Aliases("Simple Face Animation Profile", "Simple Face Animation", "Simple Face")]
        [Ordinal(11)]
        Mpeg4ProfileSimpleFace = 13,
        [Description("Simple Studio Profile")]
        [Aliases("Simple Studio Profile", "Simple Studio")]
        [Ordinal(0)]
        Mpeg4ProfileSimpleFba = 14,
        [Description("Simple Scalable Profile")]
        [Aliases("Simple Scalable Profile", "Simple Scalable")]
        [Ordinal(0)]
        Mpeg4ProfileSimpleScalable = 15
    }
}
