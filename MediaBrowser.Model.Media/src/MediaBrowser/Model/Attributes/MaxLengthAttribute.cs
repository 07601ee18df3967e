using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class MaxLengthAttribute gives the longest text that a property accepts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class MaxLengthAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaxLengthAttribute"/> class.
        /// </summary>
        /// <param name="maxLength">The maximum length to assign.</param>
        public MaxLengthAttribute(int maxLength)
        {
            MaxLength = maxLength;
        }

        /// <summary>
        /// Gets the maximum length.
        /// </summary>
        /// <value>The maximum length.</value>
        public int MaxLength { get; }
    }
}
