using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class DetailsAttribute gives a longer text that explains a value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DetailsAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetailsAttribute"/> class.
        /// </summary>
        /// <param name="details">The details to assign.</param>
        public DetailsAttribute(string details)
        {
            Details = details;
        }

        /// <summary>
        /// Gets the details.
        /// </summary>
        /// <value>The details.</value>
        public string Details { get; }
    }
}
