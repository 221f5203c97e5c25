// Stand-in for the Windows service manager (System.ServiceProcess.ServiceController), whose
// Mono version throws NotImplementedException on Linux. The service database is the registry
// key HKLM\System\CurrentControlSet\Services\<name>, as on Windows: ImagePath is the program
// that Start runs, and the running process is recorded as ProcessId.
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;

namespace System.ServiceProcess
{
    /// <summary>
    /// Only Stopped and Running exist in this stub, so it never reports a pending or paused state.
    /// The public enum also has StartPending, StopPending, ContinuePending, PausePending and
    /// Paused.
    /// </summary>
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController
    {
        private readonly string keyPath;

        public ServiceController(string name)
        {
            keyPath = "System\\CurrentControlSet\\Services\\" + name;
        }

        private RegistryKey OpenKey(bool writable)
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath, writable);
            if (key == null)
            {
                throw new InvalidOperationException("Service " + keyPath + " was not found.");
            }
            return key;
        }

        private Process RunningProcess(RegistryKey key)
        {
            object pid = key.GetValue("ProcessId");
            if (pid == null)
            {
                return null;
            }
            try
            {
                Process process = Process.GetProcessById(Convert.ToInt32(pid));
                return process.HasExited ? null : process;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public ServiceControllerStatus Status
        {
            get
            {
                using (RegistryKey key = OpenKey(false))
                {
                    return RunningProcess(key) != null ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
                }
            }
        }

        public void Start()
        {
            using (RegistryKey key = OpenKey(true))
            {
                if (RunningProcess(key) != null)
                {
                    throw new InvalidOperationException("The service is already running.");
                }
                // ImagePath is a Windows path, optionally quoted, optionally followed by arguments.
                string image = key.GetValue("ImagePath").ToString().Trim();
                string file, args = "";
                if (image.StartsWith("\""))
                {
                    int end = image.IndexOf('"', 1);
                    file = image.Substring(1, end - 1);
                    args = image.Substring(end + 1).Trim();
                }
                else
                {
                    int end = image.IndexOf(".exe", StringComparison.OrdinalIgnoreCase) + 4;
                    file = image.Substring(0, end);
                    args = image.Substring(end).Trim();
                }
                ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + file.Replace('\\', '/') + "\" " + args);
                info.UseShellExecute = false;
                Process process = Process.Start(info);
                key.SetValue("ProcessId", process.Id);
            }
        }

        public void Stop()
        {
            using (RegistryKey key = OpenKey(true))
            {
                Process process = RunningProcess(key);
                if (process == null)
                {
                    throw new InvalidOperationException("The service is not running.");
                }
                // This stub ends the service by killing its process and waiting up to five
                // seconds. On Windows, Stop instead sends the service a stop request and the
                // service shuts itself down.
                process.Kill();
                process.WaitForExit(5000);
                key.DeleteValue("ProcessId", false);
            }
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.Now + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The service did not reach " + desiredStatus + " in time.");
                }
                Thread.Sleep(100);
            }
        }
    }
}
