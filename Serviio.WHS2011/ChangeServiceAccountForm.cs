/*
 * A modal dialog that sets the account the Serviio service logs in as: either LocalSystem or a
 * named account with a confirmed password. ChangeServiceLogin stores the connection, shows the
 * dialog and disposes the form when it closes, so each instance serves one call. The OK click
 * handler checks the input, then asks the connection to change the account, stop the service and
 * start it again. It sets DialogResult.OK only when the start succeeds. The radio handler enables
 * the credential fields only while "another account" is chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Serviio.API;

namespace Serviio.WHS2011
{
    /// <summary>
    /// Change the credentials that the service logs in as 
    /// </summary>
    public class ChangeServiceAccountForm : Form
    {
        private static readonly LogFacade log = LogFacade.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private IContainer components;
        private Button buttonSave;
        private Button buttonCancel;
        private Panel panel1;
        private Label propertyPageLabel1;
        private Label wizardPageFootnote1;
        private PictureBox pictureBox1;
        private RadioButton radioOther;
        private RadioButton radioLocalSystem;
        private Panel panelCredentials;
        private TextBox textBoxPassword2;
        private Label label3;
        private Label label1;
        private TextBox textBoxUsername;
        private TextBox textBoxPassword;
        private Label label2;

        /// <summary>
        /// Null until ChangeServiceLogin assigns it. The save handler dereferences it, so a null
        /// here throws inside that handler's try block and is only logged.
        /// </summary>
        private ServiioConnection conn;

        public ChangeServiceAccountForm()
        {
            InitializeComponent();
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
        /// The initial state agrees with radioOther_CheckedChanged: LocalSystem is checked and
        /// panelCredentials starts disabled. buttonSave is the AcceptButton, so Enter runs the save
        /// handler. It has no DialogResult of its own, so the form stays open on a validation or
        /// service failure. buttonCancel carries DialogResult.Cancel and is the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChangeServiceAccountForm));
            this.buttonSave = new Button();
            this.buttonCancel = new Button();
            this.panel1 = new Panel();
            this.panelCredentials = new Panel();
            this.textBoxPassword2 = new TextBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.textBoxUsername = new TextBox();
            this.textBoxPassword = new TextBox();
            this.label2 = new Label();
            this.radioOther = new RadioButton();
            this.radioLocalSystem = new RadioButton();
            this.pictureBox1 = new PictureBox();
            this.propertyPageLabel1 = new Label();
            this.wizardPageFootnote1 = new Label();
            this.panel1.SuspendLayout();
            this.panelCredentials.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSave.AutoSize = true;
            this.buttonSave.BackColor = Color.Transparent;
            this.buttonSave.FlatAppearance.BorderSize = 0;
            this.buttonSave.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonSave.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonSave.Font = new Font("Tahoma", 8F);
            this.buttonSave.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonSave.Location = new Point(211, 257);
            this.buttonSave.MaximumSize = new Size(360, 21);
            this.buttonSave.MinimumSize = new Size(72, 21);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(72, 21);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "OK";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.BackColor = Color.Transparent;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonCancel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonCancel.Font = new Font("Tahoma", 8F);
            this.buttonCancel.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonCancel.Location = new Point(289, 257);
            this.buttonCancel.MaximumSize = new Size(360, 21);
            this.buttonCancel.MinimumSize = new Size(72, 21);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(72, 21);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelCredentials);
            this.panel1.Controls.Add(this.radioOther);
            this.panel1.Controls.Add(this.radioLocalSystem);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.propertyPageLabel1);
            this.panel1.Location = new Point(13, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(348, 165);
            this.panel1.TabIndex = 6;
            // 
            // panelCredentials
            // 
            this.panelCredentials.BackColor = Color.Transparent;
            this.panelCredentials.Controls.Add(this.textBoxPassword2);
            this.panelCredentials.Controls.Add(this.label3);
            this.panelCredentials.Controls.Add(this.label1);
            this.panelCredentials.Controls.Add(this.textBoxUsername);
            this.panelCredentials.Controls.Add(this.textBoxPassword);
            this.panelCredentials.Controls.Add(this.label2);
            this.panelCredentials.Enabled = false;
            this.panelCredentials.Location = new Point(72, 74);
            this.panelCredentials.Name = "panelCredentials";
            this.panelCredentials.Size = new Size(263, 86);
            this.panelCredentials.TabIndex = 27;
            // 
            // textBoxPassword2
            // 
            this.textBoxPassword2.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPassword2.Font = new Font("Tahoma", 8F);
            this.textBoxPassword2.Location = new Point(107, 58);
            this.textBoxPassword2.Name = "textBoxPassword2";
            this.textBoxPassword2.PasswordChar = '*';
            this.textBoxPassword2.Size = new Size(152, 20);
            this.textBoxPassword2.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 8F);
            this.label3.Location = new Point(4, 60);
            this.label3.Name = "label3";
            this.label3.Size = new Size(97, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Confirm Password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8F);
            this.label1.Location = new Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Username:";
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUsername.Font = new Font("Tahoma", 8F);
            this.textBoxUsername.Location = new Point(107, 6);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new Size(152, 20);
            this.textBoxUsername.TabIndex = 26;
            this.textBoxUsername.Text = "Administrator";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPassword.Font = new Font("Tahoma", 8F);
            this.textBoxPassword.Location = new Point(107, 32);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(152, 20);
            this.textBoxPassword.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8F);
            this.label2.Location = new Point(4, 34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Password";
            // 
            // radioOther
            // 
            this.radioOther.AutoSize = true;
            this.radioOther.BackColor = Color.Transparent;
            this.radioOther.Font = new Font("Tahoma", 8F);
            this.radioOther.ForeColor = Color.FromArgb(17, 42, 74);
            this.radioOther.Location = new Point(60, 51);
            this.radioOther.Name = "radioOther";
            this.radioOther.Size = new Size(127, 17);
            this.radioOther.TabIndex = 26;
            this.radioOther.Text = "Use Another Account";
            this.radioOther.UseVisualStyleBackColor = false;
            this.radioOther.CheckedChanged += new EventHandler(this.radioOther_CheckedChanged);
            // 
            // radioLocalSystem
            // 
            this.radioLocalSystem.AutoSize = true;
            this.radioLocalSystem.BackColor = Color.Transparent;
            this.radioLocalSystem.Checked = true;
            this.radioLocalSystem.Font = new Font("Tahoma", 8F);
            this.radioLocalSystem.ForeColor = Color.FromArgb(17, 42, 74);
            this.radioLocalSystem.Location = new Point(60, 28);
            this.radioLocalSystem.Name = "radioLocalSystem";
            this.radioLocalSystem.Size = new Size(172, 17);
            this.radioLocalSystem.TabIndex = 26;
            this.radioLocalSystem.TabStop = true;
            this.radioLocalSystem.Text = "Default \"LocalSystem\" Account";
            this.radioLocalSystem.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.SecurityKeys;
            this.pictureBox1.Location = new Point(6, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            // 
            // propertyPageLabel1
            // 
            this.propertyPageLabel1.AutoSize = true;
            this.propertyPageLabel1.BackColor = Color.Transparent;
            this.propertyPageLabel1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.propertyPageLabel1.ForeColor = Color.FromArgb(0, 0, 0);
            this.propertyPageLabel1.Location = new Point(3, 3);
            this.propertyPageLabel1.Name = "propertyPageLabel1";
            this.propertyPageLabel1.Size = new Size(191, 13);
            this.propertyPageLabel1.TabIndex = 19;
            this.propertyPageLabel1.Text = "Serviio Service Login Credentials";
            this.propertyPageLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // wizardPageFootnote1
            // 
            this.wizardPageFootnote1.AutoSize = true;
            this.wizardPageFootnote1.BackColor = Color.Transparent;
            this.wizardPageFootnote1.Font = new Font("Tahoma", 8F);
            this.wizardPageFootnote1.ForeColor = Color.FromArgb(61, 86, 145);
            this.wizardPageFootnote1.Location = new Point(12, 195);
            this.wizardPageFootnote1.MaximumSize = new Size(353, 0);
            this.wizardPageFootnote1.Name = "wizardPageFootnote1";
            this.wizardPageFootnote1.Size = new Size(344, 52);
            this.wizardPageFootnote1.TabIndex = 7;
            this.wizardPageFootnote1.Text = resources.GetString("wizardPageFootnote1.Text");
            this.wizardPageFootnote1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ChangeServiceAccountForm
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(247, 251, 231);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(373, 286);
            this.Controls.Add(this.wizardPageFootnote1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeServiceAccountForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change Service Login";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelCredentials.ResumeLayout(false);
            this.panelCredentials.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// conn must be set before ShowDialog, because the save handler uses it. Returns true only
        /// when the save path set DialogResult.OK. Cancel, a closed window or an exception give
        /// false.
        /// </summary>
        public bool ChangeServiceLogin(ServiioConnection connection)
        {
            try
            {
                this.conn = connection;
                if (this.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                log.Error(ee);
            }
            finally
            {
                // Runs after the dialog closes and on the exception path alike. The instance is
                // therefore finished after one call and should not be shown again.
                this.Dispose();
            }
            return false;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Disabling the form stops a second click from starting another change while the
            // service calls run. Every path except success reaches the re-enable at the end;
            // success closes the form instead.
            this.Enabled = false; // visually gray out form while processing
            try
            {
                String username = textBoxUsername.Text;
                String password = textBoxPassword.Text;
                bool valid = true;
                // The text boxes may still hold text while LocalSystem is checked, such as the
                // default "Administrator", so both values are overwritten rather than read.
                if (radioLocalSystem.Checked)
                {
                    username = "";
                    password = ""; // specifying empty strings results in local system account being used
                }
                else
                {
                    // Another account needs a non-empty username and a matching confirmation. An
                    // empty password is accepted when both password boxes are empty.
                    valid = valid && !String.IsNullOrEmpty(username);
                    // String.Equals compares ordinally and case-sensitively, so "abc" against
                    // "ABC" is refused.
                    valid = valid && password.Equals(textBoxPassword2.Text);
                }
                if (!valid) // refuse to process
                {
                    // The message does not close the form. Control falls through to the re-enable
                    // at the end, so the user can correct the fields and press OK again.
                    MessageBox.Show("Either the username is invalid or the passwords do not match. Please try again.",
                          "Service Change Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The account is changed first, then the service is stopped and started so it
                    // logs in with the new account. The stop result is ignored; only the start
                    // result decides success.
                    if (conn.ChangeServiioServiceAccount(username, password)) // restart the service under the new account
                    {
                        conn.StopServiioService(true);
                        if (conn.StartServiioService(true))
                        {
                            // Setting OK here is what makes ChangeServiceLogin return true.
                            DialogResult = DialogResult.OK;
                            Close();
                            return;
                        }
                    }
                    // report back result to user
                    MessageBox.Show("An error was encountered trying to change the service login account.",
                          "Service Change Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ee)
            {
                // The exception is only logged, with no message to the user, and the form is
                // re-enabled.
                log.Error(ee);
            }
            this.Enabled = true;
        }

        /// <summary>
        /// This also fires when radioOther becomes unchecked because LocalSystem was chosen, so it
        /// both enables and disables the credential fields.
        /// </summary>
        private void radioOther_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioOther.Checked)
                {
                    panelCredentials.Enabled = true;
                    textBoxUsername.SelectAll();
                    // SelectAll comes first so that typing replaces the prefilled username instead
                    // of appending to it.
                    textBoxUsername.Focus();
                }
                else
                {
                    panelCredentials.Enabled = false;
                }
            }
            catch (Exception ee)
            {
                log.Error(ee);
            }
        }
    }
}
