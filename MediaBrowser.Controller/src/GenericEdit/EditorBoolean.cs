/*
 * Editor for a plain, non-nullable true/false property.
 */
using System;
using MediaBrowser.Controller.GenericEdit.Common;

namespace MediaBrowser.Controller.GenericEdit
{
    public class EditorBoolean : EditorBase
    {
        public EditorBoolean(string name, string parentId)
            : base(EditorTypes.Boolean, name, parentId)
        {

        }

        /// <summary>
        /// A boolean always has a value, so empty is never allowed, and any value given to the
        /// setter is discarded.
        /// </summary>
        public override bool AllowEmpty 
        {
            get => false;
            set {}
        }
    }
}
