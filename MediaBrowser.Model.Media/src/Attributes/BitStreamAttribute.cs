using System;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    ///     Class Bit Stream Attribute indicates that the underlying type of samples is of a bitstream form, i.e. not raw sample data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class BitStreamAttribute : Attribute
    {
        /// <summary>
        /// Class Bit Stream Attribute indicates that the underlying type of samples is of a bitstream form, i.e. not raw sample data.
        /// </summary>
        public BitStreamAttribute()
        {
        }
    }
}
