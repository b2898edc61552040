namespace Updater.HashZip.ZIPLib.Zip {
    /// <summary>
    /// Enumerates the possible values for the encryption algorithm used by a ZipEntry.
    /// </summary>
    public enum EncryptionAlgorithm
	{

        /// <summary>
        ///   No encryption at all.
        /// </summary>
        None = 0,

        /// <summary>
        /// Traditional or Classic pkzip encryption.
        /// </summary>
        PkzipWeak,

        /// <summary>
        ///   An encryption algorithm that is not supported.
        /// </summary>
        Unsupported = 4,
    }

    /// <summary>
	///   A callback you can use to specify whether to re-read <c>ZipEntry</c>
	///   content during extraction.
	/// </summary>
	public delegate bool ReReadApprovalCallback(long uncompressedSize, long compressedSize, string fileName);
}
