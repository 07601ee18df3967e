namespace MediaBrowser.Model.Media.Enums
{
    /// <summary>
    /// NONE is -1, so U8 starts at 0 and each member takes the next integer in order. Inserting a
    /// member shifts every value after it.
    /// </summary>
    public enum SampleFormats : int
    {
        NONE = -1,
        U8,        ///< unsigned 8 bits
        S16,       ///< signed 16 bits
        S32,       ///< signed 32 bits
        FLT,       ///< float
        DBL,       ///< double
        U8P,       ///< unsigned 8 bits, planar
        S16P,      ///< signed 16 bits, planar
        S32P,      ///< signed 32 bits, planar
        FLTP,      ///< float, planar
        DBLP,      ///< double, planar
        S64,       ///< signed 64 bits
        S64P,      ///< signed 64 bits, planar
    }
}
