/*
 * Checks that FolderUtills.CheckOrCreateFolders rebuilds a deserialized UpdateInfoModel's folder
 * tree under a new temp destination, then deletes that destination.
 */
using System.IO;
using System.Xml.Serialization;
using Updater.DataContractModels;
using Updater.UtillsClasses;
using Xunit;

namespace Updater.Tests;

public class FolderUtillsTests
{
    [Fact]
    public void CheckOrCreateFolders_MakesTheNestedFoldersOfAnUpdateInfo()
    {
        // Tree: root holds system, which holds fonts and one empty FileModel, plus maps.
        const string xml = "<UpdateInfo><Version>3</Version><Folder><Name>root</Name><Folders>" +
                           "<FolderModel><Name>system</Name><Folders><FolderModel><Name>fonts</Name></FolderModel></Folders>" +
                           "<Files><FileModel /></Files></FolderModel>" +
                           "<FolderModel><Name>maps</Name></FolderModel></Folders></Folder></UpdateInfo>";
        var info = (UpdateInfoModel)new XmlSerializer(typeof(UpdateInfoModel)).Deserialize(new StringReader(xml));
        var destination = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        try
        {
            FolderUtills.CheckOrCreateFolders(info.Folder, destination);

            // A nested folder is expected, so the walk must go below the first level.
            Assert.True(Directory.Exists(Path.Combine(destination, "system", "fonts")));
            Assert.True(Directory.Exists(Path.Combine(destination, "maps")));
            // The top folder's own Name is not added: its children land straight under the
            // destination.
            Assert.False(Directory.Exists(Path.Combine(destination, "root")));
        }
        finally
        {
            Directory.Delete(destination, true);
        }
    }
}
