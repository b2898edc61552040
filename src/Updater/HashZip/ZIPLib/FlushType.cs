namespace Updater.HashZip.ZIPLib {
    /// <summary>
    /// Options for forcing a flush within the deflate engine.
    /// </summary>
    public enum FlushType {
        None,
        Partial,
        Sync,
        Full,
        Finish
    }
}
