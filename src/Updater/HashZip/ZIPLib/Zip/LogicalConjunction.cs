namespace Updater.HashZip.ZIPLib.Zip {
    /// <summary>
    /// Enumerates the options for a logical conjunction.  This enum is intended for internal use.
    /// </summary>
    internal enum LogicalConjunction {
        /// <summary>
        /// NONE is 0, so an unset value means no conjunction.
        /// </summary>
        NONE,
        AND,
        OR,
        XOR
    }
}
