/*
 * Base for select editors: a fixed option list plus an optional id naming another source of items.
 */
using System.Linq;
using System.Collections.Generic;
using MediaBrowser.Controller.GenericEdit.Common;

namespace MediaBrowser.Controller.GenericEdit
{
    public abstract class EditorSelectBase : EditorBase
    {
        protected EditorSelectBase(string name, string parentId, EditorTypes elementType, IList<EditorSelectOption> selectOptions, string itemsSourceId)
            : base(elementType, name, parentId)
        {
            ItemsSourceId = itemsSourceId;
            // Options are copied into an array here, so later changes to the passed list are not
            // seen, and a null list throws.
            SelectOptions = selectOptions.ToArray();
        }

        public string ItemsSourceId { get; }

        public int? MaxLength { get; set; }

        public bool MultiLine { get; set; }

        public virtual EditorSelectOption[] SelectOptions { get; }
    }
}
