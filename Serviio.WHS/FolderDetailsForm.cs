/*
 * Edits a shared folder's path and sharing options in a modal dialog, either to build a new folder
 * or to update an existing one in place. Browse fills the path from a folder picker. One helper
 * builds the five check boxes during layout. New and Edit read the controls only after OK and then
 * dispose the form, so each instance is shown once.
 */
using Microsoft.HomeServer.Controls;
using Serviio.API;
using System;
using System.Windows.Forms;

namespace Serviio.WHS
{

    public class FolderDetailsForm : Form
    {
        private static readonly LogFacade log = LogFacade.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components = null;
        private QButton buttonSave;
        private QButton buttonCancel;
        private Panel panel1;
        private PropertyPageSectionLabel propertyPageSectionLabel1;
        private Label label1;
        private TextBox textBoxFolderPath;
        private Button buttonBrowse;
        private Label label2;
        private PropertyPageCheckBox checkBoxVideo;
        private PropertyPageCheckBox checkBoxMusic;
        private PropertyPageCheckBox checkBoxPhotos;
        private PropertyPageCheckBox checkBoxMetadata;
        private PropertyPageCheckBox checkBoxScan;
        /// <summary>
        /// One picker serves every Browse click; its description is set again on each click.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;

        public FolderDetailsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the new folder, or null on cancel or on any error, which is logged.
        /// </summary>
        public ServiioSharedFolder New(ServiioConnection connection) {
            try {
                this.Text = "Add Shared Folder";

                if (this.ShowDialog() == DialogResult.OK) {
                    // The constructor takes music, photos and video in that order, unlike the
                    // on-screen order video, music, photos. All five boxes start checked, so a new
                    // folder shares every media type and scans for updates unless the user clears
                    // some.
                    return new ServiioSharedFolder(this.textBoxFolderPath.Text, this.checkBoxMusic.Checked, this.checkBoxPhotos.Checked,
                        this.checkBoxVideo.Checked, this.checkBoxMetadata.Checked, this.checkBoxScan.Checked);
                } else return null;
            } catch (Exception ex) {
                log.Error(ex);
                return null;
            } finally {
                // Disposal comes after the controls are read, and it leaves this form unusable for
                // a second dialog.
                this.Dispose();
            }
        }

        /// <summary>
        /// Changes the folder in place only after OK. Returns false on cancel or on a logged error.
        /// </summary>
        public bool Edit(ServiioConnection connection, ServiioSharedFolder folder) {
            try {
                this.Text = "Edit Shared Folder";
                // Loads the current values into the controls before showing; a cancel writes
                // nothing back, so the folder is unchanged.
                this.textBoxFolderPath.Text = folder.FolderPath;
                this.checkBoxVideo.Checked = folder.ShareVideo;
                this.checkBoxMusic.Checked = folder.ShareAudio;
                this.checkBoxPhotos.Checked = folder.ShareImages;
                this.checkBoxMetadata.Checked = folder.DescriptiveMetadataSupported;
                this.checkBoxScan.Checked = folder.ScanForUpdates;

                if (this.ShowDialog() == DialogResult.OK) {
                    // The path is copied back too, so an edited folder may point somewhere new,
                    // whether typed or picked with Browse.
                    folder.FolderPath = this.textBoxFolderPath.Text;
                    folder.ShareVideo = this.checkBoxVideo.Checked;
                    folder.ShareAudio = this.checkBoxMusic.Checked;
                    folder.ShareImages = this.checkBoxPhotos.Checked;
                    folder.DescriptiveMetadataSupported = this.checkBoxMetadata.Checked;
                    folder.ScanForUpdates = this.checkBoxScan.Checked;
                    return true;
                } else return false;
            } catch (Exception ex) {
                log.Error(ex);
                return false;
            } finally {
                this.Dispose();
            }
        }

        /// <summary>
        /// Only an OK from the picker replaces the path; cancelling it keeps whatever the user
        /// typed.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            try {
                this.folderBrowserDialog1.Description = "Select a folder to share with your devices.";
                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                    this.textBoxFolderPath.Text = this.folderBrowserDialog1.SelectedPath;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Enter reaches this through AcceptButton; setting DialogResult to OK ends ShowDialog with
        /// that result.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try {
                DialogResult = DialogResult.OK;
                this.Close();
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one check box in the form's font at the given point and adds it to panel1. It
        /// therefore needs panel1 to exist, and InitializeComponent calls it between panel1's
        /// SuspendLayout and ResumeLayout.
        /// </summary>
        private PropertyPageCheckBox NewCheckBox(string name, string text, int x, int y, bool isChecked)
        {
            PropertyPageCheckBox checkBox = new PropertyPageCheckBox();
            checkBox.AutoSize = true;
            checkBox.Checked = isChecked;
            checkBox.Font = new System.Drawing.Font("Tahoma", 8F);
            checkBox.Location = new System.Drawing.Point(x, y);
            checkBox.Name = name;
            checkBox.Text = text;
            this.panel1.Controls.Add(checkBox);
            return checkBox;
        }

        private void InitializeComponent()
        {
            this.buttonSave = new QButton();
            this.buttonCancel = new QButton();
            this.panel1 = new Panel();
            this.propertyPageSectionLabel1 = new PropertyPageSectionLabel();
            this.label1 = new Label();
            this.textBoxFolderPath = new TextBox();
            this.buttonBrowse = new Button();
            this.label2 = new Label();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonSave.Location = new System.Drawing.Point(340, 163);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(72, 21);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonCancel.Location = new System.Drawing.Point(418, 163);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(72, 21);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.buttonBrowse);
            this.panel1.Controls.Add(this.textBoxFolderPath);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.propertyPageSectionLabel1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 147);
            this.panel1.TabIndex = 6;
            // 
            // propertyPageSectionLabel1
            // 
            this.propertyPageSectionLabel1.AutoSize = true;
            this.propertyPageSectionLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.propertyPageSectionLabel1.Location = new System.Drawing.Point(3, 3);
            this.propertyPageSectionLabel1.Name = "propertyPageSectionLabel1";
            this.propertyPageSectionLabel1.Text = "Shared Folder Details";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label1.Location = new System.Drawing.Point(17, 33);
            this.label1.Name = "label1";
            this.label1.Text = "Folder:";
            // 
            // textBoxFolderPath
            // 
            this.textBoxFolderPath.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxFolderPath.Font = new System.Drawing.Font("Tahoma", 8F);
            this.textBoxFolderPath.Location = new System.Drawing.Point(111, 31);
            this.textBoxFolderPath.Name = "textBoxFolderPath";
            this.textBoxFolderPath.Size = new System.Drawing.Size(280, 20);
            this.textBoxFolderPath.TabIndex = 0;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonBrowse.Location = new System.Drawing.Point(397, 30);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(69, 22);
            this.buttonBrowse.TabIndex = 1;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label2.Location = new System.Drawing.Point(17, 65);
            this.label2.Name = "label2";
            this.label2.Text = "Media Types:";
            // 
            // check boxes
            // 
            this.checkBoxVideo = NewCheckBox("checkBoxVideo", "Video", 111, 64, true);
            this.checkBoxMusic = NewCheckBox("checkBoxMusic", "Music", 201, 64, true);
            this.checkBoxPhotos = NewCheckBox("checkBoxPhotos", "Photos", 291, 64, true);
            this.checkBoxMetadata = NewCheckBox("checkBoxMetadata", "Retrieve descriptive metadata", 111, 92, true);
            this.checkBoxScan = NewCheckBox("checkBoxScan", "Scan the folder for updates", 111, 116, true);
            // 
            // FolderDetailsForm
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(231, 235, 247);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(498, 192);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FolderDetailsForm";
            this.Padding = new Padding(8);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
