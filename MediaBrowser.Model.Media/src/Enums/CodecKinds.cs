/*
 * Tags each codec kind with one letter: A for audio, V for video, S for subtitles.
 */
using MediaBrowser.Model.Media.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    public enum CodecKinds
    {
        [IdTag("A")]
        Audio,
        [IdTag("V")]
        Video,
        [IdTag("S")]
        SubTitles,
    }
}
