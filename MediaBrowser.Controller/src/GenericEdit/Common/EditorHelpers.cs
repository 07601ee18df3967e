using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace MediaBrowser.Controller.GenericEdit.Common
{
    /// <summary>
    /// Naming helpers shared by the editors, the editor builder and the change detector.
    /// </summary>
    public static class EditorHelpers
    {
        /// <summary>
        /// Puts a space before each new word: "ServerPort" gives "Server Port" and
        /// "EnableHDRSupport" gives "Enable HDR Support".
        /// </summary>
        public static string SplitByCasing(string name)
        {
            return Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }

        /// <summary>
        /// Joins the parent id and the name with a dot, e.g. "ServerOptions.Port"; without a parent
        /// the name alone is the id.
        /// </summary>
        public static string BuildEditorId(string parentId, string name)
        {
            return string.IsNullOrEmpty(parentId) ? name : parentId + "." + name;
        }

        /// <summary>
        /// One enabled option per value, in order: the member name is the value, and its Description
        /// text, else its split-cased name, is shown.
        /// </summary>
        public static List<EditorSelectOption> GetSelectOptionsFromEnumList(IEnumerable<Enum> values)
        {
            return values.Select(value =>
            {
                var name = value.ToString();
                var description = value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>()?.Description;
                return new EditorSelectOption(name, description ?? SplitByCasing(name), true);
            }).ToList();
        }
    }
}
