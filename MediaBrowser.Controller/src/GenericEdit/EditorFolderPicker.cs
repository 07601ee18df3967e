/*
 * Editor for a folder path; it adds nothing beyond the FolderPath editor type.
 */
using MediaBrowser.Controller.GenericEdit.Common;

namespace MediaBrowser.Controller.GenericEdit
{
    public class EditorFolderPicker : EditorBase
    {
        public EditorFolderPicker(string name, string parentId)
            : base(EditorTypes.FolderPath, name, parentId)
        {
        }
    }
}
