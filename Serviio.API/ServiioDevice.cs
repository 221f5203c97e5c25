/*
 * Represents one renderer device known to the Serviio server, with its identity, address and
 * profile, and resolves a host name for its IP address in the background. Both constructors first
 * set HostName to the IP address and then start an asynchronous DNS lookup. When the lookup
 * completes, HostNameCallback replaces HostName and raises OnHostUpdated on the thread that
 * completed it, not the caller's. Any lookup failure is swallowed, so HostName then stays equal to
 * the IP address.
 */
using System;
using System.Net;

namespace Serviio.API
{
    public class ServiioDevice
    {
        #region members
        private ServiioConnection conn;
        /// <summary>
        /// Handlers receive the device whose HostName has just changed.
        /// </summary>
        public delegate void HostUpdatedHandler(ServiioDevice device);
        public event HostUpdatedHandler OnHostUpdated;
        #endregion

        #region constructors

        /// <summary>
        /// A new device gets a freshly generated GUID string as its Uuid and a null Status.
        /// </summary>
        public ServiioDevice(ServiioConnection connection, String ipAddress, String name, String profileId)
        {
            this.conn = connection;
            this.Uuid = Guid.NewGuid().ToString();
            this.IpAddress = ipAddress;
            this.HostName = ipAddress;
            this.Name = name;
            this.ProfileId = profileId;
            this.Status = null;
            ResolveHostName();
        }

        /// <summary>
        /// Keeps the uuid and status supplied by the server, as parsed in ServiioStatus.Refresh.
        /// </summary>
        internal ServiioDevice(ServiioConnection connection, String uuid, String ipAddress, String name, String profileId, String status)
        {
            this.conn = connection;
            this.Uuid = uuid;
            this.IpAddress = ipAddress;
            this.HostName = ipAddress;
            this.Name = name;
            this.ProfileId = profileId;
            this.Status = status;
            ResolveHostName();
        }
        #endregion

        #region properties
        public String Uuid
        {
            get;
            private set;
        }

        public String IpAddress
        {
            get;
            private set;
        }

        public String Name
        {
            get;
            private set;
        }

        public String ProfileId
        {
            get;
            set;
        }

        public String ProfileName
        {
            get
            {
                // Looked up through the connection's reference data on every read, with no
                // caching.
                return conn.Reference.Profiles[this.ProfileId];
            }
        }

        public String Status
        {
            get;
            private set;
        }

        public string HostName { get; private set; }
        #endregion

        #region methods
        private void ResolveHostName()
        {
            try
            {
                // Only starts the lookup, so the constructor returns before HostName changes.
                Dns.BeginGetHostEntry(this.IpAddress, new AsyncCallback(HostNameCallback), null);
            }
            catch
            {
            }
        }

        private void HostNameCallback(IAsyncResult result)
        {
            try
            {
                IPHostEntry iphe = Dns.EndGetHostEntry(result);
                if (iphe != null)
                {
                    this.HostName = iphe.HostName;
                    if (OnHostUpdated != null)
                    {
                        OnHostUpdated(this);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
