/*
 * XML-serializable folder tree: each node has a name, child folders under a Folders element and
 * files under a Files element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Updater.DataContractModels {
    [XmlRoot("Folder")]
    public class FolderModel {

        #region Properties

        public string Name {
            get;
            set;
        }

        /// <summary>
        /// Starts as an empty list, so a new node can be walked without null checks.
        /// </summary>
        [XmlArray(ElementName = "Folders")]
        public List<FolderModel> Folders {
            get;
            set;
        } = new List<FolderModel>();

        [XmlArray(ElementName = "Files")]
        public List<FileModel> Files {
            get;
            set;
        } = new List<FileModel>();

        #endregion Properties
    }
}
