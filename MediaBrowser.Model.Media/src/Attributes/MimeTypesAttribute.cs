using System;
using System.Collections.Generic;

namespace MediaBrowser.Model.Media.Attributes
{
    /// <summary>
    /// Class MimeTypesAttribute defines MIME-encoding types which are used commonly for a specific codec.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class MimeTypesAttribute : Attribute
    {
        /// <summary>
        /// The list is created at construction and handed out directly by MimeTypes, so callers can
        /// add or remove entries on the shared attribute instance.
        /// </summary>
        private List<string> mimeTypes = new List<string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MimeTypesAttribute"/> class.
        /// </summary>
        /// <param name="mimeTypes">The mime types to assign.</param>
        public MimeTypesAttribute(params string[] mimeTypes)
        {
            // Order of the params array is kept; passing no arguments leaves an empty list, while
            // passing an explicit null array makes AddRange throw.
            this.mimeTypes.AddRange(mimeTypes);
        }

        /// <summary>
        /// Gets the mime types.
        /// </summary>
        /// <value>The mime types.</value>
        public IList<string> MimeTypes => mimeTypes;
    }
}
