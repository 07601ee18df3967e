using System;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    /// Class IdTagAttribute defines ID tags as used by ffmpeg.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class IdTagAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IdTagAttribute" /> class.
        /// </summary>
        /// <param name="tag">The tag to define.</param>
        public IdTagAttribute(string tag)
        {
            // A null or empty tag is kept unchanged; the attribute does not normalise case or
            // trim, so lookups by tag must match the exact text supplied.
            Tag = tag;
        }

        /// <summary>
        /// Gets the tag.
        /// </summary>
        /// <value>The tag.</value>
        public string Tag { get; }
    }
}
