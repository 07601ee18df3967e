/*
 * Editor for a file path; it adds nothing beyond the FilePath editor type.
 */
using MediaBrowser.Controller.GenericEdit.Common;

namespace MediaBrowser.Controller.GenericEdit
{
    public class EditorFilePicker : EditorBase
    {
        public EditorFilePicker(string name, string parentId)
            : base(EditorTypes.FilePath, name, parentId)
        {
        }
    }
}
