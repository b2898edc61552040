namespace Updater.HashZip.ZIPLib {
    /// <summary>
    /// Compress is 0, so an unset CompressionMode means Compress.
    /// </summary>
    public enum CompressionMode {
        Compress,
        Decompress
    }
}
