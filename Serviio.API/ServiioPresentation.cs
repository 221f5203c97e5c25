using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace Serviio.API
{
    /// <summary>
    /// Serviio's presentation (UI settings).
    /// </summary>
    public class ServiioPresentation
    {
        const string endpoint = "/rest/presentation";
        private ServiioConnection conn;

        /// <summary>
        /// Language Serviio should use to display labels in browsing categories
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// If a display contains sub-displays (i.e. its contents consists only of displays),
        /// then the display name is not shown and the name of the child display is prefixed by the name of the parent display.
        /// Otherwise the display name is shown in the UI.
        /// </summary>
        public bool ShowParentCategoryTitle { get; set; }
        /// <summary>
        /// Gets the browsing categories at the top level of presentation hierarchy
        /// </summary>
        public List<ServiioBrowsingCategory> Categories { get; private set; }

        /// <summary>
        /// Built lazily from Categories and reset to null by Refresh. Direct edits to Categories
        /// show up here only after the next Refresh.
        /// </summary>
        List<ServiioBrowsingCategory> flatCategories;
        /// <summary>
        /// A list of categories flattened into a single-level list for convenience
        /// </summary>
        public List<ServiioBrowsingCategory> FlatCategories {
            get {
                if (flatCategories == null) {
                    flatCategories = new List<ServiioBrowsingCategory>();
                    FlattenCategoryList(flatCategories, Categories);
                }
                return flatCategories;
            }
        }
        /// <summary>
        /// Depth-first, with each parent before its children. For example, A with children A1 and
        /// A2, followed by B, gives A, A1, A2, B. The entries are the same objects as in the tree.
        /// </summary>
        private void FlattenCategoryList(List<ServiioBrowsingCategory> flatList, List<ServiioBrowsingCategory> list) {
            foreach (ServiioBrowsingCategory cat in list) {
                flatList.Add(cat);
                if (cat.SubCategories.Count > 0)
                    FlattenCategoryList(flatList, cat.SubCategories);
            }
        }

        internal ServiioPresentation(ServiioConnection connection)
        {
            this.conn = connection;
            Categories = new List<ServiioBrowsingCategory>();
            Refresh();
        }
        /// <summary>
        /// Refresh presentation configuration with data from the Serviio server
        /// </summary>
        /// <returns>true if successful</returns>
        public bool Refresh() {
            
            try {
                XmlDocument resp = RESTHelper.Get(conn.Host + endpoint);
                this.Language = resp.SelectSingleNode("/presentation/language").InnerText;
                this.ShowParentCategoryTitle = bool.Parse(resp.SelectSingleNode("/presentation/showParentCategoryTitle").InnerText);
                Categories.Clear();
                // Reset before parsing, so the next access rebuilds from whatever Categories
                // holds, even after a failed refresh.
                flatCategories = null;
                XmlNodeList nodeList = resp.SelectNodes("/presentation/categories/browsingCategory");
                RefreshCategories(Categories, nodeList);
            } catch {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Recursive, filling the list in document order. A missing id, title or visibility throws
        /// and aborts Refresh, leaving only the categories read so far.
        /// </summary>
        private void RefreshCategories(List<ServiioBrowsingCategory> list, XmlNodeList nodes) {
            foreach (XmlNode cat in nodes) {
                string id = cat.SelectSingleNode("id").InnerText;
                string title = cat.SelectSingleNode("title").InnerText;
                string visibility = cat.SelectSingleNode("visibility").InnerText;

                ServiioBrowsingCategory category = new ServiioBrowsingCategory(id, title, visibility);

                XmlNodeList subNodes = cat.SelectNodes("subCategories/browsingCategory");
                if (subNodes != null && subNodes.Count > 0) {
                    RefreshCategories(category.SubCategories, subNodes);
                }

                // Added only after its subtree is built. If a child fails to parse, this category
                // is never added.
                list.Add(category);
            }
        }
        /// <summary>
        /// Save presentation configuration to the Serviio server
        /// </summary>
        /// <returns>true if the operation was successful</returns>
        public bool Update() {
            try {
                XmlDocument doc = new XmlDocument();
                XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", null, null);
                doc.AppendChild(xmldecl);

                XmlElement xRoot = doc.CreateElement("presentation");
                doc.AppendChild(xRoot);

                XmlElement xCategories = doc.CreateElement("categories");
                // Each category is sent with only its id and visibility; titles are not sent.
                UpdateCategories(doc, xCategories, this.Categories);
                xRoot.AppendChild(xCategories);

                XmlElement xLang = doc.CreateElement("language");
                xLang.InnerText = this.Language;
                xRoot.AppendChild(xLang);

                XmlElement xShow = doc.CreateElement("showParentCategoryTitle");
                xShow.InnerText = this.ShowParentCategoryTitle.ToString();
                xRoot.AppendChild(xShow);

                return RESTHelper.Put(conn.Host + endpoint, doc);
            } catch {
                return false;
            }
        }

        private void UpdateCategories(XmlDocument xDoc, XmlElement xCategories, List<ServiioBrowsingCategory> list) {
            foreach (ServiioBrowsingCategory cat in list) {
                XmlElement xCat = xDoc.CreateElement("browsingCategory");
                xCategories.AppendChild(xCat);
                
                XmlElement xID = xDoc.CreateElement("id");
                xID.InnerText = cat.Id;
                xCat.AppendChild(xID);

                XmlElement xVisibility = xDoc.CreateElement("visibility");
                xVisibility.InnerText = cat.VisibilityString;
                xCat.AppendChild(xVisibility);
                
                // The subCategories element is left out when a category has no children.
                if (cat.SubCategories.Count > 0) {
                    XmlElement xSubCat = xDoc.CreateElement("subCategories");
                    UpdateCategories(xDoc, xSubCat, cat.SubCategories);
                    xCat.AppendChild(xSubCat);
               }
            }
        }
    }
}
