using System.Diagnostics;
using System.Windows.Forms;

namespace Serviio.WHS2011
{
    /// <summary>
    /// Starts programs on behalf of a page: the server's installer and the editor for its log and
    /// configuration files.
    /// </summary>
    public static class User32Helper
    {
        /// <summary>
        /// Starts the process and returns it, with its argument (a file name) quoted as one. With
        /// raiseEvents the process raises Exited, and with synchronizeWithParent its events run on
        /// the parent form's thread.
        /// </summary>
        public static Process StartChildProcess(Form parent, string fileName, string arguments, bool useShellExecute, bool raiseEvents, bool synchronizeWithParent)
        {
            Process process = new Process();
            process.StartInfo = new ProcessStartInfo(fileName, arguments == "" ? "" : "\"" + arguments + "\"");
            process.StartInfo.UseShellExecute = useShellExecute;
            process.EnableRaisingEvents = raiseEvents;
            if (synchronizeWithParent)
            {
                process.SynchronizingObject = parent;
            }
            process.Start();
            return process;
        }
    }
}
