namespace Updater.HashZip.ZIPLib {
    /// <summary>
    /// Describe the flavor of zlib compression to use.
    /// </summary>
    internal enum DeflateFlavor { Store, Fast, Slow }
}
