using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class ValueAttribute gives the canonical text of a value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class ValueAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValueAttribute"/> class.
        /// </summary>
        /// <param name="value">The value to assign.</param>
        public ValueAttribute(string value)
        {
            Value = value;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; }
    }
}
