using System;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    /// Class HardwareAttribute indicates the underlying codec requires hardware support
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class HardwareAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareAttribute"/> class.
        /// </summary>
        public HardwareAttribute()
        {
        }
    }
}
