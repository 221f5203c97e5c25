// Stand-in for the media server's installer, which the add-ins download and run: it registers
// the service "Serviio" in the service database (the registry, as on Windows) with the media
// server replacement as its program, and exits 0. The install folder (the one holding bin/ and
// config/) comes from the environment variable MEDIA_SERVER_HOME.
using System;
using System.IO;
using Microsoft.Win32;

namespace Installer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string home = Environment.GetEnvironmentVariable("MEDIA_SERVER_HOME");
            string program = home == null ? null : Path.Combine(Path.GetFullPath(home), "bin", "MediaServer.exe");
            if (program == null || !File.Exists(program))
            {
                Console.Error.WriteLine("MEDIA_SERVER_HOME does not name the media server's install folder.");
                return 1;
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey("System\\CurrentControlSet\\Services\\Serviio"))
            {
                // Windows writes the path with backslashes, and ServiceFilePath cuts it at the last one.
                key.SetValue("ImagePath", program.Replace('/', '\\'));
                key.SetValue("ObjectName", "LocalSystem");
            }
            Console.WriteLine("Registered the service Serviio: " + program);
            return 0;
        }
    }
}
