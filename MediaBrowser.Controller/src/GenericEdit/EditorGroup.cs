/*
 * Container editor holding child editors; its DisplayName is the given title instead of the
 * split-cased name.
 */
using MediaBrowser.Controller.GenericEdit.Common;

namespace MediaBrowser.Controller.GenericEdit
{
    public class EditorGroup : EditorBase
    {
        public EditorGroup(string title, EditorBase[] editorItems, string name, string parentId)
            : base(EditorTypes.Group, name, parentId)
        {
            DisplayName = title;
            EditorItems = editorItems;
        }

        public EditorBase[] EditorItems { get; }
    }
}
