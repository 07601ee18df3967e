/*
 * Lists acceleration frameworks, each carrying an IdTag short code, a Description and a shorter
 * Details label. Unknown and None come first. Unknown carries placeholder text in IdTag and
 * Details, while None carries null in both. Neither of these two has a Description, unlike every
 * entry after them.
 */
using System.ComponentModel;
using MediaBrowser.Model.Attributes;
using MediaBrowser.Model.Media.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// An attempt to catagorise the framework/platform/driver support for codecs
    /// This shouldn't include H/W no-ops, even though their providers may indicated such
    /// </summary>
    public enum SecondaryFrameworks
    {
        /// <summary>
        /// Being 0, Unknown is the default value, so an unset field reads as Unknown, not as None.
        /// </summary>
        [IdTag("???")]
        [Details("Unknown")]
        Unknown = 0,
        /// <summary>
        /// None, value 1, differs from Unknown by carrying null IdTag and Details rather than
        /// placeholder strings.
        /// </summary>
        [IdTag(null)]
        [Details(null)]
        None,
        [IdTag("amd")]
        [Description("AMD AMF")]
        [Details("AMD AMF")]
        AmdAmf,
        [IdTag("amc")]
        [Description("Android MediaCodec")]
        [Details("MediaCodec")]
        MediaCodec,
        [IdTag("nv")]
        [Description("Nvidia NVENC/NVDEC")]
        [Details("NVENC/DEC")]
        NvEncDec,
        [IdTag("omx")]
        [Description("OpenMAX OMX")]
        [Details("OpenMAX")]
        OpenMax,
        [IdTag("qsv")]
        [Description("Intel Quick Sync")]
        [Details("QuickSync")]
        QuickSync,
        [IdTag("vaa")]
        [Description("Video Acceleration API")]
        [Details("VAAPI")]
        VaApi,
        [IdTag("v4l")]
        [Description("V4L2 MFC")]
        [Details("V4L2")]
        V4L2,
        [IdTag("dxva")]
        [Description("DirectX Video Acceleration DXVA2")]
        [Details("DXVA2")]
        DxVa,
        /// <summary>
        /// IdTag codes vary in length: most are two to four letters, while this one and
        /// VideoToolbox's are longer spelled-out names.
        /// </summary>
        [IdTag("d3d11va")]
        [Description("DirectX 11 Video Acceleration")]
        [Details("D3D11VA")]
        D3d11va,
        [IdTag("videotoolbox")]
        [Description("VideoToolbox")]
        [Details("VidToolbox")]
        VideoToolbox
    }
}
