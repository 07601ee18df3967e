using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MediaBrowser.Controller.GenericEdit.Common;
using MediaBrowser.Model.Serialization;

namespace MediaBrowser.Controller.GenericEdit.Factory
{
    /// <summary>
    /// Turns an object's properties into an editor tree using the same filtering rules as the
    /// change detector.
    /// </summary>
    public static class EditorBuilder
    {
        /// <summary>
        /// Builds a generic editor tree from an arbitrary object tree
        /// </summary>
        /// <remarks>
        /// <para>One the most powerful tricks to this is the ability to generate tree using a different core object type, so regardless of the 
        /// source format, an editor tree (with enumerated values and special translations applied) can be created</para>
        /// </remarks>
        public static EditObjectContainer<T> BuildFromObject<T>(T editObject, T defaultObject, string rootTitle, string rootDescription, EditorBuildOptions options, EditorFactoryBase editorFactory)
        {
            // The tree is built from the edit object only; the default object is carried along for
            // later comparison.
            var rootEditor = BuildEditorRoot(editObject, rootTitle, rootDescription, options, editorFactory);
            return new EditObjectContainer<T>(editObject, defaultObject, rootEditor);
        }

        public static EditObjectContainer BuildFromObject(object editObject, object defaultObject, string rootTitle, string rootDescription, EditorBuildOptions options, EditorFactoryBase editorFactory)
        {
            var rootEditor = BuildEditorRoot(editObject, rootTitle, rootDescription, options, editorFactory);
            return new EditObjectContainer(editObject, defaultObject, rootEditor);
        }

        /// <summary>
        /// Top-level editors get a null parent id, so their ids start at the property name.
        /// </summary>
        private static EditorRoot BuildEditorRoot(object editObject, string rootTitle, string rootDescription, EditorBuildOptions options, EditorFactoryBase editorFactory)
        {
            var objectProperties = TypeDescriptor.GetProperties(editObject);
            var childEditors = CreateEditors(objectProperties, null, options, editorFactory);
            return new EditorRoot(rootTitle, childEditors.ToArray()) { Description = rootDescription };
        }

        /// <summary>
        /// Filtering here must stay in step with DetectChangesRecursive so that editor ids and
        /// change paths correspond.
        /// </summary>
        static List<EditorBase> CreateEditors(PropertyDescriptorCollection descriptors, string parentId, EditorBuildOptions options, EditorFactoryBase editorFactory)
        {
            var childEditors = new List<EditorBase>();
            foreach (PropertyDescriptor descriptor in descriptors)
            {
                // is this a type that can support child properties
                var typeCode = System.Type.GetTypeCode(Nullable.GetUnderlyingType(descriptor.PropertyType) ?? descriptor.PropertyType);
                // Same child test as the change detector; a nested object with no properties gets
                // no editor at all.
                var hasChildren = typeCode == TypeCode.Object && !descriptor.PropertyType.IsValueType && !typeof(IEnumerable).IsAssignableFrom(descriptor.PropertyType) && descriptor.GetChildProperties()?.Count > 0;

                var isIgnored = descriptor.Attributes.OfType<IgnoreDataMemberAttribute>().Any() ||
                                descriptor.Attributes
                                    .OfType<System.Runtime.Serialization.IgnoreDataMemberAttribute>().Any();

                // are we interested in this property - must be browsable unless the options say to include it
                var showThis = descriptor.IsBrowsable || (options.IncludeNonBrowsable);

                if (!hasChildren)
                {
                    // not child - check for readonly exclusion
                    showThis = showThis && (!descriptor.IsReadOnly || options.IncludeReadOnly);
                }
                else
                {
                    // child - check for child exclusion
                    showThis = showThis && options.IncludeChildObjects;
                }

                // exclude ignored properties unless the options say to include them
                showThis = showThis && (!isIgnored || options.IncludeIgnored);

                // do we want to edit it?
                if (showThis)
                {
                    EditorBase newEditor;
                    // Children are built before the group so the group receives the finished list.
                    if (hasChildren)
                    {
                        // it has children - recurse configuration
                        var editorId = EditorHelpers.BuildEditorId(parentId, descriptor.Name);
                        var childObjects = CreateEditors(descriptor.GetChildProperties(), editorId, options, editorFactory);
                        // The child editors use this property's id as parent, while the group
                        // itself keeps the outer parentId.
                        newEditor = editorFactory.CreateEditorGroup(descriptor, parentId, options, childObjects);
                    }
                    else
                    {
                        newEditor = editorFactory.CreateEditor(descriptor, parentId, options);
                    }
                    // Properties of unsupported types get a null editor and are silently left out.
                    if (newEditor != null)
                        childEditors.Add(newEditor);
                }
            }

            return childEditors;
        }
    }

    /// <summary>
    /// Switches that widen which properties are included; all are false when created without
    /// values.
    /// </summary>
    public class EditorBuildOptions
    {
        /// <summary>
        /// Determines whether expandable child types should also be included
        /// </summary>
        /// <remarks>If this is false, then "Browsable" does not apply and only the root type properties will be considered</remarks>
        public bool IncludeChildObjects { get; set; }

        /// <summary>
        /// Determines whether non-browsable properties, child types or otherwise should be included
        /// </summary>
        public bool IncludeNonBrowsable { get; set; }

        /// <summary>
        /// Determines whether Readonly properties should be included
        /// </summary>
        public bool IncludeReadOnly { get; set; }

        /// <summary>
        /// Includes all properties even if they're ignore for serialization
        /// </summary>
        public bool IncludeIgnored { get; set; }
    }
}
