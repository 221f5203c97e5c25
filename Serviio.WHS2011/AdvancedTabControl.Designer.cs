namespace Serviio.WHS2011
{
    partial class AdvancedTabControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedTabControl));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panelSidebar = new System.Windows.Forms.Panel();
            this.linkManagedServer = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.linkProfilesFile = new System.Windows.Forms.LinkLabel();
            this.linkLogConfigFile = new System.Windows.Forms.LinkLabel();
            this.linkViewLog = new System.Windows.Forms.LinkLabel();
            this.linkServiceAccount = new System.Windows.Forms.LinkLabel();
            this.wizardDescriptionLabel8 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.wizardDescriptionLabel3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.wizardDescriptionLabel2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panelLeftColumn = new System.Windows.Forms.Panel();
            this.customTabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.wizardDescriptionLabel1 = new System.Windows.Forms.Label();
            this.propertyPageGroupBox1 = new System.Windows.Forms.GroupBox();
            this.wizardPageLabel2 = new System.Windows.Forms.Label();
            this.checkboxOriginalTitle = new System.Windows.Forms.CheckBox();
            this.comboBoxPreferredLanguage = new System.Windows.Forms.ComboBox();
            this.buttonForceVideoFilesMetadataUpdate = new System.Windows.Forms.Button();
            this.wizardDescriptionLabel6 = new System.Windows.Forms.Label();
            this.wizardPageLabel1 = new System.Windows.Forms.Label();
            this.comboBoxMetadataSource = new System.Windows.Forms.ComboBox();
            this.wizardDescriptionLabel5 = new System.Windows.Forms.Label();
            this.buttonCancelMetadata = new System.Windows.Forms.Button();
            this.buttonSaveMetadata = new System.Windows.Forms.Button();
            this.propertyPageGroupBox2 = new System.Windows.Forms.GroupBox();
            this.wizardDescriptionLabel4 = new System.Windows.Forms.Label();
            this.checkboxLocalAlbumArt = new System.Windows.Forms.CheckBox();
            this.checkboxOnlineImage = new System.Windows.Forms.CheckBox();
            this.checkboxLocalCoverImage = new System.Windows.Forms.CheckBox();
            this.checkboxLocalThumbs = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBoxTranscodingVideo = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBoxAudioDownmixing = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableTranscoding = new System.Windows.Forms.CheckBox();
            this.groupBoxTranscodingGeneral = new System.Windows.Forms.GroupBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.wizardPageLabel3 = new System.Windows.Forms.Label();
            this.textBoxFolderPath = new System.Windows.Forms.TextBox();
            this.wizardPageLabel4 = new System.Windows.Forms.Label();
            this.comboBoxCpus = new System.Windows.Forms.ComboBox();
            this.buttonCancelTranscoding = new System.Windows.Forms.Button();
            this.buttonSaveTranscoding = new System.Windows.Forms.Button();
            this.wizardDescriptionLabel7 = new System.Windows.Forms.Label();
            this.checkBoxBestVideoQuality = new System.Windows.Forms.CheckBox();
            this.panelSidebar.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeftColumn.SuspendLayout();
            this.customTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.propertyPageGroupBox1.SuspendLayout();
            this.propertyPageGroupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxTranscodingVideo.SuspendLayout();
            this.groupBoxTranscodingGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSidebar
            // 
            this.panelSidebar.AutoScroll = true;
            this.panelSidebar.BackColor = System.Drawing.Color.FromArgb(247, 251, 231);
            this.panelSidebar.Controls.Add(this.linkManagedServer);
            this.panelSidebar.Controls.Add(this.label3);
            this.panelSidebar.Controls.Add(this.panel4);
            this.panelSidebar.Controls.Add(this.linkProfilesFile);
            this.panelSidebar.Controls.Add(this.linkLogConfigFile);
            this.panelSidebar.Controls.Add(this.linkViewLog);
            this.panelSidebar.Controls.Add(this.linkServiceAccount);
            this.panelSidebar.Controls.Add(this.wizardDescriptionLabel8);
            this.panelSidebar.Controls.Add(this.panel3);
            this.panelSidebar.Controls.Add(this.wizardDescriptionLabel3);
            this.panelSidebar.Controls.Add(this.panel2);
            this.panelSidebar.Controls.Add(this.wizardDescriptionLabel2);
            this.panelSidebar.Controls.Add(this.panel1);
            this.panelSidebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSidebar.Location = new System.Drawing.Point(714, 0);
            this.panelSidebar.Name = "panelSidebar";
            this.panelSidebar.Size = new System.Drawing.Size(268, 534);
            this.panelSidebar.TabIndex = 9;
            // 
            // linkManagedServer
            // 
            this.linkManagedServer.AutoSize = true;
            this.linkManagedServer.Image = global::Serviio.WHS2011.Properties.Resources.Network24;
            this.linkManagedServer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkManagedServer.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkManagedServer.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkManagedServer.Location = new System.Drawing.Point(13, 76);
            this.linkManagedServer.Name = "linkManagedServer";
            this.linkManagedServer.Size = new System.Drawing.Size(221, 23);
            this.linkManagedServer.TabIndex = 30;
            this.linkManagedServer.TabStop = true;
            this.linkManagedServer.Text = "Change Managed Server Address/Port";
            this.linkManagedServer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkManagedServer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkManagedServer_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
            this.label3.Location = new System.Drawing.Point(13, 28);
            this.label3.MaximumSize = new System.Drawing.Size(250, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(245, 39);
            this.label3.TabIndex = 29;
            this.label3.Text = "By default, this add-in is configured to maintain a Serviio instance running locally. However, you may instead maintain a remote instance.";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label4);
            this.panel4.Location = new System.Drawing.Point(4, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(261, 25);
            this.panel4.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Serviio Server Address";
            // 
            // linkProfilesFile
            // 
            this.linkProfilesFile.AutoSize = true;
            this.linkProfilesFile.Image = global::Serviio.WHS2011.Properties.Resources.Gear24;
            this.linkProfilesFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkProfilesFile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkProfilesFile.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkProfilesFile.Location = new System.Drawing.Point(13, 447);
            this.linkProfilesFile.Name = "linkProfilesFile";
            this.linkProfilesFile.Size = new System.Drawing.Size(146, 23);
            this.linkProfilesFile.TabIndex = 27;
            this.linkProfilesFile.TabStop = true;
            this.linkProfilesFile.Text = "Edit Serviio Profiles File";
            this.linkProfilesFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkProfilesFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkProfilesFile_LinkClicked);
            // 
            // linkLogConfigFile
            // 
            this.linkLogConfigFile.AutoSize = true;
            this.linkLogConfigFile.Image = global::Serviio.WHS2011.Properties.Resources.Gear24;
            this.linkLogConfigFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLogConfigFile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLogConfigFile.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkLogConfigFile.Location = new System.Drawing.Point(12, 324);
            this.linkLogConfigFile.Name = "linkLogConfigFile";
            this.linkLogConfigFile.Size = new System.Drawing.Size(195, 23);
            this.linkLogConfigFile.TabIndex = 26;
            this.linkLogConfigFile.TabStop = true;
            this.linkLogConfigFile.Text = "Edit Serviio Log Configuration File";
            this.linkLogConfigFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLogConfigFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLogConfigFile_LinkClicked);
            // 
            // linkViewLog
            // 
            this.linkViewLog.AutoSize = true;
            this.linkViewLog.Image = ((System.Drawing.Image)(resources.GetObject("linkViewLog.Image")));
            this.linkViewLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkViewLog.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkViewLog.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkViewLog.Location = new System.Drawing.Point(12, 301);
            this.linkViewLog.Name = "linkViewLog";
            this.linkViewLog.Size = new System.Drawing.Size(135, 23);
            this.linkViewLog.TabIndex = 25;
            this.linkViewLog.TabStop = true;
            this.linkViewLog.Text = "View Serviio Log File";
            this.linkViewLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkViewLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkViewLog_LinkClicked);
            // 
            // linkServiceAccount
            // 
            this.linkServiceAccount.AutoSize = true;
            this.linkServiceAccount.Image = global::Serviio.WHS2011.Properties.Resources.SecurityKeys24;
            this.linkServiceAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkServiceAccount.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkServiceAccount.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkServiceAccount.Location = new System.Drawing.Point(13, 191);
            this.linkServiceAccount.Name = "linkServiceAccount";
            this.linkServiceAccount.Size = new System.Drawing.Size(185, 23);
            this.linkServiceAccount.TabIndex = 24;
            this.linkServiceAccount.TabStop = true;
            this.linkServiceAccount.Text = "Change Service Login Account";
            this.linkServiceAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkServiceAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkServiceAccount_LinkClicked);
            // 
            // wizardDescriptionLabel8
            // 
            this.wizardDescriptionLabel8.AutoSize = true;
            this.wizardDescriptionLabel8.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel8.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel8.Location = new System.Drawing.Point(13, 386);
            this.wizardDescriptionLabel8.MaximumSize = new System.Drawing.Size(250, 0);
            this.wizardDescriptionLabel8.Name = "wizardDescriptionLabel8";
            this.wizardDescriptionLabel8.Size = new System.Drawing.Size(241, 52);
            this.wizardDescriptionLabel8.TabIndex = 22;
            this.wizardDescriptionLabel8.Text = "Each client device is configured to use one of a number of \"renderer profiles.\" Serviio comes preconfigured with a large number of these, but you may need to add or customize one.";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(4, 358);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(261, 25);
            this.panel3.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Serviio Profiles File";
            // 
            // wizardDescriptionLabel3
            // 
            this.wizardDescriptionLabel3.AutoSize = true;
            this.wizardDescriptionLabel3.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel3.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel3.Location = new System.Drawing.Point(12, 254);
            this.wizardDescriptionLabel3.MaximumSize = new System.Drawing.Size(250, 0);
            this.wizardDescriptionLabel3.Name = "wizardDescriptionLabel3";
            this.wizardDescriptionLabel3.Size = new System.Drawing.Size(250, 39);
            this.wizardDescriptionLabel3.TabIndex = 18;
            this.wizardDescriptionLabel3.Text = "Serviio maintains a log file that you can use to help diagnose issues. It can be configured to log with various levels of detail.";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(3, 225);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(261, 25);
            this.panel2.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Serviio Log File";
            // 
            // wizardDescriptionLabel2
            // 
            this.wizardDescriptionLabel2.AutoSize = true;
            this.wizardDescriptionLabel2.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel2.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel2.Location = new System.Drawing.Point(13, 143);
            this.wizardDescriptionLabel2.MaximumSize = new System.Drawing.Size(250, 0);
            this.wizardDescriptionLabel2.Name = "wizardDescriptionLabel2";
            this.wizardDescriptionLabel2.Size = new System.Drawing.Size(249, 39);
            this.wizardDescriptionLabel2.TabIndex = 15;
            this.wizardDescriptionLabel2.Text = "Serviio runs as a Windows service. By default, the service runs under a \"LocalService\" account which may not have permission to access your media.";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(4, 115);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(261, 25);
            this.panel1.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(144, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Serviio Service Account";
            // 
            // panelLeftColumn
            // 
            this.panelLeftColumn.BackColor = System.Drawing.SystemColors.Window;
            this.panelLeftColumn.Controls.Add(this.customTabControl1);
            this.panelLeftColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeftColumn.Location = new System.Drawing.Point(0, 0);
            this.panelLeftColumn.Name = "panelLeftColumn";
            this.panelLeftColumn.Padding = new System.Windows.Forms.Padding(5);
            this.panelLeftColumn.Size = new System.Drawing.Size(714, 534);
            this.panelLeftColumn.TabIndex = 10;
            this.panelLeftColumn.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLeftColumn_Paint);
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.tabPage1);
            this.customTabControl1.Controls.Add(this.tabPage2);
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControl1.Location = new System.Drawing.Point(5, 5);
            this.customTabControl1.Multiline = true;
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.Padding = new System.Drawing.Point(0, 0);
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(704, 524);
            this.customTabControl1.TabIndex = 100;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(247, 251, 231);
            this.tabPage1.Controls.Add(this.wizardDescriptionLabel1);
            this.tabPage1.Controls.Add(this.propertyPageGroupBox1);
            this.tabPage1.Controls.Add(this.buttonCancelMetadata);
            this.tabPage1.Controls.Add(this.buttonSaveMetadata);
            this.tabPage1.Controls.Add(this.propertyPageGroupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(696, 498);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Metadata Options";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // wizardDescriptionLabel1
            // 
            this.wizardDescriptionLabel1.AutoSize = true;
            this.wizardDescriptionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel1.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel1.Location = new System.Drawing.Point(3, 13);
            this.wizardDescriptionLabel1.MaximumSize = new System.Drawing.Size(675, 0);
            this.wizardDescriptionLabel1.Name = "wizardDescriptionLabel1";
            this.wizardDescriptionLabel1.Size = new System.Drawing.Size(673, 39);
            this.wizardDescriptionLabel1.TabIndex = 14;
            this.wizardDescriptionLabel1.Text = resources.GetString("wizardDescriptionLabel1.Text");
            // 
            // propertyPageGroupBox1
            // 
            this.propertyPageGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.propertyPageGroupBox1.Controls.Add(this.wizardPageLabel2);
            this.propertyPageGroupBox1.Controls.Add(this.checkboxOriginalTitle);
            this.propertyPageGroupBox1.Controls.Add(this.comboBoxPreferredLanguage);
            this.propertyPageGroupBox1.Controls.Add(this.buttonForceVideoFilesMetadataUpdate);
            this.propertyPageGroupBox1.Controls.Add(this.wizardDescriptionLabel6);
            this.propertyPageGroupBox1.Controls.Add(this.wizardPageLabel1);
            this.propertyPageGroupBox1.Controls.Add(this.comboBoxMetadataSource);
            this.propertyPageGroupBox1.Controls.Add(this.wizardDescriptionLabel5);
            this.propertyPageGroupBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.propertyPageGroupBox1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.propertyPageGroupBox1.Location = new System.Drawing.Point(6, 71);
            this.propertyPageGroupBox1.Name = "propertyPageGroupBox1";
            this.propertyPageGroupBox1.Padding = new System.Windows.Forms.Padding(6);
            this.propertyPageGroupBox1.Size = new System.Drawing.Size(342, 210);
            this.propertyPageGroupBox1.TabIndex = 13;
            this.propertyPageGroupBox1.TabStop = false;
            this.propertyPageGroupBox1.Text = "Descriptive Metadata";
            // 
            // wizardPageLabel2
            // 
            this.wizardPageLabel2.AutoSize = true;
            this.wizardPageLabel2.BackColor = System.Drawing.Color.Transparent;
            this.wizardPageLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.wizardPageLabel2.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.wizardPageLabel2.Location = new System.Drawing.Point(6, 132);
            this.wizardPageLabel2.Name = "wizardPageLabel2";
            this.wizardPageLabel2.Size = new System.Drawing.Size(107, 13);
            this.wizardPageLabel2.TabIndex = 10;
            this.wizardPageLabel2.Text = "Preferred Language:";
            this.wizardPageLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wizardPageLabel2.UseMnemonic = false;
            // 
            // checkboxOriginalTitle
            // 
            this.checkboxOriginalTitle.AutoSize = true;
            this.checkboxOriginalTitle.BackColor = System.Drawing.Color.Transparent;
            this.checkboxOriginalTitle.FlatAppearance.BorderSize = 0;
            this.checkboxOriginalTitle.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkboxOriginalTitle.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkboxOriginalTitle.Location = new System.Drawing.Point(119, 156);
            this.checkboxOriginalTitle.Name = "checkboxOriginalTitle";
            this.checkboxOriginalTitle.Size = new System.Drawing.Size(173, 17);
            this.checkboxOriginalTitle.TabIndex = 2;
            this.checkboxOriginalTitle.Text = "Keep Title in Original Language";
            this.checkboxOriginalTitle.UseVisualStyleBackColor = false;
            this.checkboxOriginalTitle.CheckedChanged += new System.EventHandler(this.metadataItemChanged);
            // 
            // comboBoxPreferredLanguage
            // 
            this.comboBoxPreferredLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPreferredLanguage.Font = new System.Drawing.Font("Tahoma", 8F);
            this.comboBoxPreferredLanguage.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.comboBoxPreferredLanguage.FormattingEnabled = true;
            this.comboBoxPreferredLanguage.Location = new System.Drawing.Point(119, 129);
            this.comboBoxPreferredLanguage.Name = "comboBoxPreferredLanguage";
            this.comboBoxPreferredLanguage.Size = new System.Drawing.Size(214, 21);
            this.comboBoxPreferredLanguage.TabIndex = 1;
            this.comboBoxPreferredLanguage.SelectedIndexChanged += new System.EventHandler(this.metadataItemChanged);
            // 
            // buttonForceVideoFilesMetadataUpdate
            // 
            this.buttonForceVideoFilesMetadataUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonForceVideoFilesMetadataUpdate.AutoSize = true;
            this.buttonForceVideoFilesMetadataUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonForceVideoFilesMetadataUpdate.FlatAppearance.BorderSize = 0;
            this.buttonForceVideoFilesMetadataUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonForceVideoFilesMetadataUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonForceVideoFilesMetadataUpdate.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonForceVideoFilesMetadataUpdate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.buttonForceVideoFilesMetadataUpdate.Location = new System.Drawing.Point(202, 179);
            this.buttonForceVideoFilesMetadataUpdate.MaximumSize = new System.Drawing.Size(360, 21);
            this.buttonForceVideoFilesMetadataUpdate.MinimumSize = new System.Drawing.Size(72, 21);
            this.buttonForceVideoFilesMetadataUpdate.Name = "buttonForceVideoFilesMetadataUpdate";
            this.buttonForceVideoFilesMetadataUpdate.Size = new System.Drawing.Size(131, 21);
            this.buttonForceVideoFilesMetadataUpdate.TabIndex = 7;
            this.buttonForceVideoFilesMetadataUpdate.Text = "Force Metadata Update";
            this.buttonForceVideoFilesMetadataUpdate.UseVisualStyleBackColor = false;
            this.buttonForceVideoFilesMetadataUpdate.Click += new System.EventHandler(this.buttonForceVideoFilesMetadataUpdate_Click);
            // 
            // wizardDescriptionLabel6
            // 
            this.wizardDescriptionLabel6.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel6.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel6.Location = new System.Drawing.Point(6, 96);
            this.wizardDescriptionLabel6.Name = "wizardDescriptionLabel6";
            this.wizardDescriptionLabel6.Size = new System.Drawing.Size(327, 30);
            this.wizardDescriptionLabel6.TabIndex = 8;
            this.wizardDescriptionLabel6.Text = "Some metadata sources provide metadata in multiple languages. Please select your preferred language.";
            // 
            // wizardPageLabel1
            // 
            this.wizardPageLabel1.AutoSize = true;
            this.wizardPageLabel1.BackColor = System.Drawing.Color.Transparent;
            this.wizardPageLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.wizardPageLabel1.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.wizardPageLabel1.Location = new System.Drawing.Point(6, 70);
            this.wizardPageLabel1.Name = "wizardPageLabel1";
            this.wizardPageLabel1.Size = new System.Drawing.Size(93, 13);
            this.wizardPageLabel1.TabIndex = 7;
            this.wizardPageLabel1.Text = "Metadata Source:";
            this.wizardPageLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wizardPageLabel1.UseMnemonic = false;
            // 
            // comboBoxMetadataSource
            // 
            this.comboBoxMetadataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMetadataSource.Font = new System.Drawing.Font("Tahoma", 8F);
            this.comboBoxMetadataSource.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.comboBoxMetadataSource.FormattingEnabled = true;
            this.comboBoxMetadataSource.Location = new System.Drawing.Point(105, 67);
            this.comboBoxMetadataSource.Name = "comboBoxMetadataSource";
            this.comboBoxMetadataSource.Size = new System.Drawing.Size(228, 21);
            this.comboBoxMetadataSource.TabIndex = 0;
            this.comboBoxMetadataSource.SelectedIndexChanged += new System.EventHandler(this.comboBoxMetadataSource_SelectedIndexChanged);
            // 
            // wizardDescriptionLabel5
            // 
            this.wizardDescriptionLabel5.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.wizardDescriptionLabel5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel5.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel5.Location = new System.Drawing.Point(6, 19);
            this.wizardDescriptionLabel5.Name = "wizardDescriptionLabel5";
            this.wizardDescriptionLabel5.Size = new System.Drawing.Size(330, 46);
            this.wizardDescriptionLabel5.TabIndex = 5;
            this.wizardDescriptionLabel5.Text = "Serviio includes various ways to retrieve metadata for your videos. Please pick one or select \"No Descriptive Metadata\" from the dropdown below.";
            // 
            // buttonCancelMetadata
            // 
            this.buttonCancelMetadata.AutoSize = true;
            this.buttonCancelMetadata.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancelMetadata.Enabled = false;
            this.buttonCancelMetadata.FlatAppearance.BorderSize = 0;
            this.buttonCancelMetadata.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonCancelMetadata.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonCancelMetadata.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonCancelMetadata.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.buttonCancelMetadata.Location = new System.Drawing.Point(583, 287);
            this.buttonCancelMetadata.MaximumSize = new System.Drawing.Size(360, 21);
            this.buttonCancelMetadata.MinimumSize = new System.Drawing.Size(72, 21);
            this.buttonCancelMetadata.Name = "buttonCancelMetadata";
            this.buttonCancelMetadata.Size = new System.Drawing.Size(101, 21);
            this.buttonCancelMetadata.TabIndex = 8;
            this.buttonCancelMetadata.Text = "Cancel Changes";
            this.buttonCancelMetadata.UseVisualStyleBackColor = false;
            this.buttonCancelMetadata.Click += new System.EventHandler(this.buttonCancelMetadata_Click);
            // 
            // buttonSaveMetadata
            // 
            this.buttonSaveMetadata.AutoSize = true;
            this.buttonSaveMetadata.BackColor = System.Drawing.Color.Transparent;
            this.buttonSaveMetadata.Enabled = false;
            this.buttonSaveMetadata.FlatAppearance.BorderSize = 0;
            this.buttonSaveMetadata.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonSaveMetadata.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonSaveMetadata.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonSaveMetadata.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.buttonSaveMetadata.Location = new System.Drawing.Point(476, 287);
            this.buttonSaveMetadata.MaximumSize = new System.Drawing.Size(360, 21);
            this.buttonSaveMetadata.MinimumSize = new System.Drawing.Size(72, 21);
            this.buttonSaveMetadata.Name = "buttonSaveMetadata";
            this.buttonSaveMetadata.Size = new System.Drawing.Size(101, 21);
            this.buttonSaveMetadata.TabIndex = 7;
            this.buttonSaveMetadata.Text = "Save Changes";
            this.buttonSaveMetadata.UseVisualStyleBackColor = false;
            this.buttonSaveMetadata.Click += new System.EventHandler(this.buttonSaveMetadata_Click);
            // 
            // propertyPageGroupBox2
            // 
            this.propertyPageGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.propertyPageGroupBox2.Controls.Add(this.wizardDescriptionLabel4);
            this.propertyPageGroupBox2.Controls.Add(this.checkboxLocalAlbumArt);
            this.propertyPageGroupBox2.Controls.Add(this.checkboxOnlineImage);
            this.propertyPageGroupBox2.Controls.Add(this.checkboxLocalCoverImage);
            this.propertyPageGroupBox2.Controls.Add(this.checkboxLocalThumbs);
            this.propertyPageGroupBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.propertyPageGroupBox2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.propertyPageGroupBox2.Location = new System.Drawing.Point(354, 71);
            this.propertyPageGroupBox2.Name = "propertyPageGroupBox2";
            this.propertyPageGroupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.propertyPageGroupBox2.Size = new System.Drawing.Size(330, 210);
            this.propertyPageGroupBox2.TabIndex = 10;
            this.propertyPageGroupBox2.TabStop = false;
            this.propertyPageGroupBox2.Text = "Thumbnail Generation";
            // 
            // wizardDescriptionLabel4
            // 
            this.wizardDescriptionLabel4.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.wizardDescriptionLabel4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel4.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel4.Location = new System.Drawing.Point(6, 19);
            this.wizardDescriptionLabel4.Name = "wizardDescriptionLabel4";
            this.wizardDescriptionLabel4.Size = new System.Drawing.Size(318, 46);
            this.wizardDescriptionLabel4.TabIndex = 4;
            this.wizardDescriptionLabel4.Text = "Serviio can display images to represent your media files. Please indicate how you would like for it to find and/or create these thumbnail images.";
            // 
            // checkboxLocalAlbumArt
            // 
            this.checkboxLocalAlbumArt.AutoSize = true;
            this.checkboxLocalAlbumArt.BackColor = System.Drawing.Color.Transparent;
            this.checkboxLocalAlbumArt.FlatAppearance.BorderSize = 0;
            this.checkboxLocalAlbumArt.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkboxLocalAlbumArt.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkboxLocalAlbumArt.Location = new System.Drawing.Point(9, 137);
            this.checkboxLocalAlbumArt.Name = "checkboxLocalAlbumArt";
            this.checkboxLocalAlbumArt.Size = new System.Drawing.Size(179, 17);
            this.checkboxLocalAlbumArt.TabIndex = 6;
            this.checkboxLocalAlbumArt.Text = "Look for a local Album Art image";
            this.checkboxLocalAlbumArt.UseVisualStyleBackColor = false;
            this.checkboxLocalAlbumArt.CheckedChanged += new System.EventHandler(this.metadataItemChanged);
            // 
            // checkboxOnlineImage
            // 
            this.checkboxOnlineImage.AutoSize = true;
            this.checkboxOnlineImage.BackColor = System.Drawing.Color.Transparent;
            this.checkboxOnlineImage.FlatAppearance.BorderSize = 0;
            this.checkboxOnlineImage.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkboxOnlineImage.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkboxOnlineImage.Location = new System.Drawing.Point(9, 114);
            this.checkboxOnlineImage.Name = "checkboxOnlineImage";
            this.checkboxOnlineImage.Size = new System.Drawing.Size(303, 17);
            this.checkboxOnlineImage.TabIndex = 5;
            this.checkboxOnlineImage.Text = "Look for a DVD cover image or poster online (if applicable)";
            this.checkboxOnlineImage.UseVisualStyleBackColor = false;
            this.checkboxOnlineImage.CheckedChanged += new System.EventHandler(this.metadataItemChanged);
            // 
            // checkboxLocalCoverImage
            // 
            this.checkboxLocalCoverImage.AutoSize = true;
            this.checkboxLocalCoverImage.BackColor = System.Drawing.Color.Transparent;
            this.checkboxLocalCoverImage.FlatAppearance.BorderSize = 0;
            this.checkboxLocalCoverImage.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkboxLocalCoverImage.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkboxLocalCoverImage.Location = new System.Drawing.Point(9, 91);
            this.checkboxLocalCoverImage.Name = "checkboxLocalCoverImage";
            this.checkboxLocalCoverImage.Size = new System.Drawing.Size(229, 17);
            this.checkboxLocalCoverImage.TabIndex = 4;
            this.checkboxLocalCoverImage.Text = "Look for a local DVD cover image or poster";
            this.checkboxLocalCoverImage.UseVisualStyleBackColor = false;
            this.checkboxLocalCoverImage.CheckedChanged += new System.EventHandler(this.metadataItemChanged);
            // 
            // checkboxLocalThumbs
            // 
            this.checkboxLocalThumbs.AutoSize = true;
            this.checkboxLocalThumbs.BackColor = System.Drawing.Color.Transparent;
            this.checkboxLocalThumbs.FlatAppearance.BorderSize = 0;
            this.checkboxLocalThumbs.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkboxLocalThumbs.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkboxLocalThumbs.Location = new System.Drawing.Point(9, 68);
            this.checkboxLocalThumbs.Name = "checkboxLocalThumbs";
            this.checkboxLocalThumbs.Size = new System.Drawing.Size(200, 17);
            this.checkboxLocalThumbs.TabIndex = 3;
            this.checkboxLocalThumbs.Text = "Generate thumbnails for local videos";
            this.checkboxLocalThumbs.UseVisualStyleBackColor = false;
            this.checkboxLocalThumbs.CheckedChanged += new System.EventHandler(this.metadataItemChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(247, 251, 231);
            this.tabPage2.Controls.Add(this.groupBoxTranscodingVideo);
            this.tabPage2.Controls.Add(this.checkBoxEnableTranscoding);
            this.tabPage2.Controls.Add(this.groupBoxTranscodingGeneral);
            this.tabPage2.Controls.Add(this.buttonCancelTranscoding);
            this.tabPage2.Controls.Add(this.buttonSaveTranscoding);
            this.tabPage2.Controls.Add(this.wizardDescriptionLabel7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(696, 498);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Transcoding Options";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxTranscodingVideo
            // 
            this.groupBoxTranscodingVideo.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxTranscodingVideo.Controls.Add(this.checkBoxBestVideoQuality);
            this.groupBoxTranscodingVideo.Controls.Add(this.button1);
            this.groupBoxTranscodingVideo.Controls.Add(this.checkBoxAudioDownmixing);
            this.groupBoxTranscodingVideo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.groupBoxTranscodingVideo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.groupBoxTranscodingVideo.Location = new System.Drawing.Point(422, 99);
            this.groupBoxTranscodingVideo.Name = "groupBoxTranscodingVideo";
            this.groupBoxTranscodingVideo.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxTranscodingVideo.Size = new System.Drawing.Size(253, 81);
            this.groupBoxTranscodingVideo.TabIndex = 30;
            this.groupBoxTranscodingVideo.TabStop = false;
            this.groupBoxTranscodingVideo.Text = "Video Options";
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(57, 105, 165);
            this.button1.ForeColor = System.Drawing.Color.FromArgb(57, 105, 165);
            this.button1.Image = global::Serviio.WHS2011.Properties.Resources.Folder16;
            this.button1.Location = new System.Drawing.Point(355, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(47, 20);
            this.button1.TabIndex = 29;
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudioDownmixing
            // 
            this.checkBoxAudioDownmixing.AutoSize = true;
            this.checkBoxAudioDownmixing.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAudioDownmixing.FlatAppearance.BorderSize = 0;
            this.checkBoxAudioDownmixing.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkBoxAudioDownmixing.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkBoxAudioDownmixing.Location = new System.Drawing.Point(9, 20);
            this.checkBoxAudioDownmixing.Name = "checkBoxAudioDownmixing";
            this.checkBoxAudioDownmixing.Size = new System.Drawing.Size(224, 17);
            this.checkBoxAudioDownmixing.TabIndex = 4;
            this.checkBoxAudioDownmixing.Text = "Downmix Audio in Videos to Stereo (2-ch)";
            this.checkBoxAudioDownmixing.UseVisualStyleBackColor = false;
            this.checkBoxAudioDownmixing.CheckedChanged += new System.EventHandler(this.transcodingItemChanged);
            // 
            // checkBoxEnableTranscoding
            // 
            this.checkBoxEnableTranscoding.AutoSize = true;
            this.checkBoxEnableTranscoding.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxEnableTranscoding.FlatAppearance.BorderSize = 0;
            this.checkBoxEnableTranscoding.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkBoxEnableTranscoding.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkBoxEnableTranscoding.Location = new System.Drawing.Point(3, 66);
            this.checkBoxEnableTranscoding.Name = "checkBoxEnableTranscoding";
            this.checkBoxEnableTranscoding.Size = new System.Drawing.Size(119, 17);
            this.checkBoxEnableTranscoding.TabIndex = 0;
            this.checkBoxEnableTranscoding.Text = "Enable Transcoding";
            this.checkBoxEnableTranscoding.UseVisualStyleBackColor = false;
            this.checkBoxEnableTranscoding.CheckedChanged += new System.EventHandler(this.checkBoxEnableTranscoding_CheckedChanged);
            // 
            // groupBoxTranscodingGeneral
            // 
            this.groupBoxTranscodingGeneral.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxTranscodingGeneral.Controls.Add(this.buttonBrowse);
            this.groupBoxTranscodingGeneral.Controls.Add(this.wizardPageLabel3);
            this.groupBoxTranscodingGeneral.Controls.Add(this.textBoxFolderPath);
            this.groupBoxTranscodingGeneral.Controls.Add(this.wizardPageLabel4);
            this.groupBoxTranscodingGeneral.Controls.Add(this.comboBoxCpus);
            this.groupBoxTranscodingGeneral.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.groupBoxTranscodingGeneral.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.groupBoxTranscodingGeneral.Location = new System.Drawing.Point(3, 99);
            this.groupBoxTranscodingGeneral.Name = "groupBoxTranscodingGeneral";
            this.groupBoxTranscodingGeneral.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxTranscodingGeneral.Size = new System.Drawing.Size(411, 81);
            this.groupBoxTranscodingGeneral.TabIndex = 18;
            this.groupBoxTranscodingGeneral.TabStop = false;
            this.groupBoxTranscodingGeneral.Text = "General Options";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(57, 105, 165);
            this.buttonBrowse.ForeColor = System.Drawing.Color.FromArgb(57, 105, 165);
            this.buttonBrowse.Image = global::Serviio.WHS2011.Properties.Resources.Folder16;
            this.buttonBrowse.Location = new System.Drawing.Point(382, 20);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(20, 20);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // wizardPageLabel3
            // 
            this.wizardPageLabel3.AutoSize = true;
            this.wizardPageLabel3.BackColor = System.Drawing.Color.Transparent;
            this.wizardPageLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.wizardPageLabel3.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.wizardPageLabel3.Location = new System.Drawing.Point(6, 22);
            this.wizardPageLabel3.Name = "wizardPageLabel3";
            this.wizardPageLabel3.Size = new System.Drawing.Size(179, 13);
            this.wizardPageLabel3.TabIndex = 10;
            this.wizardPageLabel3.Text = "Temporary Transcoded Files Folder:";
            this.wizardPageLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wizardPageLabel3.UseMnemonic = false;
            // 
            // textBoxFolderPath
            // 
            this.textBoxFolderPath.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxFolderPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFolderPath.Font = new System.Drawing.Font("Tahoma", 8F);
            this.textBoxFolderPath.Location = new System.Drawing.Point(191, 20);
            this.textBoxFolderPath.Name = "textBoxFolderPath";
            this.textBoxFolderPath.Size = new System.Drawing.Size(185, 20);
            this.textBoxFolderPath.TabIndex = 1;
            this.textBoxFolderPath.TextChanged += new System.EventHandler(this.transcodingItemChanged);
            // 
            // wizardPageLabel4
            // 
            this.wizardPageLabel4.AutoSize = true;
            this.wizardPageLabel4.BackColor = System.Drawing.Color.Transparent;
            this.wizardPageLabel4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.wizardPageLabel4.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.wizardPageLabel4.Location = new System.Drawing.Point(9, 49);
            this.wizardPageLabel4.Name = "wizardPageLabel4";
            this.wizardPageLabel4.Size = new System.Drawing.Size(125, 13);
            this.wizardPageLabel4.TabIndex = 7;
            this.wizardPageLabel4.Text = "Number of CPU's to Use:";
            this.wizardPageLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wizardPageLabel4.UseMnemonic = false;
            // 
            // comboBoxCpus
            // 
            this.comboBoxCpus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCpus.Font = new System.Drawing.Font("Tahoma", 8F);
            this.comboBoxCpus.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.comboBoxCpus.FormattingEnabled = true;
            this.comboBoxCpus.Location = new System.Drawing.Point(191, 46);
            this.comboBoxCpus.Name = "comboBoxCpus";
            this.comboBoxCpus.Size = new System.Drawing.Size(54, 21);
            this.comboBoxCpus.TabIndex = 3;
            this.comboBoxCpus.SelectedIndexChanged += new System.EventHandler(this.transcodingItemChanged);
            // 
            // buttonCancelTranscoding
            // 
            this.buttonCancelTranscoding.AutoSize = true;
            this.buttonCancelTranscoding.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancelTranscoding.Enabled = false;
            this.buttonCancelTranscoding.FlatAppearance.BorderSize = 0;
            this.buttonCancelTranscoding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonCancelTranscoding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonCancelTranscoding.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonCancelTranscoding.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.buttonCancelTranscoding.Location = new System.Drawing.Point(574, 195);
            this.buttonCancelTranscoding.MaximumSize = new System.Drawing.Size(360, 21);
            this.buttonCancelTranscoding.MinimumSize = new System.Drawing.Size(72, 21);
            this.buttonCancelTranscoding.Name = "buttonCancelTranscoding";
            this.buttonCancelTranscoding.Size = new System.Drawing.Size(101, 21);
            this.buttonCancelTranscoding.TabIndex = 6;
            this.buttonCancelTranscoding.Text = "Cancel Changes";
            this.buttonCancelTranscoding.UseVisualStyleBackColor = false;
            this.buttonCancelTranscoding.Click += new System.EventHandler(this.buttonCancelTranscoding_Click);
            // 
            // buttonSaveTranscoding
            // 
            this.buttonSaveTranscoding.AutoSize = true;
            this.buttonSaveTranscoding.BackColor = System.Drawing.Color.Transparent;
            this.buttonSaveTranscoding.Enabled = false;
            this.buttonSaveTranscoding.FlatAppearance.BorderSize = 0;
            this.buttonSaveTranscoding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonSaveTranscoding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonSaveTranscoding.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonSaveTranscoding.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.buttonSaveTranscoding.Location = new System.Drawing.Point(467, 195);
            this.buttonSaveTranscoding.MaximumSize = new System.Drawing.Size(360, 21);
            this.buttonSaveTranscoding.MinimumSize = new System.Drawing.Size(72, 21);
            this.buttonSaveTranscoding.Name = "buttonSaveTranscoding";
            this.buttonSaveTranscoding.Size = new System.Drawing.Size(101, 21);
            this.buttonSaveTranscoding.TabIndex = 5;
            this.buttonSaveTranscoding.Text = "Save Changes";
            this.buttonSaveTranscoding.UseVisualStyleBackColor = false;
            this.buttonSaveTranscoding.Click += new System.EventHandler(this.buttonSaveTranscoding_Click);
            // 
            // wizardDescriptionLabel7
            // 
            this.wizardDescriptionLabel7.AutoSize = true;
            this.wizardDescriptionLabel7.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel7.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel7.Location = new System.Drawing.Point(3, 14);
            this.wizardDescriptionLabel7.MaximumSize = new System.Drawing.Size(675, 0);
            this.wizardDescriptionLabel7.Name = "wizardDescriptionLabel7";
            this.wizardDescriptionLabel7.Size = new System.Drawing.Size(672, 39);
            this.wizardDescriptionLabel7.TabIndex = 15;
            this.wizardDescriptionLabel7.Text = resources.GetString("wizardDescriptionLabel7.Text");
            // 
            // checkBoxBestVideoQuality
            // 
            this.checkBoxBestVideoQuality.AutoSize = true;
            this.checkBoxBestVideoQuality.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxBestVideoQuality.FlatAppearance.BorderSize = 0;
            this.checkBoxBestVideoQuality.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkBoxBestVideoQuality.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkBoxBestVideoQuality.Location = new System.Drawing.Point(9, 43);
            this.checkBoxBestVideoQuality.Name = "checkBoxBestVideoQuality";
            this.checkBoxBestVideoQuality.Size = new System.Drawing.Size(174, 17);
            this.checkBoxBestVideoQuality.TabIndex = 30;
            this.checkBoxBestVideoQuality.Text = "Produce the Best Quality Video";
            this.checkBoxBestVideoQuality.UseVisualStyleBackColor = false;
            this.checkBoxBestVideoQuality.CheckedChanged += new System.EventHandler(this.transcodingItemChanged);
            // 
            // AdvancedTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelLeftColumn);
            this.Controls.Add(this.panelSidebar);
            this.Name = "AdvancedTabControl";
            this.Size = new System.Drawing.Size(982, 534);
            this.panelSidebar.ResumeLayout(false);
            this.panelSidebar.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeftColumn.ResumeLayout(false);
            this.customTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.propertyPageGroupBox1.ResumeLayout(false);
            this.propertyPageGroupBox1.PerformLayout();
            this.propertyPageGroupBox2.ResumeLayout(false);
            this.propertyPageGroupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBoxTranscodingVideo.ResumeLayout(false);
            this.groupBoxTranscodingVideo.PerformLayout();
            this.groupBoxTranscodingGeneral.ResumeLayout(false);
            this.groupBoxTranscodingGeneral.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panelSidebar;
        private System.Windows.Forms.Panel panelLeftColumn;
        private System.Windows.Forms.TabControl customTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label wizardDescriptionLabel1;
        private System.Windows.Forms.GroupBox propertyPageGroupBox1;
        private System.Windows.Forms.Label wizardPageLabel2;
        private System.Windows.Forms.CheckBox checkboxOriginalTitle;
        private System.Windows.Forms.ComboBox comboBoxPreferredLanguage;
        private System.Windows.Forms.Button buttonForceVideoFilesMetadataUpdate;
        private System.Windows.Forms.Label wizardDescriptionLabel6;
        private System.Windows.Forms.Label wizardPageLabel1;
        private System.Windows.Forms.ComboBox comboBoxMetadataSource;
        private System.Windows.Forms.Label wizardDescriptionLabel5;
        private System.Windows.Forms.Button buttonCancelMetadata;
        private System.Windows.Forms.Button buttonSaveMetadata;
        private System.Windows.Forms.GroupBox propertyPageGroupBox2;
        private System.Windows.Forms.Label wizardDescriptionLabel4;
        private System.Windows.Forms.CheckBox checkboxLocalAlbumArt;
        private System.Windows.Forms.CheckBox checkboxOnlineImage;
        private System.Windows.Forms.CheckBox checkboxLocalCoverImage;
        private System.Windows.Forms.CheckBox checkboxLocalThumbs;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBoxTranscodingVideo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBoxAudioDownmixing;
        private System.Windows.Forms.CheckBox checkBoxEnableTranscoding;
        private System.Windows.Forms.GroupBox groupBoxTranscodingGeneral;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label wizardPageLabel3;
        private System.Windows.Forms.TextBox textBoxFolderPath;
        private System.Windows.Forms.Label wizardPageLabel4;
        private System.Windows.Forms.ComboBox comboBoxCpus;
        private System.Windows.Forms.Button buttonCancelTranscoding;
        private System.Windows.Forms.Button buttonSaveTranscoding;
        private System.Windows.Forms.Label wizardDescriptionLabel7;
        private System.Windows.Forms.Label wizardDescriptionLabel8;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label wizardDescriptionLabel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label wizardDescriptionLabel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel linkServiceAccount;
        private System.Windows.Forms.LinkLabel linkViewLog;
        private System.Windows.Forms.LinkLabel linkLogConfigFile;
        private System.Windows.Forms.LinkLabel linkProfilesFile;
        private System.Windows.Forms.LinkLabel linkManagedServer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxBestVideoQuality;
    }
}
