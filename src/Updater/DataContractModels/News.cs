/*
 * Holds one news item with Russian and English title and body text, plus a tag and a link.
 */
namespace Updater.DataContractModels {
    public class News {
        public string TitleRu { get; set; }
        public string BodyRu { get; set; }
        
        public string TitleEn { get; set; }
        public string BodyEn { get; set; }

        public string Tag { get; set; }
        public string Link { get; set; }
    }
}
