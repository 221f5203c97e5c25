namespace Serviio.WHS2011
{
    partial class LibraryTabControl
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
            this.linkPresentationOptions = new System.Windows.Forms.LinkLabel();
            this.wizardDescriptionLabel1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxOnlineContentPreferredQuality = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxMaxNumberOfItemsForOnlineFeeds = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxOnlineFeedExpiryInterval = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.labelAutoUpdateIntervalB = new System.Windows.Forms.Label();
            this.checkBoxAutoUpdate = new System.Windows.Forms.CheckBox();
            this.checkBoxUpdates = new System.Windows.Forms.CheckBox();
            this.labelAutoUpdateIntervalA = new System.Windows.Forms.Label();
            this.checkBoxHidden = new System.Windows.Forms.CheckBox();
            this.textBoxAutoUpdateInterval = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.panelLeftColumn = new System.Windows.Forms.Panel();
            this.tabControlLibrary = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.listViewFolders = new BrightIdeasSoftware.FastObjectListView();
            this.colVideos = new BrightIdeasSoftware.OLVColumn();
            this.colMusic = new BrightIdeasSoftware.OLVColumn();
            this.colPhotos = new BrightIdeasSoftware.OLVColumn();
            this.colFolder = new BrightIdeasSoftware.OLVColumn();
            this.colMetadata = new BrightIdeasSoftware.OLVColumn();
            this.colScan = new BrightIdeasSoftware.OLVColumn();
            this.toolStripFolders = new System.Windows.Forms.ToolStrip();
            this.buttonAdd = new System.Windows.Forms.ToolStripButton();
            this.buttonEdit = new System.Windows.Forms.ToolStripButton();
            this.buttonRemove = new System.Windows.Forms.ToolStripButton();
            this.buttonRefresh = new System.Windows.Forms.ToolStripButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.listViewOnlineSources = new BrightIdeasSoftware.FastObjectListView();
            this.colOnlineVideos = new BrightIdeasSoftware.OLVColumn();
            this.colOnlineMusic = new BrightIdeasSoftware.OLVColumn();
            this.colOnlinePhotos = new BrightIdeasSoftware.OLVColumn();
            this.colOnlineName = new BrightIdeasSoftware.OLVColumn();
            this.colOnlineURL = new BrightIdeasSoftware.OLVColumn();
            this.toolStripOnline = new System.Windows.Forms.ToolStrip();
            this.buttonOnlineAdd = new System.Windows.Forms.ToolStripButton();
            this.buttonOnlineEdit = new System.Windows.Forms.ToolStripButton();
            this.buttonOnlineRemove = new System.Windows.Forms.ToolStripButton();
            this.buttonRefreshOnlineRepository = new System.Windows.Forms.ToolStripButton();
            this.buttonOnlineRefresh = new System.Windows.Forms.ToolStripButton();
            this.panelSidebar.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeftColumn.SuspendLayout();
            this.tabControlLibrary.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listViewFolders)).BeginInit();
            this.toolStripFolders.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listViewOnlineSources)).BeginInit();
            this.toolStripOnline.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList32
            // 
            this.imageList32.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelSidebar
            // 
            this.panelSidebar.AutoScroll = true;
            this.panelSidebar.BackColor = System.Drawing.Color.FromArgb(247, 251, 231);
            this.panelSidebar.Controls.Add(this.linkPresentationOptions);
            this.panelSidebar.Controls.Add(this.wizardDescriptionLabel1);
            this.panelSidebar.Controls.Add(this.panel4);
            this.panelSidebar.Controls.Add(this.label5);
            this.panelSidebar.Controls.Add(this.comboBoxOnlineContentPreferredQuality);
            this.panelSidebar.Controls.Add(this.label4);
            this.panelSidebar.Controls.Add(this.label3);
            this.panelSidebar.Controls.Add(this.comboBoxMaxNumberOfItemsForOnlineFeeds);
            this.panelSidebar.Controls.Add(this.label1);
            this.panelSidebar.Controls.Add(this.label2);
            this.panelSidebar.Controls.Add(this.textBoxOnlineFeedExpiryInterval);
            this.panelSidebar.Controls.Add(this.panel2);
            this.panelSidebar.Controls.Add(this.labelAutoUpdateIntervalB);
            this.panelSidebar.Controls.Add(this.checkBoxAutoUpdate);
            this.panelSidebar.Controls.Add(this.checkBoxUpdates);
            this.panelSidebar.Controls.Add(this.labelAutoUpdateIntervalA);
            this.panelSidebar.Controls.Add(this.checkBoxHidden);
            this.panelSidebar.Controls.Add(this.textBoxAutoUpdateInterval);
            this.panelSidebar.Controls.Add(this.panel1);
            this.panelSidebar.Controls.Add(this.buttonCancel);
            this.panelSidebar.Controls.Add(this.buttonSave);
            this.panelSidebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSidebar.Location = new System.Drawing.Point(698, 0);
            this.panelSidebar.Name = "panelSidebar";
            this.panelSidebar.Size = new System.Drawing.Size(284, 534);
            this.panelSidebar.TabIndex = 7;
            // 
            // linkPresentationOptions
            // 
            this.linkPresentationOptions.AutoSize = true;
            this.linkPresentationOptions.Image = global::Serviio.WHS2011.Properties.Resources.Presentation24;
            this.linkPresentationOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkPresentationOptions.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkPresentationOptions.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkPresentationOptions.Location = new System.Drawing.Point(12, 381);
            this.linkPresentationOptions.Name = "linkPresentationOptions";
            this.linkPresentationOptions.Size = new System.Drawing.Size(178, 23);
            this.linkPresentationOptions.TabIndex = 56;
            this.linkPresentationOptions.TabStop = true;
            this.linkPresentationOptions.Text = "Maintain Presentation Options";
            this.linkPresentationOptions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkPresentationOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPresentationOptions_LinkClicked);
            // 
            // wizardDescriptionLabel1
            // 
            this.wizardDescriptionLabel1.AutoSize = true;
            this.wizardDescriptionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel1.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel1.Location = new System.Drawing.Point(12, 330);
            this.wizardDescriptionLabel1.MaximumSize = new System.Drawing.Size(255, 0);
            this.wizardDescriptionLabel1.Name = "wizardDescriptionLabel1";
            this.wizardDescriptionLabel1.Size = new System.Drawing.Size(251, 39);
            this.wizardDescriptionLabel1.TabIndex = 55;
            this.wizardDescriptionLabel1.Text = "You can configure Serviio to present your media library in a variety of ways. Click the button below to view or change these presentation options.";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label9);
            this.panel4.Location = new System.Drawing.Point(3, 302);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(277, 25);
            this.panel4.TabIndex = 53;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Presentation Options";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(12, 233);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "Preferred Content Quality:";
            // 
            // comboBoxOnlineContentPreferredQuality
            // 
            this.comboBoxOnlineContentPreferredQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOnlineContentPreferredQuality.Font = new System.Drawing.Font("Tahoma", 8F);
            this.comboBoxOnlineContentPreferredQuality.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.comboBoxOnlineContentPreferredQuality.Location = new System.Drawing.Point(154, 230);
            this.comboBoxOnlineContentPreferredQuality.Name = "comboBoxOnlineContentPreferredQuality";
            this.comboBoxOnlineContentPreferredQuality.Size = new System.Drawing.Size(63, 21);
            this.comboBoxOnlineContentPreferredQuality.TabIndex = 47;
            this.comboBoxOnlineContentPreferredQuality.SelectedIndexChanged += new System.EventHandler(this.libraryOptionChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(219, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 46;
            this.label4.Text = "feed items";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(12, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "Retrieve At Most:";
            // 
            // comboBoxMaxNumberOfItemsForOnlineFeeds
            // 
            this.comboBoxMaxNumberOfItemsForOnlineFeeds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaxNumberOfItemsForOnlineFeeds.Font = new System.Drawing.Font("Tahoma", 8F);
            this.comboBoxMaxNumberOfItemsForOnlineFeeds.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.comboBoxMaxNumberOfItemsForOnlineFeeds.Location = new System.Drawing.Point(154, 177);
            this.comboBoxMaxNumberOfItemsForOnlineFeeds.Name = "comboBoxMaxNumberOfItemsForOnlineFeeds";
            this.comboBoxMaxNumberOfItemsForOnlineFeeds.Size = new System.Drawing.Size(63, 21);
            this.comboBoxMaxNumberOfItemsForOnlineFeeds.TabIndex = 44;
            this.comboBoxMaxNumberOfItemsForOnlineFeeds.SelectedIndexChanged += new System.EventHandler(this.libraryOptionChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(192, 207);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "hours";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 207);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Expire After:";
            // 
            // textBoxOnlineFeedExpiryInterval
            // 
            this.textBoxOnlineFeedExpiryInterval.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.textBoxOnlineFeedExpiryInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOnlineFeedExpiryInterval.Font = new System.Drawing.Font("Tahoma", 8F);
            this.textBoxOnlineFeedExpiryInterval.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.textBoxOnlineFeedExpiryInterval.Location = new System.Drawing.Point(154, 204);
            this.textBoxOnlineFeedExpiryInterval.Name = "textBoxOnlineFeedExpiryInterval";
            this.textBoxOnlineFeedExpiryInterval.Size = new System.Drawing.Size(36, 20);
            this.textBoxOnlineFeedExpiryInterval.TabIndex = 41;
            this.textBoxOnlineFeedExpiryInterval.TextChanged += new System.EventHandler(this.libraryOptionChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(3, 143);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(277, 25);
            this.panel2.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(132, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Online Library Options";
            // 
            // labelAutoUpdateIntervalB
            // 
            this.labelAutoUpdateIntervalB.AutoSize = true;
            this.labelAutoUpdateIntervalB.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelAutoUpdateIntervalB.ForeColor = System.Drawing.Color.Black;
            this.labelAutoUpdateIntervalB.Location = new System.Drawing.Point(156, 63);
            this.labelAutoUpdateIntervalB.Name = "labelAutoUpdateIntervalB";
            this.labelAutoUpdateIntervalB.Size = new System.Drawing.Size(44, 13);
            this.labelAutoUpdateIntervalB.TabIndex = 18;
            this.labelAutoUpdateIntervalB.Text = "minutes";
            // 
            // checkBoxAutoUpdate
            // 
            this.checkBoxAutoUpdate.AutoSize = true;
            this.checkBoxAutoUpdate.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAutoUpdate.FlatAppearance.BorderSize = 0;
            this.checkBoxAutoUpdate.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkBoxAutoUpdate.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkBoxAutoUpdate.Location = new System.Drawing.Point(15, 38);
            this.checkBoxAutoUpdate.Name = "checkBoxAutoUpdate";
            this.checkBoxAutoUpdate.Size = new System.Drawing.Size(197, 17);
            this.checkBoxAutoUpdate.TabIndex = 14;
            this.checkBoxAutoUpdate.Text = "Keep Library Automatically Updated";
            this.checkBoxAutoUpdate.UseVisualStyleBackColor = false;
            this.checkBoxAutoUpdate.CheckedChanged += new System.EventHandler(this.checkBoxAutoUpdate_CheckedChanged);
            // 
            // checkBoxUpdates
            // 
            this.checkBoxUpdates.AutoSize = true;
            this.checkBoxUpdates.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUpdates.FlatAppearance.BorderSize = 0;
            this.checkBoxUpdates.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkBoxUpdates.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkBoxUpdates.Location = new System.Drawing.Point(15, 86);
            this.checkBoxUpdates.Name = "checkBoxUpdates";
            this.checkBoxUpdates.Size = new System.Drawing.Size(241, 17);
            this.checkBoxUpdates.TabIndex = 16;
            this.checkBoxUpdates.Text = "Search for Updates to Currently Shared Files";
            this.checkBoxUpdates.UseVisualStyleBackColor = false;
            this.checkBoxUpdates.CheckedChanged += new System.EventHandler(this.libraryOptionChanged);
            // 
            // labelAutoUpdateIntervalA
            // 
            this.labelAutoUpdateIntervalA.AutoSize = true;
            this.labelAutoUpdateIntervalA.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelAutoUpdateIntervalA.ForeColor = System.Drawing.Color.Black;
            this.labelAutoUpdateIntervalA.Location = new System.Drawing.Point(31, 63);
            this.labelAutoUpdateIntervalA.Name = "labelAutoUpdateIntervalA";
            this.labelAutoUpdateIntervalA.Size = new System.Drawing.Size(87, 13);
            this.labelAutoUpdateIntervalA.TabIndex = 17;
            this.labelAutoUpdateIntervalA.Text = "Update Interval:";
            // 
            // checkBoxHidden
            // 
            this.checkBoxHidden.AutoSize = true;
            this.checkBoxHidden.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxHidden.FlatAppearance.BorderSize = 0;
            this.checkBoxHidden.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkBoxHidden.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkBoxHidden.Location = new System.Drawing.Point(15, 109);
            this.checkBoxHidden.Name = "checkBoxHidden";
            this.checkBoxHidden.Size = new System.Drawing.Size(121, 17);
            this.checkBoxHidden.TabIndex = 19;
            this.checkBoxHidden.Text = "Include Hidden Files";
            this.checkBoxHidden.UseVisualStyleBackColor = false;
            this.checkBoxHidden.CheckedChanged += new System.EventHandler(this.libraryOptionChanged);
            // 
            // textBoxAutoUpdateInterval
            // 
            this.textBoxAutoUpdateInterval.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.textBoxAutoUpdateInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAutoUpdateInterval.Font = new System.Drawing.Font("Tahoma", 8F);
            this.textBoxAutoUpdateInterval.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.textBoxAutoUpdateInterval.Location = new System.Drawing.Point(124, 60);
            this.textBoxAutoUpdateInterval.Name = "textBoxAutoUpdateInterval";
            this.textBoxAutoUpdateInterval.Size = new System.Drawing.Size(26, 20);
            this.textBoxAutoUpdateInterval.TabIndex = 15;
            this.textBoxAutoUpdateInterval.TextChanged += new System.EventHandler(this.libraryOptionChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.label6.Size = new System.Drawing.Size(127, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Local Library Options";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.Enabled = false;
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.buttonCancel.Location = new System.Drawing.Point(173, 266);
            this.buttonCancel.MaximumSize = new System.Drawing.Size(360, 21);
            this.buttonCancel.MinimumSize = new System.Drawing.Size(72, 21);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 21);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel Changes";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.AutoSize = true;
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.Enabled = false;
            this.buttonSave.FlatAppearance.BorderSize = 0;
            this.buttonSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonSave.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.buttonSave.Location = new System.Drawing.Point(81, 266);
            this.buttonSave.MaximumSize = new System.Drawing.Size(360, 21);
            this.buttonSave.MinimumSize = new System.Drawing.Size(72, 21);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(86, 21);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "Save Changes";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // panelLeftColumn
            // 
            this.panelLeftColumn.BackColor = System.Drawing.SystemColors.Window;
            this.panelLeftColumn.Controls.Add(this.tabControlLibrary);
            this.panelLeftColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeftColumn.Location = new System.Drawing.Point(0, 0);
            this.panelLeftColumn.Name = "panelLeftColumn";
            this.panelLeftColumn.Padding = new System.Windows.Forms.Padding(5);
            this.panelLeftColumn.Size = new System.Drawing.Size(698, 534);
            this.panelLeftColumn.TabIndex = 8;
            this.panelLeftColumn.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLeftColumn_Paint);
            // 
            // tabControlLibrary
            // 
            this.tabControlLibrary.Controls.Add(this.tabPage1);
            this.tabControlLibrary.Controls.Add(this.tabPage2);
            this.tabControlLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlLibrary.Location = new System.Drawing.Point(5, 5);
            this.tabControlLibrary.Multiline = true;
            this.tabControlLibrary.Name = "tabControlLibrary";
            this.tabControlLibrary.Padding = new System.Drawing.Point(0, 0);
            this.tabControlLibrary.SelectedIndex = 0;
            this.tabControlLibrary.Size = new System.Drawing.Size(688, 524);
            this.tabControlLibrary.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(247, 251, 231);
            this.tabPage1.Controls.Add(this.listViewFolders);
            this.tabPage1.Controls.Add(this.toolStripFolders);
            this.tabPage1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tabPage1.Size = new System.Drawing.Size(680, 498);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Shared Folders";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // listViewFolders
            // 
            this.listViewFolders.AllColumns.Add(this.colVideos);
            this.listViewFolders.AllColumns.Add(this.colMusic);
            this.listViewFolders.AllColumns.Add(this.colPhotos);
            this.listViewFolders.AllColumns.Add(this.colFolder);
            this.listViewFolders.AllColumns.Add(this.colMetadata);
            this.listViewFolders.AllColumns.Add(this.colScan);
            this.listViewFolders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewFolders.CheckBoxes = false;
            this.listViewFolders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colVideos,
            this.colMusic,
            this.colPhotos,
            this.colFolder,
            this.colMetadata,
            this.colScan});
            this.listViewFolders.Cursor = System.Windows.Forms.Cursors.Default;
            this.listViewFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFolders.FullRowSelect = true;
            this.listViewFolders.HideSelection = false;
            this.listViewFolders.Location = new System.Drawing.Point(0, 29);
            this.listViewFolders.MultiSelect = false;
            this.listViewFolders.Name = "listViewFolders";
            this.listViewFolders.ShowGroups = false;
            this.listViewFolders.ShowImagesOnSubItems = true;
            this.listViewFolders.Size = new System.Drawing.Size(677, 469);
            this.listViewFolders.SmallImageList = this.imageList32;
            this.listViewFolders.TabIndex = 11;
            this.listViewFolders.UseCompatibleStateImageBehavior = false;
            this.listViewFolders.UseHotItem = true;
            this.listViewFolders.UseTranslucentHotItem = true;
            this.listViewFolders.UseTranslucentSelection = true;
            this.listViewFolders.View = System.Windows.Forms.View.Details;
            this.listViewFolders.VirtualMode = true;
            this.listViewFolders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewFolders_KeyDown);
            this.listViewFolders.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewFolders_MouseDoubleClick);
            // 
            // colVideos
            // 
            this.colVideos.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVideos.Text = "Video";
            this.colVideos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVideos.Width = 50;
            // 
            // colMusic
            // 
            this.colMusic.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMusic.Text = "Music";
            this.colMusic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMusic.Width = 50;
            // 
            // colPhotos
            // 
            this.colPhotos.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPhotos.Text = "Photo";
            this.colPhotos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPhotos.Width = 50;
            // 
            // colFolder
            // 
            this.colFolder.AspectName = "FolderPath";
            this.colFolder.FillsFreeSpace = true;
            this.colFolder.Text = "Shared Folder";
            this.colFolder.Width = 350;
            // 
            // colMetadata
            // 
            this.colMetadata.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMetadata.Text = "Meta";
            this.colMetadata.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMetadata.Width = 50;
            // 
            // colScan
            // 
            this.colScan.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colScan.Text = "Scan";
            this.colScan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colScan.Width = 50;
            // 
            // toolStripFolders
            // 
            this.toolStripFolders.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFolders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonAdd,
            this.buttonEdit,
            this.buttonRemove,
            this.buttonRefresh});
            this.toolStripFolders.Location = new System.Drawing.Point(0, 0);
            this.toolStripFolders.Name = "toolStripFolders";
            this.toolStripFolders.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripFolders.Size = new System.Drawing.Size(677, 29);
            this.toolStripFolders.TabIndex = 12;
            this.toolStripFolders.Text = "toolStrip1";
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
            this.buttonRefresh.Size = new System.Drawing.Size(87, 20);
            this.buttonRefresh.Text = "Refresh List";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(247, 251, 231);
            this.tabPage2.Controls.Add(this.listViewOnlineSources);
            this.tabPage2.Controls.Add(this.toolStripOnline);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tabPage2.Size = new System.Drawing.Size(680, 498);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Online Sources";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // listViewOnlineSources
            // 
            this.listViewOnlineSources.AllColumns.Add(this.colOnlineVideos);
            this.listViewOnlineSources.AllColumns.Add(this.colOnlineMusic);
            this.listViewOnlineSources.AllColumns.Add(this.colOnlinePhotos);
            this.listViewOnlineSources.AllColumns.Add(this.colOnlineName);
            this.listViewOnlineSources.AllColumns.Add(this.colOnlineURL);
            this.listViewOnlineSources.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewOnlineSources.CheckBoxes = false;
            this.listViewOnlineSources.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOnlineVideos,
            this.colOnlineMusic,
            this.colOnlinePhotos,
            this.colOnlineName,
            this.colOnlineURL});
            this.listViewOnlineSources.Cursor = System.Windows.Forms.Cursors.Default;
            this.listViewOnlineSources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewOnlineSources.FullRowSelect = true;
            this.listViewOnlineSources.Location = new System.Drawing.Point(0, 29);
            this.listViewOnlineSources.MultiSelect = false;
            this.listViewOnlineSources.Name = "listViewOnlineSources";
            this.listViewOnlineSources.ShowGroups = false;
            this.listViewOnlineSources.ShowImagesOnSubItems = true;
            this.listViewOnlineSources.Size = new System.Drawing.Size(677, 469);
            this.listViewOnlineSources.SmallImageList = this.imageList32;
            this.listViewOnlineSources.TabIndex = 13;
            this.listViewOnlineSources.UseCompatibleStateImageBehavior = false;
            this.listViewOnlineSources.UseHotItem = true;
            this.listViewOnlineSources.UseTranslucentHotItem = true;
            this.listViewOnlineSources.UseTranslucentSelection = true;
            this.listViewOnlineSources.View = System.Windows.Forms.View.Details;
            this.listViewOnlineSources.VirtualMode = true;
            this.listViewOnlineSources.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewOnlineSources_KeyDown);
            this.listViewOnlineSources.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewOnlineSources_MouseDoubleClick);
            // 
            // colOnlineVideos
            // 
            this.colOnlineVideos.Text = "Video";
            this.colOnlineVideos.Width = 50;
            // 
            // colOnlineMusic
            // 
            this.colOnlineMusic.Text = "Music";
            this.colOnlineMusic.Width = 50;
            // 
            // colOnlinePhotos
            // 
            this.colOnlinePhotos.Text = "Photo";
            this.colOnlinePhotos.Width = 50;
            // 
            // colOnlineName
            // 
            this.colOnlineName.AspectName = "RepositoryName";
            this.colOnlineName.Text = "Name";
            this.colOnlineName.Width = 235;
            // 
            // colOnlineURL
            // 
            this.colOnlineURL.AspectName = "ContentURL";
            this.colOnlineURL.FillsFreeSpace = true;
            this.colOnlineURL.Text = "URL";
            this.colOnlineURL.Width = 252;
            // 
            // toolStripOnline
            // 
            this.toolStripOnline.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOnline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonOnlineAdd,
            this.buttonOnlineEdit,
            this.buttonOnlineRemove,
            this.buttonRefreshOnlineRepository,
            this.buttonOnlineRefresh});
            this.toolStripOnline.Location = new System.Drawing.Point(0, 0);
            this.toolStripOnline.Name = "toolStripOnline";
            this.toolStripOnline.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripOnline.Size = new System.Drawing.Size(677, 29);
            this.toolStripOnline.TabIndex = 14;
            this.toolStripOnline.Text = "toolStrip1";
            // 
            // buttonOnlineAdd
            // 
            this.buttonOnlineAdd.AutoToolTip = false;
            this.buttonOnlineAdd.Image = global::Serviio.WHS2011.Properties.Resources.Add;
            this.buttonOnlineAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonOnlineAdd.Name = "buttonOnlineAdd";
            this.buttonOnlineAdd.Size = new System.Drawing.Size(49, 20);
            this.buttonOnlineAdd.Text = "Add";
            this.buttonOnlineAdd.Click += new System.EventHandler(this.buttonOnlineAdd_Click);
            // 
            // buttonOnlineEdit
            // 
            this.buttonOnlineEdit.AutoToolTip = false;
            this.buttonOnlineEdit.Image = global::Serviio.WHS2011.Properties.Resources.Pencil;
            this.buttonOnlineEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonOnlineEdit.Name = "buttonOnlineEdit";
            this.buttonOnlineEdit.Size = new System.Drawing.Size(47, 20);
            this.buttonOnlineEdit.Text = "Edit";
            this.buttonOnlineEdit.Click += new System.EventHandler(this.buttonOnlineEdit_Click);
            // 
            // buttonOnlineRemove
            // 
            this.buttonOnlineRemove.AutoToolTip = false;
            this.buttonOnlineRemove.Image = global::Serviio.WHS2011.Properties.Resources.Delete;
            this.buttonOnlineRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonOnlineRemove.Name = "buttonOnlineRemove";
            this.buttonOnlineRemove.Size = new System.Drawing.Size(70, 20);
            this.buttonOnlineRemove.Text = "Remove";
            this.buttonOnlineRemove.Click += new System.EventHandler(this.buttonOnlineRemove_Click);
            // 
            // buttonRefreshOnlineRepository
            // 
            this.buttonRefreshOnlineRepository.AutoToolTip = false;
            this.buttonRefreshOnlineRepository.Image = global::Serviio.WHS2011.Properties.Resources.Network24;
            this.buttonRefreshOnlineRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonRefreshOnlineRepository.Name = "buttonRefreshOnlineRepository";
            this.buttonRefreshOnlineRepository.Size = new System.Drawing.Size(137, 20);
            this.buttonRefreshOnlineRepository.Text = "Force Refresh Source";
            this.buttonRefreshOnlineRepository.Click += new System.EventHandler(this.buttonRefreshOnlineRepository_Click);
            // 
            // buttonOnlineRefresh
            // 
            this.buttonOnlineRefresh.AutoToolTip = false;
            this.buttonOnlineRefresh.Image = global::Serviio.WHS2011.Properties.Resources.Refresh;
            this.buttonOnlineRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonOnlineRefresh.Name = "buttonOnlineRefresh";
            this.buttonOnlineRefresh.Size = new System.Drawing.Size(87, 20);
            this.buttonOnlineRefresh.Text = "Refresh List";
            this.buttonOnlineRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // LibraryTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelLeftColumn);
            this.Controls.Add(this.panelSidebar);
            this.Location = new System.Drawing.Point(-1, -1);
            this.Name = "LibraryTabControl";
            this.Size = new System.Drawing.Size(982, 534);
            this.panelSidebar.ResumeLayout(false);
            this.panelSidebar.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeftColumn.ResumeLayout(false);
            this.tabControlLibrary.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listViewFolders)).EndInit();
            this.toolStripFolders.ResumeLayout(false);
            this.toolStripFolders.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listViewOnlineSources)).EndInit();
            this.toolStripOnline.ResumeLayout(false);
            this.toolStripOnline.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList32;
        private System.Windows.Forms.Panel panelSidebar;
        private System.Windows.Forms.Label wizardDescriptionLabel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxOnlineContentPreferredQuality;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxMaxNumberOfItemsForOnlineFeeds;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxOnlineFeedExpiryInterval;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelAutoUpdateIntervalB;
        private System.Windows.Forms.CheckBox checkBoxAutoUpdate;
        private System.Windows.Forms.CheckBox checkBoxUpdates;
        private System.Windows.Forms.Label labelAutoUpdateIntervalA;
        private System.Windows.Forms.CheckBox checkBoxHidden;
        private System.Windows.Forms.TextBox textBoxAutoUpdateInterval;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Panel panelLeftColumn;
        private System.Windows.Forms.TabControl tabControlLibrary;
        private System.Windows.Forms.TabPage tabPage1;
        private BrightIdeasSoftware.FastObjectListView listViewFolders;
        private BrightIdeasSoftware.OLVColumn colVideos;
        private BrightIdeasSoftware.OLVColumn colMusic;
        private BrightIdeasSoftware.OLVColumn colPhotos;
        private BrightIdeasSoftware.OLVColumn colFolder;
        private BrightIdeasSoftware.OLVColumn colMetadata;
        private BrightIdeasSoftware.OLVColumn colScan;
        private System.Windows.Forms.ToolStrip toolStripFolders;
        private System.Windows.Forms.ToolStripButton buttonAdd;
        private System.Windows.Forms.ToolStripButton buttonEdit;
        private System.Windows.Forms.ToolStripButton buttonRemove;
        private System.Windows.Forms.ToolStripButton buttonRefresh;
        private System.Windows.Forms.TabPage tabPage2;
        private BrightIdeasSoftware.FastObjectListView listViewOnlineSources;
        private BrightIdeasSoftware.OLVColumn colOnlineVideos;
        private BrightIdeasSoftware.OLVColumn colOnlineMusic;
        private BrightIdeasSoftware.OLVColumn colOnlinePhotos;
        private BrightIdeasSoftware.OLVColumn colOnlineName;
        private BrightIdeasSoftware.OLVColumn colOnlineURL;
        private System.Windows.Forms.ToolStrip toolStripOnline;
        private System.Windows.Forms.ToolStripButton buttonOnlineAdd;
        private System.Windows.Forms.ToolStripButton buttonOnlineEdit;
        private System.Windows.Forms.ToolStripButton buttonOnlineRemove;
        private System.Windows.Forms.ToolStripButton buttonRefreshOnlineRepository;
        private System.Windows.Forms.ToolStripButton buttonOnlineRefresh;
        private System.Windows.Forms.LinkLabel linkPresentationOptions;
    }
}
