// Host example: does the host's part for one add-in and no more. "console" plays the older
// home-server console (it creates HomeServerTabExtender and shows its TabControl); "dashboard"
// plays the newer server dashboard (it creates TopLevelTabPageProvider and shows the content of
// its page). Each is shown in a window titled and iconed as the host would show the tab.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.HomeServer.Extensibility;
using Microsoft.WindowsServerSolutions.Administration.ObjectModel;
using Serviio.WHS;
using Serviio.WHS2011;

namespace Host
{
    public static class Program
    {
        private class ConsoleServices : IConsoleServices
        {
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Form window = new Form();
            window.ClientSize = new Size(982, 565);
            if (args.Length > 0 && args[0] == "console")
            {
                IConsoleTab tab = new HomeServerTabExtender(982, 565, new ConsoleServices());
                window.Text = tab.TabText;
                window.Icon = Icon.FromHandle(tab.TabImage.GetHicon());
                tab.TabControl.Dock = DockStyle.Fill;
                window.Controls.Add(tab.TabControl);
            }
            else
            {
                PageProvider provider = new TopLevelTabPageProvider();
                window.Text = provider.Title;
                window.Icon = provider.Image;
                foreach (ControlRendererPage page in (IEnumerable)provider.Pages)
                {
                    Control control = page.Content.Control;
                    control.Dock = DockStyle.Fill;
                    window.Controls.Add(control);
                }
            }
            Application.Run(window);
        }
    }
}
