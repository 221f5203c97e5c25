/*
 * Collects a device's name, IP address and profile in a modal dialog, either to build a new device
 * or to change the profile of an existing one. New and Edit bind the profile list and show the
 * dialog. They read the controls only when it closes with OK, then dispose the form, so each
 * instance can be shown once.
 */
using Microsoft.HomeServer.Controls;
using Serviio.API;
using System;
using System.Windows.Forms;

namespace Serviio.WHS
{

    public class DeviceDetailsForm : Form
    {
        /// <summary>
        /// New, Edit and the Save handler catch their exceptions and log them here instead of
        /// letting them escape.
        /// </summary>
        private static readonly LogFacade log = LogFacade.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components = null;
        private QButton buttonSave;
        private QButton buttonCancel;
        private Panel panel1;
        private PropertyPageSectionLabel propertyPageSectionLabel1;
        private Label label1;
        private TextBox textBoxName;
        private Label label2;
        private TextBox textBoxIpAddress;
        private Label label3;
        private WizardPageComboBox comboBoxProfile;

        public DeviceDetailsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo box matches SelectedValue against bound items, so Edit calls this before
        /// preselecting a profile.
        /// </summary>
        private void Initialize(ServiioConnection connection)
        {
            // Profiles are shown by name and identified by id.
            this.comboBoxProfile.DataSource = new BindingSource(connection.Reference.Profiles, null);
            // Each profile item exposes Key and Value, so SelectedValue yields the Key, which New
            // and Edit cast to string.
            this.comboBoxProfile.DisplayMember = "Value";
            this.comboBoxProfile.ValueMember = "Key";
        }

        /// <summary>
        /// Returns the new device, or null on cancel or on any error, which is logged.
        /// </summary>
        public ServiioDevice New(ServiioConnection connection) {
            try {
                this.Text = "Add New Device";
                Initialize(connection);

                if (this.ShowDialog() == DialogResult.OK) {
                    return new ServiioDevice(connection, this.textBoxIpAddress.Text, this.textBoxName.Text, (string)this.comboBoxProfile.SelectedValue);
                } else return null;
            } catch (Exception ex) {
                log.Error(ex);
                return null;
            } finally {
                // Runs after the return value is built, so the controls are read before disposal;
                // the form cannot be shown again afterwards.
                this.Dispose();
            }
        }

        /// <summary>
        /// Only the profile of a known device can change; it is set after OK. Returns false on
        /// cancel or on a logged error.
        /// </summary>
        public bool Edit(ServiioConnection connection, ServiioDevice device) {
            try {
                this.Text = "Edit Device";
                Initialize(connection);

                this.textBoxName.Text = device.Name;
                // Name and address stay locked, so the user can only pick another profile.
                this.textBoxName.ReadOnly = true;
                this.textBoxIpAddress.Text = device.IpAddress;
                this.textBoxIpAddress.ReadOnly = true;
                this.comboBoxProfile.SelectedValue = device.ProfileId;

                if (this.ShowDialog() == DialogResult.OK) {
                    device.ProfileId = (string)this.comboBoxProfile.SelectedValue;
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
        /// AcceptButton points here, so Enter also saves; Cancel and Escape close with Cancel
        /// through the button's DialogResult.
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

        private void InitializeComponent()
        {
            this.buttonSave = new QButton();
            this.buttonCancel = new QButton();
            this.panel1 = new Panel();
            this.propertyPageSectionLabel1 = new PropertyPageSectionLabel();
            this.label1 = new Label();
            this.textBoxName = new TextBox();
            this.label2 = new Label();
            this.textBoxIpAddress = new TextBox();
            this.label3 = new Label();
            this.comboBoxProfile = new WizardPageComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonSave.Location = new System.Drawing.Point(262, 131);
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
            this.buttonCancel.Location = new System.Drawing.Point(340, 131);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(72, 21);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.comboBoxProfile);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textBoxIpAddress);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.propertyPageSectionLabel1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(404, 115);
            this.panel1.TabIndex = 6;
            // 
            // propertyPageSectionLabel1
            // 
            this.propertyPageSectionLabel1.AutoSize = true;
            this.propertyPageSectionLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.propertyPageSectionLabel1.Location = new System.Drawing.Point(3, 3);
            this.propertyPageSectionLabel1.Name = "propertyPageSectionLabel1";
            this.propertyPageSectionLabel1.Text = "Device Details";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label1.Location = new System.Drawing.Point(17, 31);
            this.label1.Name = "label1";
            this.label1.Text = "Device Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.textBoxName.Location = new System.Drawing.Point(111, 29);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(270, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label2.Location = new System.Drawing.Point(17, 57);
            this.label2.Name = "label2";
            this.label2.Text = "IP Address:";
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxIpAddress.Font = new System.Drawing.Font("Tahoma", 8F);
            this.textBoxIpAddress.Location = new System.Drawing.Point(111, 55);
            this.textBoxIpAddress.Name = "textBoxIpAddress";
            this.textBoxIpAddress.Size = new System.Drawing.Size(150, 20);
            this.textBoxIpAddress.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label3.Location = new System.Drawing.Point(17, 84);
            this.label3.Name = "label3";
            this.label3.Text = "Device Profile:";
            // 
            // comboBoxProfile
            // 
            this.comboBoxProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxProfile.Font = new System.Drawing.Font("Tahoma", 8F);
            this.comboBoxProfile.Location = new System.Drawing.Point(111, 81);
            this.comboBoxProfile.Name = "comboBoxProfile";
            this.comboBoxProfile.Size = new System.Drawing.Size(270, 21);
            this.comboBoxProfile.TabIndex = 2;
            // 
            // DeviceDetailsForm
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(231, 235, 247);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceDetailsForm";
            this.Padding = new Padding(8);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
