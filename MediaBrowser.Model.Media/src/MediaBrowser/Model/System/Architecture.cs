namespace MediaBrowser.Model.System
{
    /// <summary>
    /// Enum Architecture
    /// </summary>
    public enum Architecture
    {
        /// <summary>
        /// The X86
        /// </summary>
        X86,
        /// <summary>
        /// The X64
        /// </summary>
        X64,
        /// <summary>
        /// The arm
        /// </summary>
        Arm,
        /// <summary>
        /// The arm64
        /// </summary>
        Arm64
    }
}
