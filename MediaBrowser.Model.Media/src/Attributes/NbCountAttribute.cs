using System;


namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    /// Class NbCountAttribute indicates the fixed number of inline integers/codepoints appearing interleaved between a type's properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class NbCountAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NbCountAttribute"/> class.
        /// </summary>
        /// <param name="count">The count.</param>
        public NbCountAttribute(int count)
        {
            // The count is stored unchecked, so zero or negative values pass through; interpreting
            // it is left to whatever reads the attribute.
            NbCount = count;
        }

        /// <summary>
        /// Gets the nb count.
        /// </summary>
        /// <value>The nb count.</value>
        public int NbCount { get; }
    }
}
