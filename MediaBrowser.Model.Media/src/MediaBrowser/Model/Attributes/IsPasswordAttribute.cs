using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class IsPasswordAttribute marks a text property that holds a password.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IsPasswordAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IsPasswordAttribute"/> class.
        /// </summary>
        public IsPasswordAttribute()
        {
        }
    }
}
