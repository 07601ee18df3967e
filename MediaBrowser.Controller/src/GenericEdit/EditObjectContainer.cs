using MediaBrowser.Controller.GenericEdit.Factory;

namespace MediaBrowser.Controller.GenericEdit
{
    /// <summary>
    /// Typed pairing of a current object, its default and the editor tree built from the current
    /// object.
    /// </summary>
    public class EditObjectContainer<T>
    {
        public EditObjectContainer(T editObject, T defaultObject, EditorRoot editorRoot)
        {
            Object = editObject;
            DefaultObject = defaultObject;
            EditorRoot = editorRoot;
        }
        
        /// <summary>
        /// Gets the actual configuration, with current values
        /// </summary>
        public T Object { get; }
        
        /// <summary>
        /// Gets a default, blank configuration for comparison purposes
        /// </summary>
        public T DefaultObject { get; }
        
        /// <summary>
        /// Uses the static type argument, so a subclass passed as T still reports T's name.
        /// </summary>
        public string TypeName => typeof(T).Name;

        public EditorRoot EditorRoot { get; }
    }
    
    /// <summary>
    /// Untyped counterpart used when the object type is only known at runtime.
    /// </summary>
    public class EditObjectContainer
    {
        public EditObjectContainer(object editObject, object defaultObject, EditorRoot editorRoot)
        {
            Object = editObject;
            DefaultObject = defaultObject;
            EditorRoot = editorRoot;
        }
        
        /// <summary>
        /// Gets the actual configuration, with current values
        /// </summary>
        public object Object { get; }
        
        /// <summary>
        /// Gets a default, blank configuration for comparison purposes
        /// </summary>
        public object DefaultObject { get; }
        
        /// <summary>
        /// Reads the runtime type of Object, so a null Object throws here.
        /// </summary>
        public string TypeName => Object.GetType().Name;

        public EditorRoot EditorRoot { get; }
    }
}
