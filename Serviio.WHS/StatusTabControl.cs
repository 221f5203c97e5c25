/*
 * Windows Forms user control that lists the DLNA/UPnP devices known to a ServiioConnection and
 * offers toolbar and keyboard actions to add, edit, remove and refresh them and to start or stop
 * the server. Initialize must run first: until it stores a connection, PopulateDevices and
 * RefreshDevices return without doing anything. Each change follows the same path: find the device
 * by the IP address shown in the row, change conn.Status, call Update, then RefreshDevices, which
 * reloads the status and rebuilds every row. Host names can arrive later through each device's
 * OnHostUpdated event and are marshalled onto the UI thread before the matching row is patched.
 * Every handler catches and logs exceptions instead of letting them escape to the hosting console.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.HomeServer.Controls;
using Serviio.API;
using System.Drawing;

namespace Serviio.WHS
{
    /// <summary>
    /// User control that presents Status page on the tab
    /// </summary>
    public class StatusTabControl : UserControl
    {
        /// <summary>
        /// Logger named after this class; every caught exception in the control is written here.
        /// </summary>
        private static readonly LogFacade log = LogFacade.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Same shape as the device host-updated callback, so HostNameUpdated can pass itself to
        /// Invoke and run again on the UI thread.
        /// </summary>
        private delegate void HostNameUpdatedDelegate(ServiioDevice device);

        /// <summary>
        /// Set once by Initialize; while null, PopulateDevices and RefreshDevices do nothing, and
        /// the edit, remove and add paths reach conn and end in their catch blocks.
        /// </summary>
        private ServiioConnection conn = null;

        /// <summary>
        /// Owns imageList32, so Dispose releases the image list through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ImageList imageList32;
        private Panel panelContainer;
        private Panel panelMain;
        private ToolStrip toolStripMain;
        private ToolStripButton buttonDlnaImage;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton buttonAdd;
        private ToolStripButton buttonEdit;
        private ToolStripButton buttonRemove;
        private ToolStripButton buttonRefresh;
        private ToolStripButton buttonStart;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton buttonStatusImage;
        private Panel panelListView;
        /// <summary>
        /// Row layout follows the column order: SubItems[0] device name, [1] host name, [2] IP
        /// address, [3] profile, [4] status; the code reads [1] and [2] by index.
        /// </summary>
        private FancyListView listViewDevices;
        private ColumnHeader colDevice;
        private ColumnHeader colHost;
        private ColumnHeader colIP;
        private ColumnHeader colProfile;
        private ColumnHeader colStatus;

        /// <summary>
        /// Builds the controls only; no device data appears until Initialize is called.
        /// </summary>
        public StatusTabControl()
        {
            InitializeComponent();
        }

        //----------------------------------------------------------------
        // public methods
        //----------------------------------------------------------------

        /// <summary>
        /// Initializes the device list
        /// </summary>
        /// <param name="connection"></param>
        public void Initialize(ServiioConnection connection) {
        
            try
            {
                // A second call is ignored and the first connection is kept; a call with null
                // leaves conn null, so a later call can still initialize.
                if (conn != null) {
                    return;
                }

                log.Info("Initializing...");

                // Assigned before PopulateDevices because that method returns early while conn is
                // null.
                this.conn = connection;
                this.PopulateDevices();
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Refreshes the device list
        /// </summary>
        private void RefreshDevices()
        {
            try
            {
                // Without a connection there is no status to reload.
                if (conn == null)
                {
                    return;
                }

                // this updates device list
                conn.Status.Refresh();
                // Rebuilds the rows from the status just reloaded, which also resets the
                // start/stop button.
                PopulateDevices();
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        //----------------------------------------------------------------
        // private methods
        //----------------------------------------------------------------

        private void PopulateDevices()
        {
            try
            {
                if (conn == null)
                {
                    return;
                }

                // The button's Checked flag records the server state; buttonStart_Click reads it
                // to choose between starting and stopping.
                if (conn.Status.ServerStatus == ServiioStatus.ServerStates.Started)
                {
                    this.buttonStart.Checked = true;
                    this.buttonStart.Image = Serviio.WHS.Properties.Resources.Green16;
                    this.buttonStart.Text = "Enabled";
                }
                else
                {
                    this.buttonStart.Checked = false;
                    this.buttonStart.Image = Serviio.WHS.Properties.Resources.Red16;
                    this.buttonStart.Text = "Disabled";
                }

                // clear it first
                this.listViewDevices.Items.Clear();

                ListViewItem item = null;
                FancyListView.ImageSubItem status = null;

                foreach (ServiioDevice device in conn.Status.Devices)
                {
                    device.OnHostUpdated += new ServiioDevice.HostUpdatedHandler(HostNameUpdated);
                    item = new ListViewItem(device.Name);
                    // "GENERIC" is one of the image keys registered in StatusTabControl_Load.
                    item.ImageKey = "GENERIC";
                    
                    item.SubItems.Add(device.HostName);
                    item.SubItems.Add(device.IpAddress);
                    item.SubItems.Add(device.ProfileName);
                    status = new FancyListView.ImageSubItem();
                    // The status string is both the cell text and its image key, so statuses
                    // "ACTIVE", "INACTIVE" and "UNKNOWN" pick the green, red and white icons added
                    // on load.
                    status.Text = device.Status;
                    status.ImageKey = device.Status;
                    // Appended last so the IP stays at index 2, which HostNameUpdated, EditItem
                    // and RemoveItem use to find the device.
                    item.SubItems.Add(status);

                    this.listViewDevices.Items.Add(item);

                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Keeps the device list updated after the host name is retrieved
        /// </summary>
        /// <param name="device"></param>
        private void HostNameUpdated(ServiioDevice device)
        {
            try
            {
                // The event may be raised on a non-UI thread; Invoke re-runs this method on the UI
                // thread and waits, and the return stops the calling thread from touching the list
                // itself.
                if (this.listViewDevices.InvokeRequired)
                {
                    this.Invoke(new HostNameUpdatedDelegate(HostNameUpdated), device);
                    return;
                }

                foreach (ListViewItem item in this.listViewDevices.Items)
                {
                    // Rows are matched by IP address; only the first matching row gets the new
                    // host name, and if the list was rebuilt without that device nothing changes.
                    if (device.IpAddress.Equals(item.SubItems[2].Text))
                    {
                        item.SubItems[1].Text = device.HostName;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Opens the device details modal window
        /// </summary>
        /// <param name="item"></param>
        private void EditItem(ListViewItem item)
        {
            try
            {
                ServiioDevice device = null;
                // The loop does not stop at a match, so if two devices share an IP the last one in
                // conn.Status.Devices is used.
                string ipAddress = item.SubItems[2].Text;
                foreach (ServiioDevice d in conn.Status.Devices)
                {
                    if (d.IpAddress.Equals(ipAddress))
                    {
                        device = d;
                    }
                }

                if (device != null)
                {
                    DeviceDetailsForm deviceDetails = new DeviceDetailsForm();
                    // Only when Edit returns true is the status pushed with Update and then
                    // reloaded, so the rows show the data after the update.
                    if (deviceDetails.Edit(conn, device))
                    {
                        conn.Status.Update();
                        this.RefreshDevices();
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Removes the device item from the list
        /// </summary>
        /// <param name="item"></param>
        private void RemoveItem(ListViewItem item)
        {
            try
            {
                ServiioDevice device = null;
                String ipAddress = item.SubItems[2].Text;
                foreach (ServiioDevice d in conn.Status.Devices)
                {
                    if (d.IpAddress.Equals(ipAddress))
                    {
                        device = d;
                    }
                }

                if (device != null)
                {
                    // Only a Yes answer continues; No leaves the device list untouched.
                    if (MessageBox.Show("Are you sure you want to remove this device?", "Remove confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    // The device is dropped from the local collection first, Update then sends the
                    // changed status, and RefreshDevices reloads it.
                    conn.Status.Devices.Remove(device);
                    conn.Status.Update();
                    
                    this.RefreshDevices();
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        //----------------------------------------------------------------
        // event handling
        //----------------------------------------------------------------

        private void StatusTabControl_Load(object sender, EventArgs e)
        {
            try
            {
                // These keys must match the strings used in PopulateDevices: "GENERIC" for each
                // row and the device status values for the status column.
                this.imageList32.Images.Add("GENERIC", Serviio.WHS.Properties.Resources.Device);
                this.imageList32.Images.Add("ACTIVE", Serviio.WHS.Properties.Resources.Green32);
                this.imageList32.Images.Add("INACTIVE", Serviio.WHS.Properties.Resources.Red32);
                this.imageList32.Images.Add("UNKNOWN", Serviio.WHS.Properties.Resources.White32);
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
                DeviceDetailsForm deviceDetails = new DeviceDetailsForm();
                // A null result means no device was created, so nothing is added or updated.
                ServiioDevice device = deviceDetails.New(conn);
                if (device != null)
                {
                    conn.Status.Devices.Add(device);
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
                // MultiSelect is off, so at most one row is selected and index 0 is that row.
                if (this.listViewDevices.SelectedItems.Count == 0)
                {
                    return;
                }

                this.EditItem(this.listViewDevices.SelectedItems[0]);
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
                if (this.listViewDevices.SelectedItems.Count == 0)
                {
                    return;
                }

                this.RemoveItem(this.listViewDevices.SelectedItems[0]);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Refresh Devices info
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshDevices();
        }

        /// <summary>
        /// Toggle the server
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Placeholder text while the server call runs; RefreshDevices sets it back to
                // "Enabled" or "Disabled".
                this.buttonStart.Text = "...wait...";

                // hour glass
                this.Cursor = Cursors.WaitCursor;

                // Processes pending window messages so the new text and wait cursor paint before
                // the start or stop call runs.
                Application.DoEvents();

                // Checked is set only by PopulateDevices from the server state, so unchecked means
                // the server was not started and the click starts it.
                if (!this.buttonStart.Checked)
                {
                    conn.StartUpnpServer();
                }
                else
                {
                    conn.StopUpnpServer();
                }

                // Reloads the status so the button and rows reflect the server after the start or
                // stop.
                this.RefreshDevices();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                // change back to standard cursor
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Enter opens the edit dialog and Delete asks to remove the selected row; other keys and
        /// an empty selection do nothing.
        /// </summary>
        private void listViewDevices_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.listViewDevices.SelectedItems.Count == 0)
                {
                    return;
                }

                // hit Enter key
                if (e.KeyCode == Keys.Enter)
                {
                    this.EditItem(this.listViewDevices.SelectedItems[0]);
                }
                else if (e.KeyCode == Keys.Delete) // hit Delete key
                {
                    this.RemoveItem(this.listViewDevices.SelectedItems[0]);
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
                // this returns ListViewItem
                ListViewHitTestInfo result = listViewDevices.HitTest(e.Location);
                // Null when the double-click lands outside any row, so blank space opens nothing.
                if (result.Item != null)
                {
                    this.EditItem(result.Item);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void panelMain_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Draws the panel border during each paint of panelMain.
                GuiHelper.PanelBorder(e, this.panelMain, null);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void toolStripMain_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Draws the toolbar border during each paint of toolStripMain.
                GuiHelper.ToolStripBorder(e, this.toolStripMain);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources, including the image list held by components, are released only on
            // an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a filled container holding the toolbar above the owner-drawn device
        /// list, with the start/stop button, its label and the status icon aligned to the right of
        /// the toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelListView = new System.Windows.Forms.Panel();
            this.listViewDevices = new Microsoft.HomeServer.Controls.FancyListView();
            this.colDevice = new System.Windows.Forms.ColumnHeader();
            this.colHost = new System.Windows.Forms.ColumnHeader();
            this.colIP = new System.Windows.Forms.ColumnHeader();
            this.colProfile = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.buttonDlnaImage = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.buttonAdd = new System.Windows.Forms.ToolStripButton();
            this.buttonEdit = new System.Windows.Forms.ToolStripButton();
            this.buttonRemove = new System.Windows.Forms.ToolStripButton();
            this.buttonRefresh = new System.Windows.Forms.ToolStripButton();
            this.buttonStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.buttonStatusImage = new System.Windows.Forms.ToolStripButton();
            this.panelContainer.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelListView.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList32
            // 
            this.imageList32.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelContainer
            // 
            this.panelContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.panelContainer.Controls.Add(this.panelMain);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Padding = new System.Windows.Forms.Padding(3);
            this.panelContainer.Size = new System.Drawing.Size(982, 534);
            this.panelContainer.TabIndex = 0;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelListView);
            this.panelMain.Controls.Add(this.toolStripMain);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(1);
            this.panelMain.Size = new System.Drawing.Size(976, 528);
            this.panelMain.TabIndex = 0;
            this.panelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // panelListView
            // 
            this.panelListView.Controls.Add(this.listViewDevices);
            this.panelListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListView.Location = new System.Drawing.Point(1, 30);
            this.panelListView.Name = "panelListView";
            this.panelListView.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panelListView.Size = new System.Drawing.Size(974, 497);
            this.panelListView.TabIndex = 5;
            // 
            // listViewDevices
            // 
            this.listViewDevices.BackColor = System.Drawing.SystemColors.Control;
            this.listViewDevices.BitmapList = null;
            this.listViewDevices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDevice,
            this.colHost,
            this.colIP,
            this.colProfile,
            this.colStatus});
            this.listViewDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDevices.FullRowSelect = true;
            this.listViewDevices.Location = new System.Drawing.Point(0, 1);
            this.listViewDevices.MultiSelect = false;
            this.listViewDevices.Name = "listViewDevices";
            this.listViewDevices.OwnerDraw = true;
            this.listViewDevices.Size = new System.Drawing.Size(974, 496);
            this.listViewDevices.SmallImageList = this.imageList32;
            this.listViewDevices.TabIndex = 6;
            this.listViewDevices.UseCompatibleStateImageBehavior = false;
            this.listViewDevices.View = System.Windows.Forms.View.Details;
            this.listViewDevices.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewDevices_KeyDown);
            this.listViewDevices.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewDevices_MouseDoubleClick);
            // 
            // colDevice
            // 
            this.colDevice.Text = "Device";
            this.colDevice.Width = 200;
            // 
            // colHost
            // 
            this.colHost.Text = "Host Name";
            this.colHost.Width = 200;
            // 
            // colIP
            // 
            this.colIP.Text = "IP Address";
            this.colIP.Width = 150;
            // 
            // colProfile
            // 
            this.colProfile.Text = "Device Profile";
            this.colProfile.Width = 200;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            this.colStatus.Width = 224;
            // 
            // toolStripMain
            // 
            this.toolStripMain.AutoSize = false;
            this.toolStripMain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonDlnaImage,
            this.toolStripLabel1,
            this.buttonAdd,
            this.buttonEdit,
            this.buttonRemove,
            this.buttonRefresh,
            this.buttonStart,
            this.toolStripLabel2,
            this.buttonStatusImage});
            this.toolStripMain.Location = new System.Drawing.Point(1, 1);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.toolStripMain.Size = new System.Drawing.Size(974, 29);
            this.toolStripMain.TabIndex = 4;
            this.toolStripMain.Text = "toolStrip1";
            this.toolStripMain.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStripMain_Paint);
            // 
            // buttonDlnaImage
            // 
            this.buttonDlnaImage.AutoToolTip = false;
            this.buttonDlnaImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDlnaImage.Enabled = false;
            this.buttonDlnaImage.Image = Serviio.WHS.Properties.Resources.Dlna32;
            this.buttonDlnaImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDlnaImage.Name = "buttonDlnaImage";
            this.buttonDlnaImage.Size = new System.Drawing.Size(23, 25);
            this.buttonDlnaImage.Text = "toolStripButton1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(118, 25);
            this.toolStripLabel1.Text = "DLNA/UPnP Devices:";
            // 
            // buttonAdd
            // 
            this.buttonAdd.AutoToolTip = false;
            this.buttonAdd.Image = Serviio.WHS.Properties.Resources.Add;
            this.buttonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(49, 25);
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.AutoToolTip = false;
            this.buttonEdit.Image = Serviio.WHS.Properties.Resources.Pencil;
            this.buttonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(47, 25);
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.AutoToolTip = false;
            this.buttonRemove.Image = Serviio.WHS.Properties.Resources.Delete;
            this.buttonRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(70, 25);
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.AutoToolTip = false;
            this.buttonRefresh.Image = Serviio.WHS.Properties.Resources.Refresh;
            this.buttonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(66, 25);
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.buttonStart.AutoToolTip = false;
            this.buttonStart.Image = Serviio.WHS.Properties.Resources.Green16;
            this.buttonStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(69, 25);
            this.buttonStart.Text = "Enabled";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(118, 25);
            this.toolStripLabel2.Text = "Media Sharing Status";
            // 
            // buttonStatusImage
            // 
            this.buttonStatusImage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.buttonStatusImage.AutoToolTip = false;
            this.buttonStatusImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonStatusImage.Enabled = false;
            this.buttonStatusImage.Image = Serviio.WHS.Properties.Resources.Share16;
            this.buttonStatusImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonStatusImage.Name = "buttonStatusImage";
            this.buttonStatusImage.Size = new System.Drawing.Size(23, 25);
            this.buttonStatusImage.Text = "toolStripButton1";
            // 
            // StatusTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.panelContainer);
            this.Name = "StatusTabControl";
            this.Size = new System.Drawing.Size(982, 534);
            this.Load += new System.EventHandler(this.StatusTabControl_Load);
            this.panelContainer.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelListView.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
