/*
 * Three-member enum with no access modifier, so it is internal to its assembly.
 */
namespace Updater.HashZip.ZIPLib.Zip
{
    enum WhichTime { atime, mtime, ctime }
}
