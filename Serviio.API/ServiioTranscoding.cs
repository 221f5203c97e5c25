using System.Linq;
using System.Xml;

namespace Serviio.API
{
    /// <summary>
    /// Serviio's transcoding settings.
    /// </summary>
    public class ServiioTranscoding
    {
        const string endpoint = "/rest/transcoding";

        private ServiioConnection conn;

        /// <summary>
        /// Is on-the-fly transcoding of content allowed?
        /// </summary>
        public bool TranscodingEnabled { get; set; }
        /// <summary>
        /// Folder location where Serviio stores temporary files needed
        /// for transcoding of the media. The files are automatically purged
        /// once the content delivery has been completed.
        /// </summary>
        public string TranscodingFolderLocation { get; set; }
        /// <summary>
        /// If enabled and a renderer does not support multi-channel audio, it is downmixed to stereo, otherwise the original audio stream is used.
        /// </summary>
        public bool AudioDownmixing { get; set; }
        /// <summary>
        /// Number of threads used for transcoding.
        /// </summary>
        public int NumberOfThreads { get; set; }
        /// <summary>
        /// If set to enabled Serviio transcodes video using two-pass transcoding method for best possible quality
        /// </summary>
        public bool BestVideoQuality { get; set; }
        
        /// <summary>
        /// Loads immediately. The result of Refresh is ignored, so a failure leaves the default
        /// values.
        /// </summary>
        internal ServiioTranscoding(ServiioConnection connection)
        {
            this.conn = connection;
            Refresh();
        }
        /// <summary>
        /// Refresh transcoding configuration with data from the Serviio server
        /// </summary>
        /// <returns>true if successful</returns>
        public bool Refresh() {
            // Any missing required element or unparsable value returns false. Values assigned
            // before the failure are kept.
            try {
                XmlDocument resp = RESTHelper.Get(conn.Host + endpoint);
                this.TranscodingEnabled = bool.Parse(resp.SelectSingleNode("/transcoding/transcodingEnabled").InnerText);
                this.TranscodingFolderLocation = resp.SelectSingleNode("/transcoding/transcodingFolderLocation").InnerText;
                this.AudioDownmixing = bool.Parse(resp.SelectSingleNode("/transcoding/audioDownmixing").InnerText);
                this.NumberOfThreads = int.Parse(resp.SelectSingleNode("/transcoding/threadsNumber").InnerText);

                // bestVideoQuality is optional. When it is missing or unparsable, BestVideoQuality
                // keeps its previous value, which is false after construction.
                try {
                    this.BestVideoQuality = bool.Parse(resp.SelectSingleNode("/transcoding/bestVideoQuality").InnerText);
                } catch {
                    // ignore absence of the setting
                }
            } catch {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Save transcoding configuration to the Serviio server
        /// </summary>
        /// <returns>true if the operation was successful</returns>
        public bool Update() {
            try {
                XmlDocument doc = new XmlDocument();
                XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", null, null);
                doc.AppendChild(xmldecl);

                XmlElement xRoot = doc.CreateElement("transcoding");
                doc.AppendChild(xRoot);

                XmlElement xTransEnabled = doc.CreateElement("transcodingEnabled");
                xTransEnabled.InnerText = TranscodingEnabled.ToString();
                xRoot.AppendChild(xTransEnabled);

                XmlElement xTransFolder = doc.CreateElement("transcodingFolderLocation");
                xTransFolder.InnerText = TranscodingFolderLocation;
                xRoot.AppendChild(xTransFolder);

                XmlElement xAudioDown = doc.CreateElement("audioDownmixing");
                xAudioDown.InnerText = AudioDownmixing.ToString();
                xRoot.AppendChild(xAudioDown);

                // threadsNumber is the element name for NumberOfThreads in both directions.
                XmlElement xThreads = doc.CreateElement("threadsNumber");
                xThreads.InnerText = NumberOfThreads.ToString();
                xRoot.AppendChild(xThreads);

                // Sent only from 0.6.1, so older servers receive just the four basic elements.
                if (conn.CheckMinVersion("0.6.1")) {
                    XmlElement xVideoQuality = doc.CreateElement("bestVideoQuality");
                    xVideoQuality.InnerText = BestVideoQuality.ToString();
                    xRoot.AppendChild(xVideoQuality);
                }

                return RESTHelper.Put(conn.Host + endpoint, doc);
            } catch {
                return false;
            }
        }
    }
}
