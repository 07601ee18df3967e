using System;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    /// Class InputAttribute attribute that marks the underlying object as an input.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class InputAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InputAttribute"/> class.
        /// </summary>
        public InputAttribute()
        {
        }
    }
}
