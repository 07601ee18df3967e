using System.Diagnostics.CodeAnalysis;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    ///     Enum AacProfiles Different Aac encoding profiles for the Aac codec.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public enum AacProfiles
    {
        /// <summary>
        ///     The MPEG-4 Low Delay (LD) profile for extended bitrates
        /// </summary>
        AacObjectEld, 

        /// <summary>
        ///     The Error Resilient variant of the MPEG-4 LD profile
        /// </summary>
        AacObjectErlc,
        
        /// <summary>
        ///     The HE-AAC (High Efficiency) v1 profile is a combination of AAC Low profile and the SBR (Spectral Band Replication) tool.
        /// </summary>
        AacObjectHe,

        /// <summary>
        ///     The HE-AAC (High Efficiency) v2 profile is a combination of AAC Low, SBR and the PS (Parametric Stereo) tool.
        /// </summary>
        AacObjecthEPs,
        
        /// <summary>
        ///     The MPEG-4 Low Complexity (LC) profile
        /// </summary>
        AacObjectLc,

        /// <summary>
        ///     The minor MPEG-4 LD profile modification.
        /// </summary>
        AacObjectLd,

        /// <summary>
        ///     The long-term-prediction profile
        /// </summary>
        AacObjectLtp,
        
        /// <summary>
        ///     The MPEG-4 Main profile
        /// </summary>
        AacObjectMain,
        
        /// <summary>
        ///     The MPEG-4 Scalable profile - lower quality AAC-LC for slow CPU/lower-memory hardware
        /// </summary>
        AacObjectScalable,

        /// <summary>
        ///     The MPEG-4 SSR (Scalable Sample Rate) profile
        /// </summary>
        AacObjectSsr
    }
}
