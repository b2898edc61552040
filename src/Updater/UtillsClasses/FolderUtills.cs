/*
 * Recreates a FolderModel tree as directories under destination, creating only what is missing.
 * The root model stands for destination itself, so its Name is ignored and its children land
 * directly beneath it.
 */
using System.IO;
using Updater.DataContractModels;

namespace Updater.UtillsClasses
{
    public static class FolderUtills
    {
        public static void CheckOrCreateFolders(FolderModel rootFolder, string destination)
        {
            CheckOrCreateFolder(rootFolder, destination, true);
            // Needed for a root without subfolders; otherwise the recursive calls already created
            // destination as a parent.
            if (!Directory.Exists(destination))
                Directory.CreateDirectory(destination);
        }

        private static void CheckOrCreateFolder(FolderModel rootFolder, string destination, bool isRoot = false)
        {
            var destinationFolder = destination;
            if (!isRoot)
            {
                destinationFolder = Path.Combine(destination, rootFolder.Name);
                if (!Directory.Exists(destinationFolder))
                    Directory.CreateDirectory(destinationFolder);
            }

            foreach (var folder in rootFolder.Folders)
            {
                CheckOrCreateFolder(folder, destinationFolder);
            }
        }
    }
}
