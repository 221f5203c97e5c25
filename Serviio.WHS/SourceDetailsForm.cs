/*
 * Shows a modal dialog that creates or edits an online media source for a Serviio connection. New
 * and Edit each set the title, call Initialize to bind the source-type list and apply version
 * limits, and show the form modally. On OK, New reads the fields into a fresh repository and Edit
 * writes them into the one it was given. Both dispose the form in their finally blocks, so each
 * instance serves a single call.
 */
using Microsoft.HomeServer.Controls;
using Serviio.API;
using System;
using System.Windows.Forms;

namespace Serviio.WHS
{

    public class SourceDetailsForm : Form
    {
        /// <summary>
        /// Shared by all instances. New, Edit and buttonSave_Click log exceptions here instead of
        /// letting them reach the caller.
        /// </summary>
        private static readonly LogFacade log = LogFacade.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components = null;
        private QButton buttonSave;
        private QButton buttonCancel;
        private Panel panel1;
        private Label label1;
        private TextBox textBoxSourceURL;
        private Label label2;
        private PropertyPageSectionLabel propertyPageSectionLabel1;
        private Label label5;
        private Label label4;
        private RadioButton radioButtonPhotos;
        private RadioButton radioButtonMusic;
        private Label label3;
        private RadioButton radioButtonVideo;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label6;
        private WizardPageComboBox comboBoxSourceType;
        private TextBox textBoxSourceName;
        private Label label7;
        private PropertyPageCheckBox checkBoxEnabled;

        /// <summary>
        /// Only builds the controls. The caller then makes exactly one call to New or Edit, which
        /// supply the connection that Initialize needs and dispose the form afterwards.
        /// </summary>
        public SourceDetailsForm()
        {
            InitializeComponent();
        }

        private void Initialize(ServiioConnection connection)
        {
            // Entries are shown by Value and identified by Key.
            this.comboBoxSourceType.DataSource = new BindingSource(connection.Reference.OnlineRepositoryTypes, null);
            this.comboBoxSourceType.DisplayMember = "Value";
            this.comboBoxSourceType.ValueMember = "Key";

            // Servers older than 0.6.1 get a read-only name and a hidden Enabled box, but the
            // box's value is still passed on. New sources are enabled by default.
            if(!connection.CheckMinVersion("0.6.1")) {
                this.textBoxSourceName.Enabled = false;
                this.textBoxSourceName.BackColor = System.Drawing.SystemColors.Control;
                this.checkBoxEnabled.Visible = false;
            }
        }

        /// <summary>
        /// Returns the new source, or null on cancel or on any error, which is logged.
        /// </summary>
        public ServiioOnlineRepository New(ServiioConnection connection) {
            try {
                this.Text = "Create New Online Source";
                Initialize(connection);

                // ShowDialog blocks until the form closes. OK comes only from buttonSave_Click,
                // which Enter also reaches through AcceptButton. Cancel, Escape or closing the
                // window give a different result and lead to null.
                if (this.ShowDialog() == DialogResult.OK) {
                    // MUSIC is the fallback when neither Photos nor Video is checked.
                    ServiioOnlineRepository.FileTypes type = ServiioOnlineRepository.FileTypes.Audio;
                    if (this.radioButtonPhotos.Checked) type = ServiioOnlineRepository.FileTypes.Image;
                    if (this.radioButtonVideo.Checked) type = ServiioOnlineRepository.FileTypes.Video;

                    // Name, type key and URL are taken as typed, with no check for empty text
                    // here. If the combo has no selection, for example because the bound list was
                    // empty, SelectedValue is null and the type key passed on is null.
                    return new ServiioOnlineRepository(this.textBoxSourceName.Text, (string)this.comboBoxSourceType.SelectedValue, this.textBoxSourceURL.Text, type, null, this.checkBoxEnabled.Checked);
                }  else return null;                 
            } catch (Exception ex) {
				log.Error(ex);
                return null;
            } finally {
                // Under Mono an undisposed dialog is detached from its owner by the finalizer,
                // off the UI thread, which brings the host down.
                this.Dispose();
            }
        }

        /// <summary>
        /// Changes the repository in place only after OK. Returns false on cancel or on a logged
        /// error.
        /// </summary>
        public bool Edit(ServiioConnection connection,ServiioOnlineRepository repository) {
            try {
                this.Text = "Edit Online Source";
                Initialize(connection);

                // SelectedValue only matches after Initialize has bound the data source, so
                // Initialize must run first.
                this.comboBoxSourceType.SelectedValue = repository.RepositoryType;
                // Runs after the combo is set, so these text and checkbox values override the
                // defaults from InitializeComponent.
                this.textBoxSourceName.Text = repository.RepositoryName;
                this.textBoxSourceURL.Text = repository.ContentURL;
                this.checkBoxEnabled.Checked = repository.Enabled;

                // All three are assigned, so a FileType matching none of them leaves no button
                // checked, and saving then stores MUSIC.
                this.radioButtonVideo.Checked = repository.FileType == ServiioOnlineRepository.FileTypes.Video;
                this.radioButtonMusic.Checked = repository.FileType == ServiioOnlineRepository.FileTypes.Audio;
                this.radioButtonPhotos.Checked = repository.FileType == ServiioOnlineRepository.FileTypes.Image;

                if (this.ShowDialog() == DialogResult.OK)
                {
                    // Fields are written straight into the caller's object. An exception part-way
                    // through leaves it partly updated while Edit returns false.
                    repository.RepositoryName = this.textBoxSourceName.Text;
                    // A type missing from the reference list shows no selection and is kept.
                    repository.RepositoryType = (string)this.comboBoxSourceType.SelectedValue ?? repository.RepositoryType;
                    repository.ContentURL = this.textBoxSourceURL.Text;
                    repository.Enabled = this.checkBoxEnabled.Checked;
                    // Same fallback as in New: MUSIC unless Photos or Video is checked.
                    repository.FileType = ServiioOnlineRepository.FileTypes.Audio;
                    

                    if (this.radioButtonPhotos.Checked) repository.FileType = ServiioOnlineRepository.FileTypes.Image;
                    if (this.radioButtonVideo.Checked) repository.FileType = ServiioOnlineRepository.FileTypes.Video;                    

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
        /// Enter also lands here, because AcceptButton points at the Save button.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try {
                // The Save button has no DialogResult of its own, unlike Cancel, so it is set here
                // before closing.
                DialogResult = DialogResult.OK;
                this.Close();
            } catch (Exception ex) {
				log.Error(ex);
            }
        }

        /// <summary>
        /// Follows the standard pattern: components is released only when disposing is true, then
        /// the base class disposes the child controls. New and Edit trigger this through their
        /// finally blocks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. Video and Enabled start checked, which become the
        /// defaults for New. The three radio buttons share panel1, so they form one exclusive
        /// group. AcceptButton is Save, and CancelButton is Cancel, whose DialogResult of Cancel
        /// closes the dialog without code.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSave = new QButton();
            this.buttonCancel = new QButton();
            this.panel1 = new Panel();
            this.comboBoxSourceType = new WizardPageComboBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.radioButtonPhotos = new RadioButton();
            this.radioButtonMusic = new RadioButton();
            this.label3 = new Label();
            this.radioButtonVideo = new RadioButton();
            this.label1 = new Label();
            this.textBoxSourceURL = new TextBox();
            this.label2 = new Label();
            this.propertyPageSectionLabel1 = new PropertyPageSectionLabel();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.label7 = new Label();
            this.textBoxSourceName = new TextBox();
            this.checkBoxEnabled = new PropertyPageCheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSave.AutoSize = true;
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.buttonSave.FlatAppearance.BorderSize = 0;
            this.buttonSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonSave.FlatStyle = FlatStyle.Flat;
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonSave.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.buttonSave.IsHovered = false;
            this.buttonSave.IsPressed = false;
            this.buttonSave.Location = new System.Drawing.Point(340, 215);
            this.buttonSave.Margins = 0;
            this.buttonSave.MaximumSize = new System.Drawing.Size(360, 21);
            this.buttonSave.MinimumSize = new System.Drawing.Size(72, 21);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(72, 21);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.FlatStyle = FlatStyle.Flat;
            this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.buttonCancel.IsHovered = false;
            this.buttonCancel.IsPressed = false;
            this.buttonCancel.Location = new System.Drawing.Point(418, 215);
            this.buttonCancel.Margins = 0;
            this.buttonCancel.MaximumSize = new System.Drawing.Size(360, 21);
            this.buttonCancel.MinimumSize = new System.Drawing.Size(72, 21);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(72, 21);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.checkBoxEnabled);
            this.panel1.Controls.Add(this.textBoxSourceName);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.comboBoxSourceType);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.radioButtonPhotos);
            this.panel1.Controls.Add(this.radioButtonMusic);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.radioButtonVideo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBoxSourceURL);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.propertyPageSectionLabel1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 199);
            this.panel1.TabIndex = 6;
            // 
            // comboBoxSourceType
            // 
            this.comboBoxSourceType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSourceType.Font = new System.Drawing.Font("Tahoma", 8F);
            this.comboBoxSourceType.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.comboBoxSourceType.FormattingEnabled = true;
            this.comboBoxSourceType.Location = new System.Drawing.Point(111, 62);
            this.comboBoxSourceType.Name = "comboBoxSourceType";
            this.comboBoxSourceType.Size = new System.Drawing.Size(204, 21);
            this.comboBoxSourceType.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label6.Location = new System.Drawing.Point(17, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Source Type:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(282, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Photos";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(199, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Music";
            // 
            // radioButtonPhotos
            // 
            this.radioButtonPhotos.AutoSize = true;
            this.radioButtonPhotos.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPhotos.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonPhotos.FlatAppearance.BorderSize = 0;
            this.radioButtonPhotos.FlatStyle = FlatStyle.Flat;
            this.radioButtonPhotos.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radioButtonPhotos.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.radioButtonPhotos.Image = Properties.Resources.PictureB32;
            this.radioButtonPhotos.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonPhotos.Location = new System.Drawing.Point(283, 138);
            this.radioButtonPhotos.Name = "radioButtonPhotos";
            this.radioButtonPhotos.Size = new System.Drawing.Size(32, 44);
            this.radioButtonPhotos.TabIndex = 6;
            this.radioButtonPhotos.UseVisualStyleBackColor = false;
            // 
            // radioButtonMusic
            // 
            this.radioButtonMusic.AutoSize = true;
            this.radioButtonMusic.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonMusic.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonMusic.FlatAppearance.BorderSize = 0;
            this.radioButtonMusic.FlatStyle = FlatStyle.Flat;
            this.radioButtonMusic.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radioButtonMusic.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.radioButtonMusic.Image = Properties.Resources.MusicDouble32;
            this.radioButtonMusic.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonMusic.Location = new System.Drawing.Point(197, 138);
            this.radioButtonMusic.Name = "radioButtonMusic";
            this.radioButtonMusic.Size = new System.Drawing.Size(32, 44);
            this.radioButtonMusic.TabIndex = 5;
            this.radioButtonMusic.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(110, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Video";
            // 
            // radioButtonVideo
            // 
            this.radioButtonVideo.AutoSize = true;
            this.radioButtonVideo.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonVideo.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonVideo.Checked = true;
            this.radioButtonVideo.FlatAppearance.BorderSize = 0;
            this.radioButtonVideo.FlatStyle = FlatStyle.Flat;
            this.radioButtonVideo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radioButtonVideo.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.radioButtonVideo.Image = Properties.Resources.VideoClip32;
            this.radioButtonVideo.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButtonVideo.Location = new System.Drawing.Point(111, 138);
            this.radioButtonVideo.Name = "radioButtonVideo";
            this.radioButtonVideo.Size = new System.Drawing.Size(32, 44);
            this.radioButtonVideo.TabIndex = 4;
            this.radioButtonVideo.TabStop = true;
            this.radioButtonVideo.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label1.Location = new System.Drawing.Point(17, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Source URL:";
            // 
            // textBoxSourceURL
            // 
            this.textBoxSourceURL.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSourceURL.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSourceURL.Font = new System.Drawing.Font("Tahoma", 8F);
            this.textBoxSourceURL.Location = new System.Drawing.Point(111, 89);
            this.textBoxSourceURL.Name = "textBoxSourceURL";
            this.textBoxSourceURL.Size = new System.Drawing.Size(355, 20);
            this.textBoxSourceURL.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label2.Location = new System.Drawing.Point(17, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Media Type:";
            // 
            // propertyPageSectionLabel1
            // 
            this.propertyPageSectionLabel1.AutoSize = true;
            this.propertyPageSectionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.propertyPageSectionLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.propertyPageSectionLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.propertyPageSectionLabel1.Location = new System.Drawing.Point(3, 3);
            this.propertyPageSectionLabel1.Name = "propertyPageSectionLabel1";
            this.propertyPageSectionLabel1.Size = new System.Drawing.Size(126, 13);
            this.propertyPageSectionLabel1.TabIndex = 19;
            this.propertyPageSectionLabel1.Text = "Online Source Details";
            this.propertyPageSectionLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label7.Location = new System.Drawing.Point(17, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "Source Name:";
            // 
            // textBoxSourceName
            // 
            this.textBoxSourceName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSourceName.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSourceName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.textBoxSourceName.Location = new System.Drawing.Point(111, 36);
            this.textBoxSourceName.Name = "textBoxSourceName";
            this.textBoxSourceName.Size = new System.Drawing.Size(355, 20);
            this.textBoxSourceName.TabIndex = 0;
            // 
            // checkBoxEnabled
            // 
            this.checkBoxEnabled.AutoSize = true;
            this.checkBoxEnabled.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxEnabled.Checked = true;
            this.checkBoxEnabled.CheckState = CheckState.Checked;
            this.checkBoxEnabled.FlatAppearance.BorderSize = 0;
            this.checkBoxEnabled.FlatStyle = FlatStyle.Flat;
            this.checkBoxEnabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkBoxEnabled.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.checkBoxEnabled.Location = new System.Drawing.Point(361, 63);
            this.checkBoxEnabled.Name = "checkBoxEnabled";
            this.checkBoxEnabled.Size = new System.Drawing.Size(61, 17);
            this.checkBoxEnabled.TabIndex = 2;
            this.checkBoxEnabled.Text = "Enabled";
            this.checkBoxEnabled.UseVisualStyleBackColor = false;
            // 
            // SourceDetailsForm
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(231, 235, 247);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(498, 244);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SourceDetailsForm";
            this.Padding = new Padding(8);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SourceDetailsForm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
