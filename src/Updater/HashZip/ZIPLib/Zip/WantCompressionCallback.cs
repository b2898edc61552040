namespace Updater.HashZip.ZIPLib.Zip {
    /// <summary>
    /// A callback you can use to specify whether to compress a given file as it is being
    /// added to the zip archive.
    /// </summary>
    public delegate bool WantCompressionCallback(string localFileName, string fileNameInArchive);
}
