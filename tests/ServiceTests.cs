using System.IO;
using Serviio.API;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The service jobs of ServiioConnection over the service manager stand-in and the
    /// installer stand-in.
    /// </summary>
    public class ServiceTests
    {
        [Fact]
        public void InstalledServiceIsStartedReaccountedAndStopped()
        {
            // Clears a key left by an earlier run, so the first asserts see no service.
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(RegisteredService.KeyPath, false);
            ServiioConnection conn = new ServiioConnection();
            Assert.Equal(ServiioServiceStatus.Unavailable, conn.ServiceStatus);
            Assert.Equal("", conn.ServiceFilePath);
            // Starting fails while no service is registered.
            Assert.False(conn.StartServiioService(true));
            using (RegisteredService service = new RegisteredService())
            {
                Assert.Equal(0, service.InstallerExitCode);
                Assert.Equal(ServiioServiceStatus.Stopped, conn.ServiceStatus);
                // ServiceFilePath is the install's bin folder in backslash form; a home of /tmp/x
                // gives \tmp\x\bin.
                Assert.Equal(Path.Combine(service.Home, "bin").Replace('/', '\\'), conn.ServiceFilePath);
                // Stopping a service that is already stopped reports false.
                Assert.False(conn.StopServiioService(true));
                // Windows quotes a path with spaces; the folder is the same.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegisteredService.KeyPath, true))
                {
                    key.SetValue("ImagePath", "\"" + key.GetValue("ImagePath") + "\"");
                }
                Assert.Equal(Path.Combine(service.Home, "bin").Replace('/', '\\'), conn.ServiceFilePath);

                Assert.True(conn.StartServiioService(true));
                Assert.Equal(ServiioServiceStatus.Started, conn.ServiceStatus);
                Assert.True(conn.IsAvailable);
                Assert.True(File.Exists(conn.ServiceFilePath + "\\..\\log\\serviio.log"));

                Assert.True(conn.ChangeServiioServiceAccount("bob", "pw"));
                // A named account is stored with the ".\" prefix of a local user.
                Assert.Equal(".\\bob", RegisteredService.Value("ObjectName"));
                // Called with no arguments, the account goes back to LocalSystem.
                Assert.True(conn.ChangeServiioServiceAccount());
                Assert.Equal("LocalSystem", RegisteredService.Value("ObjectName"));

                Assert.True(conn.StopServiioService(true));
                Assert.Equal(ServiioServiceStatus.Stopped, conn.ServiceStatus);
                Assert.False(conn.IsAvailable);
            }
            // Once disposal has deleted the key, the status is Unavailable again and account
            // changes fail.
            Assert.Equal(ServiioServiceStatus.Unavailable, conn.ServiceStatus);
            Assert.False(conn.ChangeServiioServiceAccount("bob", "pw"));
        }
    }
}
