using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MediaBrowser.Controller.GenericEdit.Common;
using MediaBrowser.Model;
using MediaBrowser.Model.Attributes;

namespace MediaBrowser.Controller.GenericEdit.Factory
{
    /// <summary>
    /// Abstractable Factory for Editors
    /// </summary>
    /// <remarks>
    /// This class (and it's methods) is designed to be subclassed so that a custom editor factory can be created, with any changes or customizations
    /// needed. Each method is an extensibility point. One can start from here and build custom Factories to change the object tree formation, such as
    /// adding Editors for arbitrary new types by handling that in the CreateEditor method, or adjust children, ignore types, etc. With the comprehensive
    /// set of attributes now supported by the EditorBuilder, any combination of odd nomenclature, Child type support can now be supported without hard-coding
    /// in the Controller
    /// </remarks>
    public class EditorFactoryBase
    {
        /// <summary>
        /// Creates the apporpriate editor based on the provided descriptor
        /// </summary>
        public virtual EditorBase CreateEditor(PropertyDescriptor descriptor, string parentId, EditorBuildOptions options)
        {
                // Determine if the property is a Nullable type (and get the underlying type)
                var nonNullableType = Nullable.GetUnderlyingType(descriptor.PropertyType);
                // For a nullable property the underlying type drives editor choice and isNullable
                // allows an empty value.
                var isNullable = nonNullableType != null;
                nonNullableType = nonNullableType ?? descriptor.PropertyType;

                // if its an enum, build an editor for that, otherwise lookup based on typecode
                if (nonNullableType.IsEnum)
                    return CreateEditorSelectEnum(nonNullableType, descriptor, parentId, isNullable, options);

                // Enums are checked first because GetTypeCode returns the underlying integer code
                // for them.
                var typeCode = System.Type.GetTypeCode(nonNullableType);
                switch (typeCode)
                {
                    case TypeCode.Boolean:
                        // nullable booleans generate a tristate editor
                        return isNullable ?
                            CreateEditorBooleanTristate(descriptor, parentId, options) :
                            CreateEditorBoolean(descriptor, parentId, options);
                    case TypeCode.String:
                        return CreateEditorText(descriptor, parentId, options);
                    case TypeCode.Single:
                    case TypeCode.Double:
                    case TypeCode.Decimal:
                    case TypeCode.Byte:
                    case TypeCode.Int16:
                    case TypeCode.Int32:
                    case TypeCode.Int64:
                    case TypeCode.SByte:
                    case TypeCode.UInt16:
                    case TypeCode.UInt32:
                    case TypeCode.UInt64:
                    case TypeCode.Char:
                        // Char is edited as a number from 0 to 65535, not as text.
                        return CreateEditorNumeric(typeCode, descriptor, parentId, isNullable, options);
                    case TypeCode.DateTime:
                        return CreateEditorDateTime(descriptor, parentId, options);
                }

                // Types without a case here, such as Guid or TimeSpan, get no editor.
                return null;
        }

        EditorBase CreateEditorSelectEnum(Type nonNullableType, PropertyDescriptor descriptor, string parentId, bool isNullable, EditorBuildOptions options)
        {
            // Each enum value becomes an option; a nullable enum additionally gets the empty item
            // through AllowEmpty.
            var selectOptions = EditorHelpers.GetSelectOptionsFromEnumList(Enum.GetValues(nonNullableType).Cast<Enum>());
            var itemsSourceAttrib = descriptor.Attributes.OfType<SelectItemsSourceAttribute>().FirstOrDefault();
            var editorSelect = new EditorSelectSingle(selectOptions, descriptor.Name, parentId, itemsSourceAttrib?.SourcePropertyName);
            ApplyCommonSettings(editorSelect, descriptor, options);
            // Set after ApplyCommonSettings so it is not overwritten.
            editorSelect.AllowEmpty = isNullable;
            return editorSelect;
        }

        EditorBase CreateEditorNumeric(TypeCode typeCode, PropertyDescriptor descriptor, string parentId, bool isNullable, EditorBuildOptions options)
        {
            var numeric = new EditorNumeric(descriptor.Name, parentId);

            // Defaults per type; Int64, UInt32, UInt64 and floating types are limited to the int
            // range because the limits are int-typed.
            switch (typeCode)
            {
                case TypeCode.Byte:
                    numeric.DecimalPlaces = 0;
                    numeric.MinValue = 0;
                    numeric.MaxValue = byte.MaxValue;
                    break;
                case TypeCode.Char:
                    numeric.DecimalPlaces = 0;
                    numeric.MinValue = 0;
                    numeric.MaxValue = char.MaxValue;
                    break;
                case TypeCode.Decimal:
                    numeric.DecimalPlaces = 6;
                    numeric.MinValue = int.MinValue;
                    numeric.MaxValue = int.MaxValue;
                    break;
                case TypeCode.Double:
                    numeric.DecimalPlaces = 6;
                    numeric.MinValue = int.MinValue;
                    numeric.MaxValue = int.MaxValue;
                    break;
                case TypeCode.Int16:
                    numeric.DecimalPlaces = 0;
                    numeric.MinValue = Int16.MinValue;
                    numeric.MaxValue = Int16.MaxValue;
                    break;
                case TypeCode.Int32:
                    numeric.DecimalPlaces = 0;
                    numeric.MinValue = Int32.MinValue;
                    numeric.MaxValue = Int32.MaxValue;
                    break;
                case TypeCode.Int64:
                    numeric.DecimalPlaces = 0;
                    numeric.MinValue = Int32.MinValue;
                    numeric.MaxValue = Int32.MaxValue;
                    break;
                case TypeCode.SByte:
                    numeric.DecimalPlaces = 0;
                    numeric.MinValue = sbyte.MinValue;
                    numeric.MaxValue = sbyte.MaxValue;
                    break;
                case TypeCode.Single:
                    numeric.DecimalPlaces = 6;
                    numeric.MinValue = int.MinValue;
                    numeric.MaxValue = int.MaxValue;
                    break;
                case TypeCode.UInt16:
                    numeric.DecimalPlaces = 0;
                    numeric.MinValue = 0;
                    numeric.MaxValue = ushort.MaxValue;
                    break;
                case TypeCode.UInt32:
                    numeric.DecimalPlaces = 0;
                    numeric.MinValue = 0;
                    numeric.MaxValue = int.MaxValue;
                    break;
                case TypeCode.UInt64:
                    numeric.DecimalPlaces = 0;
                    numeric.MinValue = 0;
                    numeric.MaxValue = int.MaxValue;
                    break;
            }
            // Attributes override the type defaults, so they must be applied after the switch.
            var minAttrib = descriptor.Attributes.OfType<MinValueAttribute>().FirstOrDefault();
            if (minAttrib != null)
                numeric.MinValue = minAttrib.MinValue;

            var maxAttrib = descriptor.Attributes.OfType<MaxValueAttribute>().FirstOrDefault();
            if (maxAttrib != null)
                numeric.MaxValue = maxAttrib.MaxValue;

            var decimalsAttrib = descriptor.Attributes.OfType<DecimalsAttribute>().FirstOrDefault();
            if (decimalsAttrib != null)
                numeric.DecimalPlaces = decimalsAttrib.DecimalPlaces;

            // Only nullable numbers may be left blank.
            numeric.AllowEmpty = isNullable;
            ApplyCommonSettings(numeric, descriptor, options);
            return numeric;
        }

        /// <summary>
        /// Create an editor that edits a simple text property
        /// </summary>
        /// <param name="descriptor"></param>
        /// <param name="parentId"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <remarks>
        /// This method be subclassed to extend support for other custom non standard descriptors such as file pickers, and folder pickers, etc.
        /// Example: to intercept a property such as FileName and direct it to another editor, the following logic could be added to this method:
        /// <![CDATA[
        ///         if (descriptor?.Name == "FileName")
        ///             return CreateEditorFilePicker(descriptor, parentId, options);
        /// ]]>
        /// </remarks>
        public virtual EditorBase CreateEditorText(PropertyDescriptor descriptor, string parentId, EditorBuildOptions options)
        {
            // Created before the picker checks; if a picker applies this instance is discarded.
            var gedit = new EditorText(descriptor.Name, parentId);

            // look for picker attributes indicating a file or a folder
            var fileAttrib = descriptor.Attributes.OfType<EditFilePickerAttribute>().Any();
            // File picker wins when both picker attributes are present.
            if (fileAttrib)
                return CreateEditorFilePicker(descriptor, parentId, options);

            var folderAttrib = descriptor.Attributes.OfType<EditFolderPickerAttribute>().Any();
            if (folderAttrib)
                return CreateEditorFolderPicker(descriptor, parentId, options);

            ApplyCommonSettings(gedit, descriptor, options);
            // Text may be empty unless marked required.
            gedit.AllowEmpty = !descriptor.Attributes.OfType<RequiredAttribute>().Any();
            gedit.IsPassword = descriptor.Attributes.OfType<IsPasswordAttribute>().Any();

            var multi = descriptor.Attributes.OfType<EditMultilineAttribute>().FirstOrDefault();
            if (multi != null)
            {
                gedit.MultiLine = true;
                // Line count comes from the attribute only when multiline is requested.
                gedit.LineCount = multi.LineCount;
            }

            var maxAttrib = descriptor.Attributes.OfType<MaxLengthAttribute>().FirstOrDefault();
            if (maxAttrib != null)
            {
                gedit.MaxLength = maxAttrib.MaxLength;
            }

            return gedit;
        }

        public virtual EditorBase CreateEditorFilePicker(PropertyDescriptor descriptor, string parentId, EditorBuildOptions options)
        {
            var gedit = new EditorFilePicker(descriptor.Name, parentId);
            ApplyCommonSettings(gedit, descriptor, options);
            gedit.AllowEmpty = !descriptor.Attributes.OfType<RequiredAttribute>().Any();
            return gedit;
        }

        public virtual EditorBase CreateEditorFolderPicker(PropertyDescriptor descriptor, string parentId, EditorBuildOptions options)
        {
            var gedit = new EditorFolderPicker(descriptor.Name, parentId);
            ApplyCommonSettings(gedit, descriptor, options);
            gedit.AllowEmpty = !descriptor.Attributes.OfType<RequiredAttribute>().Any();
            return gedit;
        }

        public virtual EditorBase CreateEditorDateTime(PropertyDescriptor descriptor, string parentId, EditorBuildOptions options)
        {
            var gedit = new EditorDateTime(descriptor.Name, parentId);
            ApplyCommonSettings(gedit, descriptor, options);
            return gedit;
        }

        public virtual EditorBase CreateEditorBoolean(PropertyDescriptor descriptor, string parentId, EditorBuildOptions options)
        {
            var gedit = new EditorBoolean(descriptor.Name, parentId);
            ApplyCommonSettings(gedit, descriptor, options);
            return gedit;
        }

        public virtual EditorBase CreateEditorBooleanTristate(PropertyDescriptor descriptor, string parentId, EditorBuildOptions options)
        {
            // Nullable bool shown as a choice of true or false plus an empty item meaning null.
            var gedit = new EditorSelectSingle(new[]
            {
                new EditorSelectOption("true", "ON", true),
                new EditorSelectOption("false", "OFF", true),
            }, descriptor.Name, parentId, null);

            ApplyCommonSettings(gedit, descriptor, options);
            // Must be true so the empty item is offered for the null state.
            gedit.AllowEmpty = true;

            return gedit;
        }

        /// <summary>
        /// Not virtual, unlike the other creators, so subclasses cannot replace group creation.
        /// </summary>
        public EditorBase CreateEditorGroup(PropertyDescriptor descriptor, string parentId, EditorBuildOptions options, List<EditorBase> childEditors)
        {
            var gedit = new EditorGroup(descriptor.DisplayName, childEditors.ToArray(), descriptor.Name, parentId);
            ApplyCommonSettings(gedit, descriptor, options);
            return gedit;
        }

        /// <summary>
        /// Sets read-only, description and display name; creators apply their own AllowEmpty after
        /// calling this.
        /// </summary>
        public virtual void ApplyCommonSettings(EditorBase editor, PropertyDescriptor descriptor, EditorBuildOptions options)
        {
            // Mirrors descriptor read-only state even when IncludeReadOnly let the property in.
            editor.IsReadOnly = descriptor.IsReadOnly;
            editor.Description = descriptor.Description;

            // display name can be provided without the DisplayName attribute, so ignore if the name equals the reflected name
            // leave the default (which is a split-cased version of the name) intact
            if (!string.IsNullOrEmpty(descriptor.DisplayName) && descriptor.DisplayName != descriptor.Name)
            {
                editor.DisplayName = descriptor.DisplayName;
            }
        }
    }
}
