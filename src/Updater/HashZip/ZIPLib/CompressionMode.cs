/*
 * Selects whether a stream compresses or decompresses data.
 */
namespace Updater.HashZip.ZIPLib {
    public enum CompressionMode {
        Compress,
        Decompress
    }
}
