// Stand-in for the older home-server console's add-in SDK (Microsoft.HomeServer.Extensibility):
// the tab interface that the console asks of an add-in, and the services it hands to it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Extensibility
{
    public interface IConsoleServices
    {
    }

    public interface IConsoleTab
    {
        Guid SettingsGuid { get; }
        Control TabControl { get; }
        Bitmap TabImage { get; }
        string TabText { get; }
        bool GetHelp();
    }
}
