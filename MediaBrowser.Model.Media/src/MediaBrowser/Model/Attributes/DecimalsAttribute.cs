using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class DecimalsAttribute gives the number of decimal places with which a numeric property is edited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DecimalsAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecimalsAttribute"/> class.
        /// </summary>
        /// <param name="decimalPlaces">The decimal places to assign.</param>
        public DecimalsAttribute(int decimalPlaces)
        {
            DecimalPlaces = decimalPlaces;
        }

        /// <summary>
        /// Gets the decimal places.
        /// </summary>
        /// <value>The decimal places.</value>
        public int DecimalPlaces { get; }
    }
}
