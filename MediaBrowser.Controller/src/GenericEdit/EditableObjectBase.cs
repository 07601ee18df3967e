/*
 * Lets configuration classes describe themselves as an editor tree and report which properties
 * differ from a freshly built instance of their own runtime type. Both CreateEditContainer and
 * GetChangesFromDefault make that instance with Activator.CreateInstance, so a derived type needs
 * a public parameterless constructor. The shape of the editor tree comes from the overridable
 * GetEditorBuildOptions and GetEditorFactory hooks. The two deserialize helpers read JSON into the
 * caller's runtime type rather than into this abstract base.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MediaBrowser.Controller.GenericEdit.Factory;
using MediaBrowser.Controller.GenericEdit.PropertyDiff;
using MediaBrowser.Model.Serialization;

namespace MediaBrowser.Controller.GenericEdit
{
    public abstract class EditableObjectBase
    {
        public abstract string EditorTitle { get; }
        public abstract string EditorDescription { get; }

        public virtual EditObjectContainer CreateEditContainer()
        {
            // The blank instance goes into the container as DefaultObject, next to this object's
            // current values.
            var defaultObject = Activator.CreateInstance(GetType());
            return EditorBuilder.BuildFromObject(this, defaultObject, EditorTitle, EditorDescription, GetEditorBuildOptions(), GetEditorFactory());
        }

        public EditableObjectBase DeserializeFromJsonString(string jsonString, IJsonSerializer serializer)
        {
            // because the editable object is an abstract base
            return serializer.DeserializeFromString(jsonString, GetType()) as EditableObjectBase;
        }

        public EditableObjectBase DeserializeFromJsonStream(Stream jsonStream, IJsonSerializer serializer)
        {
            // because the editable object is an abstract base
            return serializer.DeserializeFromStream(jsonStream, GetType()) as EditableObjectBase;
        }

        public List<PropertyChangeInfo> GetChangesFromDefault()
        {
            // The default instance is the old side, so OldValue holds defaults and NewValue holds
            // this object's values.
            var defaultObject = Activator.CreateInstance(GetType());
            return PropertyChangeDetector.DetectObjectPropertyChanges(defaultObject, this);
        }

        protected virtual EditorBuildOptions GetEditorBuildOptions()
        {
            return new EditorBuildOptions() { IncludeChildObjects = true };
        }

        protected virtual EditorFactoryBase GetEditorFactory()
        {
            return new EditorFactoryBase(); // includes support for Tristate boolean editors for nullable booleans
        }
    }
}
