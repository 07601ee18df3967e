using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class MaxValueAttribute gives the largest value that a numeric property accepts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class MaxValueAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaxValueAttribute"/> class.
        /// </summary>
        /// <param name="maxValue">The maximum value to assign.</param>
        public MaxValueAttribute(int maxValue)
        {
            MaxValue = maxValue;
        }

        /// <summary>
        /// Gets the maximum value.
        /// </summary>
        /// <value>The maximum value.</value>
        public int MaxValue { get; }
    }
}
