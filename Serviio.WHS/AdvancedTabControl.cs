/*
 * Provides a Windows Forms settings page that reads and writes two groups of Serviio server
 * settings, metadata and transcoding, through a ServiioConnection passed to Initialize. Initialize
 * binds the three dropdowns to lookup lists from the connection and calls both Populate methods.
 * Those methods copy server values into the controls and then clear that tab's Save and Cancel
 * buttons. Every edit handler turns those buttons back on. Save copies the controls into the
 * connection object, calls Update and repopulates, while Cancel only repopulates. Sidebar buttons
 * open a service account dialog or open log and config files, found relative to the service path,
 * in Notepad, and paint handlers draw the panel borders and title.
 */
namespace Serviio.WHS
{
    using Microsoft.HomeServer.Controls;
    using Serviio.API;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Security.Principal;
    using System.ServiceProcess;
    using System.Text;
    using System.Windows.Forms;
    using Serviio.WHS2011;

    /// <summary>
    /// Advanced settings page with two tabs, metadata and transcoding, plus a sidebar of service
    /// and file actions. Each tab has its own Save and Cancel pair, enabled by any edit on that tab
    /// and disabled again after a load.
    /// </summary>
    public class AdvancedTabControl : UserControl
    {
        /// <summary>
        /// Container for non-control components; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;
        private Panel panelContainer;
        private Panel panelMainContent;
        private Panel panelLeftColumn;
        private CustomTabControl customTabControl1;
        private TabPage tabPage1;
        private PropertyPageGroupBox propertyPageGroupBox2;
        private TabPage tabPage3;
        private PropertyPageGroupBox propertyPageGroupBox1;
        private QButton buttonCancelMetadata;
        private QButton buttonSaveMetadata;
        private Panel panelSidebar;
        private Panel panelSidebarTitle;
        private WizardDescriptionLabel wizardDescriptionLabel1;
        private Panel panelGimmeSomePadding;
        private PropertyPageGroupBox propertyPageGroupBox4;
        private WizardDescriptionLabel wizardDescriptionLabel3;
        private PropertyPageGroupBox propertyPageGroupBox3;
        private WizardDescriptionLabel wizardDescriptionLabel2;
        private WizardPageFieldLabel wizardPageFieldLabel2;
        private PropertyPageCheckBox checkboxOriginalTitle;
        private WizardPageComboBox comboBoxPreferredLanguage;
        private WizardDescriptionLabel wizardDescriptionLabel6;
        private WizardPageFieldLabel wizardPageFieldLabel1;
        private WizardPageComboBox comboBoxMetadataSource;
        private WizardDescriptionLabel wizardDescriptionLabel5;
        private WizardDescriptionLabel wizardDescriptionLabel4;
        private PropertyPageCheckBox checkboxLocalAlbumArt;
        private PropertyPageCheckBox checkboxOnlineImage;
        private PropertyPageCheckBox checkboxLocalCoverImage;
        private PropertyPageCheckBox checkboxLocalThumbs;
        private QButton buttonCancelTranscoding;
        private QButton buttonSaveTranscoding;
        private WizardDescriptionLabel wizardDescriptionLabel7;
        private PropertyPageGroupBox propertyPageGroupBox5;
        private WizardDescriptionLabel wizardDescriptionLabel8;
        private QButton buttonProfilesFile;
        private QButton buttonSetServiceStartupAccount;
        private PropertyPageCheckBox checkBoxEnableTranscoding;
        private PropertyPageGroupBox groupBoxTranscodingGeneral;
        private WizardPageFieldLabel wizardPageFieldLabel3;
        private WizardPageFieldLabel wizardPageFieldLabel4;
        private WizardPageComboBox comboBoxCpus;
        private Button buttonBrowse;
        private TextBox textBoxFolderPath;
        /// <summary>
        /// One dialog instance serves every Browse click, so the folder picked last time is still
        /// its SelectedPath the next time it opens.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private PropertyPageGroupBox groupBoxTranscodingVideo;
        private Button button1;
        private PropertyPageCheckBox checkBoxAudioDownmixing;
        private QButton buttonForceVideoFilesMetadataUpdate;
        private QButton buttonLogFile;
        private QButton buttonLogConfigFile;
        private PropertyPageCheckBox checkBoxBestVideoQuality;
        /// <summary>
        /// Set once by Initialize; every handler reads through it, so none of them can run usefully
        /// before Initialize.
        /// </summary>
        private ServiioConnection conn;
        /// <summary>
        /// One logger shared by every instance, named after this class through reflection; the
        /// handlers below catch exceptions and send them here instead of letting them reach the
        /// message loop.
        /// </summary>
        private static readonly LogFacade log = LogFacade.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Standard dispose pattern: components are released only when disposing is true, not on
        /// the finalizer path, and the base class then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole control tree: a left column holding the two-tab control and a 250-pixel
        /// sidebar docked right. Layout is suspended for every container while properties are set
        /// and resumed at the end, so positions are computed once. Event handlers are attached
        /// here, so later code that sets Checked, SelectedValue or Text also runs them. Both Save
        /// and Cancel pairs start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdvancedTabControl));
            this.panelContainer = new Panel();
            this.panelMainContent = new Panel();
            this.panelLeftColumn = new Panel();
            this.customTabControl1 = new CustomTabControl();
            this.tabPage1 = new TabPage();
            this.wizardDescriptionLabel1 = new WizardDescriptionLabel();
            this.propertyPageGroupBox1 = new PropertyPageGroupBox();
            this.wizardPageFieldLabel2 = new WizardPageFieldLabel();
            this.checkboxOriginalTitle = new PropertyPageCheckBox();
            this.comboBoxPreferredLanguage = new WizardPageComboBox();
            this.buttonForceVideoFilesMetadataUpdate = new QButton();
            this.wizardDescriptionLabel6 = new WizardDescriptionLabel();
            this.wizardPageFieldLabel1 = new WizardPageFieldLabel();
            this.comboBoxMetadataSource = new WizardPageComboBox();
            this.wizardDescriptionLabel5 = new WizardDescriptionLabel();
            this.buttonCancelMetadata = new QButton();
            this.buttonSaveMetadata = new QButton();
            this.propertyPageGroupBox2 = new PropertyPageGroupBox();
            this.wizardDescriptionLabel4 = new WizardDescriptionLabel();
            this.checkboxLocalAlbumArt = new PropertyPageCheckBox();
            this.checkboxOnlineImage = new PropertyPageCheckBox();
            this.checkboxLocalCoverImage = new PropertyPageCheckBox();
            this.checkboxLocalThumbs = new PropertyPageCheckBox();
            this.tabPage3 = new TabPage();
            this.groupBoxTranscodingVideo = new PropertyPageGroupBox();
            this.button1 = new Button();
            this.checkBoxAudioDownmixing = new PropertyPageCheckBox();
            this.checkBoxEnableTranscoding = new PropertyPageCheckBox();
            this.groupBoxTranscodingGeneral = new PropertyPageGroupBox();
            this.buttonBrowse = new Button();
            this.wizardPageFieldLabel3 = new WizardPageFieldLabel();
            this.textBoxFolderPath = new TextBox();
            this.wizardPageFieldLabel4 = new WizardPageFieldLabel();
            this.comboBoxCpus = new WizardPageComboBox();
            this.buttonCancelTranscoding = new QButton();
            this.buttonSaveTranscoding = new QButton();
            this.wizardDescriptionLabel7 = new WizardDescriptionLabel();
            this.panelSidebar = new Panel();
            this.panelGimmeSomePadding = new Panel();
            this.propertyPageGroupBox5 = new PropertyPageGroupBox();
            this.wizardDescriptionLabel8 = new WizardDescriptionLabel();
            this.buttonProfilesFile = new QButton();
            this.propertyPageGroupBox4 = new PropertyPageGroupBox();
            this.buttonLogFile = new QButton();
            this.buttonLogConfigFile = new QButton();
            this.wizardDescriptionLabel3 = new WizardDescriptionLabel();
            this.propertyPageGroupBox3 = new PropertyPageGroupBox();
            this.buttonSetServiceStartupAccount = new QButton();
            this.wizardDescriptionLabel2 = new WizardDescriptionLabel();
            this.panelSidebarTitle = new Panel();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.checkBoxBestVideoQuality = new PropertyPageCheckBox();
            this.panelContainer.SuspendLayout();
            this.panelMainContent.SuspendLayout();
            this.panelLeftColumn.SuspendLayout();
            this.customTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.propertyPageGroupBox1.SuspendLayout();
            this.propertyPageGroupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxTranscodingVideo.SuspendLayout();
            this.groupBoxTranscodingGeneral.SuspendLayout();
            this.panelSidebar.SuspendLayout();
            this.panelGimmeSomePadding.SuspendLayout();
            this.propertyPageGroupBox5.SuspendLayout();
            this.propertyPageGroupBox4.SuspendLayout();
            this.propertyPageGroupBox3.SuspendLayout();
            this.SuspendLayout();
            this.panelContainer.BackColor = Color.FromArgb(231, 235, 247);
            this.panelContainer.Controls.Add(this.panelMainContent);
            this.panelContainer.Controls.Add(this.panelSidebar);
            this.panelContainer.Dock = DockStyle.Fill;
            this.panelContainer.Location = new Point(0, 0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Padding = new Padding(3);
            this.panelContainer.Size = new Size(986, 534);
            this.panelContainer.TabIndex = 7;
            this.panelMainContent.Controls.Add(this.panelLeftColumn);
            this.panelMainContent.Dock = DockStyle.Fill;
            this.panelMainContent.Location = new Point(3, 3);
            this.panelMainContent.Name = "panelMainContent";
            this.panelMainContent.Padding = new Padding(0, 0, 3, 0);
            this.panelMainContent.Size = new Size(726, 528);
            this.panelMainContent.TabIndex = 6;
            this.panelLeftColumn.BackColor = SystemColors.Window;
            this.panelLeftColumn.Controls.Add(this.customTabControl1);
            this.panelLeftColumn.Dock = DockStyle.Fill;
            this.panelLeftColumn.Location = new Point(0, 0);
            this.panelLeftColumn.Name = "panelLeftColumn";
            this.panelLeftColumn.Padding = new Padding(8);
            this.panelLeftColumn.Size = new Size(723, 528);
            this.panelLeftColumn.TabIndex = 0;
            this.panelLeftColumn.Paint += new PaintEventHandler(this.panelLeftColumn_Paint);
            this.customTabControl1.Controls.Add(this.tabPage1);
            this.customTabControl1.Controls.Add(this.tabPage3);
            this.customTabControl1.Dock = DockStyle.Fill;
            this.customTabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.customTabControl1.HeaderColor = SystemColors.Window;
            this.customTabControl1.HeaderFont = new Font("Tahoma", 8f);
            this.customTabControl1.HeaderForeColor = Color.FromArgb(0, 0, 0);
            this.customTabControl1.Location = new Point(8, 8);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new Size(691, 512);
            this.customTabControl1.TabHeaderColor = Color.FromArgb(228, 235, 243);
            this.customTabControl1.TabIndex = 100;
            this.tabPage1.BackColor = Color.FromArgb(228, 235, 243);
            this.tabPage1.Controls.Add(this.wizardDescriptionLabel1);
            this.tabPage1.Controls.Add(this.propertyPageGroupBox1);
            this.tabPage1.Controls.Add(this.buttonCancelMetadata);
            this.tabPage1.Controls.Add(this.buttonSaveMetadata);
            this.tabPage1.Controls.Add(this.propertyPageGroupBox2);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(6);
            this.tabPage1.Size = new Size(683, 486);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Metadata Options";
            this.wizardDescriptionLabel1.AutoSize = true;
            this.wizardDescriptionLabel1.BackColor = Color.Transparent;
            this.wizardDescriptionLabel1.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wizardDescriptionLabel1.ForeColor = Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel1.Location = new Point(9, 6);
            this.wizardDescriptionLabel1.MaximumSize = new Size(675, 0);
            this.wizardDescriptionLabel1.Name = "wizardDescriptionLabel1";
            this.wizardDescriptionLabel1.Size = new Size(673, 39);
            this.wizardDescriptionLabel1.TabIndex = 14;
            this.wizardDescriptionLabel1.Text = resources.GetString("wizardDescriptionLabel1.Text");
            this.propertyPageGroupBox1.BackColor = Color.Transparent;
            this.propertyPageGroupBox1.Controls.Add(this.wizardPageFieldLabel2);
            this.propertyPageGroupBox1.Controls.Add(this.checkboxOriginalTitle);
            this.propertyPageGroupBox1.Controls.Add(this.comboBoxPreferredLanguage);
            this.propertyPageGroupBox1.Controls.Add(this.buttonForceVideoFilesMetadataUpdate);
            this.propertyPageGroupBox1.Controls.Add(this.wizardDescriptionLabel6);
            this.propertyPageGroupBox1.Controls.Add(this.wizardPageFieldLabel1);
            this.propertyPageGroupBox1.Controls.Add(this.comboBoxMetadataSource);
            this.propertyPageGroupBox1.Controls.Add(this.wizardDescriptionLabel5);
            this.propertyPageGroupBox1.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.propertyPageGroupBox1.ForeColor = Color.FromArgb(0, 0, 0);
            this.propertyPageGroupBox1.Location = new Point(12, 58);
            this.propertyPageGroupBox1.Name = "propertyPageGroupBox1";
            this.propertyPageGroupBox1.Padding = new Padding(6);
            this.propertyPageGroupBox1.Size = new Size(342, 210);
            this.propertyPageGroupBox1.TabIndex = 13;
            this.propertyPageGroupBox1.TabStop = false;
            this.propertyPageGroupBox1.Text = "Descriptive Metadata";
            this.wizardPageFieldLabel2.AutoSize = true;
            this.wizardPageFieldLabel2.BackColor = Color.Transparent;
            this.wizardPageFieldLabel2.Font = new Font("Tahoma", 8f);
            this.wizardPageFieldLabel2.ForeColor = Color.FromArgb(17, 42, 74);
            this.wizardPageFieldLabel2.Location = new Point(6, 132);
            this.wizardPageFieldLabel2.Name = "wizardPageFieldLabel2";
            this.wizardPageFieldLabel2.Size = new Size(107, 13);
            this.wizardPageFieldLabel2.TabIndex = 10;
            this.wizardPageFieldLabel2.Text = "Preferred Language:";
            this.wizardPageFieldLabel2.TextAlign = ContentAlignment.MiddleLeft;
            this.wizardPageFieldLabel2.UseMnemonic = false;
            this.checkboxOriginalTitle.AutoSize = true;
            this.checkboxOriginalTitle.BackColor = Color.Transparent;
            this.checkboxOriginalTitle.FlatAppearance.BorderSize = 0;
            this.checkboxOriginalTitle.FlatStyle = FlatStyle.Flat;
            this.checkboxOriginalTitle.Font = new Font("Tahoma", 8f);
            this.checkboxOriginalTitle.ForeColor = Color.FromArgb(17, 42, 74);
            this.checkboxOriginalTitle.Location = new Point(119, 156);
            this.checkboxOriginalTitle.Name = "checkboxOriginalTitle";
            this.checkboxOriginalTitle.Size = new Size(170, 17);
            this.checkboxOriginalTitle.TabIndex = 2;
            this.checkboxOriginalTitle.Text = "Keep Title in Original Language";
            this.checkboxOriginalTitle.UseVisualStyleBackColor = false;
            this.checkboxOriginalTitle.CheckedChanged += new EventHandler(this.checkboxOriginalTitle_CheckedChanged);
            this.comboBoxPreferredLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPreferredLanguage.Font = new Font("Tahoma", 8f);
            this.comboBoxPreferredLanguage.ForeColor = Color.FromArgb(64, 64, 64);
            this.comboBoxPreferredLanguage.FormattingEnabled = true;
            this.comboBoxPreferredLanguage.Location = new Point(119, 129);
            this.comboBoxPreferredLanguage.Name = "comboBoxPreferredLanguage";
            this.comboBoxPreferredLanguage.Size = new Size(214, 21);
            this.comboBoxPreferredLanguage.TabIndex = 1;
            this.comboBoxPreferredLanguage.SelectedIndexChanged += new EventHandler(this.comboBoxPreferredLanguage_SelectedIndexChanged);
            this.buttonForceVideoFilesMetadataUpdate.AutoSize = true;
            this.buttonForceVideoFilesMetadataUpdate.BackColor = Color.Transparent;
            this.buttonForceVideoFilesMetadataUpdate.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonForceVideoFilesMetadataUpdate.FlatAppearance.BorderSize = 0;
            this.buttonForceVideoFilesMetadataUpdate.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonForceVideoFilesMetadataUpdate.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonForceVideoFilesMetadataUpdate.FlatStyle = FlatStyle.Flat;
            this.buttonForceVideoFilesMetadataUpdate.Font = new Font("Tahoma", 8f);
            this.buttonForceVideoFilesMetadataUpdate.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonForceVideoFilesMetadataUpdate.IsHovered = false;
            this.buttonForceVideoFilesMetadataUpdate.IsPressed = false;
            this.buttonForceVideoFilesMetadataUpdate.Location = new Point(202, 179);
            this.buttonForceVideoFilesMetadataUpdate.Margins = 0;
            this.buttonForceVideoFilesMetadataUpdate.MaximumSize = new Size(360, 21);
            this.buttonForceVideoFilesMetadataUpdate.MinimumSize = new Size(72, 21);
            this.buttonForceVideoFilesMetadataUpdate.Name = "buttonForceVideoFilesMetadataUpdate";
            this.buttonForceVideoFilesMetadataUpdate.Size = new Size(131, 21);
            this.buttonForceVideoFilesMetadataUpdate.TabIndex = 7;
            this.buttonForceVideoFilesMetadataUpdate.Text = "Force Metadata Update";
            this.buttonForceVideoFilesMetadataUpdate.UseVisualStyleBackColor = false;
            this.buttonForceVideoFilesMetadataUpdate.Click += new EventHandler(this.buttonForceVideoFilesMetadataUpdate_Click);
            this.wizardDescriptionLabel6.BackColor = Color.Transparent;
            this.wizardDescriptionLabel6.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wizardDescriptionLabel6.ForeColor = Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel6.Location = new Point(6, 96);
            this.wizardDescriptionLabel6.Name = "wizardDescriptionLabel6";
            this.wizardDescriptionLabel6.Size = new Size(327, 30);
            this.wizardDescriptionLabel6.TabIndex = 8;
            this.wizardDescriptionLabel6.Text = "Some metadata sources provide metadata in multiple languages. Please select your preferred language.";
            this.wizardPageFieldLabel1.AutoSize = true;
            this.wizardPageFieldLabel1.BackColor = Color.Transparent;
            this.wizardPageFieldLabel1.Font = new Font("Tahoma", 8f);
            this.wizardPageFieldLabel1.ForeColor = Color.FromArgb(17, 42, 74);
            this.wizardPageFieldLabel1.Location = new Point(6, 70);
            this.wizardPageFieldLabel1.Name = "wizardPageFieldLabel1";
            this.wizardPageFieldLabel1.Size = new Size(93, 13);
            this.wizardPageFieldLabel1.TabIndex = 7;
            this.wizardPageFieldLabel1.Text = "Metadata Source:";
            this.wizardPageFieldLabel1.TextAlign = ContentAlignment.MiddleLeft;
            this.wizardPageFieldLabel1.UseMnemonic = false;
            this.comboBoxMetadataSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMetadataSource.Font = new Font("Tahoma", 8f);
            this.comboBoxMetadataSource.ForeColor = Color.FromArgb(64, 64, 64);
            this.comboBoxMetadataSource.FormattingEnabled = true;
            this.comboBoxMetadataSource.Location = new Point(105, 67);
            this.comboBoxMetadataSource.Name = "comboBoxMetadataSource";
            this.comboBoxMetadataSource.Size = new Size(228, 21);
            this.comboBoxMetadataSource.TabIndex = 0;
            this.comboBoxMetadataSource.SelectedIndexChanged += new EventHandler(this.comboBoxMetadataSource_SelectedIndexChanged);
            this.wizardDescriptionLabel5.BackColor = Color.Transparent;
            this.wizardDescriptionLabel5.Dock = DockStyle.Top;
            this.wizardDescriptionLabel5.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wizardDescriptionLabel5.ForeColor = Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel5.Location = new Point(6, 19);
            this.wizardDescriptionLabel5.Name = "wizardDescriptionLabel5";
            this.wizardDescriptionLabel5.Size = new Size(330, 46);
            this.wizardDescriptionLabel5.TabIndex = 5;
            this.wizardDescriptionLabel5.Text = "Serviio includes various ways to retrieve metadata for your videos. Please pick one or select \"No Descriptive Metadata\" from the dropdown below.";
            this.buttonCancelMetadata.AutoSize = true;
            this.buttonCancelMetadata.BackColor = Color.Transparent;
            this.buttonCancelMetadata.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonCancelMetadata.Enabled = false;
            this.buttonCancelMetadata.FlatAppearance.BorderSize = 0;
            this.buttonCancelMetadata.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonCancelMetadata.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonCancelMetadata.FlatStyle = FlatStyle.Flat;
            this.buttonCancelMetadata.Font = new Font("Tahoma", 8f);
            this.buttonCancelMetadata.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonCancelMetadata.IsHovered = false;
            this.buttonCancelMetadata.IsPressed = false;
            this.buttonCancelMetadata.Location = new Point(589, 274);
            this.buttonCancelMetadata.Margins = 0;
            this.buttonCancelMetadata.MaximumSize = new Size(360, 21);
            this.buttonCancelMetadata.MinimumSize = new Size(72, 21);
            this.buttonCancelMetadata.Name = "buttonCancelMetadata";
            this.buttonCancelMetadata.Size = new Size(101, 21);
            this.buttonCancelMetadata.TabIndex = 8;
            this.buttonCancelMetadata.Text = "Cancel Changes";
            this.buttonCancelMetadata.UseVisualStyleBackColor = false;
            this.buttonCancelMetadata.Click += new EventHandler(this.buttonCancelMetadata_Click);
            this.buttonSaveMetadata.AutoSize = true;
            this.buttonSaveMetadata.BackColor = Color.Transparent;
            this.buttonSaveMetadata.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonSaveMetadata.Enabled = false;
            this.buttonSaveMetadata.FlatAppearance.BorderSize = 0;
            this.buttonSaveMetadata.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonSaveMetadata.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonSaveMetadata.FlatStyle = FlatStyle.Flat;
            this.buttonSaveMetadata.Font = new Font("Tahoma", 8f);
            this.buttonSaveMetadata.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonSaveMetadata.IsHovered = false;
            this.buttonSaveMetadata.IsPressed = false;
            this.buttonSaveMetadata.Location = new Point(482, 274);
            this.buttonSaveMetadata.Margins = 0;
            this.buttonSaveMetadata.MaximumSize = new Size(360, 21);
            this.buttonSaveMetadata.MinimumSize = new Size(72, 21);
            this.buttonSaveMetadata.Name = "buttonSaveMetadata";
            this.buttonSaveMetadata.Size = new Size(101, 21);
            this.buttonSaveMetadata.TabIndex = 7;
            this.buttonSaveMetadata.Text = "Save Changes";
            this.buttonSaveMetadata.UseVisualStyleBackColor = false;
            this.buttonSaveMetadata.Click += new EventHandler(this.buttonSaveMetadata_Click);
            this.propertyPageGroupBox2.BackColor = Color.Transparent;
            this.propertyPageGroupBox2.Controls.Add(this.wizardDescriptionLabel4);
            this.propertyPageGroupBox2.Controls.Add(this.checkboxLocalAlbumArt);
            this.propertyPageGroupBox2.Controls.Add(this.checkboxOnlineImage);
            this.propertyPageGroupBox2.Controls.Add(this.checkboxLocalCoverImage);
            this.propertyPageGroupBox2.Controls.Add(this.checkboxLocalThumbs);
            this.propertyPageGroupBox2.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.propertyPageGroupBox2.ForeColor = Color.FromArgb(0, 0, 0);
            this.propertyPageGroupBox2.Location = new Point(360, 58);
            this.propertyPageGroupBox2.Name = "propertyPageGroupBox2";
            this.propertyPageGroupBox2.Padding = new Padding(6);
            this.propertyPageGroupBox2.Size = new Size(330, 210);
            this.propertyPageGroupBox2.TabIndex = 10;
            this.propertyPageGroupBox2.TabStop = false;
            this.propertyPageGroupBox2.Text = "Thumbnail Generation";
            this.wizardDescriptionLabel4.BackColor = Color.Transparent;
            this.wizardDescriptionLabel4.Dock = DockStyle.Top;
            this.wizardDescriptionLabel4.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wizardDescriptionLabel4.ForeColor = Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel4.Location = new Point(6, 19);
            this.wizardDescriptionLabel4.Name = "wizardDescriptionLabel4";
            this.wizardDescriptionLabel4.Size = new Size(318, 46);
            this.wizardDescriptionLabel4.TabIndex = 4;
            this.wizardDescriptionLabel4.Text = "Serviio can display images to represent your media files. Please indicate how you would like for it to find and/or create these thumbnail images.";
            this.checkboxLocalAlbumArt.AutoSize = true;
            this.checkboxLocalAlbumArt.BackColor = Color.Transparent;
            this.checkboxLocalAlbumArt.FlatAppearance.BorderSize = 0;
            this.checkboxLocalAlbumArt.FlatStyle = FlatStyle.Flat;
            this.checkboxLocalAlbumArt.Font = new Font("Tahoma", 8f);
            this.checkboxLocalAlbumArt.ForeColor = Color.FromArgb(17, 42, 74);
            this.checkboxLocalAlbumArt.Location = new Point(9, 137);
            this.checkboxLocalAlbumArt.Name = "checkboxLocalAlbumArt";
            this.checkboxLocalAlbumArt.Size = new Size(176, 17);
            this.checkboxLocalAlbumArt.TabIndex = 6;
            this.checkboxLocalAlbumArt.Text = "Look for a local Album Art image";
            this.checkboxLocalAlbumArt.UseVisualStyleBackColor = false;
            this.checkboxLocalAlbumArt.CheckedChanged += new EventHandler(this.checkboxLocalAlbumArt_CheckedChanged);
            this.checkboxOnlineImage.AutoSize = true;
            this.checkboxOnlineImage.BackColor = Color.Transparent;
            this.checkboxOnlineImage.FlatAppearance.BorderSize = 0;
            this.checkboxOnlineImage.FlatStyle = FlatStyle.Flat;
            this.checkboxOnlineImage.Font = new Font("Tahoma", 8f);
            this.checkboxOnlineImage.ForeColor = Color.FromArgb(17, 42, 74);
            this.checkboxOnlineImage.Location = new Point(9, 114);
            this.checkboxOnlineImage.Name = "checkboxOnlineImage";
            this.checkboxOnlineImage.Size = new Size(300, 17);
            this.checkboxOnlineImage.TabIndex = 5;
            this.checkboxOnlineImage.Text = "Look for a DVD cover image or poster online (if applicable)";
            this.checkboxOnlineImage.UseVisualStyleBackColor = false;
            this.checkboxOnlineImage.CheckedChanged += new EventHandler(this.checkboxOnlineImage_CheckedChanged);
            this.checkboxLocalCoverImage.AutoSize = true;
            this.checkboxLocalCoverImage.BackColor = Color.Transparent;
            this.checkboxLocalCoverImage.FlatAppearance.BorderSize = 0;
            this.checkboxLocalCoverImage.FlatStyle = FlatStyle.Flat;
            this.checkboxLocalCoverImage.Font = new Font("Tahoma", 8f);
            this.checkboxLocalCoverImage.ForeColor = Color.FromArgb(17, 42, 74);
            this.checkboxLocalCoverImage.Location = new Point(9, 91);
            this.checkboxLocalCoverImage.Name = "checkboxLocalCoverImage";
            this.checkboxLocalCoverImage.Size = new Size(226, 17);
            this.checkboxLocalCoverImage.TabIndex = 4;
            this.checkboxLocalCoverImage.Text = "Look for a local DVD cover image or poster";
            this.checkboxLocalCoverImage.UseVisualStyleBackColor = false;
            this.checkboxLocalCoverImage.CheckedChanged += new EventHandler(this.checkboxLocalCoverImage_CheckedChanged);
            this.checkboxLocalThumbs.AutoSize = true;
            this.checkboxLocalThumbs.BackColor = Color.Transparent;
            this.checkboxLocalThumbs.FlatAppearance.BorderSize = 0;
            this.checkboxLocalThumbs.FlatStyle = FlatStyle.Flat;
            this.checkboxLocalThumbs.Font = new Font("Tahoma", 8f);
            this.checkboxLocalThumbs.ForeColor = Color.FromArgb(17, 42, 74);
            this.checkboxLocalThumbs.Location = new Point(9, 68);
            this.checkboxLocalThumbs.Name = "checkboxLocalThumbs";
            this.checkboxLocalThumbs.Size = new Size(197, 17);
            this.checkboxLocalThumbs.TabIndex = 3;
            this.checkboxLocalThumbs.Text = "Generate thumbnails for local videos";
            this.checkboxLocalThumbs.UseVisualStyleBackColor = false;
            this.checkboxLocalThumbs.CheckedChanged += new EventHandler(this.checkboxLocalThumbs_CheckedChanged);
            this.tabPage3.BackColor = Color.FromArgb(228, 235, 243);
            this.tabPage3.Controls.Add(this.groupBoxTranscodingVideo);
            this.tabPage3.Controls.Add(this.checkBoxEnableTranscoding);
            this.tabPage3.Controls.Add(this.groupBoxTranscodingGeneral);
            this.tabPage3.Controls.Add(this.buttonCancelTranscoding);
            this.tabPage3.Controls.Add(this.buttonSaveTranscoding);
            this.tabPage3.Controls.Add(this.wizardDescriptionLabel7);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(6);
            this.tabPage3.Size = new Size(683, 486);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Transcoding Options";
            this.groupBoxTranscodingVideo.BackColor = Color.Transparent;
            this.groupBoxTranscodingVideo.Controls.Add(this.checkBoxBestVideoQuality);
            this.groupBoxTranscodingVideo.Controls.Add(this.button1);
            this.groupBoxTranscodingVideo.Controls.Add(this.checkBoxAudioDownmixing);
            this.groupBoxTranscodingVideo.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.groupBoxTranscodingVideo.ForeColor = Color.FromArgb(0, 0, 0);
            this.groupBoxTranscodingVideo.Location = new Point(437, 99);
            this.groupBoxTranscodingVideo.Name = "groupBoxTranscodingVideo";
            this.groupBoxTranscodingVideo.Padding = new Padding(6);
            this.groupBoxTranscodingVideo.Size = new Size(253, 81);
            this.groupBoxTranscodingVideo.TabIndex = 30;
            this.groupBoxTranscodingVideo.TabStop = false;
            this.groupBoxTranscodingVideo.Text = "Video Options";
            this.checkBoxBestVideoQuality.AutoSize = true;
            this.checkBoxBestVideoQuality.BackColor = Color.Transparent;
            this.checkBoxBestVideoQuality.FlatAppearance.BorderSize = 0;
            this.checkBoxBestVideoQuality.FlatStyle = FlatStyle.Flat;
            this.checkBoxBestVideoQuality.Font = new Font("Tahoma", 8f);
            this.checkBoxBestVideoQuality.ForeColor = Color.FromArgb(17, 42, 74);
            this.checkBoxBestVideoQuality.Location = new Point(9, 43);
            this.checkBoxBestVideoQuality.Name = "checkBoxBestVideoQuality";
            this.checkBoxBestVideoQuality.Size = new Size(171, 17);
            this.checkBoxBestVideoQuality.TabIndex = 30;
            this.checkBoxBestVideoQuality.Text = "Produce the Best Quality Video";
            this.checkBoxBestVideoQuality.UseVisualStyleBackColor = false;
            this.checkBoxBestVideoQuality.CheckedChanged += new EventHandler(this.checkBoxBestVideoQuality_CheckedChanged);
            this.button1.FlatAppearance.BorderColor = Color.FromArgb(57, 105, 165);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = Color.FromArgb(57, 105, 165);
            this.button1.Image = Serviio.WHS.Properties.Resources.Folder16;
            this.button1.Location = new Point(355, 20);
            this.button1.Name = "button1";
            this.button1.Size = new Size(47, 20);
            this.button1.TabIndex = 29;
            this.button1.TextAlign = ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.checkBoxAudioDownmixing.AutoSize = true;
            this.checkBoxAudioDownmixing.BackColor = Color.Transparent;
            this.checkBoxAudioDownmixing.FlatAppearance.BorderSize = 0;
            this.checkBoxAudioDownmixing.FlatStyle = FlatStyle.Flat;
            this.checkBoxAudioDownmixing.Font = new Font("Tahoma", 8f);
            this.checkBoxAudioDownmixing.ForeColor = Color.FromArgb(17, 42, 74);
            this.checkBoxAudioDownmixing.Location = new Point(9, 20);
            this.checkBoxAudioDownmixing.Name = "checkBoxAudioDownmixing";
            this.checkBoxAudioDownmixing.Size = new Size(221, 17);
            this.checkBoxAudioDownmixing.TabIndex = 4;
            this.checkBoxAudioDownmixing.Text = "Downmix Audio in Videos to Stereo (2-ch)";
            this.checkBoxAudioDownmixing.UseVisualStyleBackColor = false;
            this.checkBoxAudioDownmixing.CheckedChanged += new EventHandler(this.checkBoxAudioDownmixing_CheckedChanged);
            this.checkBoxEnableTranscoding.AutoSize = true;
            this.checkBoxEnableTranscoding.BackColor = Color.Transparent;
            this.checkBoxEnableTranscoding.FlatAppearance.BorderSize = 0;
            this.checkBoxEnableTranscoding.FlatStyle = FlatStyle.Flat;
            this.checkBoxEnableTranscoding.Font = new Font("Tahoma", 8f);
            this.checkBoxEnableTranscoding.ForeColor = Color.FromArgb(17, 42, 74);
            this.checkBoxEnableTranscoding.Location = new Point(12, 64);
            this.checkBoxEnableTranscoding.Name = "checkBoxEnableTranscoding";
            this.checkBoxEnableTranscoding.Size = new Size(116, 17);
            this.checkBoxEnableTranscoding.TabIndex = 0;
            this.checkBoxEnableTranscoding.Text = "Enable Transcoding";
            this.checkBoxEnableTranscoding.UseVisualStyleBackColor = false;
            this.checkBoxEnableTranscoding.CheckedChanged += new EventHandler(this.checkBoxEnableTranscoding_CheckedChanged);
            this.groupBoxTranscodingGeneral.BackColor = Color.Transparent;
            this.groupBoxTranscodingGeneral.Controls.Add(this.buttonBrowse);
            this.groupBoxTranscodingGeneral.Controls.Add(this.wizardPageFieldLabel3);
            this.groupBoxTranscodingGeneral.Controls.Add(this.textBoxFolderPath);
            this.groupBoxTranscodingGeneral.Controls.Add(this.wizardPageFieldLabel4);
            this.groupBoxTranscodingGeneral.Controls.Add(this.comboBoxCpus);
            this.groupBoxTranscodingGeneral.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.groupBoxTranscodingGeneral.ForeColor = Color.FromArgb(0, 0, 0);
            this.groupBoxTranscodingGeneral.Location = new Point(12, 99);
            this.groupBoxTranscodingGeneral.Name = "groupBoxTranscodingGeneral";
            this.groupBoxTranscodingGeneral.Padding = new Padding(6);
            this.groupBoxTranscodingGeneral.Size = new Size(411, 81);
            this.groupBoxTranscodingGeneral.TabIndex = 18;
            this.groupBoxTranscodingGeneral.TabStop = false;
            this.groupBoxTranscodingGeneral.Text = "General Options";
            this.buttonBrowse.FlatAppearance.BorderColor = Color.FromArgb(57, 105, 165);
            this.buttonBrowse.FlatStyle = FlatStyle.Flat;
            this.buttonBrowse.ForeColor = Color.FromArgb(57, 105, 165);
            this.buttonBrowse.Image = Serviio.WHS.Properties.Resources.Folder16;
            this.buttonBrowse.Location = new Point(382, 20);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new Size(20, 20);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.TextAlign = ContentAlignment.BottomCenter;
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            this.wizardPageFieldLabel3.AutoSize = true;
            this.wizardPageFieldLabel3.BackColor = Color.Transparent;
            this.wizardPageFieldLabel3.Font = new Font("Tahoma", 8f);
            this.wizardPageFieldLabel3.ForeColor = Color.FromArgb(17, 42, 74);
            this.wizardPageFieldLabel3.Location = new Point(6, 22);
            this.wizardPageFieldLabel3.Name = "wizardPageFieldLabel3";
            this.wizardPageFieldLabel3.Size = new Size(179, 13);
            this.wizardPageFieldLabel3.TabIndex = 10;
            this.wizardPageFieldLabel3.Text = "Temporary Transcoded Files Folder:";
            this.wizardPageFieldLabel3.TextAlign = ContentAlignment.MiddleLeft;
            this.wizardPageFieldLabel3.UseMnemonic = false;
            this.textBoxFolderPath.BackColor = SystemColors.Window;
            this.textBoxFolderPath.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxFolderPath.Font = new Font("Tahoma", 8f);
            this.textBoxFolderPath.Location = new Point(191, 20);
            this.textBoxFolderPath.Name = "textBoxFolderPath";
            this.textBoxFolderPath.Size = new Size(185, 20);
            this.textBoxFolderPath.TabIndex = 1;
            this.textBoxFolderPath.TextChanged += new EventHandler(this.textBoxFolderPath_TextChanged);
            this.wizardPageFieldLabel4.AutoSize = true;
            this.wizardPageFieldLabel4.BackColor = Color.Transparent;
            this.wizardPageFieldLabel4.Font = new Font("Tahoma", 8f);
            this.wizardPageFieldLabel4.ForeColor = Color.FromArgb(17, 42, 74);
            this.wizardPageFieldLabel4.Location = new Point(9, 49);
            this.wizardPageFieldLabel4.Name = "wizardPageFieldLabel4";
            this.wizardPageFieldLabel4.Size = new Size(125, 13);
            this.wizardPageFieldLabel4.TabIndex = 7;
            this.wizardPageFieldLabel4.Text = "Number of CPU's to Use:";
            this.wizardPageFieldLabel4.TextAlign = ContentAlignment.MiddleLeft;
            this.wizardPageFieldLabel4.UseMnemonic = false;
            this.comboBoxCpus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCpus.Font = new Font("Tahoma", 8f);
            this.comboBoxCpus.ForeColor = Color.FromArgb(64, 64, 64);
            this.comboBoxCpus.FormattingEnabled = true;
            this.comboBoxCpus.Location = new Point(191, 46);
            this.comboBoxCpus.Name = "comboBoxCpus";
            this.comboBoxCpus.Size = new Size(54, 21);
            this.comboBoxCpus.TabIndex = 3;
            this.comboBoxCpus.SelectedIndexChanged += new EventHandler(this.comboBoxCpus_SelectedIndexChanged);
            this.buttonCancelTranscoding.AutoSize = true;
            this.buttonCancelTranscoding.BackColor = Color.Transparent;
            this.buttonCancelTranscoding.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonCancelTranscoding.Enabled = false;
            this.buttonCancelTranscoding.FlatAppearance.BorderSize = 0;
            this.buttonCancelTranscoding.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonCancelTranscoding.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonCancelTranscoding.FlatStyle = FlatStyle.Flat;
            this.buttonCancelTranscoding.Font = new Font("Tahoma", 8f);
            this.buttonCancelTranscoding.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonCancelTranscoding.IsHovered = false;
            this.buttonCancelTranscoding.IsPressed = false;
            this.buttonCancelTranscoding.Location = new Point(589, 186);
            this.buttonCancelTranscoding.Margins = 0;
            this.buttonCancelTranscoding.MaximumSize = new Size(360, 21);
            this.buttonCancelTranscoding.MinimumSize = new Size(72, 21);
            this.buttonCancelTranscoding.Name = "buttonCancelTranscoding";
            this.buttonCancelTranscoding.Size = new Size(101, 21);
            this.buttonCancelTranscoding.TabIndex = 6;
            this.buttonCancelTranscoding.Text = "Cancel Changes";
            this.buttonCancelTranscoding.UseVisualStyleBackColor = false;
            this.buttonCancelTranscoding.Click += new EventHandler(this.buttonCancelTranscoding_Click);
            this.buttonSaveTranscoding.AutoSize = true;
            this.buttonSaveTranscoding.BackColor = Color.Transparent;
            this.buttonSaveTranscoding.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonSaveTranscoding.Enabled = false;
            this.buttonSaveTranscoding.FlatAppearance.BorderSize = 0;
            this.buttonSaveTranscoding.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonSaveTranscoding.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonSaveTranscoding.FlatStyle = FlatStyle.Flat;
            this.buttonSaveTranscoding.Font = new Font("Tahoma", 8f);
            this.buttonSaveTranscoding.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonSaveTranscoding.IsHovered = false;
            this.buttonSaveTranscoding.IsPressed = false;
            this.buttonSaveTranscoding.Location = new Point(482, 186);
            this.buttonSaveTranscoding.Margins = 0;
            this.buttonSaveTranscoding.MaximumSize = new Size(360, 21);
            this.buttonSaveTranscoding.MinimumSize = new Size(72, 21);
            this.buttonSaveTranscoding.Name = "buttonSaveTranscoding";
            this.buttonSaveTranscoding.Size = new Size(101, 21);
            this.buttonSaveTranscoding.TabIndex = 5;
            this.buttonSaveTranscoding.Text = "Save Changes";
            this.buttonSaveTranscoding.UseVisualStyleBackColor = false;
            this.buttonSaveTranscoding.Click += new EventHandler(this.buttonSaveTranscoding_Click);
            this.wizardDescriptionLabel7.AutoSize = true;
            this.wizardDescriptionLabel7.BackColor = Color.Transparent;
            this.wizardDescriptionLabel7.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wizardDescriptionLabel7.ForeColor = Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel7.Location = new Point(9, 6);
            this.wizardDescriptionLabel7.MaximumSize = new Size(675, 0);
            this.wizardDescriptionLabel7.Name = "wizardDescriptionLabel7";
            this.wizardDescriptionLabel7.Size = new Size(672, 39);
            this.wizardDescriptionLabel7.TabIndex = 15;
            this.wizardDescriptionLabel7.Text = resources.GetString("wizardDescriptionLabel7.Text");
            this.panelSidebar.Controls.Add(this.panelGimmeSomePadding);
            this.panelSidebar.Controls.Add(this.panelSidebarTitle);
            this.panelSidebar.Dock = DockStyle.Right;
            this.panelSidebar.Location = new Point(729, 3);
            this.panelSidebar.Name = "panelSidebar";
            this.panelSidebar.Size = new Size(250, 528);
            this.panelSidebar.TabIndex = 5;
            this.panelSidebar.Paint += new PaintEventHandler(this.panelSidebar_Paint);
            this.panelGimmeSomePadding.Controls.Add(this.propertyPageGroupBox5);
            this.panelGimmeSomePadding.Controls.Add(this.propertyPageGroupBox4);
            this.panelGimmeSomePadding.Controls.Add(this.propertyPageGroupBox3);
            this.panelGimmeSomePadding.Dock = DockStyle.Fill;
            this.panelGimmeSomePadding.Location = new Point(0, 29);
            this.panelGimmeSomePadding.Name = "panelGimmeSomePadding";
            this.panelGimmeSomePadding.Padding = new Padding(10);
            this.panelGimmeSomePadding.Size = new Size(250, 499);
            this.panelGimmeSomePadding.TabIndex = 1;
            this.panelGimmeSomePadding.Paint += new PaintEventHandler(this.panelGimmeSomePadding_Paint);
            this.propertyPageGroupBox5.BackColor = Color.Transparent;
            this.propertyPageGroupBox5.Controls.Add(this.wizardDescriptionLabel8);
            this.propertyPageGroupBox5.Controls.Add(this.buttonProfilesFile);
            this.propertyPageGroupBox5.Dock = DockStyle.Top;
            this.propertyPageGroupBox5.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.propertyPageGroupBox5.ForeColor = Color.FromArgb(0, 0, 0);
            this.propertyPageGroupBox5.Location = new Point(10, 296);
            this.propertyPageGroupBox5.Name = "propertyPageGroupBox5";
            this.propertyPageGroupBox5.Padding = new Padding(6);
            this.propertyPageGroupBox5.Size = new Size(230, 185);
            this.propertyPageGroupBox5.TabIndex = 5;
            this.propertyPageGroupBox5.TabStop = false;
            this.propertyPageGroupBox5.Text = "Serviio Profiles File";
            this.wizardDescriptionLabel8.BackColor = Color.Transparent;
            this.wizardDescriptionLabel8.Dock = DockStyle.Top;
            this.wizardDescriptionLabel8.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wizardDescriptionLabel8.ForeColor = Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel8.Location = new Point(6, 19);
            this.wizardDescriptionLabel8.Name = "wizardDescriptionLabel8";
            this.wizardDescriptionLabel8.Size = new Size(218, 139);
            this.wizardDescriptionLabel8.TabIndex = 3;
            this.wizardDescriptionLabel8.Text = resources.GetString("wizardDescriptionLabel8.Text");
            this.buttonProfilesFile.AutoSize = true;
            this.buttonProfilesFile.BackColor = Color.Transparent;
            this.buttonProfilesFile.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonProfilesFile.Dock = DockStyle.Bottom;
            this.buttonProfilesFile.FlatAppearance.BorderSize = 0;
            this.buttonProfilesFile.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonProfilesFile.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonProfilesFile.FlatStyle = FlatStyle.Flat;
            this.buttonProfilesFile.Font = new Font("Tahoma", 8f);
            this.buttonProfilesFile.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonProfilesFile.IsHovered = false;
            this.buttonProfilesFile.IsPressed = false;
            this.buttonProfilesFile.Location = new Point(6, 158);
            this.buttonProfilesFile.Margins = 0;
            this.buttonProfilesFile.MaximumSize = new Size(360, 21);
            this.buttonProfilesFile.MinimumSize = new Size(72, 21);
            this.buttonProfilesFile.Name = "buttonProfilesFile";
            this.buttonProfilesFile.Size = new Size(218, 21);
            this.buttonProfilesFile.TabIndex = 11;
            this.buttonProfilesFile.Text = "Edit Serviio Profiles File";
            this.buttonProfilesFile.UseVisualStyleBackColor = false;
            this.buttonProfilesFile.Click += new EventHandler(this.buttonProfilesFile_Click);
            this.propertyPageGroupBox4.BackColor = Color.Transparent;
            this.propertyPageGroupBox4.Controls.Add(this.buttonLogFile);
            this.propertyPageGroupBox4.Controls.Add(this.buttonLogConfigFile);
            this.propertyPageGroupBox4.Controls.Add(this.wizardDescriptionLabel3);
            this.propertyPageGroupBox4.Dock = DockStyle.Top;
            this.propertyPageGroupBox4.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.propertyPageGroupBox4.ForeColor = Color.FromArgb(0, 0, 0);
            this.propertyPageGroupBox4.Location = new Point(10, 147);
            this.propertyPageGroupBox4.Name = "propertyPageGroupBox4";
            this.propertyPageGroupBox4.Padding = new Padding(6);
            this.propertyPageGroupBox4.Size = new Size(230, 149);
            this.propertyPageGroupBox4.TabIndex = 4;
            this.propertyPageGroupBox4.TabStop = false;
            this.propertyPageGroupBox4.Text = "Serviio Log File";
            this.buttonLogFile.AutoSize = true;
            this.buttonLogFile.BackColor = Color.Transparent;
            this.buttonLogFile.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonLogFile.Dock = DockStyle.Bottom;
            this.buttonLogFile.FlatAppearance.BorderSize = 0;
            this.buttonLogFile.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonLogFile.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonLogFile.FlatStyle = FlatStyle.Flat;
            this.buttonLogFile.Font = new Font("Tahoma", 8f);
            this.buttonLogFile.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonLogFile.IsHovered = false;
            this.buttonLogFile.IsPressed = false;
            this.buttonLogFile.Location = new Point(6, 101);
            this.buttonLogFile.Margins = 0;
            this.buttonLogFile.MaximumSize = new Size(360, 21);
            this.buttonLogFile.MinimumSize = new Size(72, 21);
            this.buttonLogFile.Name = "buttonLogFile";
            this.buttonLogFile.Size = new Size(218, 21);
            this.buttonLogFile.TabIndex = 12;
            this.buttonLogFile.Text = "View Serviio Log File";
            this.buttonLogFile.UseVisualStyleBackColor = false;
            this.buttonLogFile.Click += new EventHandler(this.buttonLogFile_Click);
            this.buttonLogConfigFile.AutoSize = true;
            this.buttonLogConfigFile.BackColor = Color.Transparent;
            this.buttonLogConfigFile.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonLogConfigFile.Dock = DockStyle.Bottom;
            this.buttonLogConfigFile.FlatAppearance.BorderSize = 0;
            this.buttonLogConfigFile.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonLogConfigFile.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonLogConfigFile.FlatStyle = FlatStyle.Flat;
            this.buttonLogConfigFile.Font = new Font("Tahoma", 8f);
            this.buttonLogConfigFile.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonLogConfigFile.IsHovered = false;
            this.buttonLogConfigFile.IsPressed = false;
            this.buttonLogConfigFile.Location = new Point(6, 122);
            this.buttonLogConfigFile.Margins = 0;
            this.buttonLogConfigFile.MaximumSize = new Size(360, 21);
            this.buttonLogConfigFile.MinimumSize = new Size(72, 21);
            this.buttonLogConfigFile.Name = "buttonLogConfigFile";
            this.buttonLogConfigFile.Size = new Size(218, 21);
            this.buttonLogConfigFile.TabIndex = 11;
            this.buttonLogConfigFile.Text = "Edit Serviio Log Configuration File";
            this.buttonLogConfigFile.UseVisualStyleBackColor = false;
            this.buttonLogConfigFile.Click += new EventHandler(this.buttonLogConfigFile_Click);
            this.wizardDescriptionLabel3.BackColor = Color.Transparent;
            this.wizardDescriptionLabel3.Dock = DockStyle.Top;
            this.wizardDescriptionLabel3.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wizardDescriptionLabel3.ForeColor = Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel3.Location = new Point(6, 19);
            this.wizardDescriptionLabel3.Name = "wizardDescriptionLabel3";
            this.wizardDescriptionLabel3.Size = new Size(218, 79);
            this.wizardDescriptionLabel3.TabIndex = 3;
            this.wizardDescriptionLabel3.Text = resources.GetString("wizardDescriptionLabel3.Text");
            this.propertyPageGroupBox3.BackColor = Color.Transparent;
            this.propertyPageGroupBox3.Controls.Add(this.buttonSetServiceStartupAccount);
            this.propertyPageGroupBox3.Controls.Add(this.wizardDescriptionLabel2);
            this.propertyPageGroupBox3.Dock = DockStyle.Top;
            this.propertyPageGroupBox3.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.propertyPageGroupBox3.ForeColor = Color.FromArgb(0, 0, 0);
            this.propertyPageGroupBox3.Location = new Point(10, 10);
            this.propertyPageGroupBox3.Name = "propertyPageGroupBox3";
            this.propertyPageGroupBox3.Padding = new Padding(6);
            this.propertyPageGroupBox3.Size = new Size(230, 137);
            this.propertyPageGroupBox3.TabIndex = 3;
            this.propertyPageGroupBox3.TabStop = false;
            this.propertyPageGroupBox3.Text = "Serviio Service Account";
            this.buttonSetServiceStartupAccount.AutoSize = true;
            this.buttonSetServiceStartupAccount.BackColor = Color.Transparent;
            this.buttonSetServiceStartupAccount.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonSetServiceStartupAccount.Dock = DockStyle.Bottom;
            this.buttonSetServiceStartupAccount.FlatAppearance.BorderSize = 0;
            this.buttonSetServiceStartupAccount.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonSetServiceStartupAccount.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonSetServiceStartupAccount.FlatStyle = FlatStyle.Flat;
            this.buttonSetServiceStartupAccount.Font = new Font("Tahoma", 8f);
            this.buttonSetServiceStartupAccount.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonSetServiceStartupAccount.IsHovered = false;
            this.buttonSetServiceStartupAccount.IsPressed = false;
            this.buttonSetServiceStartupAccount.Location = new Point(6, 110);
            this.buttonSetServiceStartupAccount.Margins = 0;
            this.buttonSetServiceStartupAccount.MaximumSize = new Size(360, 21);
            this.buttonSetServiceStartupAccount.MinimumSize = new Size(72, 21);
            this.buttonSetServiceStartupAccount.Name = "buttonSetServiceStartupAccount";
            this.buttonSetServiceStartupAccount.Size = new Size(218, 21);
            this.buttonSetServiceStartupAccount.TabIndex = 9;
            this.buttonSetServiceStartupAccount.Text = "Change Service Login Account";
            this.buttonSetServiceStartupAccount.UseVisualStyleBackColor = false;
            this.buttonSetServiceStartupAccount.Click += new EventHandler(this.buttonSetServiceStartupAccount_Click);
            this.wizardDescriptionLabel2.BackColor = Color.Transparent;
            this.wizardDescriptionLabel2.Dock = DockStyle.Top;
            this.wizardDescriptionLabel2.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wizardDescriptionLabel2.ForeColor = Color.FromArgb(102, 103, 104);
            this.wizardDescriptionLabel2.Location = new Point(6, 19);
            this.wizardDescriptionLabel2.Name = "wizardDescriptionLabel2";
            this.wizardDescriptionLabel2.Size = new Size(218, 88);
            this.wizardDescriptionLabel2.TabIndex = 3;
            this.wizardDescriptionLabel2.Text = resources.GetString("wizardDescriptionLabel2.Text");
            this.panelSidebarTitle.Dock = DockStyle.Top;
            this.panelSidebarTitle.Location = new Point(0, 0);
            this.panelSidebarTitle.Name = "panelSidebarTitle";
            this.panelSidebarTitle.Size = new Size(250, 29);
            this.panelSidebarTitle.TabIndex = 0;
            this.panelSidebarTitle.Paint += new PaintEventHandler(this.panelSidebarTitle_Paint);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.panelContainer);
            this.Name = "AdvancedTabControl";
            this.Size = new Size(986, 534);
            this.panelContainer.ResumeLayout(false);
            this.panelMainContent.ResumeLayout(false);
            this.panelLeftColumn.ResumeLayout(false);
            this.customTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.propertyPageGroupBox1.ResumeLayout(false);
            this.propertyPageGroupBox1.PerformLayout();
            this.propertyPageGroupBox2.ResumeLayout(false);
            this.propertyPageGroupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBoxTranscodingVideo.ResumeLayout(false);
            this.groupBoxTranscodingVideo.PerformLayout();
            this.groupBoxTranscodingGeneral.ResumeLayout(false);
            this.groupBoxTranscodingGeneral.PerformLayout();
            this.panelSidebar.ResumeLayout(false);
            this.panelGimmeSomePadding.ResumeLayout(false);
            this.propertyPageGroupBox5.ResumeLayout(false);
            this.propertyPageGroupBox5.PerformLayout();
            this.propertyPageGroupBox4.ResumeLayout(false);
            this.propertyPageGroupBox4.PerformLayout();
            this.propertyPageGroupBox3.ResumeLayout(false);
            this.propertyPageGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only builds the controls; conn stays null and the Populate methods do not run until
        /// Initialize is called, so the controls show their designer defaults until then.
        /// </summary>
        public AdvancedTabControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds the combo lists from connection.Reference and then loads both tabs. Any exception
        /// is logged, not rethrown, leaving the page partly filled.
        /// </summary>
        public void Initialize(ServiioConnection connection)
        {
            try
            {
                if (this.conn != null)
                {
                    // Only the first connection is kept; later calls return without rebinding or
                    // reloading the controls.
                    return;
                }
                // Logged only on the first call, since repeat calls return at the check above.
                log.Info("Initializing...");
                // Stored before any binding, so if a later step throws, conn is still set and a
                // second Initialize call returns at the check above instead of retrying.
                this.conn = connection;

                // Older servers do not get the best-quality option, so the box is hidden. Its
                // Checked state is still loaded and sent on save.
                if (!this.conn.CheckMinVersion("0.6.1")) {
                  this.checkBoxBestVideoQuality.Visible = false;
                }
                // Items expose Key and Value: Value is shown and Key is what SelectedValue returns
                // and what gets saved. Binding a data source can raise SelectedIndexChanged, which
                // is why the Populate methods reset the buttons afterwards.
                this.comboBoxMetadataSource.DataSource = new BindingSource(connection.Reference.DescriptiveMetadataExtractors, null);
                this.comboBoxMetadataSource.DisplayMember = "Value";
                this.comboBoxMetadataSource.ValueMember = "Key";

                // The language list is bound the same way, with Key saved and Value shown.
                this.comboBoxPreferredLanguage.DataSource = new BindingSource(connection.Reference.MetadataLanguages, null);
                this.comboBoxPreferredLanguage.DisplayMember = "Value";
                this.comboBoxPreferredLanguage.ValueMember = "Key";

                this.comboBoxCpus.DataSource = new BindingSource(connection.Reference.CpuCores, null);
                this.comboBoxCpus.DisplayMember = "Value";
                // ValueMember is "Value" here, unlike the other two combos, so SelectedValue is
                // the displayed text. PopulateTranscoding matches it with
                // NumberOfThreads.ToString() and the save parses it back; an entry shown as "4"
                // round-trips to NumberOfThreads = 4.
                this.comboBoxCpus.ValueMember = "Value";

                // Metadata loads first, then transcoding. Each Populate method has its own try, so
                // a failure while loading one tab still lets the other load.
                this.PopulateMetadata();
                this.PopulateTranscoding();
            }
            catch (Exception exception)
            {
                // Reached by failures in the version check or the bindings, since Populate errors
                // are caught inside those methods.
                log.Error(exception);
            }
        }

        /// <summary>
        /// Copies conn.Metadata into the metadata tab and marks it clean. Errors are logged only.
        /// </summary>
        private void PopulateMetadata()
        {
            try
            {
                // Each assignment raises CheckedChanged only when it changes the box's state, so a
                // first load usually dirties the buttons and a reload with the same values may
                // not.
                this.checkboxLocalThumbs.Checked = this.conn.Metadata.VideoGenerateLocalThumbnailEnabled;
                this.checkboxLocalCoverImage.Checked = this.conn.Metadata.VideoLocalArtExtractorEnabled;
                this.checkboxOnlineImage.Checked = this.conn.Metadata.VideoOnlineArtExtractorEnabled;
                this.checkboxLocalAlbumArt.Checked = this.conn.Metadata.AudioLocalArtExtractorEnabled;
                // Matched against the Key member bound in Initialize, so this expects the server's
                // key string, not the text shown in the list.
                this.comboBoxMetadataSource.SelectedValue = this.conn.Metadata.DescriptiveMetadataExtractor;
                this.comboBoxPreferredLanguage.SelectedValue = this.conn.Metadata.MetadataLanguage;
                this.checkboxOriginalTitle.Checked = this.conn.Metadata.RetrieveOriginalTitle;
                // The online art option applies only to the "ONLINE_VIDEO_SOURCES" extractor. This
                // check uses the server value; the combo handler repeats it for the user's current
                // pick.
                if ("ONLINE_VIDEO_SOURCES".Equals(this.conn.Metadata.DescriptiveMetadataExtractor))
                {
                    this.checkboxOnlineImage.Enabled = true;
                }
                else
                {
                    this.checkboxOnlineImage.Enabled = false;
                }
                // These resets must come last. Setting Checked or SelectedValue above fires the
                // change handlers, which turn both buttons on, so resetting earlier would leave a
                // freshly loaded form looking edited.
                this.buttonSaveMetadata.Enabled = false;
                this.buttonCancelMetadata.Enabled = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Copies conn.Transcoding into the transcoding tab and marks it clean. Errors are logged
        /// only.
        /// </summary>
        private void PopulateTranscoding()
        {
            // Order matters here: setting the enable checkbox can run its handler, which changes
            // the group state and dirties the buttons. The explicit group and button assignments
            // therefore have to follow every value assignment.
            try {
                this.checkBoxEnableTranscoding.Checked = this.conn.Transcoding.TranscodingEnabled;
                this.textBoxFolderPath.Text = this.conn.Transcoding.TranscodingFolderLocation;
                this.comboBoxCpus.SelectedValue = this.conn.Transcoding.NumberOfThreads.ToString();
                this.checkBoxAudioDownmixing.Checked = this.conn.Transcoding.AudioDownmixing;
                this.checkBoxBestVideoQuality.Checked = this.conn.Transcoding.BestVideoQuality;
                // Set here too: an unchanged box raises no CheckedChanged.
                this.groupBoxTranscodingGeneral.Enabled = this.checkBoxEnableTranscoding.Checked;
                this.groupBoxTranscodingVideo.Enabled = this.checkBoxEnableTranscoding.Checked;
                this.buttonSaveTranscoding.Enabled = false;
                this.buttonCancelTranscoding.Enabled = false;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }
        /// <summary>
        /// A sidebar action that works apart from both tabs; it neither reads nor changes either
        /// tab's Save and Cancel state.
        /// </summary>
        private void buttonSetServiceStartupAccount_Click(object sender, EventArgs e)
        {
            try
            {
                // A new dialog is made on each click, so no state carries over between uses.
                ChangeServiceAccountForm dialog = new ChangeServiceAccountForm();
                dialog.ChangeServiceLogin(this.conn);
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        
        }

        /// <summary>
        /// Redraws the sidebar's top strip as a gradient header titled Miscellaneous with a gear
        /// icon on each repaint.
        /// </summary>
        private void panelSidebarTitle_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                GuiHelper.GradientTitleBar(e, panelSidebarTitle, "Miscellaneous", Serviio.WHS.Properties.Resources.Gear24);
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// The paint handlers draw borders on every repaint and only log failures, so a drawing
        /// error leaves the page in place.
        /// </summary>
        private void panelSidebar_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                GuiHelper.PanelBorder(e, panelSidebar);
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        private void panelGimmeSomePadding_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The top side is left out because the sidebar title panel is docked directly
                // above this one.
                GuiHelper.BorderSides sides = new GuiHelper.BorderSides { Top = false };
                GuiHelper.PanelBorder(e, panelGimmeSomePadding, sides);
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// Frames the left column that holds the tab control.
        /// </summary>
        private void panelLeftColumn_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                GuiHelper.PanelBorder(e, panelLeftColumn);
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }
      
        /// <summary>
        /// Notepad is started as a child of the hosting form. All three file buttons pass the same
        /// three trailing flags and differ only in the path.
        /// </summary>
        private void buttonLogFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The ".." steps up one level from ServiceFilePath, so log and config sit beside
                // that level. If ServiceFilePath were C:\Serviio\bin, this opens
                // C:\Serviio\log\serviio.log.
                User32Helper.StartChildProcess(this.ParentForm, "notepad.exe", this.conn.ServiceFilePath + @"\..\log\serviio.log", true, false, true);
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        private void buttonLogConfigFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Same relative scheme as the log file. With ServiceFilePath set to
                // C:\Serviio\bin, this opens C:\Serviio\config\log4j.xml.
                User32Helper.StartChildProcess(this.ParentForm, "notepad.exe", this.conn.ServiceFilePath + @"\..\config\log4j.xml", true, false, true);
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        private void buttonProfilesFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Also in the config folder. Edits are made in Notepad, not through this page, so
                // they are outside the Save and Cancel flow.
                User32Helper.StartChildProcess(this.ParentForm, "notepad.exe", this.conn.ServiceFilePath + @"\..\config\profiles.xml", true, false, true);
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// Any change marks the metadata tab dirty. The same pattern repeats for the other metadata
        /// controls.
        /// </summary>
        private void checkboxLocalThumbs_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs for changes made in code, so any Populate call has to reset the buttons
            // after it finishes setting values.
            try
            {
                this.buttonSaveMetadata.Enabled = true;
                this.buttonCancelMetadata.Enabled = true;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        private void checkboxLocalCoverImage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveMetadata.Enabled = true;
                this.buttonCancelMetadata.Enabled = true;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        private void checkboxOnlineImage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveMetadata.Enabled = true;
                this.buttonCancelMetadata.Enabled = true;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        private void checkboxLocalAlbumArt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveMetadata.Enabled = true;
                this.buttonCancelMetadata.Enabled = true;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// Fires for user picks, and also when the data binding or PopulateMetadata sets the
        /// selection. It therefore also re-evaluates the online-image box on each load.
        /// </summary>
        private void comboBoxMetadataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveMetadata.Enabled = true;
                this.buttonCancelMetadata.Enabled = true;
                // SelectedValue is a key from DescriptiveMetadataExtractors, compared as a string.
                // If nothing is selected it is null, ToString throws, and the catch only logs,
                // leaving the online-image box in its previous state.
                if ("ONLINE_VIDEO_SOURCES".Equals(this.comboBoxMetadataSource.SelectedValue.ToString()))
                {
                    this.checkboxOnlineImage.Enabled = true;
                }
                else
                {
                    this.checkboxOnlineImage.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        private void comboBoxPreferredLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveMetadata.Enabled = true;
                this.buttonCancelMetadata.Enabled = true;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }



        private void checkboxOriginalTitle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveMetadata.Enabled = true;
                this.buttonCancelMetadata.Enabled = true;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// Pushes every metadata control into conn.Metadata and sends it in one Update. Errors are
        /// shown to the user rather than just logged.
        /// </summary>
        private void buttonSaveMetadata_Click(object sender, EventArgs e)
        {
            // Fields are assigned in the order below. If a SelectedValue is null, the checkbox
            // values assigned before it are already on conn.Metadata when the catch runs, and the
            // Refresh there replaces them.
            try
            {
                this.conn.Metadata.VideoGenerateLocalThumbnailEnabled = this.checkboxLocalThumbs.Checked;
                this.conn.Metadata.VideoLocalArtExtractorEnabled = this.checkboxLocalCoverImage.Checked;
                this.conn.Metadata.VideoOnlineArtExtractorEnabled = this.checkboxOnlineImage.Checked;
                this.conn.Metadata.AudioLocalArtExtractorEnabled = this.checkboxLocalAlbumArt.Checked;
                // SelectedValue is the bound Key. With no item selected it is null, and ToString
                // throws into the catch below.
                this.conn.Metadata.DescriptiveMetadataExtractor = this.comboBoxMetadataSource.SelectedValue.ToString();
                this.conn.Metadata.MetadataLanguage = this.comboBoxPreferredLanguage.SelectedValue.ToString();
                this.conn.Metadata.RetrieveOriginalTitle = this.checkboxOriginalTitle.Checked;

                // Update returning false is reported to the user; exceptions go to the catch below
                // instead.
                if (!this.conn.Metadata.Update())
                {
                    // A false result does not trigger Refresh; only an exception does.
                    MessageBox.Show("There was an error updating the Metadata info", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exception)
            {
                // Shows the full exception text, stack trace included, because ToString is used
                // rather than Message.
                MessageBox.Show(exception.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Reloads server state so the following PopulateMetadata shows what the server
                // holds rather than the rejected edits.
                this.conn.Metadata.Refresh();
            }
            // This runs on every path, so the controls always mirror conn.Metadata afterwards. If
            // Update returns false without throwing, conn.Metadata still holds the values just
            // assigned, so the form keeps showing the user's edits with Save disabled.
            this.PopulateMetadata();
        }

        private void buttonCancelMetadata_Click(object sender, EventArgs e)
        {
            // Reloads the controls from conn.Metadata and clears the dirty buttons; nothing is
            // sent to the server.
            this.PopulateMetadata();
        }

        /// <summary>
        /// Unlike the other transcoding handlers, this one also drives the Enabled state of both
        /// option groups. PopulateTranscoding repeats that step for the case where this handler
        /// does not fire.
        /// </summary>
        private void checkBoxEnableTranscoding_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveTranscoding.Enabled = true;
                this.buttonCancelTranscoding.Enabled = true;
                // Both option groups follow the master checkbox, so their controls can't be edited
                // while transcoding is off.
                this.groupBoxTranscodingGeneral.Enabled = this.checkBoxEnableTranscoding.Checked;
                this.groupBoxTranscodingVideo.Enabled = this.checkBoxEnableTranscoding.Checked;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// Fires on every keystroke, so typing a path marks the transcoding tab dirty.
        /// </summary>
        private void textBoxFolderPath_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveTranscoding.Enabled = true;
                this.buttonCancelTranscoding.Enabled = true;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// Only the path text changes here; nothing reaches the server until Save Changes is
        /// clicked.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                this.folderBrowserDialog1.Description = "Select a folder to use for temporary transcoded media files.";
                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                    // Only an OK result changes the path. Assigning Text raises TextChanged, which
                    // enables Save and Cancel.
                    this.textBoxFolderPath.Text = this.folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// Also fires when binding or PopulateTranscoding sets the selection, which is why
        /// PopulateTranscoding clears the buttons last.
        /// </summary>
        private void comboBoxCpus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveTranscoding.Enabled = true;
                this.buttonCancelTranscoding.Enabled = true;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        private void checkBoxAudioDownmixing_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveTranscoding.Enabled = true;
                this.buttonCancelTranscoding.Enabled = true;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// Pushes every transcoding control into conn.Transcoding and sends it in one Update.
        /// Errors are shown to the user.
        /// </summary>
        private void buttonSaveTranscoding_Click(object sender, EventArgs e)
        {
            try
            {
                // Fields are assigned in this order before Update. If parsing the CPU value
                // throws, the enabled flag and folder are already set on conn.Transcoding; the
                // catch reloads it from the server, so the repopulate below shows saved values.
                this.conn.Transcoding.TranscodingEnabled = this.checkBoxEnableTranscoding.Checked;
                // The text is sent exactly as typed; an empty box sends an empty string.
                this.conn.Transcoding.TranscodingFolderLocation = this.textBoxFolderPath.Text;
                // SelectedValue holds the displayed text, so "4" parses to 4. A null selection or
                // non-numeric text throws here, before Update is reached.
                this.conn.Transcoding.NumberOfThreads = int.Parse(this.comboBoxCpus.SelectedValue.ToString());
                this.conn.Transcoding.AudioDownmixing = this.checkBoxAudioDownmixing.Checked;
                this.conn.Transcoding.BestVideoQuality = this.checkBoxBestVideoQuality.Checked;

                // As with metadata, a false result keeps the assigned values in conn.Transcoding.
                // The repopulate below then shows the edits with Save disabled.
                if (!this.conn.Transcoding.Update())
                {
                    MessageBox.Show("There was an error updating the Transcoding info", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.conn.Transcoding.Refresh();
            }
            // Runs on every path and leaves both transcoding buttons disabled, whether the save
            // succeeded or not.
            this.PopulateTranscoding();
        }

        private void buttonCancelTranscoding_Click(object sender, EventArgs e)
        {
            // Reloads the controls from conn.Transcoding and clears the dirty buttons.
            this.PopulateTranscoding();
        }

        private void buttonForceVideoFilesMetadataUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // This acts at once and does not need Save. Failures are only logged, so the user
                // sees nothing.
                this.conn.ForceVideoFilesMetadataUpdate();
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// Runs even when the box is hidden for older servers, because PopulateTranscoding still
        /// sets Checked on it.
        /// </summary>
        private void checkBoxBestVideoQuality_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.buttonSaveTranscoding.Enabled = true;
                this.buttonCancelTranscoding.Enabled = true;
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }
    }
}
