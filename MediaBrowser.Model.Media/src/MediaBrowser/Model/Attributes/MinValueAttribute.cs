using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class MinValueAttribute gives the smallest value that a numeric property accepts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class MinValueAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MinValueAttribute"/> class.
        /// </summary>
        /// <param name="minValue">The minimum value to assign.</param>
        public MinValueAttribute(int minValue)
        {
            MinValue = minValue;
        }

        /// <summary>
        /// Gets the minimum value.
        /// </summary>
        /// <value>The minimum value.</value>
        public int MinValue { get; }
    }
}
