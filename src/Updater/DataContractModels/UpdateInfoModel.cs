/*
 * XML root UpdateInfo pairing an integer version with the folder tree it describes.
 */
using System.Xml.Serialization;

namespace Updater.DataContractModels {

    [XmlRoot("UpdateInfo")]
    public class UpdateInfoModel {
        public int Version {
            get;
            set;
        }

        public FolderModel Folder {
            get;
            set;
        }
    }
}
