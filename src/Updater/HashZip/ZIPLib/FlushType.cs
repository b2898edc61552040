namespace Updater.HashZip.ZIPLib {
    /// <summary>
    /// Options for forcing a flush within the deflate engine.
    /// </summary>
    public enum FlushType {
        /// <summary>
        /// The members keep declaration order, so None is 0 and Finish is 4.
        /// </summary>
        None,
        Partial,
        Sync,
        Full,
        Finish
    }
}
