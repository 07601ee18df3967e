/*
 * Tags each codec direction with one letter: E for encoder, D for decoder.
 */
using MediaBrowser.Model.Media.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    public enum CodecDirections
    {
        [IdTag("E")]
        Encoder,
        [IdTag("D")]
        Decoder
    }
}
