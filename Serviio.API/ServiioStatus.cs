/*
 * Mirrors the server's status resource: the server state, the IP address it binds to and the list
 * of renderer devices. Refresh reads the resource with a GET and replaces the cached values.
 * Update builds a status XML document from the current device list and bound address and sends it
 * back with a PUT. The constructor calls Refresh at once, so the connection's Status property
 * holds data as soon as the server has answered. Both methods report failure by returning false
 * rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ServiceProcess;

namespace Serviio.API
{
    public class ServiioStatus
    {
        private const string endpoint = "/rest/status";

        #region members
        private ServiioConnection conn;

        private String serverStatusString;
        /// <summary>
        /// The positions match the first three ServerStates members, which is how ServerStatus maps
        /// text to enum values.
        /// </summary>
        private String[] statusStrings = {"INITIALIZING", "STARTED", "STOPPED"};
        private List<ServiioDevice> devices = new List<ServiioDevice>();
        #endregion members

        #region constructors

        internal ServiioStatus(ServiioConnection connection)
        {
            this.conn = connection;
            Refresh();
        }
        #endregion constructors

        #region enums
        public enum ServerStates { Initializing, Started, Stopped, Unknown };
        #endregion

        #region properties

        public ServerStates ServerStatus
        {
            get
            {
                // For "STOPPED" the match is at i = 2, giving Stopped. The comparison is
                // case-sensitive, and a null string, as before any successful Refresh, gives
                // Unknown.
                for (int i = 0; i < statusStrings.Length; ++i)
                {
                    if (statusStrings[i].Equals(serverStatusString))
                    {
                        return (ServerStates)i;
                    }
                }
                return ServerStates.Unknown;
            }
        }

        public String ServerStatusString
        {
            get
            {
                // Returns "Unknown" before any state has been read. Otherwise it returns the
                // server text upper-cased, so a raw "started" shows here as "STARTED" while
                // ServerStatus gives Unknown.
                if (this.serverStatusString == null)
                {
                    return "Unknown";
                }
                else
                {
                    return serverStatusString.ToUpperInvariant();
                }
            }
        }

        public String BoundIpAddress
        {
            get;
            private set;
        }

        /// <summary>
        /// This is the same list that Refresh clears and refills and that Update serializes, so
        /// callers can edit it before calling Update.
        /// </summary>
        public List<ServiioDevice> Devices
        {
            get { return this.devices; }
        }
        #endregion

        #region methods
        public bool Refresh()
        {
            try
            {
                // A failed GET yields null, and the next line then throws into the catch. The
                // method returns false with every earlier value unchanged.
                XmlDocument xDoc = RESTHelper.Get(conn.Host + endpoint);

                serverStatusString = xDoc.SelectSingleNode("/status/serverStatus").InnerText;

                XmlNode bipNode = xDoc.SelectSingleNode("/status/boundIPAddress");
                // A missing element clears BoundIpAddress to null, and Update then leaves it out.
                BoundIpAddress = bipNode != null ? bipNode.InnerText : null;

                // The list is cleared before parsing, so a failure partway through leaves a
                // partial list.
                Devices.Clear();
                XmlNodeList nodes = xDoc.SelectNodes("/status/renderers/renderer");
                foreach (XmlNode node in nodes)
                {
                    // Renderers without a name element are skipped. For the others, a missing
                    // uuid, ipAddress, profileId or status element throws and fails the whole
                    // refresh.
                    if (node.SelectSingleNode("name") != null)
                    {
                        String uuid = node.SelectSingleNode("uuid").InnerText;
                        String name = node.SelectSingleNode("name").InnerText;
                        String ip = node.SelectSingleNode("ipAddress").InnerText;
                        String profileId = node.SelectSingleNode("profileId").InnerText;
                        String status = node.SelectSingleNode("status").InnerText;
                        // Each new device starts its own host-name lookup, so after a refresh
                        // every HostName shows the IP address again until DNS answers.
                        Devices.Add(new ServiioDevice(conn, uuid, ip, name, profileId, status));
                    }

                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool Update()
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                XmlDeclaration dec = xDoc.CreateXmlDeclaration("1.0", null, null);
                xDoc.AppendChild(dec);

                XmlNode statusNode = xDoc.CreateElement("status");
                xDoc.AppendChild(statusNode);

                XmlNode renderersNode = xDoc.CreateElement("renderers");
                statusNode.AppendChild(renderersNode);

                // Each renderer element gets only uuid, ipAddress, name and profileId. Status and
                // HostName are not sent.
                foreach (ServiioDevice device in Devices)
                {
                    XmlNode rendererNode = xDoc.CreateElement("renderer");
                    renderersNode.AppendChild(rendererNode);

                    XmlNode uuidNode = xDoc.CreateElement("uuid");
                    uuidNode.InnerText = device.Uuid;
                    rendererNode.AppendChild(uuidNode);

                    XmlNode ipNode = xDoc.CreateElement("ipAddress");
                    ipNode.InnerText = device.IpAddress;
                    rendererNode.AppendChild(ipNode);

                    XmlNode nameNode = xDoc.CreateElement("name");
                    nameNode.InnerText = device.Name;
                    rendererNode.AppendChild(nameNode);

                    XmlNode profileNode = xDoc.CreateElement("profileId");
                    profileNode.InnerText = device.ProfileId;
                    rendererNode.AppendChild(profileNode);
                }

                // boundIPAddress is appended after renderers, and it is left out when the value is
                // null.
                if (BoundIpAddress != null)
                {
                    XmlNode bipNode = xDoc.CreateElement("boundIPAddress");
                    bipNode.InnerText = BoundIpAddress;
                    statusNode.AppendChild(bipNode);
                }

                // Succeeds only when the PUT returns HTTP 200 and the reply's errorCode is "0".
                return RESTHelper.Put(conn.Host + endpoint, xDoc);

            }
            catch
            {
                return false;
            }
        }
        #endregion methods
    }
}
