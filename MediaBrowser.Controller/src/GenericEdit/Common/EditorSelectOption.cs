namespace MediaBrowser.Controller.GenericEdit.Common
{
    /// <summary>
    /// One choice of a select editor: the stored value and the name shown for it.
    /// </summary>
    public class EditorSelectOption
    {
        public EditorSelectOption(string value, string name, bool isEnabled)
        {
            Value = value;
            Name = name;
            IsEnabled = isEnabled;
        }

        public string Value { get; }

        public string Name { get; }

        public bool IsEnabled { get; }
    }
}
