using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Serviio.API
{
    /// <summary>
    /// A class containing a set of key/value pairs which may be used as a source of
    /// choices by a user interface to a variety of configuration parameters exposed via API.
    /// </summary>
    public class ServiioReferenceData
    {
        const string endpoint = "/rest/refdata";
        /// <summary>
        /// Each property name is appended to the endpoint; for example, profiles is fetched from
        /// "/rest/refdata/profiles".
        /// </summary>
        private const string cpuCoresProperty = "cpu-cores";
        private const string profilesProperty = "profiles";
        private const string metadataLanguagesProperty = "metadataLanguages";
        private const string browsingCategoriesLanguagesProperty = "browsingCategoriesLanguages";
        private const string descriptiveMetadataExtractorsProperty = "descriptiveMetadataExtractors";
        private const string categoryVisibilityTypesProperty = "categoryVisibilityTypes";
        private const string onlineRepositoryTypesProperty = "onlineRepositoryTypes";
        private const string onlineContentQualitiesProperty = "onlineContentQualities";

        private ServiioConnection conn;

        /// <summary>
        /// A list of available numbers of processor cores for transcoding
        /// </summary>
        public Dictionary<string, string> CpuCores { get; private set; }
        /// <summary>
        /// A list of available output formats for transcoded media
        /// </summary>
        public Dictionary<string, string> Profiles { get; private set; }
        /// <summary>
        /// A list of available metadata languages for Online repositories
        /// </summary>
        public Dictionary<string, string> MetadataLanguages { get; private set; }
        /// <summary>
        /// A list of available browsing categories languages for Online repositories
        /// </summary>
        public Dictionary<string, string> BrowsingCategoriesLanguages { get; private set; }
        /// <summary>
        /// A list of supported descriptive metadata extractors
        /// </summary>
        public Dictionary<string, string> DescriptiveMetadataExtractors { get; private set; }
        /// <summary>
        /// A list of available visibility types for browsing categories.
        /// </summary>
        public Dictionary<string, string> CategoryVisibilityTypes { get; private set; }
        /// <summary>
        /// A list of available numbers of items per page for Online repositories
        /// </summary>
        public Dictionary<int, string> OnlineMaxItemsChoices { get; private set; }
        /// <summary>
        /// A list of new types of Online repositories
        /// </summary>
        public Dictionary<string, string> OnlineRepositoryTypes { get; private set; }
        /// <summary>
        /// A list of available qualities for Online repositories
        /// </summary>
        public Dictionary<string, string> OnlineContentQualities { get; private set; }

        /// <summary>
        /// Constructs a new ServiioReferenceData
        /// </summary>
        /// <param name="connection">connection to a Serviio server</param>
        public ServiioReferenceData(ServiioConnection connection) {
            this.conn = connection;
            CpuCores = new Dictionary<string, string>();
            Profiles = new Dictionary<string, string>();
            MetadataLanguages = new Dictionary<string, string>();
            BrowsingCategoriesLanguages = new Dictionary<string, string>();
            DescriptiveMetadataExtractors = new Dictionary<string, string>();
            CategoryVisibilityTypes = new Dictionary<string, string>();
            OnlineRepositoryTypes = new Dictionary<string, string>();
            OnlineContentQualities = new Dictionary<string, string>();
            // The result of Refresh is ignored here, so any list that failed to load stays empty.
            Refresh();
            // This list is fixed locally and never fetched. Unlike the other lists its keys are
            // integers, and -1 is the key shown as "All".
            OnlineMaxItemsChoices = new Dictionary<int, string>();
            OnlineMaxItemsChoices.Add(10, "10");
            OnlineMaxItemsChoices.Add(20, "20");
            OnlineMaxItemsChoices.Add(30, "30");
            OnlineMaxItemsChoices.Add(40, "40");
            OnlineMaxItemsChoices.Add(50, "50");
            OnlineMaxItemsChoices.Add(-1, "All");
        }
        /// <summary>
        /// Refresh reference data values from the Serviio server
        /// </summary>
        /// <returns>true if successful</returns>
        public bool Refresh() {
            // The && short-circuits: after the first failure, the remaining properties are not
            // requested and keep their earlier contents. The order of these lines therefore
            // decides which lists still get refreshed.
            bool success = true;
            success = success && RefreshProperty(cpuCoresProperty, CpuCores);
            success = success && RefreshProperty(profilesProperty, Profiles);
            success = success && RefreshProperty(metadataLanguagesProperty, MetadataLanguages);
            success = success && RefreshProperty(browsingCategoriesLanguagesProperty, BrowsingCategoriesLanguages);
            success = success && RefreshProperty(descriptiveMetadataExtractorsProperty, DescriptiveMetadataExtractors);
            success = success && RefreshProperty(categoryVisibilityTypesProperty, CategoryVisibilityTypes);
            success = success && RefreshProperty(onlineRepositoryTypesProperty, OnlineRepositoryTypes);
            success = success && RefreshProperty(onlineContentQualitiesProperty, OnlineContentQualities);
            return success;
        }

        private bool RefreshProperty(string propertyName, Dictionary<string, string> propertyDict) {
            try {
                // Cleared before the request, so a failed fetch leaves this list empty or only
                // partly filled.
                propertyDict.Clear();
                XmlDocument resp = RESTHelper.Get(conn.Host + endpoint + "/" + propertyName);
                var nodeList = resp.SelectNodes("/refdata/values/item");
                foreach (XmlNode entry in nodeList) {
                    // Items without a name are skipped. An item with a name but no value throws
                    // and fails the whole property.
                    if (entry.SelectSingleNode("name") != null) {
                        string name = entry.SelectSingleNode("name").InnerText;
                        string value = entry.SelectSingleNode("value").InnerText;
                        // A duplicate name makes Add throw. The property then returns false,
                        // keeping only the entries read so far.
                        propertyDict.Add(name, value);
                    }
                }
            } catch {
                return false;
            }
            return true;
        }
    }
}
