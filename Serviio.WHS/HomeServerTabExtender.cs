using System;
using System.Drawing;
using System.Reflection;
using Microsoft.HomeServer.Extensibility;
using System.Windows.Forms;

namespace Serviio.WHS
{
    /// <summary>
    /// The main console tab extender. Used for integrating plugins with the WHS console
    /// </summary>
    public class HomeServerTabExtender : IConsoleTab
    {
        private static readonly LogFacade log = LogFacade.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private IConsoleServices consoleServices;

        private TabContainerControl tabControl = null;

        /// <summary>
        /// Initializes the controls for the tab
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="consoleServices"></param>
        public HomeServerTabExtender(int width, int height, IConsoleServices consoleServices)
        {
            try
            {
                this.consoleServices = consoleServices;
                // If construction fails, the error is only logged, and TabControl then returns
                // null.
                this.tabControl = new TabContainerControl(width, height, consoleServices);
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// The GUID for the console tab
        /// </summary>
        public Guid SettingsGuid
        {
            // This identifier must stay constant, because the console uses it to recognize this
            // tab. A new Guid is built on every call, but always with the same value.
            get { return new Guid("170ca221-0499-4967-b64f-572810ad7676"); }
        }

        /// <summary>
        /// Returns the container control with the view for the tab
        /// </summary>
        public Control TabControl
        {
            get { return tabControl; }
        }

        /// <summary>
        /// Returns the logo image for the tab
        /// </summary>
        public Bitmap TabImage
        {
            get { return Serviio.WHS.Properties.Resources.ServiioLogo32; }
        }

        /// <summary>
        /// Returns the text header visible at the top of the tab
        /// </summary>
        public string TabText
        {
            get { return "Serviio Media Server"; }
        }

        /// <summary>
        /// No help is provided for the tab
        /// </summary>
        /// <returns></returns>
        public bool GetHelp()
        {
            // Returning false tells the console that this tab offers no help.
            return false;
        }
    }
}
