using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class OrdinalAttribute gives the rank of a value, for sorting and comparing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class OrdinalAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrdinalAttribute"/> class.
        /// </summary>
        /// <param name="ordinal">The ordinal to assign.</param>
        public OrdinalAttribute(int ordinal)
        {
            Ordinal = ordinal;
        }

        /// <summary>
        /// Gets the ordinal.
        /// </summary>
        /// <value>The ordinal.</value>
        public int Ordinal { get; }
    }
}
