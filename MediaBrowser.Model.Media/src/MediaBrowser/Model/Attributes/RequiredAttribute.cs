using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class RequiredAttribute marks a property that may not be left empty.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RequiredAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RequiredAttribute"/> class.
        /// </summary>
        public RequiredAttribute()
        {
        }
    }
}
