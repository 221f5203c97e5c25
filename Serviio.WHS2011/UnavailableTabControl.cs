/*
 * Offers two actions through link labels. One downloads an installer through ServiioDownloadForm,
 * starts it as a child of the parent form and waits for the process's Exited event to report the
 * outcome and delete the file. The other opens ChangeServerAddressForm and asks for a Dashboard
 * restart when that form reports a change. The fileName and process fields carry state from
 * DownloadAndInstall to process_Exited. The link's Enabled flag keeps a second install from
 * starting while one is pending. A Resize handler keeps the content panel centred horizontally.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Serviio.WHS;

namespace Serviio.WHS2011
{
    /// <summary>
    /// Shown in place of the normal tabs when the service cannot be reached. It offers to download
    /// and run the installer, or to point the add-in at another server.
    /// </summary>
    public class UnavailableTabControl : UserControl
    {
        private static readonly LogFacade log = LogFacade.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private IContainer components;
        private Panel panelCenter;
        private Label wizardDescriptionLabel3;
        private Label wizardDescriptionLabel2;
        private Label wizardDescriptionLabel1;
        private Label wizardTitleLabel1;
        private PictureBox line1;
        private PictureBox pictureBox1;
        private LinkLabel linkDownloadAndInstall;
        private LinkLabel linkManagedServer;

        /// <summary>
        /// Set by DownloadAndInstall and read in process_Exited to delete the installer. It is not
        /// cleared afterwards, so it keeps the last downloaded name.
        /// </summary>
        private string fileName;
        /// <summary>
        /// The running installer. process_Exited disposes it and sets it back to null, so a later
        /// failure in DownloadAndInstall does not try to kill a finished process.
        /// </summary>
        private Process process;

        public UnavailableTabControl()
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
        /// panelCenter has a fixed size of 517x367 at top 25. Only its Left is changed later by the
        /// Resize handler, so it is never centred vertically.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UnavailableTabControl));
            this.panelCenter = new Panel();
            this.linkDownloadAndInstall = new LinkLabel();
            this.linkManagedServer = new LinkLabel();
            this.wizardDescriptionLabel3 = new Label();
            this.wizardDescriptionLabel2 = new Label();
            this.wizardDescriptionLabel1 = new Label();
            this.wizardTitleLabel1 = new Label();
            this.line1 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.panelCenter.SuspendLayout();
            ((ISupportInitialize)(this.line1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.linkDownloadAndInstall);
            this.panelCenter.Controls.Add(this.linkManagedServer);
            this.panelCenter.Controls.Add(this.wizardDescriptionLabel3);
            this.panelCenter.Controls.Add(this.wizardDescriptionLabel2);
            this.panelCenter.Controls.Add(this.wizardDescriptionLabel1);
            this.panelCenter.Controls.Add(this.wizardTitleLabel1);
            this.panelCenter.Controls.Add(this.line1);
            this.panelCenter.Controls.Add(this.pictureBox1);
            this.panelCenter.Location = new Point(0, 25);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new Size(517, 367);
            this.panelCenter.TabIndex = 85;
            // 
            // linkDownloadAndInstall
            // 
            this.linkDownloadAndInstall.AutoSize = true;
            this.linkDownloadAndInstall.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkDownloadAndInstall.Image = Properties.Resources.ServiioLogo32;
            this.linkDownloadAndInstall.ImageAlign = ContentAlignment.MiddleLeft;
            this.linkDownloadAndInstall.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkDownloadAndInstall.LinkColor = SystemColors.ControlText;
            this.linkDownloadAndInstall.Location = new Point(113, 226);
            this.linkDownloadAndInstall.Name = "linkDownloadAndInstall";
            this.linkDownloadAndInstall.Size = new Size(296, 36);
            this.linkDownloadAndInstall.TabIndex = 32;
            this.linkDownloadAndInstall.TabStop = true;
            this.linkDownloadAndInstall.Text = "Download and Install Serviio Media Server";
            this.linkDownloadAndInstall.TextAlign = ContentAlignment.MiddleRight;
            this.linkDownloadAndInstall.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkDownloadAndInstall_LinkClicked);
            // 
            // linkManagedServer
            // 
            this.linkManagedServer.AutoSize = true;
            this.linkManagedServer.Image = Properties.Resources.Network24;
            this.linkManagedServer.ImageAlign = ContentAlignment.MiddleLeft;
            this.linkManagedServer.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkManagedServer.LinkColor = SystemColors.ControlText;
            this.linkManagedServer.Location = new Point(138, 307);
            this.linkManagedServer.Name = "linkManagedServer";
            this.linkManagedServer.Size = new Size(221, 23);
            this.linkManagedServer.TabIndex = 31;
            this.linkManagedServer.TabStop = true;
            this.linkManagedServer.Text = "Change Managed Server Address/Port";
            this.linkManagedServer.TextAlign = ContentAlignment.MiddleRight;
            this.linkManagedServer.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkManagedServer_LinkClicked);
            // 
            // wizardDescriptionLabel3
            // 
            this.wizardDescriptionLabel3.AutoSize = true;
            this.wizardDescriptionLabel3.BackColor = Color.Transparent;
            this.wizardDescriptionLabel3.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel3.ForeColor = Color.FromArgb(57, 105, 165);
            this.wizardDescriptionLabel3.Location = new Point(6, 272);
            this.wizardDescriptionLabel3.MaximumSize = new Size(500, 0);
            this.wizardDescriptionLabel3.Name = "wizardDescriptionLabel3";
            this.wizardDescriptionLabel3.Size = new Size(479, 26);
            this.wizardDescriptionLabel3.TabIndex = 24;
            this.wizardDescriptionLabel3.Text = "If you are using this add-in to manage a Serviio installation on another server, you may choose to specify this alternate server's host address.";
            // 
            // wizardDescriptionLabel2
            // 
            this.wizardDescriptionLabel2.AutoSize = true;
            this.wizardDescriptionLabel2.BackColor = Color.Transparent;
            this.wizardDescriptionLabel2.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel2.ForeColor = Color.FromArgb(57, 105, 165);
            this.wizardDescriptionLabel2.Location = new Point(6, 178);
            this.wizardDescriptionLabel2.MaximumSize = new Size(500, 0);
            this.wizardDescriptionLabel2.Name = "wizardDescriptionLabel2";
            this.wizardDescriptionLabel2.Size = new Size(481, 39);
            this.wizardDescriptionLabel2.TabIndex = 23;
            this.wizardDescriptionLabel2.Text = resources.GetString("wizardDescriptionLabel2.Text");
            // 
            // wizardDescriptionLabel1
            // 
            this.wizardDescriptionLabel1.AutoSize = true;
            this.wizardDescriptionLabel1.BackColor = Color.Transparent;
            this.wizardDescriptionLabel1.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel1.ForeColor = Color.FromArgb(57, 105, 165);
            this.wizardDescriptionLabel1.Location = new Point(6, 143);
            this.wizardDescriptionLabel1.MaximumSize = new Size(500, 0);
            this.wizardDescriptionLabel1.Name = "wizardDescriptionLabel1";
            this.wizardDescriptionLabel1.Size = new Size(499, 26);
            this.wizardDescriptionLabel1.TabIndex = 22;
            this.wizardDescriptionLabel1.Text = "We are unable to communicate with the Serviio Media Server service. This is likely because the service is not currently installed on your Windows Home Server.";
            // 
            // wizardTitleLabel1
            // 
            this.wizardTitleLabel1.AutoSize = true;
            this.wizardTitleLabel1.BackColor = Color.Transparent;
            this.wizardTitleLabel1.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wizardTitleLabel1.ForeColor = Color.FromArgb(57, 105, 165);
            this.wizardTitleLabel1.Location = new Point(6, 126);
            this.wizardTitleLabel1.Name = "wizardTitleLabel1";
            this.wizardTitleLabel1.Size = new Size(188, 17);
            this.wizardTitleLabel1.TabIndex = 21;
            this.wizardTitleLabel1.Text = "Serviio Service Unavailable";
            // 
            // line1
            // 
            this.line1.BackColor = Color.FromArgb(190, 213, 232);
            this.line1.ForeColor = Color.FromArgb(57, 105, 165);
            this.line1.Location = new Point(9, 107);
            this.line1.Name = "line1";
            this.line1.Size = new Size(500, 5);
            this.line1.TabIndex = 20;
            this.line1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.ServiioWHSBanner;
            this.pictureBox1.Location = new Point(71, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(376, 94);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // UnavailableTabControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.panelCenter);
            this.Name = "UnavailableTabControl";
            this.Padding = new Padding(3);
            this.Size = new Size(982, 534);
            this.Resize += new EventHandler(this.UnavailableTabControl_Resize);
            this.panelCenter.ResumeLayout(false);
            this.panelCenter.PerformLayout();
            ((ISupportInitialize)(this.line1)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private void DownloadAndInstall()
        {
            try
            {
                // The link stays disabled while the download and installer run. It is re-enabled
                // when no file comes back, when no installer starts, when an exception is caught,
                // or when the installer exits.
                linkDownloadAndInstall.Enabled = false;
                ServiioDownloadForm download = new ServiioDownloadForm();
                fileName = download.Download();
                // A null or empty name means the download produced no file, so nothing is started.
                if (!string.IsNullOrEmpty(fileName))
                {
                    process = User32Helper.StartChildProcess(this.ParentForm, fileName, "", false, true, true);
                    if (process != null)
                    {
                        // The result is only handled in process_Exited, after the installer
                        // finishes.
                        process.Exited += new EventHandler(process_Exited);
                    }
                    else
                    {
                        linkDownloadAndInstall.Enabled = true;
                    }
                }
                else
                {
                    linkDownloadAndInstall.Enabled = true;
                }
            }
            catch (Exception ee)
            {
                // ee.ToString() includes the stack trace, so the user sees the full exception text
                // as well as the log entry.
                MessageBox.Show(ee.ToString(), "Error Downloading / Installing Serviio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Error(ee);
                if (process != null && !process.HasExited)
                {
                    // Stops an installer that was already started before the exception.
                    process.Kill();
                }
                linkDownloadAndInstall.Enabled = true;
            }
        }

        /// <summary>
        /// The downloaded file is deleted and the link re-enabled whatever the exit code. A
        /// non-zero code is only logged.
        /// </summary>
        void process_Exited(object sender, EventArgs e)
        {
            try
            {
                // Exit code 0 is the only value this code treats as a successful install. The user
                // is told only of success; failures go to the log alone.
                if (process.ExitCode == 0)
                {
                    MessageBox.Show("Serviio successfully installed. Please close this message and wait a few seconds for the plug-in to detect the service.", "Successfully Installed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    log.Warn("Install failed with exit code " + process.ExitCode);
                }
                if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                linkDownloadAndInstall.Enabled = true;
                // Disposing and clearing the field ends this install cycle. The next click then
                // starts from a null process.
                process.Dispose();
                process = null;
            }
            catch (Exception ee)
            {
                log.Error(ee);
                linkDownloadAndInstall.Enabled = true;
            }
        }

        private void UnavailableTabControl_Resize(object sender, EventArgs e)
        {
            // Centres the panel horizontally with integer division. For example, width 982 and
            // panel 517 give 491 - 258 = 233.
            panelCenter.Left = (this.Width / 2) - (panelCenter.Width / 2);
        }

        private void linkDownloadAndInstall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Re-entry is prevented only by DownloadAndInstall disabling this link, not by any
            // check here.
            DownloadAndInstall();
        }

        private void linkManagedServer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ChangeServerAddressForm addressForm = new ChangeServerAddressForm();
                // The restart message appears only when ChangeServerAddress returns true. A false
                // result, such as a cancel, shows nothing.
                if (addressForm.ChangeServerAddress())
                {
                    MessageBox.Show("You must restart the Dashboard for any changes to take effect.");
                }
            }
            catch (Exception ee)
            {
                log.Error(ee);
            }
        }
    }
}
