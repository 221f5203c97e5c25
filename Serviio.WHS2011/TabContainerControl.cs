/*
 * Hosts the console's page area: a toolbar with four tab buttons and a service start/stop button
 * above a panel that holds seven pages, with at most one made visible by ShowTab. On Load every
 * page is created hidden, a ServiioConnection is opened to the local or configured remote server,
 * the status is applied once, and then the timer re-polls it each tick (10000 ms in the designer).
 * SetServiceStatus turns the polled status into the start button's look and a page choice through
 * ShowTab, and the fields currentStatus and currentTab carry state between polls. Tab clicks call
 * ShowTab directly, while the start button pauses polling around its own start or stop call.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Serviio.WHS2011.Properties;
using Serviio.API;
using Serviio.WHS;

namespace Serviio.WHS2011
{
    public partial class TabContainerControl : UserControl
    {
        private static readonly LogFacade log = LogFacade.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Null until TabContainerControl_Load runs; SetServiceStatus, ShowTab and the start button
        /// all dereference it.
        /// </summary>
        private ServiioConnection conn;
        private StatusTabControl statusTabControl;
        private LibraryTabControl libraryTabControl;
        private AdvancedTabControl advancedTabControl;
        private AboutTabControl aboutTabControl;
        private StoppedTabControl stoppedTabControl;
        private UnavailableTabControl unavailableTabControl;
        private UpgradeTabControl upgradeTabControl;

        /// <summary>
        /// Only the first four members have toolbar buttons; Stopped, Unavailable and Upgrade are
        /// status pages that disable those buttons, and NotSet marks that no page has been shown
        /// yet.
        /// </summary>
        private enum TabName { Status, Library, Advanced, About, Stopped, Unavailable, Upgrade, NotSet };
        private TabName currentTab = TabName.NotSet;
        /// <summary>
        /// Starts as the enum's default value, so a first poll that returns that same value leaves
        /// the UI untouched.
        /// </summary>
        private ServiioServiceStatus currentStatus;

        public TabContainerControl()
        {
            InitializeComponent();
            log.Info("Initializing...");
        }

        /// <summary>
        /// Overrides the designer's 982 x 565 size after InitializeComponent has built the
        /// children.
        /// </summary>
        public TabContainerControl(int width, int height) : this()
        {
            this.Width = width;
            this.Height = height;
        }

        /// <summary>
        /// Retrieves service status and handles UI elements based on the current status.
        /// </summary>
        private ServiioServiceStatus SetServiceStatus()
        {
            try
            {
                ServiioServiceStatus newStatus = conn.ServiceStatus;
                // An unchanged status returns before any UI work, so polls only switch pages on a
                // change and the page the user picked stays put between ticks.
                if (newStatus == currentStatus)
                {
                    return newStatus;
                }
                // while we're trying initial connection, let's assume service is UNAVAILABLE
                if (newStatus == ServiioServiceStatus.Started && !conn.IsAvailable)
                {
                    // Returned without storing it in currentStatus, so the next poll still sees a
                    // change and runs the full evaluation once the connection is available.
                    return ServiioServiceStatus.Unavailable;
                }

                // When the server is remote, an unavailable status only greys out the start button
                // and leaves the current page visible.
                bool showUnavailablePage = Settings.Default.LocalServer;

                // Checked only when connected; a server below the configured minimum version is
                // treated as Unavailable so the default branch below shows the Upgrade page.
                bool showUpgradeNotes = conn.IsAvailable && !conn.CheckMinVersion(Settings.Default.MinServiioVersion);
                if (showUpgradeNotes)
                {
                    newStatus = ServiioServiceStatus.Unavailable;
                }

                currentStatus = newStatus;

                log.Info("Changing service status to " + newStatus);

                switch (newStatus)
                {
                    case ServiioServiceStatus.Started:
                        buttonServiceStart.Enabled = true;
                        buttonServiceStart.Checked = true;
                        buttonServiceStart.Text = "Started";
                        buttonServiceStart.Image = Resources.Green16;
                        // Started forces the Status page only when coming from no page or a status
                        // page; if the user is on Library, Advanced or About, that page stays.
                        if (currentTab == TabName.NotSet ||
                            currentTab == TabName.Unavailable || currentTab == TabName.Upgrade || currentTab == TabName.Stopped)
                        {
                            ShowTab(TabName.Status);
                        }
                        break;
                    case ServiioServiceStatus.Stopped:
                        buttonServiceStart.Enabled = true;
                        buttonServiceStart.Checked = false;
                        buttonServiceStart.Text = "Stopped";
                        buttonServiceStart.Image = Resources.Red16;
                        ShowTab(TabName.Stopped);
                        break;
                    // Covers Unavailable and any other value; the button is disabled, so a click
                    // cannot start or stop the service from here.
                    default:
                        buttonServiceStart.Enabled = false;
                        buttonServiceStart.Checked = false;
                        buttonServiceStart.Text = "Unavailable";
                        buttonServiceStart.Image = Resources.White16;
                        if (showUpgradeNotes)
                        {
                            ShowTab(TabName.Upgrade);
                        }
                        else if (showUnavailablePage)    // show unavailable page only if we expect Serviio on this machine
                        {
                            ShowTab(TabName.Unavailable);
                        }
                        break;
                }

                return newStatus;

            }
            catch (Exception e)
            {
                log.Error(e);
                // Errors are logged and the enum default is returned; the calls in this class
                // ignore the returned value.
                return default(ServiioServiceStatus);
            }
        }

        /// <summary>
        /// Hides every page and unchecks every tab button, then shows the one requested. Needs the
        /// pages created in TabContainerControl_Load; before that the null access is caught and
        /// logged.
        /// </summary>
        private void ShowTab(TabName tab)
        {
            try
            {
                // Re-enabling each button here is what restores navigation when leaving the
                // Stopped, Unavailable or Upgrade page.
                tabStatus.Enabled = true;
                tabStatus.Checked = false;
                statusTabControl.Visible = false;

                tabLibrary.Enabled = true;
                tabLibrary.Checked = false;
                libraryTabControl.Visible = false;

                tabAdvanced.Enabled = true;
                tabAdvanced.Checked = false;
                advancedTabControl.Visible = false;

                tabAbout.Enabled = true;
                tabAbout.Checked = false;
                aboutTabControl.Visible = false;

                stoppedTabControl.Visible = false;   
                unavailableTabControl.Visible = false;
                upgradeTabControl.Visible = false;


                switch (tab)
                {
                    case TabName.Status:
                        tabStatus.Checked = true;
                        statusTabControl.Visible = true;
                        // Initialize(conn) runs every time a page is shown, not just the first
                        // time, so switching back to a tab re-initializes it.
                        statusTabControl.Initialize(conn);
                        break;

                    case TabName.Library:
                        tabLibrary.Checked = true;
                        libraryTabControl.Visible = true;
                        libraryTabControl.Initialize(conn);
                        break;

                    case TabName.Advanced:
                        tabAdvanced.Checked = true;
                        advancedTabControl.Visible = true;
                        advancedTabControl.Initialize(conn);
                        break;

                    case TabName.About:
                        tabAbout.Checked = true;
                        aboutTabControl.Visible = true;
                        aboutTabControl.Initialize(conn);
                        break;

                    case TabName.Stopped:
                        tabStatus.Enabled = false;
                        tabLibrary.Enabled = false;
                        tabAdvanced.Enabled = false;
                        tabAbout.Enabled = false;
                        stoppedTabControl.Visible = true;
                        stoppedTabControl.Initialize(conn);
                        break;

                    // Unavailable and Upgrade are shown without Initialize(conn), unlike the other
                    // five pages.
                    case TabName.Unavailable:
                        tabStatus.Enabled = false;
                        tabLibrary.Enabled = false;
                        tabAdvanced.Enabled = false;
                        tabAbout.Enabled = false;
                        unavailableTabControl.Visible = true;
                        break;

                    case TabName.Upgrade:
                        tabStatus.Enabled = false;
                        tabLibrary.Enabled = false;
                        tabAdvanced.Enabled = false;
                        tabAbout.Enabled = false;
                        upgradeTabControl.Visible = true;
                        break;
                }

                // Set only after the switch completes; if a step above throws, currentTab keeps
                // its previous value.
                currentTab = tab;
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// First-time initialization of the widget
        /// </summary>
        private void TabContainerControl_Load(object sender, EventArgs e)
        {
            try
            {
                log.Info("Loading...");

                // Init tab controls
                statusTabControl = new StatusTabControl();
                // Each page is docked to fill the shared panel and starts hidden; all seven must
                // exist before SetServiceStatus, because ShowTab touches every one of them.
                statusTabControl.Parent = tabContainerPanel;
                statusTabControl.Dock = DockStyle.Fill;
                statusTabControl.Visible = false;

                libraryTabControl = new LibraryTabControl();
                libraryTabControl.Parent = tabContainerPanel;
                libraryTabControl.Dock = DockStyle.Fill;
                libraryTabControl.Visible = false;

                advancedTabControl = new AdvancedTabControl();
                advancedTabControl.Parent = tabContainerPanel;
                advancedTabControl.Dock = DockStyle.Fill;
                advancedTabControl.Visible = false;

                aboutTabControl = new AboutTabControl();
                aboutTabControl.Parent = tabContainerPanel;
                aboutTabControl.Dock = DockStyle.Fill;
                aboutTabControl.Visible = false;

                stoppedTabControl = new StoppedTabControl();
                stoppedTabControl.Parent = tabContainerPanel;
                stoppedTabControl.Dock = DockStyle.Fill;
                stoppedTabControl.Visible = false;

                unavailableTabControl = new UnavailableTabControl();
                unavailableTabControl.Parent = tabContainerPanel;
                unavailableTabControl.Dock = DockStyle.Fill;
                unavailableTabControl.Visible = false;

                upgradeTabControl = new UpgradeTabControl();
                upgradeTabControl.Parent = tabContainerPanel;
                upgradeTabControl.Dock = DockStyle.Fill;
                upgradeTabControl.Visible = false;

                if (Settings.Default.LocalServer)
                {
                    // A local server is always reached on the loopback address and this fixed
                    // port; only a remote server reads host and port from settings.
                    conn = new ServiioConnection("127.0.0.1", "23423");
                }
                else
                {
                    conn = new ServiioConnection(Settings.Default.RemoteHost, Settings.Default.RemotePort);
                }

                // Applies the status straight away instead of waiting for the first tick.
                SetServiceStatus();

                // Enabled only after conn is set, so ticks never reach SetServiceStatus with a
                // null connection; if setup throws earlier, the timer stays off.
                timerServiceStatus.Enabled = true;
           
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void tabStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking the tab that is already checked does nothing, which avoids re-running
                // Initialize on the visible page.
                if (!tabStatus.Checked)
                {
                    ShowTab(TabName.Status);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void tabLibrary_Click(object sender, EventArgs e)
        {
            try
            {
                if (!tabLibrary.Checked)
                {
                    ShowTab(TabName.Library);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void tabAdvanced_Click(object sender, EventArgs e)
        {
            try
            {
                if (!tabAdvanced.Checked)
                {
                    ShowTab(TabName.Advanced);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void tabAbout_Click(object sender, EventArgs e)
        {
            try
            {
                if (!tabAbout.Checked)
                {
                    ShowTab(TabName.About);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Each tick re-polls the status; SetServiceStatus already logs its own errors, so this
        /// catch only covers what escapes it.
        /// </summary>
        private void timerServiceStatus_Tick(object sender, EventArgs e)
        {
            try
            {
                SetServiceStatus();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonServiceStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Polling is paused so a tick cannot run SetServiceStatus during the start or stop
                // call, and DoEvents repaints the wait text and cursor before that call blocks.
                buttonServiceStart.Text = "...wait...";
                this.Cursor = Cursors.WaitCursor;
                timerServiceStatus.Enabled = false;
                Application.DoEvents();

                // Checked is true only in the Started state set by SetServiceStatus, so the button
                // starts a stopped service and stops a started one.
                if (!buttonServiceStart.Checked)
                {
                    // start service
                    conn.StartServiioService(true);
                }
                else
                {
                    // stop service
                    conn.StopServiioService(true);
                }

                // Re-reads the status right after the call so the button and page update without
                // waiting for the next tick, then resumes polling.
                SetServiceStatus();
                timerServiceStatus.Enabled = true;


            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor never outlives the click.
                this.Cursor = Cursors.Arrow;
            }
        }

    }
}
