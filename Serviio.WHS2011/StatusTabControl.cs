/*
 * Shows the devices held in a Serviio connection's status and the state of the media library scan,
 * and lets the user add, edit and remove devices and switch media sharing on or off. Initialize
 * stores the connection once, fills the list and starts a poll timer, and most methods return
 * early while the connection is unset. Each device change takes the same path: change
 * conn.Status.Devices or the device, push it with conn.Status.Update, then call RefreshDevices,
 * which re-reads the status and rebinds the list through PopulateDevices. Each library poll
 * switches the sidebar between LibraryScanActive and LibraryScanIdle, which start or stop the
 * animation timer and shorten or lengthen the poll interval. Most methods log exceptions and do
 * not rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Serviio.API;
using BrightIdeasSoftware;
using Serviio.WHS;

namespace Serviio.WHS2011
{
    public partial class StatusTabControl : UserControl
    {
        /// <summary>
        /// The logger is named after the declaring type, found through reflection, so this line
        /// names no type.
        /// </summary>
        private static readonly LogFacade log = LogFacade.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set only by Initialize and null until then. A non-null value also marks the control as
        /// already initialized.
        /// </summary>
        private ServiioConnection conn;
        /// <summary>
        /// Index into imageList48 of the frame shown now. Zero is the idle picture and 1 through 8
        /// are the scan frames.
        /// </summary>
        private int currentScanImage;

        public StatusTabControl()
        {
            InitializeComponent();

			try {
				// Clears the placeholder texts so the sidebar shows no scan details until a scan
				// reports them.
				labelScanLastAdded.Text = "";
				labelScanNumAdded.Text = "";

				// The order sets the indexes PopulateDevices uses through ImageIndex: 0 is RED and
				// 1 is GREEN.
				imageList16.Images.Add("RED", Properties.Resources.Red16);
				imageList16.Images.Add("GREEN", Properties.Resources.Green16);

				imageList32.Images.Add("GENERIC", Properties.Resources.Device);
				imageList32.Images.Add("ACTIVE", Properties.Resources.Green32);
				imageList32.Images.Add("INACTIVE", Properties.Resources.Red32);
				imageList32.Images.Add("UNKNOWN", Properties.Resources.White32);

				// The order is significant: index 0 is the idle picture that LibraryScanIdle
				// restores, and indexes 1 through 8 are the frames timerAnimate_Tick cycles
				// through.
				imageList48.Images.Add(Properties.Resources.LibraryIdle);
				imageList48.Images.Add(Properties.Resources.LibraryScan1);
				imageList48.Images.Add(Properties.Resources.LibraryScan2);
				imageList48.Images.Add(Properties.Resources.LibraryScan3);
				imageList48.Images.Add(Properties.Resources.LibraryScan4);
				imageList48.Images.Add(Properties.Resources.LibraryScan5);
				imageList48.Images.Add(Properties.Resources.LibraryScan6);
				imageList48.Images.Add(Properties.Resources.LibraryScan7);
				imageList48.Images.Add(Properties.Resources.LibraryScan8);

				// Every row in the device column shows the same GENERIC icon, whatever the device.
				colDevice.ImageGetter = delegate(object row) { return "GENERIC"; };
			} catch (Exception e) {
				log.Error(e);
			}
        }

        /// <summary>
        /// Only the first call has any effect. Later calls return at once because conn is already
        /// set, even if they pass a different connection. The first library poll comes one timer
        /// interval later, which is 10 seconds from the designer.
        /// </summary>
        public void Initialize(ServiioConnection connection)
        {
            try
            {
                if (conn != null)
                {
                    return;
                }

                log.Info("Initializing...");
                // Must be assigned before PopulateDevices, which returns early while conn is null.
                conn = connection;

                // do initial device population
                PopulateDevices();
                timerLibraryStatus.Enabled = true;
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Fetches fresh status from the service before rebinding. PopulateDevices alone only
        /// redisplays the status already held.
        /// </summary>
        private void RefreshDevices()
        {
            try
            {
                if (conn == null)
                {
                    return;
                }

                // refresh status from the service
                conn.Status.Refresh();

                // repopulate the devices
                PopulateDevices();
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void PopulateDevices()
        {
            try
            {
                if (conn == null)
                {
                    return;
                }

                // set sharing status
                if (conn.Status.ServerStatus == ServiioStatus.ServerStates.Started)
                {
                    // Image index 1 is GREEN and 0 is RED in imageList16. Setting Checked from
                    // code keeps the button in step with the server state and raises no Click, so
                    // checkBoxSharingStatus_Click does not run again.
                    checkBoxSharingStatus.Checked = true;
                    checkBoxSharingStatus.ImageIndex = 1;
                    checkBoxSharingStatus.Text = "Enabled";
                }
                else
                {
                    checkBoxSharingStatus.Checked = false;
                    checkBoxSharingStatus.ImageIndex = 0;
                    checkBoxSharingStatus.Text = "Disabled";
                }

                // rebind
                listViewDevices.SetObjects(conn.Status.Devices);
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Does nothing for a null device. Changes are saved and reloaded only when the dialog's
        /// Edit reports that something changed.
        /// </summary>
        private void EditDevice(ServiioDevice selectedDevice)
        {
            try
            {
                if (selectedDevice != null)
                {
                    // open device details
                    DeviceDetailsForm details = new DeviceDetailsForm();

                    // if something actually changed, we need to save and refresh
                    if (details.Edit(conn, selectedDevice))
                    {
                        // update the devices
                        conn.Status.Update();
                        // The order matters: the change is pushed with Update before
                        // RefreshDevices reads the status again.
                        RefreshDevices();
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void RemoveDevice(ServiioDevice selectedDevice)
        {
            try
            {
                if (selectedDevice != null)
                {
                    // A YesNo box has only two answers, so any answer other than No goes on to the
                    // removal.
                    if (MessageBox.Show("Are you sure you want to remove this device?", "Remove confirmation", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    // This changes only the local list. The service gets the change through the
                    // Update call below.
                    conn.Status.Devices.Remove(selectedDevice);

                    // update the devices
                    conn.Status.Update();
                    RefreshDevices();
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// status is optional. buttonForceUpdate_Click passes none, so the labels keep their old
        /// text and only the animation, interval and button change. The labels are also left as
        /// they are when the file name is empty or the count is zero.
        /// </summary>
        private void LibraryScanActive(ServiioLibraryStatus status = null)
        {
            try
            {		
                // The animation advances one frame every 250 ms, the designer interval of
                // timerAnimate.
                timerAnimate.Enabled = true;
                labelScanStatus.Text = "Updating library...";

                // populate library status
                if (status != null && !string.IsNullOrEmpty(status.LastAddedFileName))
                {
                    labelScanLastAdded.Text = "Added: " + status.LastAddedFileName;
                }

                if (status != null && status.NumberOfAddedFiles > 0)
                {
                    labelScanNumAdded.Text = "Total Added: " + status.NumberOfAddedFiles;
                }

                // short interval while scan
                timerLibraryStatus.Interval = 5000;

                // disable the force update
                buttonForceUpdate.Enabled = false;
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Reverses LibraryScanActive and clears the scan details. currentScanImage is not reset,
        /// so the next scan's animation carries on from the last frame shown.
        /// </summary>
        private void LibraryScanIdle()
        {
            try
            {
                timerAnimate.Enabled = false;
                labelScanStatus.Text = "Idle.";
                labelScanLastAdded.Text = "";
                labelScanNumAdded.Text = "";
                pictureBoxScanStatus.Image = imageList48.Images[0];

                // long interval while idle, save cycles
                timerLibraryStatus.Interval = 10000;

                // allow the force update
                buttonForceUpdate.Enabled = true;
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void timerAnimate_Tick(object sender, EventArgs e)
        {
            try
            {
                // update the image
                currentScanImage++;
                // Wraps to 1 rather than 0, so the idle picture at index 0 never appears in the
                // animation. For example, frame 8 is followed by frame 1.
                if (currentScanImage > 8)
                {
                    currentScanImage = 1;
                }
                pictureBoxScanStatus.Image = imageList48.Images[currentScanImage];
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void timerLibraryStatus_Tick(object sender, EventArgs e)
        {
            try
            {
                if (conn == null)
                {
                    return;
                }

                // get the library status and act accordingly
                ServiioLibraryStatus status = conn.GetLibraryStatus();
                // A null status leaves the sidebar as it is until the next tick.
                if (status == null)
                {
                    return;
                }

                // The library counts as scanning if either checker is running.
                if (status.IsUpdatesCheckerRunning || status.IsAdditionsCheckerRunning)
                {
                    LibraryScanActive(status);
                }
                else
                {
                    LibraryScanIdle();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // open device details
                DeviceDetailsForm details = new DeviceDetailsForm();
                // New returns null when there is nothing to add, and then nothing is saved.
                ServiioDevice device = details.New(conn);

                // if something actually changed, we need to save and refresh
                if (device != null)
                {
                    conn.Status.Devices.Add(device);

                    // update the devices
                    conn.Status.Update();
                    RefreshDevices();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts on the single selected row, since the designer turns off MultiSelect.
                if (listViewDevices.SelectedObject == null)
                {
                    return;
                }

                EditDevice((ServiioDevice)listViewDevices.SelectedObject);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewDevices.SelectedObject == null)
                {
                    return;
                }

                RemoveDevice((ServiioDevice)listViewDevices.SelectedObject);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshDevices();
        }

        private void listViewDevices_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (listViewDevices.SelectedObject == null)
                {
                    return;
                }

                // Enter opens the editor for the selected device, Delete removes it.
                if (e.KeyCode == Keys.Enter)
                {
                    EditDevice((ServiioDevice)listViewDevices.SelectedObject);
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    RemoveDevice((ServiioDevice)listViewDevices.SelectedObject);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void listViewDevices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // select item in list
                ListViewHitTestInfo hitTest = listViewDevices.HitTest(e.Location);
                // A double-click on empty space does nothing. A hit row is selected first, so
                // SelectedObject is that row when it is edited.
                if (hitTest.Item != null)
                {
                    listViewDevices.SelectedIndex = hitTest.Item.Index;
                    EditDevice((ServiioDevice)listViewDevices.SelectedObject);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonForceUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                conn.ForceLibraryRefresh();

                // Shows the scanning state at once, without waiting for a poll. If the service
                // then reports neither checker running, the next tick switches back to idle.
                LibraryScanActive();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void checkBoxSharingStatus_Click(object sender, EventArgs e)
        {

            try
            {
                checkBoxSharingStatus.Text = "...wait...";
                this.Cursor = Cursors.WaitCursor;
                // DoEvents lets the wait text and cursor repaint before the server call blocks.
                Application.DoEvents();
                // A button-style checkbox has already toggled Checked when Click fires, so Checked
                // holds the state the user asked for. RefreshDevices then sets the text, image and
                // Checked again from the server's actual state.
                if (checkBoxSharingStatus.Checked)
                {
                    conn.StartUpnpServer();
                }
                else
                {
                    conn.StopUpnpServer();
                }
                RefreshDevices();

            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                // Restores the cursor even when the server call throws.
                this.Cursor = Cursors.Arrow;                
            }        


        }

        private void panelLeftColumn_Paint(object sender, PaintEventArgs e)
        {
            // GuiHelper draws the border only on the two sides flagged true.
            GuiHelper.DrawBorder(e, panelLeftColumn, new GuiHelper.BorderSides(true, true, false, false));
        }



    }
}
