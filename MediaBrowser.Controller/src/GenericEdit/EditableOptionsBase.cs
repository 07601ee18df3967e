/*
 * Marker base for option classes; it adds nothing to EditableObjectBase.
 */
namespace MediaBrowser.Controller.GenericEdit
{
    public abstract class EditableOptionsBase : EditableObjectBase
    {
    }
}
