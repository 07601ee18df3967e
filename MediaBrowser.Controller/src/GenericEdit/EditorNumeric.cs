/*
 * Numeric editor carrying precision and optional bounds; MinValue and MaxValue stay null until
 * something sets them.
 */
using MediaBrowser.Controller.GenericEdit.Common;

namespace MediaBrowser.Controller.GenericEdit
{
    public class EditorNumeric : EditorBase
    {
        public EditorNumeric(string name, string parentId)
            : base(EditorTypes.Numeric, name, parentId)
        {
        }

        public int DecimalPlaces { get; set; }

        public int? MaxValue { get; set; }

        public int? MinValue { get; set; }
    }
}
