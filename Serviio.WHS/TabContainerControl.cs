/*
 * Hosts four page controls in a panel under a toolbar and switches between them as the media
 * server service changes state. Load builds the pages, opens the connection, reads the status once
 * and then starts a ten-second timer that keeps rereading it. A change of status restyles the
 * start/stop button and picks the visible page. Tab clicks and status changes all reach the pages
 * through ShowTab, which indexes its arrays by the TabName value. Every handler catches and logs
 * exceptions instead of letting them reach the host console.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.HomeServer.Extensibility;
using Serviio.API;
using Serviio.WHS.Properties;

namespace Serviio.WHS
{
    /// <summary>
    /// The console tab's content: a toolbar with a button for each page and the service
    /// start/stop button, above the page shown. The service status is polled on a timer; the
    /// Stopped page is shown while the service is stopped.
    /// </summary>
    public class TabContainerControl : UserControl
    {
        /// <summary>
        /// Shared by every catch block in this control, so failures are logged rather than surfaced
        /// in the console.
        /// </summary>
        private static readonly LogFacade log = LogFacade.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IConsoleServices consoleServices;
        private ServiioConnection conn;
        private StatusTabControl statusTabControl;
        private LibraryTabControl libraryTabControl;
        private AdvancedTabControl advancedTabControl;
        /// <summary>
        /// The page fields and conn stay null until Load runs, so SetServiceStatus and ShowTab must
        /// not be called before then.
        /// </summary>
        private StoppedTabControl stoppedTabControl;

        /// <summary>
        /// ShowTab casts these values to array indexes, so the first three must stay in the order
        /// of its buttons array and the first four in the order of its pages array; NotSet is only
        /// the starting value and is never shown.
        /// </summary>
        private enum TabName { Status, Library, Advanced, Stopped, NotSet };
        private TabName currentTab = TabName.NotSet;
        /// <summary>
        /// Starts at the enum's default value, so the first poll changes the UI only if it reports
        /// something different from that default.
        /// </summary>
        private ServiioServiceStatus currentStatus;

        private System.ComponentModel.IContainer components;
        private ToolStrip consoleToolBar1;
        private ToolStripButton tabStatus;
        private ToolStripButton tabLibrary;
        private ToolStripButton tabAdvanced;
        private ToolStripButton buttonServiceStart;
        private ToolStripLabel toolStripLabel3;
        private Panel tabContainerPanel;
        private Timer timerServiceStatus;

        public TabContainerControl(int width, int height, IConsoleServices consoleServices)
        {
            // The designer sets a fixed Size, so the host's width and height are applied after it
            // to take precedence.
            InitializeComponent();
            this.consoleServices = consoleServices;
            this.Width = width;
            this.Height = height;
            log.Info("Initializing...");
        }

        /// <summary>
        /// Retrieves service status and handles UI elements based on the current status.
        /// </summary>
        private void SetServiceStatus()
        {
            try
            {
                ServiioServiceStatus newStatus = conn.ServiceStatus;
                // Returning early keeps each timer tick from re-initializing the page already on
                // screen.
                if (newStatus == currentStatus)
                {
                    return;
                }
                // while we're trying initial connection, let's assume service is unavailable
                if (newStatus == ServiioServiceStatus.Started && !conn.IsAvailable)
                {
                    // The equality test above runs on the raw status, so a stored Unavailable
                    // never matches a raw Started; each tick therefore re-checks IsAvailable until
                    // the connection answers and the Started branch can run.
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
                        // Only a move away from NotSet or Stopped changes the page; a user already
                        // on Library or Advanced stays there.
                        if (currentTab == TabName.NotSet || currentTab == TabName.Stopped)
                        {
                            ShowTab(TabName.Status);
                        }
                        break;
                    case ServiioServiceStatus.Stopped:
                        buttonServiceStart.Enabled = true;
                        buttonServiceStart.Checked = false;
                        buttonServiceStart.Text = "Stopped";
                        buttonServiceStart.Image = Resources.Red16;
                        // Showing Stopped also disables the three tab buttons through ShowTab.
                        ShowTab(TabName.Stopped);
                        break;
                    // Covers Unavailable and any other status; the current page stays visible and
                    // only the buttons are disabled.
                    default:
                        buttonServiceStart.Enabled = false;
                        buttonServiceStart.Checked = false;
                        buttonServiceStart.Text = "Unavailable";
                        buttonServiceStart.Image = Resources.White32;
                        tabStatus.Enabled = false;
                        tabLibrary.Enabled = false;
                        tabAdvanced.Enabled = false;
                        break;
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Hides every page and unchecks every tab button, then shows and initializes the one
        /// requested.
        /// </summary>
        private void ShowTab(TabName tab)
        {
            try
            {
                // Both arrays are indexed by (int)tab, e.g. Advanced is 2 and selects tabAdvanced
                // and advancedTabControl.
                ToolStripButton[] buttons = { tabStatus, tabLibrary, tabAdvanced };
                Control[] pages = { statusTabControl, libraryTabControl, advancedTabControl, stoppedTabControl };
                foreach (ToolStripButton button in buttons)
                {
                    // The Stopped page disables the tab buttons, so the user can't leave it.
                    button.Enabled = tab != TabName.Stopped;
                    button.Checked = false;
                }
                foreach (Control page in pages)
                {
                    page.Visible = false;
                }

                switch (tab)
                {
                    case TabName.Status:
                        statusTabControl.Initialize(conn);
                        break;
                    case TabName.Library:
                        libraryTabControl.Initialize(conn);
                        break;
                    case TabName.Advanced:
                        advancedTabControl.Initialize(conn);
                        break;
                    case TabName.Stopped:
                        stoppedTabControl.Initialize(conn);
                        break;
                }
                // Stopped is 3 and has no toolbar button, so indexing buttons with it would be out
                // of range.
                if (tab != TabName.Stopped)
                {
                    buttons[(int)tab].Checked = true;
                }
                pages[(int)tab].Visible = true;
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
                // Pages are created here rather than in the constructor, so they exist only once
                // the control loads.
                statusTabControl = new StatusTabControl();
                libraryTabControl = new LibraryTabControl();
                advancedTabControl = new AdvancedTabControl();
                stoppedTabControl = new StoppedTabControl();
                foreach (Control page in new Control[] { statusTabControl, libraryTabControl, advancedTabControl, stoppedTabControl })
                {
                    // All four pages fill the same panel and overlap, so hiding them here leaves
                    // ShowTab to reveal exactly one.
                    page.Parent = tabContainerPanel;
                    page.Dock = DockStyle.Fill;
                    page.Visible = false;
                }

                // The console add-in manages the server on this machine.
                conn = new ServiioConnection();
                // Polling once before enabling the timer shows the real status at once instead of
                // after the first ten-second interval.
                SetServiceStatus();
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
                // Clicking the tab already checked does nothing, which avoids initializing the
                // same page again.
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
                // The label and wait cursor are set first and DoEvents lets them repaint before
                // the blocking start or stop call.
                buttonServiceStart.Text = "...wait...";
                this.Cursor = Cursors.WaitCursor;
                // The timer is stopped so a tick processed during DoEvents or the service call
                // can't run SetServiceStatus in the middle of the change.
                timerServiceStatus.Enabled = false;
                Application.DoEvents();

                // Checked is true only in the Started state, so a checked button means stop.
                if (!buttonServiceStart.Checked)
                {
                    conn.StartServiioService(true);
                }
                else
                {
                    conn.StopServiioService(true);
                }

                // Refreshes at once so the button reflects the new state without waiting for the
                // next tick.
                SetServiceStatus();
                timerServiceStatus.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                // In finally so the cursor is restored even when the start or stop call throws.
                this.Cursor = Cursors.Arrow;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns the status timer, so disposing it also disposes the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives the four toolbar buttons the same look; magenta pixels in their images are drawn
        /// as transparent.
        /// </summary>
        private ToolStripButton NewTabButton(string name, string text, Image image, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text, image, click, name);
            button.ImageTransparentColor = Color.Magenta;
            button.Margin = new Padding(0, 1, 5, 2);
            button.Padding = new Padding(10, 3, 0, 3);
            button.TextAlign = ContentAlignment.MiddleRight;
            return button;
        }

        /// <summary>
        /// The panel is added before the toolbar, so when docking is laid out the toolbar keeps its
        /// strip at the top and the filled panel takes the remaining space; the status timer fires
        /// every 10000 ms, which is ten seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.consoleToolBar1 = new ToolStrip();
            this.tabStatus = NewTabButton("tabStatus", "Status", Resources.Share16, new EventHandler(this.tabStatus_Click));
            this.tabLibrary = NewTabButton("tabLibrary", "Library", Resources.Folder16, new EventHandler(this.tabLibrary_Click));
            this.tabAdvanced = NewTabButton("tabAdvanced", "Advanced", Resources.Gear24, new EventHandler(this.tabAdvanced_Click));
            this.buttonServiceStart = NewTabButton("buttonServiceStart", "Start", Resources.Green16, new EventHandler(this.buttonServiceStart_Click));
            this.toolStripLabel3 = new ToolStripLabel();
            this.tabContainerPanel = new Panel();
            this.timerServiceStatus = new Timer(this.components);
            this.consoleToolBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // consoleToolBar1
            // 
            this.consoleToolBar1.BackColor = Color.FromArgb(247, 251, 231);
            this.consoleToolBar1.GripStyle = ToolStripGripStyle.Hidden;
            this.consoleToolBar1.Items.AddRange(new ToolStripItem[] {
            this.tabStatus,
            this.tabLibrary,
            this.tabAdvanced,
            this.buttonServiceStart,
            this.toolStripLabel3});
            this.consoleToolBar1.Name = "consoleToolBar1";
            this.consoleToolBar1.Padding = new Padding(5, 2, 5, 2);
            this.consoleToolBar1.RenderMode = ToolStripRenderMode.System;
            this.consoleToolBar1.TabIndex = 0;
            // 
            // buttonServiceStart
            // 
            this.buttonServiceStart.Alignment = ToolStripItemAlignment.Right;
            this.buttonServiceStart.AutoToolTip = false;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Alignment = ToolStripItemAlignment.Right;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "Serviio Service Status:";
            // 
            // tabContainerPanel
            // 
            this.tabContainerPanel.Dock = DockStyle.Fill;
            this.tabContainerPanel.Name = "tabContainerPanel";
            this.tabContainerPanel.TabIndex = 1;
            // 
            // timerServiceStatus
            // 
            this.timerServiceStatus.Interval = 10000;
            this.timerServiceStatus.Tick += new EventHandler(this.timerServiceStatus_Tick);
            // 
            // TabContainerControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(231, 235, 247);
            this.Controls.Add(this.tabContainerPanel);
            this.Controls.Add(this.consoleToolBar1);
            this.Name = "TabContainerControl";
            this.Size = new Size(982, 565);
            this.Load += new EventHandler(this.TabContainerControl_Load);
            this.consoleToolBar1.ResumeLayout(false);
            this.consoleToolBar1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
