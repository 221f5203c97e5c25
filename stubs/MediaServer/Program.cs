// Replacement of the media server's REST interface (shared/REST.md), laid out like an install:
// bin/ (this program), config/ (shipped defaults, profiles.xml, log4j.xml), data/state.xml (the
// stored settings, created from config/defaults.xml) and log/serviio.log, which it writes.
// Usage: MediaServer.exe [port], default 23423, on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace MediaServer
{
    public static class Program
    {
        /// <summary>
        /// Guards the state document, the library set, the scan flags and the counters, and
        /// serialises appends to the log. Handle holds it for a whole request and calls Log inside
        /// it, which works because a thread may re-enter a lock it already holds.
        /// </summary>
        private static readonly object sync = new object();
        /// <summary>
        /// Maps a resource name in the URL to the name of its section, a direct child of the state
        /// document's root. GET serves any of them, and PUT may change any of them except
        /// application and console-settings.
        /// </summary>
        private static readonly Dictionary<string, string> resources = new Dictionary<string, string>
        {
            { "application", "application" }, { "console-settings", "consoleSettings" }, { "status", "status" },
            { "repository", "repository" }, { "metadata", "metadata" }, { "presentation", "presentation" },
            { "transcoding", "transcoding" }
        };
        /// <summary>
        /// Keys are lower-case extensions with the dot, matched against Path.GetExtension
        /// lower-cased. The values are the type names that a shared folder lists under
        /// supportedFileTypes/fileType, so "a.MKV" counts as VIDEO.
        /// </summary>
        private static readonly Dictionary<string, string> fileTypes = new Dictionary<string, string>
        {
            { ".avi", "VIDEO" }, { ".mkv", "VIDEO" }, { ".mp4", "VIDEO" }, { ".mpg", "VIDEO" }, { ".mov", "VIDEO" }, { ".wmv", "VIDEO" },
            { ".mp3", "AUDIO" }, { ".flac", "AUDIO" }, { ".ogg", "AUDIO" }, { ".wav", "AUDIO" }, { ".wma", "AUDIO" }, { ".m4a", "AUDIO" },
            { ".jpg", "IMAGE" }, { ".jpeg", "IMAGE" }, { ".png", "IMAGE" }, { ".gif", "IMAGE" }, { ".bmp", "IMAGE" }
        };
        // Time taken to read one file's metadata, so that a scan can be watched while it runs.
        private const int FileReadMillis = 1000;

        /// <summary>
        /// The install folder, the parent of the folder holding this program, so
        /// bin/MediaServer.exe gives the folder that holds bin/, config/, data/ and log/.
        /// </summary>
        private static string home;
        private static XmlDocument state = new XmlDocument();
        /// <summary>
        /// Full paths of the files that scans have added. The set is kept only in memory, so after
        /// a restart the next refresh adds every matching file again.
        /// </summary>
        private static readonly HashSet<string> library = new HashSet<string>();
        /// <summary>
        /// Reported by library-status and checked by DoAction so that a second scan or metadata
        /// update is not started while one runs. A library refresh sets both flags.
        /// </summary>
        private static bool additionsRunning, updatesRunning;
        private static string lastAddedFileName;
        /// <summary>
        /// Counts the files added since library-status was last read, which resets it to zero.
        /// </summary>
        private static int numberOfAddedFiles;

        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "23423";
            // The state comes from data/state.xml once a PUT has saved it, otherwise from the
            // shipped config/defaults.xml.
            home = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            Directory.CreateDirectory(Path.Combine(home, "log"));
            Directory.CreateDirectory(Path.Combine(home, "data"));
            string stateFile = Path.Combine(home, "data", "state.xml");
            state.Load(File.Exists(stateFile) ? stateFile : Path.Combine(home, "config", "defaults.xml"));
            // Media sharing starts with the server.
            Section("status")["serverStatus"].InnerText = "STARTED";

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Log("Server started on port " + port);
            // Requests are handled one at a time on this thread. An exception thrown while
            // handling one is logged and answered with status 500, and the loop goes on.
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Log("Error: " + e.Message);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        /// <summary>
        /// Returns the named direct child of the root element, or null when there is none.
        /// </summary>
        private static XmlElement Section(string name)
        {
            return state.DocumentElement[name];
        }

        internal static void Log(string line)
        {
            lock (sync)
            {
                File.AppendAllText(Path.Combine(home, "log", "serviio.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + line + Environment.NewLine);
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            string method = context.Request.HttpMethod;
            string path = context.Request.Url.AbsolutePath;
            Log(method + " " + path);
            // Only the part after "/rest/" names a resource, so "/rest/refdata/profiles" gives
            // "refdata/profiles". Any other path gives an empty name and ends in a 404.
            string name = path.StartsWith("/rest/") ? path.Substring(6) : "";
            lock (sync)
            {
                if (method == "GET" && name == "library-status")
                {
                    Send(context, LibraryStatus());
                }
                else if (method == "GET" && name.StartsWith("refdata/"))
                {
                    Send(context, ReferenceData(name.Substring(8)));
                }
                else if (method == "GET" && resources.ContainsKey(name))
                {
                    Send(context, Section(resources[name]).OuterXml);
                }
                else if (method == "PUT" && resources.ContainsKey(name) && name != "application" && name != "console-settings")
                {
                    XmlElement body = ReadBody(context);
                    int errorCode = 1;
                    // The body's root element must carry the resource's own name, for example a
                    // repository element for PUT /rest/repository. A body that is not XML, or
                    // whose root has another name, leaves the state unchanged and answers
                    // errorCode 1.
                    if (body != null && body.Name == name)
                    {
                        Merge(Section(name), body);
                        // The whole state document is saved, so status changes made by actions are
                        // written to the file along with the next accepted PUT.
                        state.Save(Path.Combine(home, "data", "state.xml"));
                        errorCode = 0;
                    }
                    SendResult(context, errorCode);
                }
                else if (method == "POST" && name == "action")
                {
                    XmlElement body = ReadBody(context);
                    string action = body == null ? "" : Text(body["name"]);
                    string[] parameters = body == null ? new string[0] : body.GetElementsByTagName("parameter").Cast<XmlNode>().Select(Text).ToArray();
                    Log("Action " + action + " " + string.Join(" ", parameters));
                    SendResult(context, DoAction(action, parameters));
                    // The result is sent before the process exits, so the caller still gets
                    // errorCode 0.
                    if (action == "exitServiio")
                    {
                        Environment.Exit(0);
                    }
                }
                else
                {
                    context.Response.StatusCode = 404;
                    context.Response.Close();
                }
            }
        }

        private static XmlElement ReadBody(HttpListenerContext context)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, no external DTD or entity is fetched while the body is parsed.
                doc.XmlResolver = null;
                doc.Load(context.Request.InputStream);
                return doc.DocumentElement;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        private static void Send(HttpListenerContext context, string xml)
        {
            // A null body (for example an unknown refdata list) is answered with 404 instead of an
            // empty document.
            if (xml == null)
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml);
            context.Response.ContentType = "text/xml; charset=UTF-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static void SendResult(HttpListenerContext context, int errorCode)
        {
            Send(context, "<result><errorCode>" + errorCode + "</errorCode></result>");
        }

        /// <summary>
        /// Element text as stored: trimmed, and booleans in the lower case the server writes.
        /// </summary>
        private static string Text(XmlNode node)
        {
            // For example " True " becomes "true" and " 5 " becomes "5". A missing node gives the
            // empty string.
            string text = node == null ? "" : node.InnerText.Trim();
            bool flag;
            return bool.TryParse(text, out flag) ? flag.ToString().ToLowerInvariant() : text;
        }

        private static void SetText(XmlElement parent, string name, string text)
        {
            // A child that is missing is appended at the end of the parent.
            XmlElement child = parent[name] ?? (XmlElement)parent.AppendChild(state.CreateElement(name));
            child.InnerText = text;
        }

        /// <summary>
        /// Rebuilds the element in the state document so that it can be inserted there. Leaf
        /// elements keep only their normalised text, and attributes are not copied.
        /// </summary>
        private static XmlElement Copy(XmlElement element)
        {
            XmlElement copy = state.CreateElement(element.Name);
            foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>())
            {
                if (child.ChildNodes.OfType<XmlElement>().Any())
                {
                    copy.AppendChild(Copy(child));
                }
                else
                {
                    copy.AppendChild(state.CreateElement(child.Name)).InnerText = Text(child);
                }
            }
            return copy;
        }

        /// <summary>
        /// Merges a PUT body into the stored resource: elements left out keep their values, a
        /// list that is sent replaces the stored list, new items get ids, renderers keep their
        /// status by uuid and categories change visibility by id.
        /// </summary>
        private static void Merge(XmlElement stored, XmlElement body)
        {
            foreach (XmlElement child in body.ChildNodes.OfType<XmlElement>())
            {
                if (child.Name == "renderers")
                {
                    XmlElement renderers = state.CreateElement("renderers");
                    foreach (XmlElement renderer in child.GetElementsByTagName("renderer"))
                    {
                        XmlElement copy = Copy(renderer);
                        // Apostrophes are removed so that the uuid stays inside the quoted XPath
                        // literal. A renderer whose uuid is not stored yet starts as INACTIVE.
                        XmlNode known = stored.SelectSingleNode("renderers/renderer[uuid='" + Text(renderer["uuid"]).Replace("'", "") + "']/status");
                        SetText(copy, "status", known != null ? known.InnerText : "INACTIVE");
                        renderers.AppendChild(copy);
                    }
                    stored.ReplaceChild(renderers, stored["renderers"]);
                }
                else if (child.Name == "sharedFolders" || child.Name == "onlineRepositories")
                {
                    XmlElement list = Copy(child);
                    // The next id is the highest id among all shared folders and online
                    // repositories in the state, plus those in the list being sent, so both kinds
                    // share one sequence. With stored ids 1, 2 and 5, an item sent without an id
                    // gets 6 and a second one gets 7.
                    int next = state.SelectNodes("//sharedFolder/id|//onlineRepository/id").Cast<XmlNode>().Concat(list.SelectNodes("*/id").Cast<XmlNode>())
                        .Select(n => { int id; return int.TryParse(n.InnerText, out id) ? id : 0; }).DefaultIfEmpty(0).Max();
                    foreach (XmlElement item in list.ChildNodes)
                    {
                        if (item["id"] == null || item["id"].InnerText == "")
                        {
                            // An empty id element that already exists is moved to the front of the
                            // item and reused; otherwise a new one is created there.
                            item.PrependChild(item["id"] ?? state.CreateElement("id")).InnerText = (++next).ToString();
                        }
                    }
                    if (stored[child.Name] != null)
                    {
                        stored.RemoveChild(stored[child.Name]);
                    }
                    stored.AppendChild(list);
                }
                else if (child.Name == "categories")
                {
                    foreach (XmlElement category in child.GetElementsByTagName("browsingCategory"))
                    {
                        // Only categories that are already stored change, and only their
                        // visibility; unknown ids are ignored.
                        XmlNode known = stored.SelectSingleNode(".//browsingCategory[id='" + Text(category["id"]).Replace("'", "") + "']/visibility");
                        if (known != null)
                        {
                            known.InnerText = Text(category["visibility"]);
                        }
                    }
                }
                else
                {
                    // Any other element is a single value, so elements left out of the body keep
                    // their stored values.
                    SetText(stored, child.Name, Text(child));
                }
            }
        }

        private static string LibraryStatus()
        {
            string xml = "<libraryStatus><libraryUpdatesCheckerRunning>" + updatesRunning.ToString().ToLowerInvariant()
                + "</libraryUpdatesCheckerRunning><libraryAdditionsCheckerRunning>" + additionsRunning.ToString().ToLowerInvariant()
                + "</libraryAdditionsCheckerRunning><lastAddedFileName>" + SecurityElementEscape(lastAddedFileName)
                + "</lastAddedFileName><numberOfAddedFiles>" + numberOfAddedFiles + "</numberOfAddedFiles></libraryStatus>";
            // The count is of the files added since the last query.
            numberOfAddedFiles = 0;
            return xml;
        }

        private static string SecurityElementEscape(string text)
        {
            // File names may hold characters such as & or <, which would otherwise break the XML.
            return System.Security.SecurityElement.Escape(text ?? "");
        }

        private static string ReferenceData(string name)
        {
            List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
            if (name == "cpu-cores")
            {
                // On a machine with four processors this gives the items 1 to 4, each with the
                // same name and value.
                for (int i = 1; i <= Environment.ProcessorCount; i++)
                {
                    items.Add(new KeyValuePair<string, string>(i.ToString(), i.ToString()));
                }
            }
            else if (name == "profiles")
            {
                XmlDocument profiles = new XmlDocument();
                profiles.Load(Path.Combine(home, "config", "profiles.xml"));
                foreach (XmlElement profile in profiles.GetElementsByTagName("profile"))
                {
                    items.Add(new KeyValuePair<string, string>(profile.GetAttribute("id"), profile.GetAttribute("name")));
                }
            }
            else
            {
                // Each other name is looked up among the lists stored under refdata. An unknown
                // name gives null, which Send turns into a 404.
                XmlNode list = Section("refdata").SelectSingleNode("list[@name='" + name.Replace("'", "") + "']");
                if (list == null)
                {
                    return null;
                }
                foreach (XmlElement item in list.ChildNodes.OfType<XmlElement>())
                {
                    items.Add(new KeyValuePair<string, string>(item.GetAttribute("name"), item.InnerText));
                }
            }
            return "<refdata><values>" + string.Concat(items.Select(i => "<item><name>" + SecurityElementEscape(i.Key)
                + "</name><value>" + SecurityElementEscape(i.Value) + "</value></item>")) + "</values></refdata>";
        }

        private static int DoAction(string action, string[] parameters)
        {
            switch (action)
            {
                case "forceLibraryRefresh":
                    // A refresh that arrives while a scan runs is answered with 0 but starts
                    // nothing.
                    if (!additionsRunning)
                    {
                        additionsRunning = updatesRunning = true;
                        new Thread(ScanLibrary) { IsBackground = true }.Start();
                    }
                    return 0;
                case "forceVideoFilesMetadataUpdate":
                    // The update is also refused while a library scan runs, because a scan sets
                    // this flag too.
                    if (!updatesRunning)
                    {
                        updatesRunning = true;
                        new Thread(UpdateVideoMetadata) { IsBackground = true }.Start();
                    }
                    return 0;
                case "forceOnlineResourceRefresh":
                    // The single parameter must be the id of a stored online repository; otherwise
                    // the result is errorCode 1.
                    if (parameters.Length != 1 || Section("repository").SelectSingleNode("onlineRepositories/onlineRepository[id='" + parameters[0].Replace("'", "") + "']") == null)
                    {
                        return 1;
                    }
                    Log("Refreshing online repository " + parameters[0]);
                    return 0;
                case "startServer":
                case "stopServer":
                    Section("status")["serverStatus"].InnerText = action == "startServer" ? "STARTED" : "STOPPED";
                    return 0;
                case "advertiseService":
                    Log("Advertising the server to devices on the network");
                    return 0;
                case "exitServiio":
                    Log("Server exiting");
                    return 0;
                // An unknown action answers errorCode 1.
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Walks the shared folders and adds each file of a type that its folder shares.
        /// </summary>
        private static void ScanLibrary()
        {
            try
            {
                List<XmlElement> folders;
                bool hidden;
                lock (sync)
                {
                    // The folders are deep-copied under the lock, so the walk can run without it
                    // while PUTs replace the stored list.
                    folders = Section("repository").SelectNodes("sharedFolders/sharedFolder").Cast<XmlElement>().Select(f => (XmlElement)f.CloneNode(true)).ToList();
                    hidden = Text(Section("repository")["searchHiddenFiles"]) == "true";
                }
                foreach (XmlElement folder in folders)
                {
                    string path = Text(folder["folderPath"]);
                    if (!Directory.Exists(path))
                    {
                        continue;
                    }
                    List<string> types = folder.SelectNodes("supportedFileTypes/fileType").Cast<XmlNode>().Select(Text).ToList();
                    // Files are taken in path order, subfolders included.
                    foreach (string file in Directory.EnumerateFiles(path, "*", SearchOption.AllDirectories).OrderBy(f => f))
                    {
                        string type;
                        bool visible = hidden || (File.GetAttributes(file) & FileAttributes.Hidden) == 0;
                        // A file is skipped when it is hidden and hidden files are not searched,
                        // when its extension is not in the table, when its folder does not share
                        // that type, or when an earlier scan added it.
                        if (!visible || !fileTypes.TryGetValue(Path.GetExtension(file).ToLowerInvariant(), out type) || !types.Contains(type) || library.Contains(file))
                        {
                            continue;
                        }
                        // The sleep runs outside the lock, so requests, including library-status,
                        // are answered while a scan runs.
                        Thread.Sleep(FileReadMillis);
                        lock (sync)
                        {
                            library.Add(file);
                            lastAddedFileName = Path.GetFileName(file);
                            numberOfAddedFiles++;
                        }
                        Log("Added " + type + " file " + file);
                    }
                }
            }
            catch (Exception e)
            {
                Log("Library scan failed: " + e.Message);
            }
            finally
            {
                lock (sync)
                {
                    // Clearing both flags here lets the next refresh or metadata update start.
                    additionsRunning = updatesRunning = false;
                }
            }
        }

        private static void UpdateVideoMetadata()
        {
            List<string> videos;
            lock (sync)
            {
                // Every file in the library has an extension from the table, since scans add no
                // others, so the lookup always finds it.
                videos = library.Where(f => fileTypes[Path.GetExtension(f).ToLowerInvariant()] == "VIDEO").ToList();
            }
            foreach (string file in videos)
            {
                // The sleep and the log entry run outside the lock, which is taken again only to
                // clear the flag.
                Thread.Sleep(FileReadMillis);
                Log("Updated metadata of " + file);
            }
            lock (sync)
            {
                updatesRunning = false;
            }
        }
    }
}
