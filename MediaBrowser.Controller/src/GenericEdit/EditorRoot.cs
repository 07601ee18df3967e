namespace MediaBrowser.Controller.GenericEdit
{
    /// <summary>
    /// Root Editor for configuration editing
    /// </summary>
    public class EditorRoot : EditorGroup
    {
        /// <summary>
        /// Fixed name "ROOT" with no parent; child editors get a null parentId, not "ROOT".
        /// </summary>
        public EditorRoot(string title, EditorBase[] editorItems)
            : base(title, editorItems, "ROOT", null)
        {
        }
    }
}
