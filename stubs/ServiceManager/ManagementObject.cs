// Stand-in for WMI (System.Management), whose Mono version throws NotImplementedException on
// Linux. Only Win32_Service.Change is served: it records the service's login account (its 7th
// argument) as ObjectName in the service's registry key, as Windows does.
using System;
using Microsoft.Win32;

namespace System.Management
{
    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
    }

    public class ManagementObject : IDisposable
    {
        private readonly ManagementPath path;

        public ManagementObject(ManagementPath path)
        {
            this.path = path;
        }

        public object InvokeMethod(string methodName, object[] args)
        {
            const string prefix = "Win32_Service.Name='";
            if (methodName != "Change" || !path.Path.StartsWith(prefix))
            {
                throw new NotSupportedException(path.Path + "." + methodName);
            }
            string name = path.Path.Substring(prefix.Length).TrimEnd('\'');
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Services\\" + name, true))
            {
                if (key == null)
                {
                    throw new InvalidOperationException("Not found: " + path.Path);
                }
                if (args[6] != null)
                {
                    key.SetValue("ObjectName", args[6]);
                }
                return 0u;
            }
        }

        public void Dispose()
        {
        }
    }
}
