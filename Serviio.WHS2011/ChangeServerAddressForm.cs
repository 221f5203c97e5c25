/*
 * Lets the user choose between the local server and a remote host and port, and saves the choice
 * in user settings. ChangeServerAddress loads the saved values and shows the dialog. On OK it
 * saves all three settings and reports whether the effective address changed. The Save handler
 * checks the remote fields before letting the dialog close. The remote option enables the host and
 * port panel, and the form is disposed after one use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Serviio.WHS2011.Properties;

namespace Serviio.WHS2011
{
    /// <summary>
    /// Chooses the server that the add-in manages: the one on this machine, or one at a host and
    /// port. The choice is saved in the user settings and used from the next start.
    /// </summary>
    public class ChangeServerAddressForm : Form
    {
        private static readonly LogFacade log = LogFacade.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private Button buttonSave;
        private Button buttonCancel;
        private Panel panel1;
        private Label propertyPageLabel1;
        private RadioButton radioLocalServer;
        private RadioButton radioRemoteServer;
        private Panel panelRemote;
        private Label label1;
        private TextBox textBoxHost;
        private Label label2;
        private TextBox textBoxPort;

        public ChangeServerAddressForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.buttonSave = new Button();
            this.buttonCancel = new Button();
            this.panel1 = new Panel();
            this.propertyPageLabel1 = new Label();
            this.radioLocalServer = new RadioButton();
            this.radioRemoteServer = new RadioButton();
            this.panelRemote = new Panel();
            this.label1 = new Label();
            this.textBoxHost = new TextBox();
            this.label2 = new Label();
            this.textBoxPort = new TextBox();
            this.panel1.SuspendLayout();
            this.panelRemote.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonSave.Font = new Font("Tahoma", 8F);
            this.buttonSave.Location = new Point(211, 157);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(72, 21);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "OK";
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Font = new Font("Tahoma", 8F);
            this.buttonCancel.Location = new Point(289, 157);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(72, 21);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelRemote);
            this.panel1.Controls.Add(this.radioRemoteServer);
            this.panel1.Controls.Add(this.radioLocalServer);
            this.panel1.Controls.Add(this.propertyPageLabel1);
            this.panel1.Location = new Point(13, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(348, 130);
            this.panel1.TabIndex = 1;
            // 
            // propertyPageLabel1
            // 
            this.propertyPageLabel1.AutoSize = true;
            this.propertyPageLabel1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.propertyPageLabel1.Location = new Point(3, 3);
            this.propertyPageLabel1.Name = "propertyPageLabel1";
            this.propertyPageLabel1.Text = "Managed Serviio Server";
            // 
            // radioLocalServer
            // 
            this.radioLocalServer.AutoSize = true;
            this.radioLocalServer.Font = new Font("Tahoma", 8F);
            this.radioLocalServer.Location = new Point(20, 28);
            this.radioLocalServer.Name = "radioLocalServer";
            this.radioLocalServer.TabIndex = 0;
            this.radioLocalServer.Text = "Serviio on this server";
            // 
            // radioRemoteServer
            // 
            this.radioRemoteServer.AutoSize = true;
            this.radioRemoteServer.Font = new Font("Tahoma", 8F);
            this.radioRemoteServer.Location = new Point(20, 51);
            this.radioRemoteServer.Name = "radioRemoteServer";
            this.radioRemoteServer.TabIndex = 1;
            this.radioRemoteServer.Text = "Serviio on another computer";
            this.radioRemoteServer.CheckedChanged += new EventHandler(this.radioRemoteServer_CheckedChanged);
            // 
            // panelRemote
            // 
            this.panelRemote.Controls.Add(this.textBoxPort);
            this.panelRemote.Controls.Add(this.label2);
            this.panelRemote.Controls.Add(this.textBoxHost);
            this.panelRemote.Controls.Add(this.label1);
            this.panelRemote.Enabled = false;
            this.panelRemote.Location = new Point(36, 74);
            this.panelRemote.Name = "panelRemote";
            this.panelRemote.Size = new Size(300, 50);
            this.panelRemote.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8F);
            this.label1.Location = new Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Host:";
            // 
            // textBoxHost
            // 
            this.textBoxHost.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxHost.Font = new Font("Tahoma", 8F);
            this.textBoxHost.Location = new Point(60, 4);
            this.textBoxHost.Name = "textBoxHost";
            this.textBoxHost.Size = new Size(200, 20);
            this.textBoxHost.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8F);
            this.label2.Location = new Point(4, 30);
            this.label2.Name = "label2";
            this.label2.Text = "Port:";
            // 
            // textBoxPort
            // 
            this.textBoxPort.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPort.Font = new Font("Tahoma", 8F);
            this.textBoxPort.Location = new Point(60, 28);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new Size(60, 20);
            this.textBoxPort.TabIndex = 1;
            // 
            // ChangeServerAddressForm
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(247, 251, 231);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(373, 186);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeServerAddressForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change Managed Server";
            this.panelRemote.ResumeLayout(false);
            this.panelRemote.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the saved choice and saves the new one on OK. Returns true when the server
        /// address changed; cancel, an unchanged address or an error give false.
        /// </summary>
        public bool ChangeServerAddress()
        {
            try
            {
                radioLocalServer.Checked = Settings.Default.LocalServer;
                // Turning the remote option on raises CheckedChanged, which enables panelRemote;
                // it starts disabled, so a saved local choice keeps the fields greyed out.
                radioRemoteServer.Checked = !Settings.Default.LocalServer;
                textBoxHost.Text = Settings.Default.RemoteHost;
                textBoxPort.Text = Settings.Default.RemotePort;
                if (this.ShowDialog() == DialogResult.OK)
                {
                    // Host and port count only when remote is chosen. Example: saved remote host
                    // "media", port "8000", and the user keeps remote but types "8001", so changed
                    // is true. Switching from local to remote is true from the first test alone.
                    // Local kept as local is false, whatever the text boxes hold.
                    bool changed = Settings.Default.LocalServer != radioLocalServer.Checked
                        || (radioRemoteServer.Checked && (Settings.Default.RemoteHost != textBoxHost.Text || Settings.Default.RemotePort != textBoxPort.Text));
                    Settings.Default.LocalServer = radioLocalServer.Checked;
                    // Host and port are saved even when local is chosen, so they reappear the next
                    // time the dialog opens.
                    Settings.Default.RemoteHost = textBoxHost.Text;
                    Settings.Default.RemotePort = textBoxPort.Text;
                    Settings.Default.Save();
                    return changed;
                }
            }
            catch (Exception ee)
            {
                log.Error(ee);
            }
            finally
            {
                this.Dispose();
            }
            // Reached on cancel or after a logged exception.
            return false;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                int port;
                // Another computer needs a host name and a port number.
                if (radioRemoteServer.Checked && (String.IsNullOrEmpty(textBoxHost.Text.Trim())
                    || !int.TryParse(textBoxPort.Text, out port) || port < 1 || port > 65535))
                {
                    MessageBox.Show("Please enter the server's host name and a port number between 1 and 65535.",
                          "Server Address Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ee)
            {
                log.Error(ee);
            }
        }

        private void radioRemoteServer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the host and port fields editable only while the remote option is chosen.
                panelRemote.Enabled = radioRemoteServer.Checked;
            }
            catch (Exception ee)
            {
                log.Error(ee);
            }
        }
    }
}
