namespace Updater.HashZip.ZIPLib.Zip {
    /// <summary>
    /// Enumerates the options for a logical conjunction.  This enum is intended for internal use.
    /// </summary>
    internal enum LogicalConjunction {
        NONE,
        AND,
        OR,
        XOR
    }
}
