namespace MediaBrowser.Controller.GenericEdit.Common
{
    /// <summary>
    /// The kind of an editor node, one for each Editor* class.
    /// </summary>
    public enum EditorTypes
    {
        Boolean,
        Date,
        FilePath,
        FolderPath,
        Group,
        Numeric,
        SelectSingle,
        Text,
    }
}
