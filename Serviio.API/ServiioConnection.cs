using System;
using System.Linq;
using System.Net;
using System.Xml;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Management;

namespace Serviio.API
{
    /// <summary>
    /// Root connection object. Contains references to all entry points for Serviio core functions and provides method
    /// access to the Serviio service.
    /// </summary>
    public class ServiioConnection
    {
        private const String ServiioServiceName = "Serviio";

        private String _versionCache;
        private ServiioStatus status;
        private ServiioRepository repository;
        private ServiioMetadata metadata;
        private ServiioPresentation presentation;
        private ServiioTranscoding transcoding;
        private ServiioReferenceData reference;

        /// <summary>
        /// URL of the Serviio configuration REST interface. Constructed from the server address and port.
        /// </summary>
        public String Host { get; private set; }

        /// <summary>
        /// Manages a connection to the Serviio service and provides access to all core Serviio resources.
        /// </summary>
        /// <param name="server">Server address. Can be an IP address or a host name.</param>
        /// <param name="port">REST port.</param>
        public ServiioConnection(String server = "127.0.0.1", String port = "23423")
        {
            this.Host = "http://" + server + ":" + port;
        }

        /// <summary>
        /// Serviio core version, only available if a connection is open and the server is running.
        /// </summary>
        public String Version
        {
            get
            {
                // Only a successful read is cached. While the server is down, the value stays null
                // and every access retries the request.
                if (_versionCache == null)
                {
                    try
                    {
                        XmlNode vNode = RESTHelper.Get(Host + "/rest/application").SelectSingleNode("/application/version");
                        _versionCache = vNode.InnerText;
                    }
                    catch
                    {
                    }
                }
                return _versionCache;
            }
        }
        
        /// <summary>
        /// Checks whether the Serviio version is greater than or equal to the given version.
        /// </summary>
        /// <param name="minVersion">Minimum version, as dot-separated numbers.</param>
        /// <returns>True if the server version is at least the given version.</returns>
        public bool CheckMinVersion(String minVersion)
        {
            try
            {
                String[] minDecomposed = minVersion.Split('.');
                Int32[] minInt = new Int32[minDecomposed.Length];
                for (int i = 0; i < minDecomposed.Length; ++i)
                {
                    minInt[i] = Int32.Parse(minDecomposed[i]);
                }

                // Version is null when the server is unreachable. Split then throws and the method
                // returns false. Non-numeric parts such as "1.0-beta" also return false.
                String[] decomposed = Version.Split('.');
                Int32[] currentInt = new Int32[decomposed.Length];
                for (int i = 0; i < decomposed.Length; ++i)
                {
                    currentInt[i] = Int32.Parse(decomposed[i]);
                }

                for (int i = 0; i < minInt.Length; ++i)
                {
                    if (currentInt.Length <= i || currentInt[i] < minInt[i])
                    {
                        return false;
                    }
                    else if (currentInt[i] > minInt[i])
                    {
                        return true;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Indicates whether the Serviio core is available via the REST interface, i.e. if the Serviio service is running and 
        /// the connection to the API is open.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                try
                {
                    // A successful parse of the console settings resource serves as the liveness
                    // probe. A null document from Get throws, and the catch turns that into false.
                    return RESTHelper.Get(Host + "/rest/console-settings").SelectSingleNode("/consoleSettings") != null;
                } 
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Status of the Serviio service running on the local Windows system, if any.
        /// </summary>
        public ServiioServiceStatus ServiceStatus
        {
            get
            {
                try
                {
                    // Any failure to query the service, including when it is not installed, is
                    // reported as Unavailable rather than Stopped.
                    ServiceController serviioService = new ServiceController(ServiioServiceName);
                    if (serviioService.Status == ServiceControllerStatus.Running)
                    {
                        return ServiioServiceStatus.Started;
                    }
                    else
                    {
                        return ServiioServiceStatus.Stopped;
                    }
                }
                catch
                {
                    return ServiioServiceStatus.Unavailable;
                }
            }
        }

        /// <summary>
        /// Fs path to where Serviio core resource files are located.
        /// May be an empty string if the core files could not be located.
        /// </summary>
        public String ServiceFilePath
        {
            get
            {
                try
                {
                    // ImagePath holds the service executable path, and the directory part is
                    // everything before the last backslash. The quotes of a quoted path are
                    // dropped, and a missing key or value yields "".
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Services\\Serviio"))
                    {
                        String path = key.GetValue("ImagePath").ToString().Trim('"');
                        return path.Substring(0, path.LastIndexOf("\\"));
                    }
                }
                catch
                {
                    return "";
                }
            }
        }

        #region resource instances
        /// <summary>
        /// Child resource that controls the general Serviio status (server status, devices status, etc.).
        /// </summary>
        public ServiioStatus Status
        {
            // Created lazily on first access. The ServiioStatus constructor immediately performs a
            // REST request.
            get
            {
                if (this.status == null)
                {
                    this.status = new ServiioStatus(this);
                }
                return this.status;

            }
        }

        /// <summary>
        /// Child resource that gives access to the repository (library) settings.
        /// </summary>
        public ServiioRepository Repository
        {
            get
            {
                if (this.repository == null)
                {
                    this.repository = new ServiioRepository(this);
                }
                return this.repository;
            }
        }

        /// <summary>
        /// Child resource that gives access to the metadata settings.
        /// </summary>
        public ServiioMetadata Metadata
        {
            get
            {
                if(this.metadata == null)
                {
                    this.metadata = new ServiioMetadata(this);
                }
                return this.metadata;
            }
        }

        /// <summary>
        /// Child resource that controls the presentation settings.
        /// </summary>
        public ServiioPresentation Presentation
        {
            get
            {
                if (this.presentation == null)
                {
                    this.presentation = new ServiioPresentation(this);
                }
                return this.presentation;
            }
        }

        /// <summary>
        /// Child resource that controls the transcoding settings.
        /// </summary>
        public ServiioTranscoding Transcoding
        {
            get
            {
                if (this.transcoding == null)
                {
                    this.transcoding = new ServiioTranscoding(this);
                }
                return this.transcoding;
            }
        }

        /// <summary>
        /// Child resource that provides reference data (profiles, etc.)
        /// </summary>
        public ServiioReferenceData Reference
        {
            get
            {
                if (this.reference == null)
                {
                    this.reference = new ServiioReferenceData(this);
                }
                return this.reference;
            }
        }
        #endregion resource instances

        #region custom methods

        /// <summary>
        /// Retrieves the current status of the local library.
        /// </summary>
        /// <returns>Current library status or null if the operation was unsuccessful.</returns>
        public ServiioLibraryStatus GetLibraryStatus()
        {
            // Returns null if the request fails or either checker flag is missing or not a valid
            // boolean. The file name and count are optional, and the count defaults to 0.
            ServiioLibraryStatus status = new ServiioLibraryStatus();
            try
            {
                XmlDocument xDoc = RESTHelper.Get(this.Host + "/rest/library-status");
                status.IsUpdatesCheckerRunning = bool.Parse(xDoc.SelectSingleNode("/libraryStatus/libraryUpdatesCheckerRunning").InnerText);
                status.IsAdditionsCheckerRunning = bool.Parse(xDoc.SelectSingleNode("/libraryStatus/libraryAdditionsCheckerRunning").InnerText);
                
                XmlNode lastAddedFileNode = xDoc.SelectSingleNode("/libraryStatus/lastAddedFileName");
                if (lastAddedFileNode != null) 
                {
                    status.LastAddedFileName = lastAddedFileNode.InnerText;
                }

                XmlNode noAddedFilesNode = xDoc.SelectSingleNode("/libraryStatus/numberOfAddedFiles");
                int noAddedFiles = 0;
                if (noAddedFilesNode != null) 
                {
                    Int32.TryParse(noAddedFilesNode.InnerText, out noAddedFiles);
                }
                status.NumberOfAddedFiles = noAddedFiles;
            }
            catch
            {
                return null;
            }
            return status;
        }
        #endregion custom methods

        #region service methods
        /// <summary>
        /// Starts the Serviio service running on the local Windows system. 
        /// This method blocks until the startup completes if 
        /// the <code>waitForStart</code> parameter is true (default).
        /// </summary>
        /// <param name="waitForStart">Controls whether the method should wait until the startup completes (blocking operation) or just fire and forget.</param>
        /// <returns>True if the service was started successfully.</returns>
        public bool StartServiioService(bool waitForStart = true)
        {
            try
            {
                ServiceController serviioService = new ServiceController(ServiioServiceName);
                // Throws, and so returns false, when the service is already running or cannot be
                // started.
                serviioService.Start();
                if (waitForStart)
                {
                    // Throws System.ServiceProcess.TimeoutException after 10 seconds, so a slow
                    // start returns false instead of waiting longer.
                    serviioService.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 10)); 
                    // wait some more - even though the service is up, apparently it takes a while for the web server to start
                    int retries = 0;
                    // Polls up to 12 times, 250 ms apart, for about 3 seconds in total. After the
                    // last failed check, retries ends at 13, which is what the following test
                    // detects. Each IsAvailable call can also block for up to the 10-second
                    // request timeout.
                    while (!IsAvailable && retries++ < 12) 
                    {
                        System.Threading.Thread.Sleep(250);
                    }
                    if (retries > 12)
                    {
                        return false;
                    }
                    return true;
                }
                return true;
            } catch
            {
            }
            return false;
        }

        /// <summary>
        /// Stops the Serviio service running on the local Windows system. 
        /// This method blocks until the shutdown completes if 
        /// the <code>waitForStop</code> parameter is true (default).
        /// </summary>
        /// <param name="waitForStop">Controls whether the method should wait until the shutdown completes (blocking operation) or just fire and forget.</param>
        /// <returns>True if the service was stopped successfully.</returns>
        public bool StopServiioService(bool waitForStop = true)
        {
            try
            {
                ServiceController serviioService = new ServiceController(ServiioServiceName);
                // Throws, and so returns false, when the service is not running.
                serviioService.Stop();
                if (waitForStop)
                {
                    // Stopping waits at most 5 seconds. A timeout throws and the method returns
                    // false even though the stop was requested.
                    serviioService.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 5));
                    // wait some more 
                    System.Threading.Thread.Sleep(10);
                    return true;
                } else
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }


        /// <summary>
        /// Changes the Windows user account that will run the Serviio service. If the change request fails, the account remains unchanged.
        /// The new account only becomes effective after the service is restarted.
        /// </summary>
        /// <param name="username">New Windows username who should run the service. 
        /// For local accounts, just the username is needed. For accounts from a domain, prefix the username with the domain plus '\', e.g. DomainName\UserName.
        /// To use the built-in local system account, pass LocalSystem as the username.
        /// </param>
        /// <param name="password">New account password.</param>
        /// <returns>True if the account of the service was changed successfully.</returns>
        public bool ChangeServiioServiceAccount(String username = "LocalSystem", String password = "")
        {
            // An empty username means the LocalSystem account, which takes no password.
            if (String.IsNullOrEmpty(username))
            {
                username = "LocalSystem";
                password = "";
            }
            bool usernameLocalSystem = "LocalSystem".Equals(username);
            // Bare names are qualified with ".\", the form Windows uses for local accounts, so
            // "bob" becomes ".\bob".
            if (!usernameLocalSystem && !username.Contains("\\"))
            {
                username = ".\\" + username;
            }

            try
            {
                string path = String.Format("Win32_Service.Name='{0}'", ServiioServiceName);
                using (ManagementObject managementObject = new ManagementObject(new ManagementPath(path)))
                {
                    // Arguments follow WMI Win32_Service.Change positionally. Only the
                    // desktop-interact, start-name and password slots (6th to 8th) are set, and
                    // null leaves every other setting unchanged.
                    Object result = managementObject.InvokeMethod("Change", new Object[] {
                        null, null, null, null, null,
                        usernameLocalSystem, username, password,
                        null, null, null
                    });
                    // WMI Change reports success as return value 0. Any other code means the
                    // account was not changed.
                    return result != null && "0".Equals(result.ToString());
                }
            } 
            catch
            {
            }
            return false;
        }
        #endregion service methods
        
        #region actions
        /// <summary>
        /// Forces metadata retrieval for video files already in the library.
        /// </summary>
        public bool ForceVideoFilesMetadataUpdate()
        {
            return DoAction("forceVideoFilesMetadataUpdate");
        }

        /// <summary>
        /// Forces rescan of the shared folders to discover any modifications.
        /// </summary>
        public bool ForceLibraryRefresh()
        {
            return DoAction("forceLibraryRefresh");
        }

        /// <summary>
        /// Forces rescan of the given online media repository to discover any new items or changes.
        /// </summary>
        public bool ForceOnlineRepositoryRefresh(String repositoryId)
        {
            return DoAction("forceOnlineResourceRefresh", repositoryId);
        }

        /// <summary>
        /// Starts the UPnP server announcing services to discovered devices.
        /// </summary>
        public bool StartUpnpServer()
        {
            return DoAction("startServer");
        }

        /// <summary>
        /// Stops the UPnP server.
        /// </summary>
        public bool StopUpnpServer()
        {
            return DoAction("stopServer");
        }

        /// <summary>
        /// Shuts down the Serviio server.
        /// </summary>
        public bool ExitServiio()
        {
            return DoAction("exitServiio");
        }

        /// <summary>
        /// Announces the Serviio presence to devices on the network.
        /// </summary>
        public bool AdvertiseService()
        {
            return DoAction("advertiseService");
        }

        /// <summary>
        /// Builds an action element with the action name first, then one parameter element per
        /// argument in order. It is posted to /rest/action, and success requires both HTTP 200 and
        /// result errorCode 0.
        /// </summary>
        private bool DoAction(String action, params String[] parameters)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                XmlDeclaration dec = xDoc.CreateXmlDeclaration("1.0", null, null);
                xDoc.AppendChild(dec);

                XmlNode actionNode = xDoc.CreateElement("action");
                xDoc.AppendChild(actionNode);

                XmlNode nameNode = xDoc.CreateElement("name");
                nameNode.InnerText = action;
                actionNode.AppendChild(nameNode);

                foreach (String parameter in parameters)
                {
                    XmlNode parameterNode = xDoc.CreateElement("parameter");
                    parameterNode.InnerText = parameter;
                    actionNode.AppendChild(parameterNode);
                }

                return RESTHelper.Post(Host + "/rest/action", xDoc);

            }
            catch
            {
                return false;
            }

        }
        #endregion actions

    }

    internal static class RESTHelper
    {
        /// <summary>
        /// Returns null on any network or parse error. Callers that dereference the result rely on
        /// their own catch blocks. Setting XmlResolver to null stops the response from pulling in
        /// external DTDs or entities.
        /// </summary>
        internal static XmlDocument Get(String URL)
        {
            try
            {
                HttpWebRequest req = WebRequest.Create(URL) as HttpWebRequest;
                req.Method = "GET";
                req.ContentLength = 0;
                req.Timeout = 10000; // millis

                using (HttpWebResponse resp = req.GetResponse() as HttpWebResponse)
                {
                    XmlDocument workDoc = new XmlDocument();
                    workDoc.XmlResolver = null;
                    workDoc.Load(resp.GetResponseStream());
                    return workDoc;
                }
            }
            catch
            {
                return null;
            }
        }

        internal static bool Put(String URL, XmlDocument xDoc)
        {
            return SendXmlDoc("PUT", URL, xDoc);
        }

        internal static bool Post(String URL, XmlDocument xDoc)
        {
            return SendXmlDoc("POST", URL, xDoc);
        }

        /// <summary>
        /// The document is serialized twice: once into memory only to learn the byte length for
        /// ContentLength, then again into the request stream. Both passes must produce identical
        /// bytes, or the declared length will not match.
        /// </summary>
        private static bool SendXmlDoc(String Method, String URL, XmlDocument xDoc)
        {
            try
            {
                HttpWebRequest req = WebRequest.Create(URL) as HttpWebRequest;
                req.Method = Method;
                req.ContentType = "text/xml";

                req.Timeout = 10000; // millis
                req.ReadWriteTimeout = 1000; // millis

                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    xDoc.Save(ms);
                    req.ContentLength = ms.Length;
                }

                // The request stream is not explicitly closed before GetResponse is called.
                xDoc.Save(req.GetRequestStream());
                using (HttpWebResponse resp = req.GetResponse() as HttpWebResponse)
                {
                    if (resp == null || resp.StatusCode != HttpStatusCode.OK)
                    {
                        return false;
                    }

                    xDoc = new XmlDocument();
                    xDoc.XmlResolver = null;
                    xDoc.Load(resp.GetResponseStream());
                    // A response without a result errorCode element throws, and the request is
                    // reported as failed.
                    String errorCode = xDoc.SelectSingleNode("/result/errorCode").InnerText;
                    if (!"0".Equals(errorCode))
                    {
                        return false;
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Unknown is never returned by ServiceStatus. Unavailable means the service could not be
    /// queried at all.
    /// </summary>
    public enum ServiioServiceStatus
    {
        Unknown,
        Started,
        Stopped,
        Unavailable
    };
}
