/*
 * Sorts a stream's compression as lossy, lossless, variable or Unknown (zero, the default).
 */
namespace MediaBrowser.Model.Media.Enums
{
    public enum CompressionKinds
    {
        Unknown = 0,
        Lossy = 1,
        LossLess = 2,
        Variable = 3
    }
}
