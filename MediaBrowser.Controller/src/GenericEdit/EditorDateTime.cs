/*
 * Date editor; MinValue and MaxValue are optional bounds that stay null unless a caller sets them.
 */
using System;
using MediaBrowser.Controller.GenericEdit.Common;
using MediaBrowser.Model.Attributes;

namespace MediaBrowser.Controller.GenericEdit
{
    public class EditorDateTime : EditorBase
    {
        public EditorDateTime(string name, string parentId)
            : base(EditorTypes.Date, name, parentId)
        {

        }

        public DateTime? MinValue { get; set; }

        public DateTime? MaxValue { get; set; }
    }
}
