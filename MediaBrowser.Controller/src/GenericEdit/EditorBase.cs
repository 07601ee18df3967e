/*
 * Shared state for every editor node: its type, name, display text, description, flags and the
 * parent link its Id is built from.
 */
using MediaBrowser.Controller.GenericEdit.Common;

namespace MediaBrowser.Controller.GenericEdit
{
    public abstract class EditorBase
    {
        protected EditorBase(EditorTypes editorType, string name, string parentId)
        {
            EditorType = editorType;
            Name = name;
            // The default display text is the name split by casing; EditorGroup or
            // ApplyCommonSettings may replace it later.
            DisplayName = EditorHelpers.SplitByCasing(name);
            ParentId = parentId;
        }
        
        public EditorTypes EditorType { get; }
        
        public string Name { get; }
        
        public string Id => EditorHelpers.BuildEditorId(ParentId, Name);
        
        public virtual bool AllowEmpty { get; set; }
        
        public virtual bool IsReadOnly { get; set; }
        
        public string DisplayName { get; set; }
        
        public string Description { get; set; }
        
        public string ParentId { get; }
    }
}
