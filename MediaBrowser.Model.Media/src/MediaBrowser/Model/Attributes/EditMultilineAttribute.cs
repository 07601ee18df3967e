using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class EditMultilineAttribute marks a text property that is edited on several lines.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class EditMultilineAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditMultilineAttribute"/> class.
        /// </summary>
        /// <param name="lineCount">The number of lines to show.</param>
        public EditMultilineAttribute(int lineCount)
        {
            LineCount = lineCount;
        }

        /// <summary>
        /// Gets the number of lines to show.
        /// </summary>
        /// <value>The line count.</value>
        public int LineCount { get; }
    }
}
