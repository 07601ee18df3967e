using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class EditFolderPickerAttribute marks a text property that is edited with a folder picker.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class EditFolderPickerAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditFolderPickerAttribute"/> class.
        /// </summary>
        public EditFolderPickerAttribute()
        {
        }
    }
}
