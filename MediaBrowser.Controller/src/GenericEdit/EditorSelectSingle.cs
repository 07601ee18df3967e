/*
 * Single-choice select editor whose option list gains a leading blank choice whenever AllowEmpty
 * is true.
 */
using System.Collections.Generic;
using System.Linq;
using MediaBrowser.Controller.GenericEdit.Common;

namespace MediaBrowser.Controller.GenericEdit
{
    public class EditorSelectSingle : EditorSelectBase
    {
        public EditorSelectSingle(IList<EditorSelectOption> selectOptions, string name, string parentId, string itemsSourceId)
            : base(name, parentId, EditorTypes.SelectSingle, selectOptions, itemsSourceId)
        {
            // The blank option's title starts out empty unless a caller sets one.
            EmptyItemTitle = string.Empty;
        }

        public string EmptyItemTitle { get; set; }

        public override EditorSelectOption[] SelectOptions
        {
            get
            {
                // The list is rebuilt on each read, so it follows AllowEmpty at that moment; for
                // example, two base options become three, with the blank option first.
                if (AllowEmpty)
                {
                    var emptyItem = new EditorSelectOption(string.Empty, EmptyItemTitle, true);
                    var options = new List<EditorSelectOption>() {emptyItem};
                    options.AddRange(base.SelectOptions);
                    return options.ToArray();
                }
                return base.SelectOptions;
            }
        }
    }
}
