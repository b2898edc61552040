using System.Xml.Serialization;

namespace Updater.DataContractModels {

    [XmlRoot("UpdateConfig")]
    public class UpdateConfig {
        /// <summary>
        /// True when the client has a left and a right server, each started from its own path.
        /// </summary>
        public bool EnableSelect {
            get;
            set;
        }

        /// <summary>
        /// The game's start file, such as "system/game.exe". Its folder is a client system folder.
        /// </summary>
        public string GameStartPath {
            get;
            set;
        }

        public string GameStartPathLeft {
            get;
            set;
        }

        public string GameStartPathRight {
            get;
            set;
        }
    }
}
