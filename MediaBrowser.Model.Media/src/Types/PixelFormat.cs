using MediaBrowser.Model.Media.Enums;

namespace MediaBrowser.Model.Media.Types
{
    /// <summary>
    /// Class PixelFormat defines the format of a pixel.
    /// </summary>
    public class PixelFormat
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PixelFormat"/>.
        /// </summary>
        /// <param name="colorFormat">The color formatting of a pixel.</param>
        /// <param name="endian">The endianness of the bytes in a pixel.</param>
        public PixelFormat(
            ColorFormats colorFormat,
            Endian endian)
        {
            ColorFormat = colorFormat;
            Endian = endian;
        }

        /// <summary>
        /// Gets the format of the color representation in a pixel.
        /// </summary>
        /// <value>The color format of a pixel.</value>
        public ColorFormats ColorFormat { get; }

        /// <summary>
        /// Gets the endianness of the bytes in a pixel.
        /// </summary>
        /// <value>The endianness of the bytes in a pixel.</value>
        public Endian Endian { get; }

        /// <summary>
        /// Converts this instance to a string expressing the color format and byte order of a pixel.
        /// </summary>
        /// <returns>A readable string expressing the color format and byte order of a pixel.</returns>
        public override string ToString()
        {
            // Any Endian value other than big or little adds no suffix, so the string is the color
            // format name alone.
            var endianString = string.Empty;
            if (Endian == Endian.BigEndian)
            {
                endianString = "be";
            }
            else if (Endian == Endian.LittleEndian)
            {
                endianString = "le";
            }

            // Concatenation uses the enum member name, for example a format named rgb48 with big
            // endian gives "rgb48be".
            return ColorFormat + endianString;
        }
    }
}
