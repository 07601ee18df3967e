/*
 * Text editor settings; the factory sets MultiLine and LineCount together when the property has a
 * multiline attribute.
 */
using MediaBrowser.Controller.GenericEdit.Common;

namespace MediaBrowser.Controller.GenericEdit
{
    public class EditorText : EditorBase
    {
        public EditorText(string name, string parentId)
            : base(EditorTypes.Text, name, parentId)
        {
        }

        public int? MaxLength { get; set; }

        public bool MultiLine { get; set; }

        public int? LineCount { get; set; }

        public bool IsPassword { get; set; }
    }
}
