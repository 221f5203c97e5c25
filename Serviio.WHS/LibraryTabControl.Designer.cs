using System.Windows.Forms;
using System.Drawing;
using Microsoft.HomeServer.Controls;
namespace Serviio.WHS
{
	public partial class LibraryTabControl : UserControl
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
			this.propertyPageGroupBox4 = new Microsoft.HomeServer.Controls.PropertyPageGroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxOnlineContentPreferredQuality = new Microsoft.HomeServer.Controls.WizardPageComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxMaxNumberOfItemsForOnlineFeeds = new Microsoft.HomeServer.Controls.WizardPageComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxOnlineFeedExpiryInterval = new Microsoft.HomeServer.Controls.PropertyPageEditableTextBoxField();
			this.propertyPageGroupBox3 = new Microsoft.HomeServer.Controls.PropertyPageGroupBox();
			this.labelAutoUpdateIntervalB = new System.Windows.Forms.Label();
			this.checkBoxAutoUpdate = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
			this.checkBoxUpdates = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
			this.labelAutoUpdateIntervalA = new System.Windows.Forms.Label();
			this.checkBoxHidden = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
			this.textBoxAutoUpdateInterval = new Microsoft.HomeServer.Controls.PropertyPageEditableTextBoxField();
			this.propertyPageGroupBox2 = new Microsoft.HomeServer.Controls.PropertyPageGroupBox();
			this.wizardDescriptionLabel1 = new Microsoft.HomeServer.Controls.WizardDescriptionLabel();
			this.buttonPresentationOptions = new Microsoft.HomeServer.Controls.QButton();
			this.propertyPageGroupBox1 = new Microsoft.HomeServer.Controls.PropertyPageGroupBox();
			this.labelScanStatus = new System.Windows.Forms.Label();
			this.pictureBoxScanStatus = new System.Windows.Forms.PictureBox();
			this.buttonForceUpdate = new Microsoft.HomeServer.Controls.QButton();
			this.buttonCancel = new Microsoft.HomeServer.Controls.QButton();
			this.buttonSave = new Microsoft.HomeServer.Controls.QButton();
			this.panelSidebarTitle = new System.Windows.Forms.Panel();
			this.panelContainer = new System.Windows.Forms.Panel();
			this.panelMainContent = new System.Windows.Forms.Panel();
			this.panelLeftColumn = new System.Windows.Forms.Panel();
			this.panelListView = new System.Windows.Forms.Panel();
			this.customTabControl1 = new Microsoft.HomeServer.Controls.CustomTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.listViewFolders = new Microsoft.HomeServer.Controls.FancyListView();
			this.colVideos = new System.Windows.Forms.ColumnHeader();
			this.colMusic = new System.Windows.Forms.ColumnHeader();
			this.colPhotos = new System.Windows.Forms.ColumnHeader();
			this.colFolder = new System.Windows.Forms.ColumnHeader();
			this.colMetadata = new System.Windows.Forms.ColumnHeader();
			this.colScan = new System.Windows.Forms.ColumnHeader();
			this.toolStripFolders = new System.Windows.Forms.ToolStrip();
			this.buttonAdd = new System.Windows.Forms.ToolStripButton();
			this.buttonEdit = new System.Windows.Forms.ToolStripButton();
			this.buttonRemove = new System.Windows.Forms.ToolStripButton();
			this.buttonRefresh = new System.Windows.Forms.ToolStripButton();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.listViewOnlineSources = new Microsoft.HomeServer.Controls.FancyListView();
			this.colOnlineVideos = new System.Windows.Forms.ColumnHeader();
			this.colOnlineMusic = new System.Windows.Forms.ColumnHeader();
			this.colOnlinePhotos = new System.Windows.Forms.ColumnHeader();
			this.colOnlineName = new System.Windows.Forms.ColumnHeader();
			this.colOnlineURL = new System.Windows.Forms.ColumnHeader();
			this.toolStripOnline = new System.Windows.Forms.ToolStrip();
			this.buttonOnlineAdd = new System.Windows.Forms.ToolStripButton();
			this.buttonOnlineEdit = new System.Windows.Forms.ToolStripButton();
			this.buttonOnlineRemove = new System.Windows.Forms.ToolStripButton();
			this.buttonRefreshOnlineRepository = new System.Windows.Forms.ToolStripButton();
			this.buttonOnlineRefresh = new System.Windows.Forms.ToolStripButton();
			this.imageList48 = new System.Windows.Forms.ImageList(this.components);
			this.timerAnimate = new System.Windows.Forms.Timer(this.components);
			this.timerLibraryStatus = new System.Windows.Forms.Timer(this.components);
			this.panelSidebar.SuspendLayout();
			this.propertyPageGroupBox4.SuspendLayout();
			this.propertyPageGroupBox3.SuspendLayout();
			this.propertyPageGroupBox2.SuspendLayout();
			this.propertyPageGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxScanStatus)).BeginInit();
			this.panelContainer.SuspendLayout();
			this.panelMainContent.SuspendLayout();
			this.panelLeftColumn.SuspendLayout();
			this.panelListView.SuspendLayout();
			this.customTabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.toolStripFolders.SuspendLayout();
			this.tabPage2.SuspendLayout();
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
			this.panelSidebar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
			this.panelSidebar.Controls.Add(this.propertyPageGroupBox4);
			this.panelSidebar.Controls.Add(this.propertyPageGroupBox3);
			this.panelSidebar.Controls.Add(this.propertyPageGroupBox2);
			this.panelSidebar.Controls.Add(this.propertyPageGroupBox1);
			this.panelSidebar.Controls.Add(this.buttonCancel);
			this.panelSidebar.Controls.Add(this.buttonSave);
			this.panelSidebar.Controls.Add(this.panelSidebarTitle);
			this.panelSidebar.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelSidebar.Location = new System.Drawing.Point(679, 3);
			this.panelSidebar.Name = "panelSidebar";
			this.panelSidebar.Size = new System.Drawing.Size(300, 528);
			this.panelSidebar.TabIndex = 5;
			this.panelSidebar.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSidebar_Paint);
			// 
			// propertyPageGroupBox4
			// 
			this.propertyPageGroupBox4.BackColor = System.Drawing.Color.Transparent;
			this.propertyPageGroupBox4.Controls.Add(this.label5);
			this.propertyPageGroupBox4.Controls.Add(this.comboBoxOnlineContentPreferredQuality);
			this.propertyPageGroupBox4.Controls.Add(this.label4);
			this.propertyPageGroupBox4.Controls.Add(this.label3);
			this.propertyPageGroupBox4.Controls.Add(this.comboBoxMaxNumberOfItemsForOnlineFeeds);
			this.propertyPageGroupBox4.Controls.Add(this.label1);
			this.propertyPageGroupBox4.Controls.Add(this.label2);
			this.propertyPageGroupBox4.Controls.Add(this.textBoxOnlineFeedExpiryInterval);
			this.propertyPageGroupBox4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.propertyPageGroupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.propertyPageGroupBox4.Location = new System.Drawing.Point(15, 163);
			this.propertyPageGroupBox4.Name = "propertyPageGroupBox4";
			this.propertyPageGroupBox4.Size = new System.Drawing.Size(270, 102);
			this.propertyPageGroupBox4.TabIndex = 12;
			this.propertyPageGroupBox4.TabStop = false;
			this.propertyPageGroupBox4.Text = "Online Library Options";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(7, 75);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(136, 13);
			this.label5.TabIndex = 40;
			this.label5.Text = "Preferred Content Quality:";
			// 
			// comboBoxOnlineContentPreferredQuality
			// 
			this.comboBoxOnlineContentPreferredQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOnlineContentPreferredQuality.Font = new System.Drawing.Font("Tahoma", 8F);
			this.comboBoxOnlineContentPreferredQuality.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.comboBoxOnlineContentPreferredQuality.FormattingEnabled = true;
			this.comboBoxOnlineContentPreferredQuality.Location = new System.Drawing.Point(148, 72);
			this.comboBoxOnlineContentPreferredQuality.Name = "comboBoxOnlineContentPreferredQuality";
			this.comboBoxOnlineContentPreferredQuality.Size = new System.Drawing.Size(63, 21);
			this.comboBoxOnlineContentPreferredQuality.TabIndex = 39;
			this.comboBoxOnlineContentPreferredQuality.SelectedIndexChanged += new System.EventHandler(this.comboBoxOnlineContentPreferredQuality_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(213, 22);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(57, 13);
			this.label4.TabIndex = 38;
			this.label4.Text = "feed items";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(7, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 13);
			this.label3.TabIndex = 37;
			this.label3.Text = "Retrieve At Most:";
			// 
			// comboBoxMaxNumberOfItemsForOnlineFeeds
			// 
			this.comboBoxMaxNumberOfItemsForOnlineFeeds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMaxNumberOfItemsForOnlineFeeds.Font = new System.Drawing.Font("Tahoma", 8F);
			this.comboBoxMaxNumberOfItemsForOnlineFeeds.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.comboBoxMaxNumberOfItemsForOnlineFeeds.FormattingEnabled = true;
			this.comboBoxMaxNumberOfItemsForOnlineFeeds.Location = new System.Drawing.Point(148, 19);
			this.comboBoxMaxNumberOfItemsForOnlineFeeds.Name = "comboBoxMaxNumberOfItemsForOnlineFeeds";
			this.comboBoxMaxNumberOfItemsForOnlineFeeds.Size = new System.Drawing.Size(63, 21);
			this.comboBoxMaxNumberOfItemsForOnlineFeeds.TabIndex = 36;
			this.comboBoxMaxNumberOfItemsForOnlineFeeds.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaxNumberOfItemsForOnlineFeeds_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(207, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "hours";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(7, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Expire After:";
			// 
			// textBoxOnlineFeedExpiryInterval
			// 
			this.textBoxOnlineFeedExpiryInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.textBoxOnlineFeedExpiryInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOnlineFeedExpiryInterval.Font = new System.Drawing.Font("Tahoma", 8F);
			this.textBoxOnlineFeedExpiryInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.textBoxOnlineFeedExpiryInterval.Location = new System.Drawing.Point(148, 46);
			this.textBoxOnlineFeedExpiryInterval.Name = "textBoxOnlineFeedExpiryInterval";
			this.textBoxOnlineFeedExpiryInterval.Size = new System.Drawing.Size(34, 20);
			this.textBoxOnlineFeedExpiryInterval.TabIndex = 8;
			this.textBoxOnlineFeedExpiryInterval.TextChanged += new System.EventHandler(this.textBoxOnlineFeedExpiryInterval_TextChanged);
			// 
			// propertyPageGroupBox3
			// 
			this.propertyPageGroupBox3.BackColor = System.Drawing.Color.Transparent;
			this.propertyPageGroupBox3.Controls.Add(this.labelAutoUpdateIntervalB);
			this.propertyPageGroupBox3.Controls.Add(this.checkBoxAutoUpdate);
			this.propertyPageGroupBox3.Controls.Add(this.checkBoxUpdates);
			this.propertyPageGroupBox3.Controls.Add(this.labelAutoUpdateIntervalA);
			this.propertyPageGroupBox3.Controls.Add(this.checkBoxHidden);
			this.propertyPageGroupBox3.Controls.Add(this.textBoxAutoUpdateInterval);
			this.propertyPageGroupBox3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.propertyPageGroupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.propertyPageGroupBox3.Location = new System.Drawing.Point(15, 39);
			this.propertyPageGroupBox3.Name = "propertyPageGroupBox3";
			this.propertyPageGroupBox3.Size = new System.Drawing.Size(270, 118);
			this.propertyPageGroupBox3.TabIndex = 11;
			this.propertyPageGroupBox3.TabStop = false;
			this.propertyPageGroupBox3.Text = "Local Library Options";
			// 
			// labelAutoUpdateIntervalB
			// 
			this.labelAutoUpdateIntervalB.AutoSize = true;
			this.labelAutoUpdateIntervalB.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelAutoUpdateIntervalB.ForeColor = System.Drawing.Color.Black;
			this.labelAutoUpdateIntervalB.Location = new System.Drawing.Point(151, 44);
			this.labelAutoUpdateIntervalB.Name = "labelAutoUpdateIntervalB";
			this.labelAutoUpdateIntervalB.Size = new System.Drawing.Size(44, 13);
			this.labelAutoUpdateIntervalB.TabIndex = 11;
			this.labelAutoUpdateIntervalB.Text = "minutes";
			// 
			// checkBoxAutoUpdate
			// 
			this.checkBoxAutoUpdate.AutoSize = true;
			this.checkBoxAutoUpdate.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxAutoUpdate.FlatAppearance.BorderSize = 0;
			this.checkBoxAutoUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxAutoUpdate.Font = new System.Drawing.Font("Tahoma", 8F);
			this.checkBoxAutoUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(42)))), ((int)(((byte)(74)))));
			this.checkBoxAutoUpdate.Location = new System.Drawing.Point(10, 19);
			this.checkBoxAutoUpdate.Name = "checkBoxAutoUpdate";
			this.checkBoxAutoUpdate.Size = new System.Drawing.Size(194, 17);
			this.checkBoxAutoUpdate.TabIndex = 7;
			this.checkBoxAutoUpdate.Text = "Keep Library Automatically Updated";
			this.checkBoxAutoUpdate.UseVisualStyleBackColor = false;
			this.checkBoxAutoUpdate.CheckedChanged += new System.EventHandler(this.checkBoxAutoUpdate_CheckedChanged);
			// 
			// checkBoxUpdates
			// 
			this.checkBoxUpdates.AutoSize = true;
			this.checkBoxUpdates.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxUpdates.FlatAppearance.BorderSize = 0;
			this.checkBoxUpdates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxUpdates.Font = new System.Drawing.Font("Tahoma", 8F);
			this.checkBoxUpdates.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(42)))), ((int)(((byte)(74)))));
			this.checkBoxUpdates.Location = new System.Drawing.Point(10, 67);
			this.checkBoxUpdates.Name = "checkBoxUpdates";
			this.checkBoxUpdates.Size = new System.Drawing.Size(238, 17);
			this.checkBoxUpdates.TabIndex = 9;
			this.checkBoxUpdates.Text = "Search for Updates to Currently Shared Files";
			this.checkBoxUpdates.UseVisualStyleBackColor = false;
			this.checkBoxUpdates.CheckedChanged += new System.EventHandler(this.checkBoxAutoUpdate_CheckedChanged);
			// 
			// labelAutoUpdateIntervalA
			// 
			this.labelAutoUpdateIntervalA.AutoSize = true;
			this.labelAutoUpdateIntervalA.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelAutoUpdateIntervalA.ForeColor = System.Drawing.Color.Black;
			this.labelAutoUpdateIntervalA.Location = new System.Drawing.Point(26, 44);
			this.labelAutoUpdateIntervalA.Name = "labelAutoUpdateIntervalA";
			this.labelAutoUpdateIntervalA.Size = new System.Drawing.Size(87, 13);
			this.labelAutoUpdateIntervalA.TabIndex = 10;
			this.labelAutoUpdateIntervalA.Text = "Update Interval:";
			// 
			// checkBoxHidden
			// 
			this.checkBoxHidden.AutoSize = true;
			this.checkBoxHidden.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxHidden.FlatAppearance.BorderSize = 0;
			this.checkBoxHidden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxHidden.Font = new System.Drawing.Font("Tahoma", 8F);
			this.checkBoxHidden.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(42)))), ((int)(((byte)(74)))));
			this.checkBoxHidden.Location = new System.Drawing.Point(10, 90);
			this.checkBoxHidden.Name = "checkBoxHidden";
			this.checkBoxHidden.Size = new System.Drawing.Size(118, 17);
			this.checkBoxHidden.TabIndex = 12;
			this.checkBoxHidden.Text = "Include Hidden Files";
			this.checkBoxHidden.UseVisualStyleBackColor = false;
			this.checkBoxHidden.CheckedChanged += new System.EventHandler(this.checkBoxHidden_CheckedChanged);
			// 
			// textBoxAutoUpdateInterval
			// 
			this.textBoxAutoUpdateInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.textBoxAutoUpdateInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAutoUpdateInterval.Font = new System.Drawing.Font("Tahoma", 8F);
			this.textBoxAutoUpdateInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.textBoxAutoUpdateInterval.Location = new System.Drawing.Point(119, 41);
			this.textBoxAutoUpdateInterval.Name = "textBoxAutoUpdateInterval";
			this.textBoxAutoUpdateInterval.Size = new System.Drawing.Size(26, 20);
			this.textBoxAutoUpdateInterval.TabIndex = 8;
			this.textBoxAutoUpdateInterval.TextChanged += new System.EventHandler(this.textBoxAutoUpdateInterval_TextChanged);
			// 
			// propertyPageGroupBox2
			// 
			this.propertyPageGroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.propertyPageGroupBox2.Controls.Add(this.wizardDescriptionLabel1);
			this.propertyPageGroupBox2.Controls.Add(this.buttonPresentationOptions);
			this.propertyPageGroupBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.propertyPageGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.propertyPageGroupBox2.Location = new System.Drawing.Point(15, 420);
			this.propertyPageGroupBox2.Name = "propertyPageGroupBox2";
			this.propertyPageGroupBox2.Size = new System.Drawing.Size(270, 96);
			this.propertyPageGroupBox2.TabIndex = 10;
			this.propertyPageGroupBox2.TabStop = false;
			this.propertyPageGroupBox2.Text = "Presentation Options";
			// 
			// wizardDescriptionLabel1
			// 
			this.wizardDescriptionLabel1.AutoSize = true;
			this.wizardDescriptionLabel1.BackColor = System.Drawing.Color.Transparent;
			this.wizardDescriptionLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardDescriptionLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
			this.wizardDescriptionLabel1.Location = new System.Drawing.Point(7, 20);
			this.wizardDescriptionLabel1.MaximumSize = new System.Drawing.Size(255, 0);
			this.wizardDescriptionLabel1.Name = "wizardDescriptionLabel1";
			this.wizardDescriptionLabel1.Size = new System.Drawing.Size(251, 39);
			this.wizardDescriptionLabel1.TabIndex = 11;
			this.wizardDescriptionLabel1.Text = "You can configure Serviio to present your media library in a variety of ways. Cli" +
    "ck the button below to view or change these presentation options.";
			// 
			// buttonPresentationOptions
			// 
			this.buttonPresentationOptions.AutoSize = true;
			this.buttonPresentationOptions.BackColor = System.Drawing.Color.Transparent;
			this.buttonPresentationOptions.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.buttonPresentationOptions.FlatAppearance.BorderSize = 0;
			this.buttonPresentationOptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.buttonPresentationOptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.buttonPresentationOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonPresentationOptions.Font = new System.Drawing.Font("Tahoma", 8F);
			this.buttonPresentationOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.buttonPresentationOptions.IsHovered = false;
			this.buttonPresentationOptions.IsPressed = false;
			this.buttonPresentationOptions.Location = new System.Drawing.Point(139, 69);
			this.buttonPresentationOptions.Margins = 0;
			this.buttonPresentationOptions.MaximumSize = new System.Drawing.Size(360, 21);
			this.buttonPresentationOptions.MinimumSize = new System.Drawing.Size(72, 21);
			this.buttonPresentationOptions.Name = "buttonPresentationOptions";
			this.buttonPresentationOptions.Size = new System.Drawing.Size(125, 21);
			this.buttonPresentationOptions.TabIndex = 10;
			this.buttonPresentationOptions.Text = "Presentation Options";
			this.buttonPresentationOptions.UseVisualStyleBackColor = false;
			this.buttonPresentationOptions.Click += new System.EventHandler(this.buttonPresentationOptions_Click);
			// 
			// propertyPageGroupBox1
			// 
			this.propertyPageGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.propertyPageGroupBox1.Controls.Add(this.labelScanStatus);
			this.propertyPageGroupBox1.Controls.Add(this.pictureBoxScanStatus);
			this.propertyPageGroupBox1.Controls.Add(this.buttonForceUpdate);
			this.propertyPageGroupBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.propertyPageGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.propertyPageGroupBox1.Location = new System.Drawing.Point(15, 322);
			this.propertyPageGroupBox1.Name = "propertyPageGroupBox1";
			this.propertyPageGroupBox1.Size = new System.Drawing.Size(270, 77);
			this.propertyPageGroupBox1.TabIndex = 9;
			this.propertyPageGroupBox1.TabStop = false;
			this.propertyPageGroupBox1.Text = "Library Status";
			// 
			// labelScanStatus
			// 
			this.labelScanStatus.AutoSize = true;
			this.labelScanStatus.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelScanStatus.Location = new System.Drawing.Point(73, 36);
			this.labelScanStatus.Name = "labelScanStatus";
			this.labelScanStatus.Size = new System.Drawing.Size(29, 13);
			this.labelScanStatus.TabIndex = 10;
			this.labelScanStatus.Text = "Idle.";
			// 
			// pictureBoxScanStatus
			// 
			this.pictureBoxScanStatus.Image = global::Serviio.WHS.Properties.Resources.LibraryIdle;
			this.pictureBoxScanStatus.Location = new System.Drawing.Point(19, 19);
			this.pictureBoxScanStatus.Name = "pictureBoxScanStatus";
			this.pictureBoxScanStatus.Size = new System.Drawing.Size(48, 48);
			this.pictureBoxScanStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxScanStatus.TabIndex = 9;
			this.pictureBoxScanStatus.TabStop = false;
			// 
			// buttonForceUpdate
			// 
			this.buttonForceUpdate.AutoSize = true;
			this.buttonForceUpdate.BackColor = System.Drawing.Color.Transparent;
			this.buttonForceUpdate.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.buttonForceUpdate.FlatAppearance.BorderSize = 0;
			this.buttonForceUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.buttonForceUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.buttonForceUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonForceUpdate.Font = new System.Drawing.Font("Tahoma", 8F);
			this.buttonForceUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.buttonForceUpdate.IsHovered = false;
			this.buttonForceUpdate.IsPressed = false;
			this.buttonForceUpdate.Location = new System.Drawing.Point(181, 32);
			this.buttonForceUpdate.Margins = 0;
			this.buttonForceUpdate.MaximumSize = new System.Drawing.Size(360, 21);
			this.buttonForceUpdate.MinimumSize = new System.Drawing.Size(72, 21);
			this.buttonForceUpdate.Name = "buttonForceUpdate";
			this.buttonForceUpdate.Size = new System.Drawing.Size(82, 21);
			this.buttonForceUpdate.TabIndex = 9;
			this.buttonForceUpdate.Text = "Force Update";
			this.buttonForceUpdate.UseVisualStyleBackColor = false;
			this.buttonForceUpdate.Click += new System.EventHandler(this.buttonForceUpdate_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AutoSize = true;
			this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
			this.buttonCancel.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.buttonCancel.Enabled = false;
			this.buttonCancel.FlatAppearance.BorderSize = 0;
			this.buttonCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.buttonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.buttonCancel.IsHovered = false;
			this.buttonCancel.IsPressed = false;
			this.buttonCancel.Location = new System.Drawing.Point(184, 271);
			this.buttonCancel.Margins = 0;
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
			this.buttonSave.AutoSize = true;
			this.buttonSave.BackColor = System.Drawing.Color.Transparent;
			this.buttonSave.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.buttonSave.Enabled = false;
			this.buttonSave.FlatAppearance.BorderSize = 0;
			this.buttonSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.buttonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSave.Font = new System.Drawing.Font("Tahoma", 8F);
			this.buttonSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.buttonSave.IsHovered = false;
			this.buttonSave.IsPressed = false;
			this.buttonSave.Location = new System.Drawing.Point(92, 271);
			this.buttonSave.Margins = 0;
			this.buttonSave.MaximumSize = new System.Drawing.Size(360, 21);
			this.buttonSave.MinimumSize = new System.Drawing.Size(72, 21);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(86, 21);
			this.buttonSave.TabIndex = 7;
			this.buttonSave.Text = "Save Changes";
			this.buttonSave.UseVisualStyleBackColor = false;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// panelSidebarTitle
			// 
			this.panelSidebarTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSidebarTitle.Location = new System.Drawing.Point(0, 0);
			this.panelSidebarTitle.Name = "panelSidebarTitle";
			this.panelSidebarTitle.Size = new System.Drawing.Size(300, 29);
			this.panelSidebarTitle.TabIndex = 0;
			this.panelSidebarTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSidebarTitle_Paint);
			// 
			// panelContainer
			// 
			this.panelContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
			this.panelContainer.Controls.Add(this.panelMainContent);
			this.panelContainer.Controls.Add(this.panelSidebar);
			this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContainer.Location = new System.Drawing.Point(0, 0);
			this.panelContainer.Name = "panelContainer";
			this.panelContainer.Padding = new System.Windows.Forms.Padding(3);
			this.panelContainer.Size = new System.Drawing.Size(982, 534);
			this.panelContainer.TabIndex = 6;
			// 
			// panelMainContent
			// 
			this.panelMainContent.Controls.Add(this.panelLeftColumn);
			this.panelMainContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMainContent.Location = new System.Drawing.Point(3, 3);
			this.panelMainContent.Name = "panelMainContent";
			this.panelMainContent.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.panelMainContent.Size = new System.Drawing.Size(676, 528);
			this.panelMainContent.TabIndex = 6;
			// 
			// panelLeftColumn
			// 
			this.panelLeftColumn.BackColor = System.Drawing.SystemColors.Window;
			this.panelLeftColumn.Controls.Add(this.panelListView);
			this.panelLeftColumn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLeftColumn.Location = new System.Drawing.Point(0, 0);
			this.panelLeftColumn.Name = "panelLeftColumn";
			this.panelLeftColumn.Padding = new System.Windows.Forms.Padding(8);
			this.panelLeftColumn.Size = new System.Drawing.Size(673, 528);
			this.panelLeftColumn.TabIndex = 0;
			this.panelLeftColumn.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLeftColumn_Paint);
			// 
			// panelListView
			// 
			this.panelListView.BackColor = System.Drawing.SystemColors.Window;
			this.panelListView.Controls.Add(this.customTabControl1);
			this.panelListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelListView.Location = new System.Drawing.Point(8, 8);
			this.panelListView.Name = "panelListView";
			this.panelListView.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.panelListView.Size = new System.Drawing.Size(657, 512);
			this.panelListView.TabIndex = 11;
			// 
			// customTabControl1
			// 
			this.customTabControl1.Controls.Add(this.tabPage1);
			this.customTabControl1.Controls.Add(this.tabPage2);
			this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.customTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.customTabControl1.HeaderColor = System.Drawing.SystemColors.Window;
			this.customTabControl1.HeaderFont = new System.Drawing.Font("Tahoma", 8F);
			this.customTabControl1.HeaderForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.customTabControl1.Location = new System.Drawing.Point(0, 1);
			this.customTabControl1.Name = "customTabControl1";
			this.customTabControl1.SelectedIndex = 0;
			this.customTabControl1.Size = new System.Drawing.Size(657, 511);
			this.customTabControl1.TabHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
			this.customTabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
			this.tabPage1.Controls.Add(this.listViewFolders);
			this.tabPage1.Controls.Add(this.toolStripFolders);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(6);
			this.tabPage1.Size = new System.Drawing.Size(649, 485);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Shared Folders";
			// 
			// listViewFolders
			// 
			this.listViewFolders.BitmapList = null;
			this.listViewFolders.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewFolders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colVideos,
            this.colMusic,
            this.colPhotos,
            this.colFolder,
            this.colMetadata,
            this.colScan});
			this.listViewFolders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewFolders.FullRowSelect = true;
			this.listViewFolders.Location = new System.Drawing.Point(6, 35);
			this.listViewFolders.MultiSelect = false;
			this.listViewFolders.Name = "listViewFolders";
			this.listViewFolders.OwnerDraw = true;
			this.listViewFolders.Size = new System.Drawing.Size(637, 444);
			this.listViewFolders.SmallImageList = this.imageList32;
			this.listViewFolders.TabIndex = 11;
			this.listViewFolders.UseCompatibleStateImageBehavior = false;
			this.listViewFolders.View = System.Windows.Forms.View.Details;
			this.listViewFolders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewFolders_KeyDown);
			this.listViewFolders.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewFolders_MouseDoubleClick);
			// 
			// colVideos
			// 
			this.colVideos.Text = "Video";
			this.colVideos.Width = 50;
			// 
			// colMusic
			// 
			this.colMusic.Text = "Music";
			this.colMusic.Width = 50;
			// 
			// colPhotos
			// 
			this.colPhotos.Text = "Photo";
			this.colPhotos.Width = 50;
			// 
			// colFolder
			// 
			this.colFolder.Text = "Shared Folder";
			this.colFolder.Width = 390;
			// 
			// colMetadata
			// 
			this.colMetadata.Text = "Meta";
			this.colMetadata.Width = 50;
			// 
			// colScan
			// 
			this.colScan.Text = "Scan";
			this.colScan.Width = 47;
			// 
			// toolStripFolders
			// 
			this.toolStripFolders.AutoSize = false;
			this.toolStripFolders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
			this.toolStripFolders.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripFolders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonAdd,
            this.buttonEdit,
            this.buttonRemove,
            this.buttonRefresh});
			this.toolStripFolders.Location = new System.Drawing.Point(6, 6);
			this.toolStripFolders.Name = "toolStripFolders";
			this.toolStripFolders.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.toolStripFolders.Size = new System.Drawing.Size(637, 29);
			this.toolStripFolders.TabIndex = 12;
			this.toolStripFolders.Text = "toolStrip1";
			// 
			// buttonAdd
			// 
			this.buttonAdd.AutoToolTip = false;
			this.buttonAdd.Image = global::Serviio.WHS.Properties.Resources.Add;
			this.buttonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(49, 25);
			this.buttonAdd.Text = "Add";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonEdit
			// 
			this.buttonEdit.AutoToolTip = false;
			this.buttonEdit.Image = global::Serviio.WHS.Properties.Resources.Pencil;
			this.buttonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new System.Drawing.Size(47, 25);
			this.buttonEdit.Text = "Edit";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.AutoToolTip = false;
			this.buttonRemove.Image = global::Serviio.WHS.Properties.Resources.Delete;
			this.buttonRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(70, 25);
			this.buttonRemove.Text = "Remove";
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.AutoToolTip = false;
			this.buttonRefresh.Image = global::Serviio.WHS.Properties.Resources.Refresh;
			this.buttonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(87, 25);
			this.buttonRefresh.Text = "Refresh List";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
			this.tabPage2.Controls.Add(this.listViewOnlineSources);
			this.tabPage2.Controls.Add(this.toolStripOnline);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(6);
			this.tabPage2.Size = new System.Drawing.Size(649, 485);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Online Sources";
			// 
			// listViewOnlineSources
			// 
			this.listViewOnlineSources.BitmapList = null;
			this.listViewOnlineSources.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewOnlineSources.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOnlineVideos,
            this.colOnlineMusic,
            this.colOnlinePhotos,
            this.colOnlineName,
            this.colOnlineURL});
			this.listViewOnlineSources.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewOnlineSources.FullRowSelect = true;
			this.listViewOnlineSources.Location = new System.Drawing.Point(6, 35);
			this.listViewOnlineSources.MultiSelect = false;
			this.listViewOnlineSources.Name = "listViewOnlineSources";
			this.listViewOnlineSources.OwnerDraw = true;
			this.listViewOnlineSources.Size = new System.Drawing.Size(637, 444);
			this.listViewOnlineSources.SmallImageList = this.imageList32;
			this.listViewOnlineSources.TabIndex = 13;
			this.listViewOnlineSources.UseCompatibleStateImageBehavior = false;
			this.listViewOnlineSources.View = System.Windows.Forms.View.Details;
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
			this.colOnlineName.Text = "Name";
			this.colOnlineName.Width = 235;
			// 
			// colOnlineURL
			// 
			this.colOnlineURL.Text = "URL";
			this.colOnlineURL.Width = 252;
			// 
			// toolStripOnline
			// 
			this.toolStripOnline.AutoSize = false;
			this.toolStripOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
			this.toolStripOnline.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripOnline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonOnlineAdd,
            this.buttonOnlineEdit,
            this.buttonOnlineRemove,
            this.buttonRefreshOnlineRepository,
            this.buttonOnlineRefresh});
			this.toolStripOnline.Location = new System.Drawing.Point(6, 6);
			this.toolStripOnline.Name = "toolStripOnline";
			this.toolStripOnline.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.toolStripOnline.Size = new System.Drawing.Size(637, 29);
			this.toolStripOnline.TabIndex = 14;
			this.toolStripOnline.Text = "toolStrip1";
			// 
			// buttonOnlineAdd
			// 
			this.buttonOnlineAdd.AutoToolTip = false;
			this.buttonOnlineAdd.Image = global::Serviio.WHS.Properties.Resources.Add;
			this.buttonOnlineAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonOnlineAdd.Name = "buttonOnlineAdd";
			this.buttonOnlineAdd.Size = new System.Drawing.Size(49, 25);
			this.buttonOnlineAdd.Text = "Add";
			this.buttonOnlineAdd.Click += new System.EventHandler(this.buttonOnlineAdd_Click);
			// 
			// buttonOnlineEdit
			// 
			this.buttonOnlineEdit.AutoToolTip = false;
			this.buttonOnlineEdit.Image = global::Serviio.WHS.Properties.Resources.Pencil;
			this.buttonOnlineEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonOnlineEdit.Name = "buttonOnlineEdit";
			this.buttonOnlineEdit.Size = new System.Drawing.Size(47, 25);
			this.buttonOnlineEdit.Text = "Edit";
			this.buttonOnlineEdit.Click += new System.EventHandler(this.buttonOnlineEdit_Click);
			// 
			// buttonOnlineRemove
			// 
			this.buttonOnlineRemove.AutoToolTip = false;
			this.buttonOnlineRemove.Image = global::Serviio.WHS.Properties.Resources.Delete;
			this.buttonOnlineRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonOnlineRemove.Name = "buttonOnlineRemove";
			this.buttonOnlineRemove.Size = new System.Drawing.Size(70, 25);
			this.buttonOnlineRemove.Text = "Remove";
			this.buttonOnlineRemove.Click += new System.EventHandler(this.buttonOnlineRemove_Click);
			// 
			// buttonRefreshOnlineRepository
			// 
			this.buttonRefreshOnlineRepository.AutoToolTip = false;
			this.buttonRefreshOnlineRepository.Image = global::Serviio.WHS.Properties.Resources.Network24;
			this.buttonRefreshOnlineRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRefreshOnlineRepository.Name = "buttonRefreshOnlineRepository";
			this.buttonRefreshOnlineRepository.Size = new System.Drawing.Size(137, 25);
			this.buttonRefreshOnlineRepository.Text = "Force Refresh Source";
			this.buttonRefreshOnlineRepository.Click += new System.EventHandler(this.buttonRefreshOnlineRepository_Click);
			// 
			// buttonOnlineRefresh
			// 
			this.buttonOnlineRefresh.AutoToolTip = false;
			this.buttonOnlineRefresh.Image = global::Serviio.WHS.Properties.Resources.Refresh;
			this.buttonOnlineRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonOnlineRefresh.Name = "buttonOnlineRefresh";
			this.buttonOnlineRefresh.Size = new System.Drawing.Size(87, 25);
			this.buttonOnlineRefresh.Text = "Refresh List";
			this.buttonOnlineRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// imageList48
			// 
			this.imageList48.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList48.ImageSize = new System.Drawing.Size(48, 48);
			this.imageList48.TransparentColor = System.Drawing.Color.Transparent;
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
			// LibraryTabControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.panelContainer);
			this.Location = new System.Drawing.Point(-1, -1);
			this.Name = "LibraryTabControl";
			this.Size = new System.Drawing.Size(982, 534);
			this.Load += new System.EventHandler(this.LibraryTabControl_Load);
			this.panelSidebar.ResumeLayout(false);
			this.panelSidebar.PerformLayout();
			this.propertyPageGroupBox4.ResumeLayout(false);
			this.propertyPageGroupBox4.PerformLayout();
			this.propertyPageGroupBox3.ResumeLayout(false);
			this.propertyPageGroupBox3.PerformLayout();
			this.propertyPageGroupBox2.ResumeLayout(false);
			this.propertyPageGroupBox2.PerformLayout();
			this.propertyPageGroupBox1.ResumeLayout(false);
			this.propertyPageGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxScanStatus)).EndInit();
			this.panelContainer.ResumeLayout(false);
			this.panelMainContent.ResumeLayout(false);
			this.panelLeftColumn.ResumeLayout(false);
			this.panelListView.ResumeLayout(false);
			this.customTabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.toolStripFolders.ResumeLayout(false);
			this.toolStripFolders.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.toolStripOnline.ResumeLayout(false);
			this.toolStripOnline.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Control Fields

		private ImageList imageList32;
		private Panel panelSidebar;
		private Panel panelContainer;
		private Panel panelMainContent;
		private ImageList imageList48;
		private Panel panelSidebarTitle;
		private Microsoft.HomeServer.Controls.QButton buttonCancel;
		private Microsoft.HomeServer.Controls.QButton buttonSave;
		private Panel panelLeftColumn;
		private Panel panelListView;
		private Microsoft.HomeServer.Controls.PropertyPageGroupBox propertyPageGroupBox1;
		private Microsoft.HomeServer.Controls.QButton buttonForceUpdate;
		private Microsoft.HomeServer.Controls.PropertyPageGroupBox propertyPageGroupBox2;
		private Microsoft.HomeServer.Controls.QButton buttonPresentationOptions;
		private PictureBox pictureBoxScanStatus;
		private Label labelScanStatus;
		private Timer timerAnimate;
		private Timer timerLibraryStatus;
		private Label labelAutoUpdateIntervalB;
		private Microsoft.HomeServer.Controls.PropertyPageCheckBox checkBoxAutoUpdate;
		private Microsoft.HomeServer.Controls.PropertyPageCheckBox checkBoxUpdates;
		private Label labelAutoUpdateIntervalA;
		private Microsoft.HomeServer.Controls.PropertyPageCheckBox checkBoxHidden;
		private Microsoft.HomeServer.Controls.PropertyPageEditableTextBoxField textBoxAutoUpdateInterval;
		private Microsoft.HomeServer.Controls.WizardDescriptionLabel wizardDescriptionLabel1;
		private Microsoft.HomeServer.Controls.CustomTabControl customTabControl1;
		private TabPage tabPage1;
		private Microsoft.HomeServer.Controls.FancyListView listViewFolders;
		private ColumnHeader colVideos;
		private ColumnHeader colMusic;
		private ColumnHeader colPhotos;
		private ColumnHeader colFolder;
		private ColumnHeader colMetadata;
		private ColumnHeader colScan;
		private ToolStrip toolStripFolders;
		private ToolStripButton buttonAdd;
		private ToolStripButton buttonEdit;
		private ToolStripButton buttonRemove;
		private ToolStripButton buttonRefresh;
		private TabPage tabPage2;
		private Microsoft.HomeServer.Controls.FancyListView listViewOnlineSources;
		private ColumnHeader colOnlineVideos;
		private ColumnHeader colOnlineMusic;
		private ColumnHeader colOnlinePhotos;
		private ColumnHeader colOnlineURL;
		private ToolStrip toolStripOnline;
		private ToolStripButton buttonOnlineAdd;
		private ToolStripButton buttonOnlineEdit;
		private ToolStripButton buttonOnlineRemove;
		private ToolStripButton buttonOnlineRefresh;
		private Label label5;
		private WizardPageComboBox comboBoxOnlineContentPreferredQuality;
		private Label label4;
		private Label label3;
		private WizardPageComboBox comboBoxMaxNumberOfItemsForOnlineFeeds;
		private Microsoft.HomeServer.Controls.PropertyPageEditableTextBoxField textBoxOnlineFeedExpiryInterval;
		private PropertyPageGroupBox propertyPageGroupBox4;
		private Label label1;
		private Label label2;
		private PropertyPageGroupBox propertyPageGroupBox3;
		private ToolStripButton buttonRefreshOnlineRepository;
		private ColumnHeader colOnlineName;
		#endregion
	}
}
