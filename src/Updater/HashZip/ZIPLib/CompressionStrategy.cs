namespace Updater.HashZip.ZIPLib {
    /// <summary>
    /// Description of CompressionStrategy.
    /// </summary>
    public enum CompressionStrategy {
        /// <summary>
        /// Default strategy.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Create output consisting primarily of small values with a finite limit.
        /// </summary>
        Filtered = 1,

        /// <summary>
        /// Huffman encoding the only strategy.
        /// </summary>
        HuffmanOnly = 2,
    }
}
