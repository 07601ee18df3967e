using System;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    /// Class OutputAttribute attribute marks a type as being an output.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class OutputAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OutputAttribute"/> class.
        /// </summary>
        public OutputAttribute()
        {
        }
    }
}
