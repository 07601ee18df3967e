using System;
using MediaBrowser.Model.Media.Enums;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    /// Class CompressionAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class CompressionAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompressionAttribute"/> class.
        /// </summary>
        /// <param name="compressionKind">Kind of the compression.</param>
        public CompressionAttribute(CompressionKinds compressionKind)
        {
            // Stores the enum value unchecked, so an integer cast outside the defined
            // CompressionKinds members is kept as is and must be handled by whoever reads the
            // attribute.
            CompressionKind = compressionKind;
        }

        /// <summary>
        /// Gets the compression kind.
        /// </summary>
        /// <value>The compression kind.</value>
        public CompressionKinds CompressionKind { get; }
    }
}
