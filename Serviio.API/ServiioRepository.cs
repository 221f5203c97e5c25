/*
 * Mirrors the server's media repository settings as editable properties and lists. Refresh GETs
 * the repository XML from the endpoint on the shared connection and fills the scalar settings, the
 * shared folders and the online repositories. Update rebuilds a repository document from the
 * current state and PUTs it back to the same endpoint. The connection also gates, by server
 * version, whether online repository data is read and written at all. The constructor runs
 * Refresh, and both methods turn any exception into a false result rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Serviio.API
{
    /// <summary>
    /// Serviio's media repository which contains listing and properties of a media library.
    /// </summary>
    public class ServiioRepository
    {
        /// <summary>
        /// Relative path appended to conn.Host for both the GET in Refresh and the PUT in Update.
        /// </summary>
        const string endpoint = "/rest/repository";
        private ServiioConnection conn;

        /// <summary>
        /// Should Serviio search for files which are marked as hidden?
        /// </summary>
        public bool SearchHiddenFiles { get; set; }
        /// <summary>
        /// Should Serviio periodically look for updates in the media repository, i.e. for newly
        /// added/updated or deleted files?
        /// </summary>
        public bool SearchForUpdates { get; set; }
        /// <summary>
        /// Should Serviio automatically reset the media library once all files have been scanned/added?
        /// </summary>
        public bool AutomaticLibraryUpdate { get; set; }
        /// <summary>
        /// If automatic library scanning is enabled, this property defines the shortest number of hours between two executions
        /// </summary>
        public int AutomaticLibraryUpdateInterval { get; set; }
        /// <summary>
        /// Maximum number of videos returned by each live feed from online repositories
        /// </summary>
        public int MaxNumberOfItemsForOnlineFeeds { get; set; }
        /// <summary>
        /// Minimum number of minutes between request to online repositories
        /// </summary>
        public int OnlineFeedExpiryInterval { get; set; }
        /// <summary>
        /// What kind of stream format should be used for online sources?
        /// </summary>
        public string OnlineContentPreferredQuality { get; set; }

        /// <summary>
        /// Assigned only here; Refresh clears and refills this same instance, so a reference taken
        /// from SharedFolders stays current across refreshes and is what Update serialises.
        /// </summary>
        List<ServiioSharedFolder> sharedFolders = new List<ServiioSharedFolder>();
        /// <summary>
        /// List of shared folders of the media library
        /// </summary>
        public List<ServiioSharedFolder> SharedFolders { get { return sharedFolders; } }

        /// <summary>
        /// Same rule as the shared folder list: one instance, cleared and refilled by Refresh, read
        /// by Update.
        /// </summary>
        List<ServiioOnlineRepository> onlineRepositories = new List<ServiioOnlineRepository>();
        /// <summary>
        /// List of online feeds repositories
        /// </summary>
        public List<ServiioOnlineRepository> OnlineRepositories { get { return onlineRepositories; } }

        /// <summary>
        /// The constructor performs a network read and discards the result of Refresh, so a failed
        /// first load leaves whatever was parsed before the failure and defaults (false, 0, null,
        /// empty lists) for the rest.
        /// </summary>
        internal ServiioRepository(ServiioConnection connection)
        {
            this.conn = connection;
            Refresh();
        }
        /// <summary>
        /// Refresh repository object with data from the Serviio server
        /// </summary>
        /// <returns>true if successful</returns>
        public bool Refresh() {
            // A missing node makes SelectSingleNode return null and InnerText throw, and a bad
            // bool or int makes Parse throw; any such error ends the whole refresh with false,
            // keeping the values already assigned above the failing line.
            try {
                XmlDocument resp = RESTHelper.Get(conn.Host + endpoint);
                this.SearchHiddenFiles = bool.Parse(resp.SelectSingleNode("/repository/searchHiddenFiles").InnerText);
                this.SearchForUpdates = bool.Parse(resp.SelectSingleNode("/repository/searchForUpdates").InnerText);
                this.AutomaticLibraryUpdate = bool.Parse(resp.SelectSingleNode("/repository/automaticLibraryUpdate").InnerText);
                this.AutomaticLibraryUpdateInterval = int.Parse(resp.SelectSingleNode("/repository/automaticLibraryUpdateInterval").InnerText);

                // Cleared only after the four scalar settings parsed; if a later folder node
                // fails, the list holds just the folders before it.
                SharedFolders.Clear();
                var folderList = resp.SelectNodes("/repository/sharedFolders/sharedFolder");
                foreach (XmlNode folder in folderList) {
                    string id = folder.SelectSingleNode("id").InnerText;
                    string folderPath = folder.SelectSingleNode("folderPath").InnerText;
                    // Both flags are required: a missing element or text other than true or false
                    // (any case) aborts the refresh.
                    bool descriptiveMetadata = Boolean.Parse(folder.SelectSingleNode("descriptiveMetadataSupported").InnerText);
                    bool scanForUpdates = Boolean.Parse(folder.SelectSingleNode("scanForUpdates").InnerText);
                    // Each flag starts false and a matching fileType child switches it on; unknown
                    // values are ignored and repeats are harmless, so VIDEO plus IMAGE gives video
                    // and images true, audio false.
                    bool video = false, audio = false, images = false;
                    var typeList = folder.SelectNodes("supportedFileTypes/fileType");
                    foreach (XmlNode type in typeList) {
                        if ("VIDEO".Equals(type.InnerText))
                            video = true;
                        if ("AUDIO".Equals(type.InnerText))
                            audio = true;
                        if ("IMAGE".Equals(type.InnerText))
                            images = true;
                    }
                    // The constructor takes the flags in the order audio, images, video, which
                    // differs from the order they are declared above.
                    this.SharedFolders.Add(new ServiioSharedFolder(id, folderPath, audio, images, video, descriptiveMetadata, scanForUpdates));
                }

                // Online settings and the online repository list are read only for servers at 0.6
                // or later; on older servers these properties keep their previous values and the
                // list is not cleared.
                if (conn.CheckMinVersion("0.6")) {
                    this.MaxNumberOfItemsForOnlineFeeds = int.Parse(resp.SelectSingleNode("/repository/maxNumberOfItemsForOnlineFeeds").InnerText);
                    this.OnlineFeedExpiryInterval = int.Parse(resp.SelectSingleNode("/repository/onlineFeedExpiryInterval").InnerText);
                    this.OnlineContentPreferredQuality = resp.SelectSingleNode("/repository/onlineContentPreferredQuality").InnerText;

                    this.OnlineRepositories.Clear();
                    var repList = resp.SelectNodes("/repository/onlineRepositories/onlineRepository");
                    foreach (XmlNode repNode in repList) {
                        string id = repNode.SelectSingleNode("id").InnerText;
                        // repositoryName, thumbnailUrl and enabled are optional: when the node is
                        // absent the InnerText access throws, the local catch swallows it, and the
                        // preset default stands.
                        string name = null;
                        try {
                            name = repNode.SelectSingleNode("repositoryName").InnerText;
                        } catch {
                            // ignore absence of the parameter
                        }
                        // Unlike the optional elements, repositoryType, contentUrl and fileType
                        // have no local guard, so one missing element aborts the whole refresh.
                        string repType = repNode.SelectSingleNode("repositoryType").InnerText;
                        string contentUrl = repNode.SelectSingleNode("contentUrl").InnerText;
                        string fileType = repNode.SelectSingleNode("fileType").InnerText;
                        string thumbnailUrl = null;
                        try {
                            thumbnailUrl = repNode.SelectSingleNode("thumbnailUrl").InnerText;
                        } catch {
                            // ignore absence of the parameter
                        }
                        // Defaults to true when the enabled element is absent or its text is not a
                        // valid boolean.
                        bool enabled = true;
                        try {
                            enabled = Boolean.Parse(repNode.SelectSingleNode("enabled").InnerText);
                        } catch {
                            // ignore absence of the parameter
                        }

                        // Maps the server's file type text to the enum; any value other than
                        // VIDEO, AUDIO or IMAGE stays Unknown.
                        ServiioOnlineRepository.FileTypes type = ServiioOnlineRepository.FileTypes.Unknown;
                        if ("VIDEO".Equals(fileType))
                            type = ServiioOnlineRepository.FileTypes.Video;
                        if ("AUDIO".Equals(fileType))
                            type = ServiioOnlineRepository.FileTypes.Audio;
                        if ("IMAGE".Equals(fileType))
                            type = ServiioOnlineRepository.FileTypes.Image;

                        OnlineRepositories.Add(new ServiioOnlineRepository(id, name, repType, contentUrl, type, thumbnailUrl, enabled));
                    }
                }
            } catch {
                // if any problems appear, fail silently, we'll return false at the end
                return false;
            }
            return true;
        }
        /// <summary>
        /// Save the repository object to the Serviio server
        /// </summary>
        /// <returns>true if the operation was successful</returns>
        public bool Update() {
            try {
                // The document is built as sharedFolders, then the four scalar settings, then the
                // online block when the server version allows, and is sent in one PUT.
                XmlDocument doc = new XmlDocument();
                XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", null, null);
                doc.AppendChild(xmldecl);

                XmlElement xRoot = doc.CreateElement("repository");
                doc.AppendChild(xRoot);

                XmlElement xSharedFolders = doc.CreateElement("sharedFolders");
                xRoot.AppendChild(xSharedFolders);
                foreach (ServiioSharedFolder folder in this.SharedFolders) {
                    XmlElement xFolder = doc.CreateElement("sharedFolder");
                    xSharedFolders.AppendChild(xFolder);

                    // Folders whose Id is null are sent without an id element.
                    if (folder.Id != null) {
                        XmlElement xID = doc.CreateElement("id");
                        xID.InnerText = folder.Id;
                        xFolder.AppendChild(xID);
                    }
                    XmlElement xFolderPath = doc.CreateElement("folderPath");
                    xFolderPath.InnerText = folder.FolderPath;
                    xFolder.AppendChild(xFolderPath);

                    // The supportedFileTypes element is written even when no type is shared, and
                    // its children always come in the order AUDIO, IMAGE, VIDEO regardless of the
                    // order Refresh read them.
                    XmlElement xSupportedTypes = doc.CreateElement("supportedFileTypes");
                    xFolder.AppendChild(xSupportedTypes);
                    if (folder.ShareAudio) {
                        XmlElement xType = doc.CreateElement("fileType");
                        xType.InnerText = "AUDIO";
                        xSupportedTypes.AppendChild(xType);
                    }
                    if (folder.ShareImages) {
                        XmlElement xType = doc.CreateElement("fileType");
                        xType.InnerText = "IMAGE";
                        xSupportedTypes.AppendChild(xType);
                    }
                    if (folder.ShareVideo) {
                        XmlElement xType = doc.CreateElement("fileType");
                        xType.InnerText = "VIDEO";
                        xSupportedTypes.AppendChild(xType);
                    }

                    XmlElement xDescMetadata = doc.CreateElement("descriptiveMetadataSupported");
                    xDescMetadata.InnerText = folder.DescriptiveMetadataSupported.ToString();
                    xFolder.AppendChild(xDescMetadata);

                    XmlElement xScanUpdates = doc.CreateElement("scanForUpdates");
                    xScanUpdates.InnerText = folder.ScanForUpdates.ToString();
                    xFolder.AppendChild(xScanUpdates);
                }

                XmlElement xSearchHidden = doc.CreateElement("searchHiddenFiles");
                xSearchHidden.InnerText = this.SearchHiddenFiles.ToString();
                xRoot.AppendChild(xSearchHidden);

                XmlElement xSearchUpdates = doc.CreateElement("searchForUpdates");
                xSearchUpdates.InnerText = this.SearchForUpdates.ToString();
                xRoot.AppendChild(xSearchUpdates);

                XmlElement xAutoLibUpdate = doc.CreateElement("automaticLibraryUpdate");
                xAutoLibUpdate.InnerText = this.AutomaticLibraryUpdate.ToString();
                xRoot.AppendChild(xAutoLibUpdate);

                XmlElement xAutoLibUpdateInter = doc.CreateElement("automaticLibraryUpdateInterval");
                xAutoLibUpdateInter.InnerText = this.AutomaticLibraryUpdateInterval.ToString();
                xRoot.AppendChild(xAutoLibUpdateInter);

                // Same 0.6 gate as Refresh, so servers below 0.6 receive no online elements at
                // all.
                if (conn.CheckMinVersion("0.6")) {
                    XmlElement xOnlineRepositories = doc.CreateElement("onlineRepositories");
                    xRoot.AppendChild(xOnlineRepositories);
                    foreach (ServiioOnlineRepository rep in this.OnlineRepositories) {
                        XmlElement xRepo = doc.CreateElement("onlineRepository");
                        xOnlineRepositories.AppendChild(xRepo);

                        // As with folders, an online repository with a null Id is sent without an
                        // id element.
                        if (rep.Id != null) {
                            XmlElement xID = doc.CreateElement("id");
                            xID.InnerText = rep.Id;
                            xRepo.AppendChild(xID);
                        }

                        XmlElement xRepoType = doc.CreateElement("repositoryType");
                        xRepoType.InnerText = rep.RepositoryType;
                        xRepo.AppendChild(xRepoType);

                        XmlElement xContentUrl = doc.CreateElement("contentUrl");
                        xContentUrl.InnerText = rep.ContentURL;
                        xRepo.AppendChild(xContentUrl);

                        XmlElement xFileType = doc.CreateElement("fileType");
                        xFileType.InnerText = rep.FileTypeString;
                        xRepo.AppendChild(xFileType);

                        // thumbnailUrl is always present; a null or empty ThumbnailURL produces an
                        // empty element.
                        XmlElement xThumbUrl = doc.CreateElement("thumbnailUrl");
                        if (!String.IsNullOrEmpty(rep.ThumbnailURL)) {
                            xThumbUrl.InnerText = rep.ThumbnailURL;
                        }
                        xRepo.AppendChild(xThumbUrl);

                        // repositoryName and enabled are added only for 0.6.1 or later; since this
                        // sits inside the 0.6 gate, a 0.6.0 server gets repositories without them.
                        if (conn.CheckMinVersion("0.6.1")) {
                            XmlElement xName = doc.CreateElement("repositoryName");
                            if (!String.IsNullOrEmpty(rep.RepositoryName)) {
                                xName.InnerText = rep.RepositoryName;
                            }
                            xRepo.AppendChild(xName);

                            XmlElement xEnabled = doc.CreateElement("enabled");
                            xEnabled.InnerText = rep.Enabled.ToString();
                            xRepo.AppendChild(xEnabled);
                        }
                    }

                    // These three settings are sent as currently held, so a value Refresh never
                    // loaded goes out as its default.
                    XmlElement xMaxItems = doc.CreateElement("maxNumberOfItemsForOnlineFeeds");
                    xMaxItems.InnerText = MaxNumberOfItemsForOnlineFeeds.ToString();
                    xRoot.AppendChild(xMaxItems);

                    XmlElement xExpiryIntervals = doc.CreateElement("onlineFeedExpiryInterval");
                    xExpiryIntervals.InnerText = OnlineFeedExpiryInterval.ToString();
                    xRoot.AppendChild(xExpiryIntervals);

                    XmlElement xQuality = doc.CreateElement("onlineContentPreferredQuality");
                    xQuality.InnerText = OnlineContentPreferredQuality;
                    xRoot.AppendChild(xQuality);
                }


                // Returns the result of the PUT; an exception while building or sending the
                // document becomes false in the catch below.
                return RESTHelper.Put(conn.Host + endpoint, doc);
            } catch {
                return false;
            }
        }
    }
}
