using System;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    /// Class PrimaryAttribute indicates whether the underlying codec type is a primary codec of the container.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class PrimaryAttribute : Attribute
    {
        /// <summary>
        /// Class Primary Attribute indicates whether the underlying codec type is a primary codec of the container.
        /// </summary>
        public PrimaryAttribute()
        {
        }
    }
}
