namespace Serviio.WHS2011
{
    partial class StatusTabControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.panelSidebar = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panelLeftColumn = new System.Windows.Forms.Panel();
            this.panelLeftInner = new System.Windows.Forms.Panel();
            this.listViewDevices = new BrightIdeasSoftware.FastObjectListView();
            this.colDevice = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colHost = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colIP = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colProfile = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colStatus = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.buttonAdd = new System.Windows.Forms.ToolStripButton();
            this.buttonEdit = new System.Windows.Forms.ToolStripButton();
            this.buttonRemove = new System.Windows.Forms.ToolStripButton();
            this.buttonRefresh = new System.Windows.Forms.ToolStripButton();
            this.labelScanStatus = new System.Windows.Forms.Label();
            this.pictureBoxScanStatus = new System.Windows.Forms.PictureBox();
            this.buttonForceUpdate = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.timerAnimate = new System.Windows.Forms.Timer(this.components);
            this.timerLibraryStatus = new System.Windows.Forms.Timer(this.components);
            this.imageList48 = new System.Windows.Forms.ImageList(this.components);
            this.wizardDescriptionLabel1 = new System.Windows.Forms.Label();
            this.checkBoxSharingStatus = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList16 = new System.Windows.Forms.ImageList(this.components);
            this.labelScanLastAdded = new System.Windows.Forms.Label();
            this.labelScanNumAdded = new System.Windows.Forms.Label();
            this.panelSidebar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeftColumn.SuspendLayout();
            this.panelLeftInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listViewDevices)).BeginInit();
            this.toolStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScanStatus)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList32
            // 
            this.imageList32.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelSidebar
            // 
            this.panelSidebar.AutoScroll = true;
            this.panelSidebar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(231)))));
            this.panelSidebar.Controls.Add(this.labelScanNumAdded);
            this.panelSidebar.Controls.Add(this.labelScanLastAdded);
            this.panelSidebar.Controls.Add(this.label1);
            this.panelSidebar.Controls.Add(this.checkBoxSharingStatus);
            this.panelSidebar.Controls.Add(this.wizardDescriptionLabel1);
            this.panelSidebar.Controls.Add(this.labelScanStatus);
            this.panelSidebar.Controls.Add(this.pictureBoxScanStatus);
            this.panelSidebar.Controls.Add(this.buttonForceUpdate);
            this.panelSidebar.Controls.Add(this.panel3);
            this.panelSidebar.Controls.Add(this.panel1);
            this.panelSidebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSidebar.Location = new System.Drawing.Point(698, 0);
            this.panelSidebar.Name = "panelSidebar";
            this.panelSidebar.Size = new System.Drawing.Size(284, 534);
            this.panelSidebar.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(4, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(277, 25);
            this.panel1.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Media Sharing Status";
            // 
            // panelLeftColumn
            // 
            this.panelLeftColumn.BackColor = System.Drawing.Color.White;
            this.panelLeftColumn.Controls.Add(this.panelLeftInner);
            this.panelLeftColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeftColumn.Location = new System.Drawing.Point(0, 0);
            this.panelLeftColumn.Name = "panelLeftColumn";
            this.panelLeftColumn.Padding = new System.Windows.Forms.Padding(5);
            this.panelLeftColumn.Size = new System.Drawing.Size(698, 534);
            this.panelLeftColumn.TabIndex = 9;
            this.panelLeftColumn.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLeftColumn_Paint);
            // 
            // panelLeftInner
            // 
            this.panelLeftInner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(231)))));
            this.panelLeftInner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLeftInner.Controls.Add(this.listViewDevices);
            this.panelLeftInner.Controls.Add(this.toolStripMain);
            this.panelLeftInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeftInner.Location = new System.Drawing.Point(5, 5);
            this.panelLeftInner.Name = "panelLeftInner";
            this.panelLeftInner.Padding = new System.Windows.Forms.Padding(3);
            this.panelLeftInner.Size = new System.Drawing.Size(688, 524);
            this.panelLeftInner.TabIndex = 0;
            // 
            // listViewDevices
            // 
            this.listViewDevices.AllColumns.Add(this.colDevice);
            this.listViewDevices.AllColumns.Add(this.colHost);
            this.listViewDevices.AllColumns.Add(this.colIP);
            this.listViewDevices.AllColumns.Add(this.colProfile);
            this.listViewDevices.AllColumns.Add(this.colStatus);
            this.listViewDevices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewDevices.CheckBoxes = false;
            this.listViewDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDevice,
            this.colHost,
            this.colIP,
            this.colProfile,
            this.colStatus});
            this.listViewDevices.Cursor = System.Windows.Forms.Cursors.Default;
            this.listViewDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDevices.FullRowSelect = true;
            this.listViewDevices.Location = new System.Drawing.Point(3, 32);
            this.listViewDevices.MultiSelect = false;
            this.listViewDevices.Name = "listViewDevices";
            this.listViewDevices.ShowGroups = false;
            this.listViewDevices.ShowImagesOnSubItems = true;
            this.listViewDevices.Size = new System.Drawing.Size(680, 487);
            this.listViewDevices.SmallImageList = this.imageList32;
            this.listViewDevices.TabIndex = 11;
            this.listViewDevices.UseCompatibleStateImageBehavior = false;
            this.listViewDevices.UseHotItem = true;
            this.listViewDevices.UseTranslucentHotItem = true;
            this.listViewDevices.UseTranslucentSelection = true;
            this.listViewDevices.View = System.Windows.Forms.View.Details;
            this.listViewDevices.VirtualMode = true;
            this.listViewDevices.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewDevices_KeyDown);
            this.listViewDevices.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewDevices_MouseDoubleClick);
            // 
            // colDevice
            // 
            this.colDevice.AspectName = "Name";
            this.colDevice.Text = "Device";
            this.colDevice.Width = 175;
            // 
            // colHost
            // 
            this.colHost.AspectName = "HostName";
            this.colHost.Text = "Host Name";
            this.colHost.Width = 200;
            // 
            // colIP
            // 
            this.colIP.AspectName = "IpAddress";
            this.colIP.Text = "IP Address";
            this.colIP.Width = 90;
            // 
            // colProfile
            // 
            this.colProfile.AspectName = "ProfileName";
            this.colProfile.Text = "Device Profile";
            this.colProfile.Width = 120;
            // 
            // colStatus
            // 
            this.colStatus.AspectName = "Status";
            this.colStatus.FillsFreeSpace = true;
            this.colStatus.ImageAspectName = "Status";
            this.colStatus.Text = "Status";
            this.colStatus.Width = 100;
            // 
            // toolStripMain
            // 
            this.toolStripMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(231)))));
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonAdd,
            this.buttonEdit,
            this.buttonRemove,
            this.buttonRefresh});
            this.toolStripMain.Location = new System.Drawing.Point(3, 3);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripMain.Size = new System.Drawing.Size(680, 29);
            this.toolStripMain.TabIndex = 10;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // buttonAdd
            // 
            this.buttonAdd.AutoToolTip = false;
            this.buttonAdd.Image = global::Serviio.WHS2011.Properties.Resources.Add;
            this.buttonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(49, 20);
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.AutoToolTip = false;
            this.buttonEdit.Image = global::Serviio.WHS2011.Properties.Resources.Pencil;
            this.buttonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(47, 20);
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.AutoToolTip = false;
            this.buttonRemove.Image = global::Serviio.WHS2011.Properties.Resources.Delete;
            this.buttonRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(70, 20);
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.AutoToolTip = false;
            this.buttonRefresh.Image = global::Serviio.WHS2011.Properties.Resources.Refresh;
            this.buttonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(66, 20);
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // labelScanStatus
            // 
            this.labelScanStatus.AutoSize = true;
            this.labelScanStatus.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelScanStatus.Location = new System.Drawing.Point(69, 155);
            this.labelScanStatus.Name = "labelScanStatus";
            this.labelScanStatus.Size = new System.Drawing.Size(29, 13);
            this.labelScanStatus.TabIndex = 56;
            this.labelScanStatus.Text = "Idle.";
            // 
            // pictureBoxScanStatus
            // 
            this.pictureBoxScanStatus.Image = global::Serviio.WHS2011.Properties.Resources.LibraryIdle;
            this.pictureBoxScanStatus.Location = new System.Drawing.Point(15, 155);
            this.pictureBoxScanStatus.Name = "pictureBoxScanStatus";
            this.pictureBoxScanStatus.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxScanStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxScanStatus.TabIndex = 55;
            this.pictureBoxScanStatus.TabStop = false;
            // 
            // buttonForceUpdate
            // 
            this.buttonForceUpdate.AutoSize = true;
            this.buttonForceUpdate.BackColor = System.Drawing.Color.Transparent;
            this.buttonForceUpdate.FlatAppearance.BorderSize = 0;
            this.buttonForceUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonForceUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonForceUpdate.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonForceUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonForceUpdate.Location = new System.Drawing.Point(15, 209);
            this.buttonForceUpdate.MaximumSize = new System.Drawing.Size(360, 21);
            this.buttonForceUpdate.MinimumSize = new System.Drawing.Size(72, 21);
            this.buttonForceUpdate.Name = "buttonForceUpdate";
            this.buttonForceUpdate.Size = new System.Drawing.Size(82, 21);
            this.buttonForceUpdate.TabIndex = 54;
            this.buttonForceUpdate.Text = "Force Update";
            this.buttonForceUpdate.UseVisualStyleBackColor = false;
            this.buttonForceUpdate.Click += new System.EventHandler(this.buttonForceUpdate_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(4, 124);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(277, 25);
            this.panel3.TabIndex = 53;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(8, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Library Status";
            // 
            // timerAnimate
            // 
            this.timerAnimate.Interval = 250;
            this.timerAnimate.Tick += new System.EventHandler(this.timerAnimate_Tick);
            // 
            // timerLibraryStatus
            // 
            this.timerLibraryStatus.Interval = 10000;
            this.timerLibraryStatus.Tick += new System.EventHandler(this.timerLibraryStatus_Tick);
            // 
            // imageList48
            // 
            this.imageList48.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList48.ImageSize = new System.Drawing.Size(48, 48);
            this.imageList48.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // wizardDescriptionLabel1
            // 
            this.wizardDescriptionLabel1.AutoSize = true;
            this.wizardDescriptionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.wizardDescriptionLabel1.Location = new System.Drawing.Point(13, 28);
            this.wizardDescriptionLabel1.MaximumSize = new System.Drawing.Size(255, 0);
            this.wizardDescriptionLabel1.Name = "wizardDescriptionLabel1";
            this.wizardDescriptionLabel1.Size = new System.Drawing.Size(254, 52);
            this.wizardDescriptionLabel1.TabIndex = 57;
            this.wizardDescriptionLabel1.Text = "Serviio\'s DLNA media sharing capability can be temporarily disabled. When disable" +
                "d, Serviio\'s main service remains active, allowing changes to configuration opti" +
                "ons.";
            // 
            // checkBoxSharingStatus
            // 
            this.checkBoxSharingStatus.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxSharingStatus.BackColor = System.Drawing.Color.MistyRose;
            this.checkBoxSharingStatus.CausesValidation = false;
            this.checkBoxSharingStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxSharingStatus.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.checkBoxSharingStatus.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.checkBoxSharingStatus.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.checkBoxSharingStatus.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.checkBoxSharingStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxSharingStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxSharingStatus.ImageList = this.imageList16;
            this.checkBoxSharingStatus.Location = new System.Drawing.Point(131, 83);
            this.checkBoxSharingStatus.Name = "checkBoxSharingStatus";
            this.checkBoxSharingStatus.Size = new System.Drawing.Size(75, 25);
            this.checkBoxSharingStatus.TabIndex = 58;
            this.checkBoxSharingStatus.Text = "Disabled";
            this.checkBoxSharingStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxSharingStatus.UseVisualStyleBackColor = false;
            this.checkBoxSharingStatus.Click += new System.EventHandler(this.checkBoxSharingStatus_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.label1.Location = new System.Drawing.Point(13, 89);
            this.label1.MaximumSize = new System.Drawing.Size(255, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 59;
            this.label1.Text = "Media Sharing Status:";
            // 
            // imageList16
            // 
            this.imageList16.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList16.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // labelScanLastAdded
            // 
            this.labelScanLastAdded.AutoEllipsis = true;
            this.labelScanLastAdded.AutoSize = true;
            this.labelScanLastAdded.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelScanLastAdded.Location = new System.Drawing.Point(76, 172);
            this.labelScanLastAdded.MaximumSize = new System.Drawing.Size(200, 0);
            this.labelScanLastAdded.Name = "labelScanLastAdded";
            this.labelScanLastAdded.Size = new System.Drawing.Size(58, 13);
            this.labelScanLastAdded.TabIndex = 60;
            this.labelScanLastAdded.Text = "LastAdded";
            // 
            // labelScanNumAdded
            // 
            this.labelScanNumAdded.AutoSize = true;
            this.labelScanNumAdded.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelScanNumAdded.Location = new System.Drawing.Point(76, 190);
            this.labelScanNumAdded.MaximumSize = new System.Drawing.Size(200, 0);
            this.labelScanNumAdded.Name = "labelScanNumAdded";
            this.labelScanNumAdded.Size = new System.Drawing.Size(59, 13);
            this.labelScanNumAdded.TabIndex = 61;
            this.labelScanNumAdded.Text = "NumAdded";
            // 
            // StatusTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.panelLeftColumn);
            this.Controls.Add(this.panelSidebar);
            this.Name = "StatusTabControl";
            this.Size = new System.Drawing.Size(982, 534);
            this.panelSidebar.ResumeLayout(false);
            this.panelSidebar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeftColumn.ResumeLayout(false);
            this.panelLeftInner.ResumeLayout(false);
            this.panelLeftInner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listViewDevices)).EndInit();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScanStatus)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList32;
        private System.Windows.Forms.Panel panelSidebar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panelLeftColumn;
        private System.Windows.Forms.Panel panelLeftInner;
        private BrightIdeasSoftware.FastObjectListView listViewDevices;
        private BrightIdeasSoftware.OLVColumn colDevice;
        private BrightIdeasSoftware.OLVColumn colHost;
        private BrightIdeasSoftware.OLVColumn colIP;
        private BrightIdeasSoftware.OLVColumn colProfile;
        private BrightIdeasSoftware.OLVColumn colStatus;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton buttonAdd;
        private System.Windows.Forms.ToolStripButton buttonEdit;
        private System.Windows.Forms.ToolStripButton buttonRemove;
        private System.Windows.Forms.ToolStripButton buttonRefresh;
        private System.Windows.Forms.Label labelScanStatus;
        private System.Windows.Forms.PictureBox pictureBoxScanStatus;
        private System.Windows.Forms.Button buttonForceUpdate;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Timer timerAnimate;
        private System.Windows.Forms.Timer timerLibraryStatus;
        private System.Windows.Forms.ImageList imageList48;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxSharingStatus;
        private System.Windows.Forms.ImageList imageList16;
        private System.Windows.Forms.Label wizardDescriptionLabel1;
        private System.Windows.Forms.Label labelScanNumAdded;
        private System.Windows.Forms.Label labelScanLastAdded;
    }
}
