using System;

namespace MediaBrowser.Model.Attributes
{
    /// <summary>
    /// Class EditFilePickerAttribute marks a text property that is edited with a file picker.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class EditFilePickerAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditFilePickerAttribute"/> class.
        /// </summary>
        public EditFilePickerAttribute()
        {
        }
    }
}
