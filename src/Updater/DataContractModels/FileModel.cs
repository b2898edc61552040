namespace Updater.DataContractModels {
    /// <summary>
    /// An item of FolderModel.Files. No member of it is read yet.
    /// </summary>
    public class FileModel {
    }
}
