using MediaBrowser.Model.Media.Attributes;
using System.ComponentModel;

namespace MediaBrowser.Model.Media.Enums;

/// <summary>
/// Defines the <see cref="AudioMediaTypes" />.
/// </summary>
public enum AudioMediaTypes
{
    /// <summary>
    /// Defines the default.
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// Defines the _4gv.
    /// </summary>
    [Description("4GV (Fourth Generation Vocoder)")]
    [Compression(CompressionKinds.Lossy)]
    _4gv = 1,

    /// <summary>
    /// Defines the _8svx_exp.
    /// </summary>
    [Description("8SVX exponential")]
    [Compression(CompressionKinds.Lossy)]
    _8svx_exp = 2,

    /// <summary>
    /// Defines the _8svx_fib.
    /// </summary>
    [Description("8SVX fibonacci")]
    [Compression(CompressionKinds.Lossy)]
    _8svx_fib = 3,

    /// <summary>
    /// Defines the aac.
    /// </summary>
    [Description("AAC (Advanced Audio Coding)")]
    [MimeTypes("audio/mp4a-latm")]
    [Compression(CompressionKinds.Lossy)]
    aac = 4,

    /// <summary>
    /// Defines the aac_latm.
    /// </summary>
    [Description("AAC LATM (Advanced Audio Coding LATM syntax)")]
    [Compression(CompressionKinds.Lossy)]
    aac_latm = 5,

    /// <summary>
    /// Defines the ac3.
    /// </summary>
    [Description("ATSC A/52A (AC-3)")]
    [MimeTypes("audio/ac3")]
    [Compression(CompressionKinds.Lossy)]
    ac3 = 6,

    /// <summary>
    /// Defines the adpcm_4xm.
    /// </summary>
    [Description("ADPCM 4X Movie")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_4xm = 7,

    /// <summary>
    /// Defines the adpcm_adx.
    /// </summary>
    [Description("SEGA CRI ADX ADPCM")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_adx = 8,

    /// <summary>
    /// Defines the adpcm_afc.
    /// </summary>
    [Description("ADPCM Nintendo Gamecube AFC")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_afc = 9,

    /// <summary>
    /// Defines the adpcm_aica.
    /// </summary>
    [Description("ADPCM Yamaha AICA")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_aica = 10,

    /// <summary>
    /// Defines the adpcm_ct.
    /// </summary>
    [Description("ADPCM Creative Technology")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ct = 11,

    /// <summary>
    /// Defines the adpcm_dtk.
    /// </summary>
    [Description("ADPCM Nintendo Gamecube DTK")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_dtk = 12,

    /// <summary>
    /// Defines the adpcm_ea.
    /// </summary>
    [Description("ADPCM Electronic Arts")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ea = 13,

    /// <summary>
    /// Defines the adpcm_ea_maxis_xa.
    /// </summary>
    [Description("ADPCM Electronic Arts Maxis CDROM XA")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ea_maxis_xa = 14,

    /// <summary>
    /// Defines the adpcm_ea_r1.
    /// </summary>
    [Description("ADPCM Electronic Arts R1")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ea_r1 = 15,

    /// <summary>
    /// Defines the adpcm_ea_r2.
    /// </summary>
    [Description("ADPCM Electronic Arts R2")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ea_r2 = 16,

    /// <summary>
    /// Defines the adpcm_ea_r3.
    /// </summary>
    [Description("ADPCM Electronic Arts R3")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ea_r3 = 17,

    /// <summary>
    /// Defines the adpcm_ea_xas.
    /// </summary>
    [Description("ADPCM Electronic Arts XAS")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ea_xas = 18,

    /// <summary>
    /// Defines the adpcm_g722.
    /// </summary>
    [Description("G.722 ADPCM")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_g722 = 19,

    /// <summary>
    /// Defines the adpcm_g726.
    /// </summary>
    [Description("G.726 ADPCM")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_g726 = 20,

    /// <summary>
    /// Defines the adpcm_g726le.
    /// </summary>
    [Description("G.726 ADPCM little-endian")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_g726le = 21,

    /// <summary>
    /// Defines the adpcm_ima_amv.
    /// </summary>
    [Description("ADPCM IMA AMV")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_amv = 22,

    /// <summary>
    /// Defines the adpcm_ima_apc.
    /// </summary>
    [Description("ADPCM IMA CRYO APC")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_apc = 23,

    /// <summary>
    /// Defines the adpcm_ima_dat4.
    /// </summary>
    [Description("ADPCM IMA Eurocom DAT4")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_dat4 = 24,

    /// <summary>
    /// Defines the adpcm_ima_dk3.
    /// </summary>
    [Description("ADPCM IMA Duck DK3")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_dk3 = 25,

    /// <summary>
    /// Defines the adpcm_ima_dk4.
    /// </summary>
    [Description("ADPCM IMA Duck DK4")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_dk4 = 26,

    /// <summary>
    /// Defines the adpcm_ima_ea_eacs.
    /// </summary>
    [Description("ADPCM IMA Electronic Arts EACS")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_ea_eacs = 27,

    /// <summary>
    /// Defines the adpcm_ima_ea_sead.
    /// </summary>
    [Description("ADPCM IMA Electronic Arts SEAD")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_ea_sead = 28,

    /// <summary>
    /// Defines the adpcm_ima_iss.
    /// </summary>
    [Description("ADPCM IMA Funcom ISS")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_iss = 29,

    /// <summary>
    /// Defines the adpcm_ima_oki.
    /// </summary>
    [Description("ADPCM IMA Dialogic OKI")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_oki = 30,

    /// <summary>
    /// Defines the adpcm_ima_qt.
    /// </summary>
    [Description("ADPCM IMA QuickTime")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_qt = 31,

    /// <summary>
    /// Defines the adpcm_ima_rad.
    /// </summary>
    [Description("ADPCM IMA Radical")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_rad = 32,

    /// <summary>
    /// Defines the adpcm_ima_smjpeg.
    /// </summary>
    [Description("ADPCM IMA Loki SDL MJPEG")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_smjpeg = 33,

    /// <summary>
    /// Defines the adpcm_ima_wav.
    /// </summary>
    [Description("ADPCM IMA WAV")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_wav = 34,

    /// <summary>
    /// Defines the adpcm_ima_ws.
    /// </summary>
    [Description("ADPCM IMA Westwood")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ima_ws = 35,

    /// <summary>
    /// Defines the adpcm_ms.
    /// </summary>
    [Description("ADPCM Microsoft")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_ms = 36,

    /// <summary>
    /// Defines the adpcm_mtaf.
    /// </summary>
    [Description("ADPCM MTAF")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_mtaf = 37,

    /// <summary>
    /// Defines the adpcm_psx.
    /// </summary>
    [Description("ADPCM Playstation")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_psx = 38,

    /// <summary>
    /// Defines the adpcm_sbpro_2.
    /// </summary>
    [Description("ADPCM Sound Blaster Pro 2-bit")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_sbpro_2 = 39,

    /// <summary>
    /// Defines the adpcm_sbpro_3.
    /// </summary>
    [Description("ADPCM Sound Blaster Pro 2.6-bit")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_sbpro_3 = 40,

    /// <summary>
    /// Defines the adpcm_sbpro_4.
    /// </summary>
    [Description("ADPCM Sound Blaster Pro 4-bit")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_sbpro_4 = 41,

    /// <summary>
    /// Defines the adpcm_swf.
    /// </summary>
    [Description("ADPCM Shockwave Flash")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_swf = 42,

    /// <summary>
    /// Defines the adpcm_thp.
    /// </summary>
    [Description("ADPCM Nintendo THP")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_thp = 43,

    /// <summary>
    /// Defines the adpcm_thp_le.
    /// </summary>
    [Description("ADPCM Nintendo THP (Little-Endian)")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_thp_le = 44,

    /// <summary>
    /// Defines the adpcm_vima.
    /// </summary>
    [Description("LucasArts VIMA audio")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_vima = 45,

    /// <summary>
    /// Defines the adpcm_xa.
    /// </summary>
    [Description("ADPCM CDROM XA")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_xa = 46,

    /// <summary>
    /// Defines the adpcm_yamaha.
    /// </summary>
    [Description("ADPCM Yamaha")]
    [Compression(CompressionKinds.Lossy)]
    adpcm_yamaha = 47,

    /// <summary>
    /// Defines the alac.
    /// </summary>
    [Description("ALAC (Apple LossLess Audio Codec)")]
    [IntraFrame]
    [Compression(CompressionKinds.LossLess)]
    alac = 48,

    /// <summary>
    /// Defines the amr_nb.
    /// </summary>
    [Description("AMR-NB (Adaptive Multi-Rate NarrowBand)")]
    [MimeTypes("audio/3gpp")]
    [Compression(CompressionKinds.Lossy)]
    amr_nb = 49,

    /// <summary>
    /// Defines the amr_wb.
    /// </summary>
    [Description("AMR-WB (Adaptive Multi-Rate WideBand)")]
    [MimeTypes("audio/amr-wb")]
    [Compression(CompressionKinds.Lossy)]
    amr_wb = 50,

    /// <summary>
    /// Defines the ape.
    /// </summary>
    [Description("Monkey's Audio")]
    [Compression(CompressionKinds.LossLess)]
    ape = 51,

    /// <summary>
    /// Defines the aptx.
    /// </summary>
    [Description("aptX (Audio Processing Technology for Bluetooth)")]
    [Compression(CompressionKinds.Lossy)]
    aptx = 52,

    /// <summary>
    /// Defines the aptx_hd.
    /// </summary>
    [Description("aptX HD (Audio Processing Technology for Bluetooth)")]
    [Compression(CompressionKinds.Lossy)]
    aptx_hd = 53,

    /// <summary>
    /// Defines the atrac1.
    /// </summary>
    [Description("ATRAC1 (Adaptive TRansform Acoustic Coding)")]
    [Compression(CompressionKinds.Lossy)]
    atrac1 = 54,

    /// <summary>
    /// Defines the atrac3.
    /// </summary>
    [Description("ATRAC3 (Adaptive TRansform Acoustic Coding 3)")]
    [Compression(CompressionKinds.Lossy)]
    atrac3 = 55,

    /// <summary>
    /// Defines the atrac3al.
    /// </summary>
    [Description("ATRAC3 AL (Adaptive TRansform Acoustic Coding 3 Advanced LossLess)")]
    [Compression(CompressionKinds.LossLess)]
    atrac3al = 56,

    /// <summary>
    /// Defines the atrac3p.
    /// </summary>
    [Description("ATRAC3+ (Adaptive TRansform Acoustic Coding 3+)")]
    [Compression(CompressionKinds.Lossy)]
    atrac3p = 57,

    /// <summary>
    /// Defines the atrac3pal.
    /// </summary>
    [Description("ATRAC3+ AL (Adaptive TRansform Acoustic Coding 3+ Advanced LossLess)")]
    [Compression(CompressionKinds.LossLess)]
    atrac3pal = 58,

    /// <summary>
    /// Defines the avc.
    /// </summary>
    [Description("On2 Audio for Video Codec")]
    [Compression(CompressionKinds.Lossy)]
    avc = 59,

    /// <summary>
    /// Defines the binkaudio_dct.
    /// </summary>
    [Description("Bink Audio (DCT)")]
    [Compression(CompressionKinds.Lossy)]
    binkaudio_dct = 60,

    /// <summary>
    /// Defines the binkaudio_rdft.
    /// </summary>
    [Description("Bink Audio (RDFT)")]
    [Compression(CompressionKinds.Lossy)]
    binkaudio_rdft = 61,

    /// <summary>
    /// Defines the bmv_audio.
    /// </summary>
    [Description("Discworld II BMV audio")]
    [Compression(CompressionKinds.Lossy)]
    bmv_audio = 62,

    /// <summary>
    /// Defines the celt.
    /// </summary>
    [Description("Constrained Energy Lapped Transform (CELT)")]
    [Compression(CompressionKinds.Lossy)]
    celt = 63,

    /// <summary>
    /// Defines the codec2.
    /// </summary>
    [Description("codec2 (very low bitrate speech codec)")]
    [Compression(CompressionKinds.Lossy)]
    codec2 = 64,

    /// <summary>
    /// Defines the comfortnoise.
    /// </summary>
    [Description("RFC 3389 Comfort Noise")]
    [Compression(CompressionKinds.Lossy)]
    comfortnoise = 65,

    /// <summary>
    /// Defines the cook.
    /// </summary>
    [Description("Cook / Cooker / Gecko (RealAudio G2)")]
    [Compression(CompressionKinds.Lossy)]
    cook = 66,

    /// <summary>
    /// Defines the dolby_e.
    /// </summary>
    [Description("Dolby E")]
    [Compression(CompressionKinds.Lossy)]
    dolby_e = 67,

    /// <summary>
    /// Defines the dsd_lsbf.
    /// </summary>
    [Description("DSD (Direct Stream Digital), least significant bit first")]
    [Compression(CompressionKinds.Lossy)]
    dsd_lsbf = 68,

    /// <summary>
    /// Defines the dsd_lsbf_planar.
    /// </summary>
    [Description("DSD (Direct Stream Digital), least significant bit first, planar")]
    [Compression(CompressionKinds.Lossy)]
    dsd_lsbf_planar = 69,

    /// <summary>
    /// Defines the dsd_msbf.
    /// </summary>
    [Description("DSD (Direct Stream Digital), most significant bit first")]
    [Compression(CompressionKinds.Lossy)]
    dsd_msbf = 70,

    /// <summary>
    /// Defines the dsd_msbf_planar.
    /// </summary>
    [Description("DSD (Direct Stream Digital), most significant bit first, planar")]
    [Compression(CompressionKinds.Lossy)]
    dsd_msbf_planar = 71,

    /// <summary>
    /// Defines the dsicinaudio.
    /// </summary>
    [Description("Delphine Software International CIN audio")]
    [Compression(CompressionKinds.Lossy)]
    dsicinaudio = 72,

    /// <summary>
    /// Defines the dss_sp.
    /// </summary>
    [Description("Digital Speech Standard - Standard Play mode (DSS SP)")]
    [Compression(CompressionKinds.Lossy)]
    dss_sp = 73,

    /// <summary>
    /// Defines the dst.
    /// </summary>
    [Description("DST (Direct Stream Transfer)")]
    [Compression(CompressionKinds.LossLess)]
    dst = 74,

    /// <summary>
    /// Defines the dts.
    /// </summary>
    [Description("DCA (DTS Coherent Acoustics)")]
    [Compression(CompressionKinds.Variable)]
    dts = 75,

    /// <summary>
    /// Defines the dvaudio.
    /// </summary>
    [Description("DV audio")]
    [Compression(CompressionKinds.Lossy)]
    dvaudio = 76,

    /// <summary>
    /// Defines the eac3.
    /// </summary>
    [Description("ATSC A/52B (AC-3, E-AC-3)")]
    [MimeTypes("audio/eac3")]
    [Compression(CompressionKinds.Lossy)]
    eac3 = 77,

    /// <summary>
    /// Defines the evrc.
    /// </summary>
    [Description("EVRC (Enhanced Variable Rate Codec)")]
    [Compression(CompressionKinds.Lossy)]
    evrc = 78,

    /// <summary>
    /// Defines the flac.
    /// </summary>
    [Description("FLAC (Free LossLess Audio Codec)")]
    [MimeTypes("audio/flac")]
    [IntraFrame]
    [Compression(CompressionKinds.LossLess)]
    flac = 79,

    /// <summary>
    /// Defines the g723_1.
    /// </summary>
    [Description("G.723.1")]
    [Compression(CompressionKinds.Lossy)]
    g723_1 = 80,

    /// <summary>
    /// Defines the g729.
    /// </summary>
    [Description("G.729")]
    [Compression(CompressionKinds.Lossy)]
    g729 = 81,

    /// <summary>
    /// Defines the gremlin_dpcm.
    /// </summary>
    [Description("DPCM Gremlin")]
    [Compression(CompressionKinds.Lossy)]
    gremlin_dpcm = 82,

    /// <summary>
    /// Defines the gsm.
    /// </summary>
    [Description("GSM")]
    [MimeTypes("audio/gsm")]
    [Compression(CompressionKinds.Lossy)]
    gsm = 83,

    /// <summary>
    /// Defines the gsm_ms.
    /// </summary>
    [Description("GSM Microsoft variant")]
    [Compression(CompressionKinds.Lossy)]
    gsm_ms = 84,

    /// <summary>
    /// Defines the iac.
    /// </summary>
    [Description("IAC (Indeo Audio Coder)")]
    [Compression(CompressionKinds.Lossy)]
    iac = 85,

    /// <summary>
    /// Defines the ilbc.
    /// </summary>
    [Description("iLBC (Internet Low Bitrate Codec)")]
    [Compression(CompressionKinds.Lossy)]
    ilbc = 86,

    /// <summary>
    /// Defines the imc.
    /// </summary>
    [Description("IMC (Intel Music Coder)")]
    [Compression(CompressionKinds.Lossy)]
    imc = 87,

    /// <summary>
    /// Defines the interplay_dpcm.
    /// </summary>
    [Description("DPCM Interplay")]
    [Compression(CompressionKinds.Lossy)]
    interplay_dpcm = 88,

    /// <summary>
    /// Defines the interplayacm.
    /// </summary>
    [Description("Interplay ACM")]
    [Compression(CompressionKinds.Lossy)]
    interplayacm = 89,

    /// <summary>
    /// Defines the mace3.
    /// </summary>
    [Description("MACE (Macintosh Audio Compression/Expansion) 3:1")]
    [Compression(CompressionKinds.Lossy)]
    mace3 = 90,

    /// <summary>
    /// Defines the mace6.
    /// </summary>
    [Description("MACE (Macintosh Audio Compression/Expansion) 6:1")]
    [Compression(CompressionKinds.Lossy)]
    mace6 = 91,

    /// <summary>
    /// Defines the metasound.
    /// </summary>
    [Description("Voxware MetaSound")]
    [Compression(CompressionKinds.Lossy)]
    metasound = 92,

    /// <summary>
    /// Defines the mlp.
    /// </summary>
    [Description("MLP (Meridian LossLess Packing)")]
    [Compression(CompressionKinds.LossLess)]
    mlp = 93,

    /// <summary>
    /// Defines the mp1.
    /// </summary>
    [Description("MP1 (MPEG audio layer 1)")]
    [Compression(CompressionKinds.Lossy)]
    mp1 = 94,

    /// <summary>
    /// Defines the mp2.
    /// </summary>
    [Description("MP2 (MPEG audio layer 2)")]
    [Compression(CompressionKinds.Lossy)]
    mp2 = 95,

    /// <summary>
    /// Defines the mp3.
    /// </summary>
    [Description("MP3 (MPEG audio layer 3)")]
    [MimeTypes("audio/mpeg")]
    [Compression(CompressionKinds.Lossy)]
    mp3 = 96,

    /// <summary>
    /// Defines the mp3adu.
    /// </summary>
    [Description("ADU (Application Data Unit) MP3")]
    [Compression(CompressionKinds.Lossy)]
    mp3adu = 97,

    /// <summary>
    /// Defines the mp3on4.
    /// </summary>
    [Description("MP3onMP4")]
    [Compression(CompressionKinds.Lossy)]
    mp3on4 = 98,

    /// <summary>
    /// Defines the mp4als.
    /// </summary>
    [Description("MPEG-4 Audio LossLess Coding (ALS)")]
    [Compression(CompressionKinds.LossLess)]
    mp4als = 99,

    /// <summary>
    /// Defines the musepack7.
    /// </summary>
    [Description("Musepack SV7")]
    [Compression(CompressionKinds.Lossy)]
    musepack7 = 100,

    /// <summary>
    /// Defines the musepack8.
    /// </summary>
    [Description("Musepack SV8")]
    [Compression(CompressionKinds.Lossy)]
    musepack8 = 101,

    /// <summary>
    /// Defines the nellymoser.
    /// </summary>
    [Description("Nellymoser Asao")]
    [Compression(CompressionKinds.Lossy)]
    nellymoser = 102,

    /// <summary>
    /// Defines the opus.
    /// </summary>
    [Description("Opus (Opus Interactive Audio Codec)")]
    [MimeTypes("audio/opus")]
    [Compression(CompressionKinds.Lossy)]
    opus = 103,

    /// <summary>
    /// Defines the paf_audio.
    /// </summary>
    [Description("Amazing Studio Packed Animation File Audio")]
    [Compression(CompressionKinds.Lossy)]
    paf_audio = 104,

    /// <summary>
    /// Defines the pcm_alaw.
    /// </summary>
    [Description("PCM A-law / G.711 A-law")]
    [MimeTypes("audio/g711-alaw")]
    [Compression(CompressionKinds.Lossy)]
    pcm_alaw = 105,

    /// <summary>
    /// Defines the pcm_bluray.
    /// </summary>
    [Description("PCM signed 16|20|24-bit big-endian for Blu-ray media")]
    [Compression(CompressionKinds.LossLess)]
    pcm_bluray = 106,

    /// <summary>
    /// Defines the pcm_dvd.
    /// </summary>
    [Description("PCM signed 20|24-bit big-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_dvd = 107,

    /// <summary>
    /// Defines the pcm_f16le.
    /// </summary>
    [Description("PCM 16.8 floating point little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_f16le = 108,

    /// <summary>
    /// Defines the pcm_f24le.
    /// </summary>
    [Description("PCM 24.0 floating point little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_f24le = 109,

    /// <summary>
    /// Defines the pcm_f32be.
    /// </summary>
    [Description("PCM 32-bit floating point big-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_f32be = 110,

    /// <summary>
    /// Defines the pcm_f32le.
    /// </summary>
    [Description("PCM 32-bit floating point little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_f32le = 111,

    /// <summary>
    /// Defines the pcm_f64be.
    /// </summary>
    [Description("PCM 64-bit floating point big-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_f64be = 112,

    /// <summary>
    /// Defines the pcm_f64le.
    /// </summary>
    [Description("PCM 64-bit floating point little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_f64le = 113,

    /// <summary>
    /// Defines the pcm_lxf.
    /// </summary>
    [Description("PCM signed 20-bit little-endian planar")]
    [Compression(CompressionKinds.LossLess)]
    pcm_lxf = 114,

    /// <summary>
    /// Defines the pcm_mulaw.
    /// </summary>
    [Description("PCM mu-law / G.711 mu-law")]
    [MimeTypes("audio/g711-mlaw")]
    [Compression(CompressionKinds.Lossy)]
    pcm_mulaw = 115,

    /// <summary>
    /// Defines the pcm_s16be.
    /// </summary>
    [Description("PCM signed 16-bit big-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s16be = 116,

    /// <summary>
    /// Defines the pcm_s16be_planar.
    /// </summary>
    [Description("PCM signed 16-bit big-endian planar")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s16be_planar = 117,

    /// <summary>
    /// Defines the pcm_s16le.
    /// </summary>
    [Description("PCM signed 16-bit little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s16le = 118,

    /// <summary>
    /// Defines the pcm_s16le_planar.
    /// </summary>
    [Description("PCM signed 16-bit little-endian planar")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s16le_planar = 119,

    /// <summary>
    /// Defines the pcm_s24be.
    /// </summary>
    [Description("PCM signed 24-bit big-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s24be = 120,

    /// <summary>
    /// Defines the pcm_s24daud.
    /// </summary>
    [Description("PCM D-Cinema audio signed 24-bit")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s24daud = 121,

    /// <summary>
    /// Defines the pcm_s24le.
    /// </summary>
    [Description("PCM signed 24-bit little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s24le = 122,

    /// <summary>
    /// Defines the pcm_s24le_planar.
    /// </summary>
    [Description("PCM signed 24-bit little-endian planar")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s24le_planar = 123,

    /// <summary>
    /// Defines the pcm_s32be.
    /// </summary>
    [Description("PCM signed 32-bit big-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s32be = 124,

    /// <summary>
    /// Defines the pcm_s32le.
    /// </summary>
    [Description("PCM signed 32-bit little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s32le = 125,

    /// <summary>
    /// Defines the pcm_s32le_planar.
    /// </summary>
    [Description("PCM signed 32-bit little-endian planar")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s32le_planar = 126,

    /// <summary>
    /// Defines the pcm_s64be.
    /// </summary>
    [Description("PCM signed 64-bit big-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s64be = 127,

    /// <summary>
    /// Defines the pcm_s64le.
    /// </summary>
    [Description("PCM signed 64-bit little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s64le = 128,

    /// <summary>
    /// Defines the pcm_s8.
    /// </summary>
    [Description("PCM signed 8-bit")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s8 = 129,

    /// <summary>
    /// Defines the pcm_s8_planar.
    /// </summary>
    [Description("PCM signed 8-bit planar")]
    [Compression(CompressionKinds.LossLess)]
    pcm_s8_planar = 130,

    /// <summary>
    /// Defines the pcm_u16be.
    /// </summary>
    [Description("PCM unsigned 16-bit big-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_u16be = 131,

    /// <summary>
    /// Defines the pcm_u16le.
    /// </summary>
    [Description("PCM unsigned 16-bit little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_u16le = 132,

    /// <summary>
    /// Defines the pcm_u24be.
    /// </summary>
    [Description("PCM unsigned 24-bit big-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_u24be = 133,

    /// <summary>
    /// Defines the pcm_u24le.
    /// </summary>
    [Description("PCM unsigned 24-bit little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_u24le = 134,

    /// <summary>
    /// Defines the pcm_u32be.
    /// </summary>
    [Description("PCM unsigned 32-bit big-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_u32be = 135,

    /// <summary>
    /// Defines the pcm_u32le.
    /// </summary>
    [Description("PCM unsigned 32-bit little-endian")]
    [Compression(CompressionKinds.LossLess)]
    pcm_u32le = 136,

    /// <summary>
    /// Defines the pcm_u8.
    /// </summary>
    [Description("PCM unsigned 8-bit")]
    [Compression(CompressionKinds.LossLess)]
    pcm_u8 = 137,

    /// <summary>
    /// Defines the pcm_zork.
    /// </summary>
    [Description("PCM Zork")]
    [Compression(CompressionKinds.Lossy)]
    pcm_zork = 138,

    /// <summary>
    /// Defines the qcelp.
    /// </summary>
    [Description("QCELP / PureVoice")]
    [MimeTypes("audio/qcelp")]
    [Compression(CompressionKinds.Lossy)]
    qcelp = 139,

    /// <summary>
    /// Defines the qdm2.
    /// </summary>
    [Description("QDesign Music Codec 2")]
    [Compression(CompressionKinds.Lossy)]
    qdm2 = 140,

    /// <summary>
    /// Defines the qdmc.
    /// </summary>
    [Description("QDesign Music")]
    [Compression(CompressionKinds.Lossy)]
    qdmc = 141,

    /// <summary>
    /// Defines the ra_144.
    /// </summary>
    [Description("RealAudio 1.0 (14.4K)")]
    [Compression(CompressionKinds.Lossy)]
    ra_144 = 142,

    /// <summary>
    /// Defines the ra_288.
    /// </summary>
    [Description("RealAudio 2.0 (28.8K))")]
    [Compression(CompressionKinds.Lossy)]
    ra_288 = 143,

    /// <summary>
    /// Defines the ralf.
    /// </summary>
    [Description("RealAudio LossLess")]
    [Compression(CompressionKinds.LossLess)]
    ralf = 144,

    /// <summary>
    /// Defines the roq_dpcm.
    /// </summary>
    [Description("DPCM id RoQ")]
    [Compression(CompressionKinds.Lossy)]
    roq_dpcm = 145,

    /// <summary>
    /// Defines the s302m.
    /// </summary>
    [Description("SMPTE 302M")]
    [Compression(CompressionKinds.LossLess)]
    s302m = 146,

    /// <summary>
    /// Defines the sbc.
    /// </summary>
    [Description("SBC (low-complexity subband codec)")]
    [Compression(CompressionKinds.Lossy)]
    sbc = 147,

    /// <summary>
    /// Defines the sdx2_dpcm.
    /// </summary>
    [Description("DPCM Squareroot-Delta-Exact")]
    [Compression(CompressionKinds.Lossy)]
    sdx2_dpcm = 148,

    /// <summary>
    /// Defines the shorten.
    /// </summary>
    [Description("Shorten")]
    [Compression(CompressionKinds.LossLess)]
    shorten = 149,

    /// <summary>
    /// Defines the sipr.
    /// </summary>
    [Description("RealAudio SIPR / ACELP.NET")]
    [Compression(CompressionKinds.Lossy)]
    sipr = 150,

    /// <summary>
    /// Defines the smackaudio.
    /// </summary>
    [Description("Smacker audio")]
    [Compression(CompressionKinds.Lossy)]
    smackaudio = 151,

    /// <summary>
    /// Defines the smv.
    /// </summary>
    [Description("SMV (Selectable Mode Vocoder)")]
    [Compression(CompressionKinds.Lossy)]
    smv = 152,

    /// <summary>
    /// Defines the sol_dpcm.
    /// </summary>
    [Description("DPCM Sol")]
    [Compression(CompressionKinds.Lossy)]
    sol_dpcm = 153,

    /// <summary>
    /// Defines the sonic.
    /// </summary>
    [Description("Sonic")]
    sonic = 154,

    /// <summary>
    /// Defines the sonicls.
    /// </summary>
    [Description("Sonic LossLess")]
    sonicls = 155,

    /// <summary>
    /// Defines the speex.
    /// </summary>
    [Description("Speex")]
    [Compression(CompressionKinds.Lossy)]
    speex = 156,

    /// <summary>
    /// Defines the tak.
    /// </summary>
    [Description("TAK (Tom's LossLess Audio Kompressor)")]
    [IntraFrame]
    [Compression(CompressionKinds.LossLess)]
    tak = 157,

    /// <summary>
    /// Defines the truehd.
    /// </summary>
    [Description("TrueHD")]
    [Compression(CompressionKinds.LossLess)]
    truehd = 158,

    /// <summary>
    /// Defines the truespeech.
    /// </summary>
    [Description("DSP Group TrueSpeech")]
    [Compression(CompressionKinds.Lossy)]
    truespeech = 159,

    /// <summary>
    /// Defines the tta.
    /// </summary>
    [Description("TTA (True Audio)")]
    [IntraFrame]
    [Compression(CompressionKinds.LossLess)]
    tta = 160,

    /// <summary>
    /// Defines the twinvq.
    /// </summary>
    [Description("VQF TwinVQ")]
    [Compression(CompressionKinds.Lossy)]
    twinvq = 161,

    /// <summary>
    /// Defines the vmdaudio.
    /// </summary>
    [Description("Sierra VMD audio")]
    [Compression(CompressionKinds.Lossy)]
    vmdaudio = 162,

    /// <summary>
    /// Defines the vorbis.
    /// </summary>
    [Description("Vorbis")]
    [MimeTypes("audio/vorbis")]
    [Compression(CompressionKinds.Lossy)]
    vorbis = 163,

    /// <summary>
    /// Defines the wavesynth.
    /// </summary>
    [Description("Wave synthesis pseudo-codec")]
    wavesynth = 164,

    /// <summary>
    /// Defines the wavpack.
    /// </summary>
    [Description("WavPack")]
    [IntraFrame]
    [Compression(CompressionKinds.Variable)]
    wavpack = 165,

    /// <summary>
    /// Defines the westwood_snd1.
    /// </summary>
    [Description("Westwood Audio (SND1)")]
    [Compression(CompressionKinds.Lossy)]
    westwood_snd1 = 166,

    /// <summary>
    /// Defines the wmaLossless.
    /// </summary>
    [Description("Windows Media Audio LossLess")]
    [Compression(CompressionKinds.LossLess)]
    wmaLossless = 167,

    /// <summary>
    /// Defines the wmapro.
    /// </summary>
    [Description("Windows Media Audio 9 Professional")]
    [Compression(CompressionKinds.Lossy)]
    wmapro = 168,

    /// <summary>
    /// Defines the wmav1.
    /// </summary>
    [Description("Windows Media Audio 1")]
    [Compression(CompressionKinds.Lossy)]
    wmav1 = 169,

    /// <summary>
    /// Defines the wmav2.
    /// </summary>
    [Description("Windows Media Audio 2")]
    [Compression(CompressionKinds.Lossy)]
    wmav2 = 170,

    /// <summary>
    /// Defines the wmavoice.
    /// </summary>
    [Description("Windows Media Audio Voice")]
    [Compression(CompressionKinds.Lossy)]
    wmavoice = 171,

    /// <summary>
    /// Defines the xan_dpcm.
    /// </summary>
    [Description("DPCM Xan")]
    [Compression(CompressionKinds.Lossy)]
    xan_dpcm = 172,

    /// <summary>
    /// Defines the xma1.
    /// </summary>
    [Description("Xbox Media Audio 1")]
    [Compression(CompressionKinds.Lossy)]
    xma1 = 173,

    /// <summary>
    /// Defines the xma2.
    /// </summary>
    [Description("Xbox Media Audio 2")]
    [Compression(CompressionKinds.Lossy)]
    xma2 = 174,

    /// <summary>
    /// Defines the bin_data.
    /// </summary>
    [Description("binary data")]
    bin_data = 175,

    /// <summary>
    /// Defines the dvd_nav_packet.
    /// </summary>
    [Description("DVD Nav packet")]
    dvd_nav_packet = 176,

    /// <summary>
    /// Defines the klv.
    /// </summary>
    [Description("SMPTE 336M Key-Length-Value (KLV) metadata")]
    klv = 177,

    /// <summary>
    /// Defines the otf.
    /// </summary>
    [Description("OpenType font")]
    otf = 178,

    /// <summary>
    /// Defines the scte_35.
    /// </summary>
    [Description("SCTE 35 Message Queue")]
    scte_35 = 179,

    /// <summary>
    /// Defines the timed_id3.
    /// </summary>
    [Description("timed ID3 metadata")]
    timed_id3 = 180,

    /// <summary>
    /// Defines the ttf.
    /// </summary>
    [Description("TrueType font")]
    ttf = 181,
}
