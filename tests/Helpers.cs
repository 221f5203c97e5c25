using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Serviio.API;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public static class Paths
    {
        public static readonly string Root = FindRoot();

        private static string FindRoot()
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(Paths).Assembly.CodeBase).LocalPath);
            while (!File.Exists(Path.Combine(dir, "Serviio.slnx")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "serviio-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    /// <summary>
    /// The media server replacement, run from a copy of its install folder on a free port.
    /// </summary>
    public sealed class MediaServer : IDisposable
    {
        public readonly string Home = Paths.TempDir();
        public readonly string Port;
        public readonly ServiioConnection Conn;
        private readonly Process process;

        public MediaServer(Action<string> prepare = null)
        {
            CopyInstall(Home);
            if (prepare != null)
            {
                prepare(Home);
            }
            Port = FreePort();
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Home, "bin", "MediaServer.exe") + "\" " + Port) { UseShellExecute = false });
            Conn = new ServiioConnection("127.0.0.1", Port);
            try
            {
                WaitFor(() => Conn.IsAvailable, 20);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public static void CopyInstall(string home)
        {
            foreach (string dir in new[] { "bin", "config" })
            {
                Directory.CreateDirectory(Path.Combine(home, dir));
                foreach (string file in Directory.GetFiles(Path.Combine(Paths.Root, "stubs", "MediaServer", dir)))
                {
                    File.Copy(file, Path.Combine(home, dir, Path.GetFileName(file)));
                }
            }
        }

        public static string FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port.ToString();
        }

        public static void WaitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        public string Log
        {
            get { return File.ReadAllText(Path.Combine(Home, "log", "serviio.log")); }
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
            Directory.Delete(Home, true);
        }
    }

    /// <summary>
    /// The service "Serviio" registered by the installer stand-in, for tests that start it; the
    /// registry key is removed and the server stopped afterwards.
    /// </summary>
    public sealed class RegisteredService : IDisposable
    {
        public const string KeyPath = "System\\CurrentControlSet\\Services\\Serviio";
        public readonly string Home = Paths.TempDir();
        public readonly int InstallerExitCode;

        public RegisteredService(Action<string> prepare = null)
        {
            Registry.LocalMachine.DeleteSubKeyTree(KeyPath, false);
            MediaServer.CopyInstall(Home);
            if (prepare != null)
            {
                prepare(Home);
            }
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Installer + "\"") { UseShellExecute = false };
            info.EnvironmentVariables["MEDIA_SERVER_HOME"] = Home;
            Process installer = Process.Start(info);
            installer.WaitForExit();
            InstallerExitCode = installer.ExitCode;
        }

        public static string Installer
        {
            get { return Path.Combine(Paths.Root, "stubs", "Installer", "bin", "Debug", "net48", "serviio-setup.exe"); }
        }

        public static object Value(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        public void Dispose()
        {
            new ServiioConnection().StopServiioService(true);
            Registry.LocalMachine.DeleteSubKeyTree(KeyPath, false);
            Directory.Delete(Home, true);
        }
    }

    /// <summary>
    /// A notepad.exe first on PATH that records the file it is asked to open.
    /// </summary>
    public sealed class RecordingNotepad : IDisposable
    {
        private readonly string dir = Paths.TempDir();
        private readonly string path = Environment.GetEnvironmentVariable("PATH");

        public RecordingNotepad()
        {
            File.WriteAllText(Path.Combine(dir, "notepad.exe"), "#!/bin/sh\nprintf '%s\\n' \"$*\" >> \"" + dir + "/opened\"\n");
            Process.Start("chmod", "+x " + dir + "/notepad.exe").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
        }

        public string[] Opened
        {
            get { return File.Exists(dir + "/opened") ? File.ReadAllLines(dir + "/opened") : new string[0]; }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(dir, true);
        }
    }

    /// <summary>
    /// Drives the add-ins' controls: private members by name, and modal dialogs answered in
    /// the order they open.
    /// </summary>
    public static class Ui
    {
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            return info.Invoke(target, args);
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        private static readonly List<Form> windows = new List<Form>();

        /// <summary>
        /// A control shown in a window, as its host shows it. Disposing it hides the window, which
        /// is kept, as a host keeps its own: message boxes owned by it are detached from it when
        /// they are finalized.
        /// </summary>
        public sealed class Window : IDisposable
        {
            private readonly Form form = new Form();

            public Window(Control control)
            {
                form.ClientSize = new System.Drawing.Size(982, 565);
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Show();
                windows.Add(form);
                Application.DoEvents();
            }

            public void Dispose()
            {
                form.Hide();
            }
        }

        public static Window Show(Control control)
        {
            return new Window(control);
        }

        /// <summary>
        /// Answers the next modal dialogs, one action each, in the order they open; a dialog is
        /// answered again after another one it opened. Returns the titles of the dialogs answered.
        /// </summary>
        public static List<string> Answer(params Action<Form>[] answers)
        {
            List<string> titles = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            Form last = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog != null && dialog != last && queue.Count > 0)
                {
                    last = dialog;
                    titles.Add(dialog.Text);
                    // Run outside the tick: Mono's timer does not tick again inside its own handler.
                    Action<Form> answer = queue.Dequeue();
                    dialog.BeginInvoke((MethodInvoker)(() => answer(dialog)));
                }
                if (queue.Count == 0)
                {
                    timer.Stop();
                }
            };
            timer.Start();
            return titles;
        }

        public static void Press(Form dialog, string text)
        {
            Button button = Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text);
            button.PerformClick();
        }

        /// <summary>
        /// Raises a key as the control gets it from the keyboard: KeyDown, then KeyPress for a key
        /// that types a character.
        /// </summary>
        public static void Key(Control control, Keys key, char typed = '\0')
        {
            Call(control, "OnKeyDown", new KeyEventArgs(key));
            if (typed != '\0')
            {
                Call(control, "OnKeyPress", new KeyPressEventArgs(typed));
            }
        }

        /// <summary>
        /// On a list with a row selected: typing '.' asks nothing, and the Delete key asks to remove
        /// the row, which is answered No.
        /// </summary>
        public static void OnlyDeleteKeyAsksToRemove(Control list)
        {
            List<string> asked = Answer(box => Press(box, "No"));
            Key(list, Keys.OemPeriod, '.');
            Assert.Empty(asked);
            Key(list, Keys.Delete);
            Assert.Equal(new[] { "Remove confirmation" }, asked);
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
