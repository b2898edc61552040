namespace Updater.HashZip.ZIPLib.Zip
{
    /// <summary>
    /// It has no access modifier, so this enum is internal to the assembly.
    /// </summary>
    enum WhichTime { atime, mtime, ctime }
}
