using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MediaBrowser.Controller.GenericEdit.Common;
using MediaBrowser.Controller.GenericEdit.Factory;
using MediaBrowser.Model.Serialization;

namespace MediaBrowser.Controller.GenericEdit.PropertyDiff
{
    /// <summary>
    /// Lists property-level differences between two objects of the same type, recursing into child
    /// objects.
    /// </summary>
    public static class PropertyChangeDetector
    {
        public static List<PropertyChangeInfo> DetectObjectPropertyChanges(object oldObject, object newObject, EditorBuildOptions options = null)
        {
            if (oldObject == null)
            {
                throw new ArgumentNullException(nameof(oldObject), nameof(PropertyChangeDetector));
            }
            if (newObject == null)
            {
                throw new ArgumentNullException(nameof(newObject), nameof(PropertyChangeDetector));
            }

            // Exact runtime types must match; a subclass against its base is rejected.
            if (oldObject.GetType() != newObject.GetType())
                throw new ArgumentException($"{nameof(DetectObjectPropertyChanges)}: Both objects must be of the same type.", nameof(newObject));

            // if none provided, create the default with a wide opening
            options = options ?? new EditorBuildOptions() { IncludeChildObjects = true }; // ie: most open

            // Descriptors come from the old object, which is safe only because both types are
            // identical.
            var oldProperties = TypeDescriptor.GetProperties(oldObject);
            var parentPath = oldObject.GetType().Name;

            return DetectChangesRecursive(oldProperties, oldObject, newObject, parentPath, options);
        }

        /// <summary>
        /// Returns direct changes first and appends changes from nested objects after them, so the
        /// order is depth-ordered per level.
        /// </summary>
        static List<PropertyChangeInfo> DetectChangesRecursive(PropertyDescriptorCollection descriptors, object oldObject, object newObject, string parentPath, EditorBuildOptions options)
        {
            var changes = new List<PropertyChangeInfo>();
            var childObjectChanges = new List<PropertyChangeInfo>();

            foreach (PropertyDescriptor descriptor in descriptors)
            {
                // is this a type that can support child properties
                var typeCode = Type.GetTypeCode(Nullable.GetUnderlyingType(descriptor.PropertyType) ?? descriptor.PropertyType);
                // Only class-typed properties with child descriptors are recursed; strings,
                // numbers, dates, enums, structs and collections are compared directly.
                var hasChildren = typeCode == TypeCode.Object && !descriptor.PropertyType.IsValueType && !typeof(IEnumerable).IsAssignableFrom(descriptor.PropertyType) && descriptor.GetChildProperties()?.Count > 0;

                // Both the model's own ignore attribute and the framework one exclude a property.
                var isIgnored = descriptor.Attributes.OfType<IgnoreDataMemberAttribute>().Any() ||
                                descriptor.Attributes.OfType<System.Runtime.Serialization.IgnoreDataMemberAttribute>()
                                    .Any();

                // are we interested in this property - must be browsable unless the options say to include it
                var showThis = descriptor.IsBrowsable || (options.IncludeNonBrowsable);

                // Read-only filtering applies only to leaf properties; child objects are filtered
                // only by IncludeChildObjects.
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
                    // Path is built from the type name at the top, e.g. a property Port on type
                    // ServerOptions gives an id from ServerOptions and Port.
                    var editorId = EditorHelpers.BuildEditorId(parentPath, descriptor.Name);

                    // get values
                    var oldValue = descriptor.GetValue(oldObject);
                    // Reading from newObject with old descriptors relies on both objects sharing
                    // the same type.
                    var newValue = descriptor.GetValue(newObject);

                    // null vs empty string
                    // if both values are null, there's no config change
                    // and if one is null and the other isn't, we need to indicate that difference
                    if (typeCode == TypeCode.String)
                    {
                        // Empty string and null are treated as the same value, so "" against null
                        // reports no change.
                        oldValue = (string)oldValue == string.Empty ? null : oldValue;
                        newValue = (string)newValue == string.Empty ? null : newValue;
                    }

                    // if there are child objects, treat them as a separate group
                    if (hasChildren)
                    {
                        // recurse
                        var childChanges = DetectChangesRecursive(descriptor.GetChildProperties(), oldValue, newValue, editorId, options);
                        // A null child on either side is passed on and its own descriptors are
                        // read from that null value.
                        childObjectChanges.AddRange(childChanges);
                    }
                    else if (oldValue != null || newValue != null)
                    {
                        // check for difference
                        if (oldValue == null || !(oldValue is IEnumerable oldItems && newValue is IEnumerable newItems ? oldItems.Cast<object>().SequenceEqual(newItems.Cast<object>()) : oldValue.Equals(newValue)))
                        {
                            var info = new PropertyChangeInfo()
                            {
                                Descriptor = descriptor,
                                ParentPath = parentPath,
                                PropertyName = descriptor.Name,
                                PropertyPath = editorId,
                                OldValue = oldValue,
                                NewValue = newValue,
                                OldString = oldValue?.ToString(),
                                NewString = newValue?.ToString()
                            };
                            // Collections are compared item by item; other values use Equals of
                            // the old value, so reference types without value equality are
                            // reported as changed whenever they are different instances.
                            changes.Add(info);
                        }
                    }
                }
            }

            // add all changes from all child objects to the end
            changes.AddRange(childObjectChanges);

            return changes;
        }
    }

    /// <summary>
    /// One reported difference; the string forms are captured at detection time for display.
    /// </summary>
    public class PropertyChangeInfo
    {
        public string PropertyName { get; set; }
        public string PropertyPath { get; set; }
        public string ParentPath { get; set; }
        public PropertyDescriptor Descriptor { get; set; }
        public object OldValue { get; set; }
        public object NewValue { get; set; }
        public string OldString { get; set; }
        public string NewString { get; set; }

        public override string ToString()
        {
            // Example output: "ServerOptions.Port: Original: 8096 Actual: 9000" style text, with
            // the separator set by BuildEditorId.
            return $"{PropertyPath}: Original: {OldString} Actual: {NewString}";
        }
    }
}
