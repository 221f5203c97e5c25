using System.Linq;
using System.Xml;

namespace Serviio.API
{
    /// <summary>
    /// Serviio's metadata settings.
    /// </summary>
    public class ServiioMetadata
    {
        const string endpoint = "/rest/metadata";

        private ServiioConnection conn;

        /// <summary>
        /// Should Serviio retrieve covers for audio files from local folders (i.e. from files like cover.jpg)?
        /// </summary>
        public bool AudioLocalArtExtractorEnabled { get; set; }
        /// <summary>
        /// Should Serviio retrieve covers for video files from local folders (i.e. from files like cover.jpg)?
        /// </summary>
        public bool VideoLocalArtExtractorEnabled { get; set; }
        /// <summary>
        /// Should Serviio retrieve covers for video files from online sources?
        /// </summary>
        public bool VideoOnlineArtExtractorEnabled { get; set; }
        /// <summary>
        /// Should Serviio generate thumbnails for video files if there is not any available?
        /// </summary>
        public bool VideoGenerateLocalThumbnailEnabled { get; set; }
        /// <summary>
        /// Language used for video tags and image/video browsing categories (mostly TV-related).
        /// </summary>
        public string MetadataLanguage { get; set; }
        /// <summary>
        /// If set to enabled the 'original name' tag is used in all online media repositories that provide this detail.
        /// </summary>
        public bool RetrieveOriginalTitle { get; set; }
        /// <summary>
        /// This sets how video and audio files' names are interpreted to tags.
        /// </summary>
        public string DescriptiveMetadataExtractor { get; set; }

        /// <summary>
        /// Loads immediately. The result of Refresh is ignored, so a failure leaves false and null
        /// values.
        /// </summary>
        internal ServiioMetadata(ServiioConnection connection)
        {
            this.conn = connection;
            Refresh();
        }
        /// <summary>
        /// Refresh metadata configuration with data from the Serviio server
        /// </summary>
        /// <returns>true if successful</returns>
        public bool Refresh() {
            // All seven elements are required. Any missing element or non-boolean value returns
            // false, and values assigned before it are kept.
            try {
                XmlDocument resp = RESTHelper.Get(conn.Host + endpoint);
                this.AudioLocalArtExtractorEnabled = bool.Parse(resp.SelectSingleNode("/metadata/audioLocalArtExtractorEnabled").InnerText);
                this.VideoLocalArtExtractorEnabled = bool.Parse(resp.SelectSingleNode("/metadata/videoLocalArtExtractorEnabled").InnerText);
                this.VideoOnlineArtExtractorEnabled = bool.Parse(resp.SelectSingleNode("/metadata/videoOnlineArtExtractorEnabled").InnerText);
                this.VideoGenerateLocalThumbnailEnabled = bool.Parse(resp.SelectSingleNode("/metadata/videoGenerateLocalThumbnailEnabled").InnerText);
                this.MetadataLanguage = resp.SelectSingleNode("/metadata/metadataLanguage").InnerText;
                this.RetrieveOriginalTitle = bool.Parse(resp.SelectSingleNode("/metadata/retrieveOriginalTitle").InnerText);
                this.DescriptiveMetadataExtractor = resp.SelectSingleNode("/metadata/descriptiveMetadataExtractor").InnerText;
            } catch {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Save metadata configuration to the Serviio server
        /// </summary>
        /// <returns>true if the operation was successful</returns>
        public bool Update() {
            // Every property is always sent, with no version check, in a fixed order.
            try {
                XmlDocument doc = new XmlDocument();
                XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", null, null);
                doc.AppendChild(xmldecl);

                XmlElement xRoot = doc.CreateElement("metadata");
                doc.AppendChild(xRoot);

                // The boolean values are written as "True" or "False", which bool.Parse in Refresh
                // reads back regardless of case.
                XmlElement xAudioLocal = doc.CreateElement("audioLocalArtExtractorEnabled");
                xAudioLocal.InnerText = this.AudioLocalArtExtractorEnabled.ToString();
                xRoot.AppendChild(xAudioLocal);

                XmlElement xVideoLocal = doc.CreateElement("videoLocalArtExtractorEnabled");
                xVideoLocal.InnerText = this.VideoLocalArtExtractorEnabled.ToString();
                xRoot.AppendChild(xVideoLocal);

                XmlElement xVideoOnline = doc.CreateElement("videoOnlineArtExtractorEnabled");
                xVideoOnline.InnerText = this.VideoOnlineArtExtractorEnabled.ToString();
                xRoot.AppendChild(xVideoOnline);

                XmlElement xVideoGenerate = doc.CreateElement("videoGenerateLocalThumbnailEnabled");
                xVideoGenerate.InnerText = this.VideoGenerateLocalThumbnailEnabled.ToString();
                xRoot.AppendChild(xVideoGenerate);

                XmlElement xLanguage = doc.CreateElement("metadataLanguage");
                xLanguage.InnerText = this.MetadataLanguage;
                xRoot.AppendChild(xLanguage);

                XmlElement xOriginal = doc.CreateElement("retrieveOriginalTitle");
                xOriginal.InnerText = this.RetrieveOriginalTitle.ToString();
                xRoot.AppendChild(xOriginal);

                XmlElement xExtractor = doc.CreateElement("descriptiveMetadataExtractor");
                xExtractor.InnerText = this.DescriptiveMetadataExtractor.ToString();
                xRoot.AppendChild(xExtractor);

                return RESTHelper.Put(conn.Host + endpoint, doc);
            } catch {
                return false;
            }
        }
    }
}
