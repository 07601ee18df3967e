using System;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    /// Class BitsPerPixelAttribute defines BPP for a specific codec.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class BitsPerPixelAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BitsPerPixelAttribute"/> class.
        /// </summary>
        /// <param name="bpp">The BPP to assign.</param>
        public BitsPerPixelAttribute(int bpp)
        {
            // The value is stored as given; nothing checks for zero or negative values, so a
            // reader of this attribute should not assume a positive bits-per-pixel figure.
            BitsPerPixel = bpp;
        }

        /// <summary>
        /// Gets the bits per pixel encoding rate.
        /// </summary>
        /// <value>The maximum bits per pixel.</value>
        public int BitsPerPixel { get; }
    }
}
