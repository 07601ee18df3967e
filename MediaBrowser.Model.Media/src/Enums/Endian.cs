using MediaBrowser.Model.Attributes;

namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// Byte order of a stream.
    /// </summary>
    public enum Endian
    {
        /// <summary>
        /// Zero is the default, so an unread byte order is Unspecified.
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// The alias lets the short forms "be" and "le" parse to these values.
        /// </summary>
        [Aliases("be")]
        BigEndian = 1,

        [Aliases("le")]
        LittleEndian = 2
    }
}
