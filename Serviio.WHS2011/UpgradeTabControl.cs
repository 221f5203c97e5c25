/*
 * Shows the upgrade screen and runs the download-and-install flow. Clicking the download link
 * disables it, fetches the installer through ServiioDownloadForm and starts it as a child process.
 * The fileName and process fields carry that state to process_Exited, which reports the result,
 * deletes the file, re-enables the link and releases the process. The second link opens
 * ChangeServerAddressForm and asks for a Dashboard restart after a change.
 */
namespace Serviio.WHS2011 {
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using Serviio.WHS;

    public partial class UpgradeTabControl : UserControl {
        private static readonly LogFacade log = LogFacade.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        private string fileName;
        private Process process;
        
        public UpgradeTabControl() {
            this.InitializeComponent();
        }

        private void DownloadAndInstall() {
            try {
                // Disabled first so that a second click cannot start another download while this
                // one or its installer is running.
                this.linkDownloadAndInstall.Enabled = false;

                ServiioDownloadForm downloadForm = new ServiioDownloadForm();
                fileName = downloadForm.Download();

                // An empty name means nothing was downloaded, so no process starts and the link is
                // enabled again.
                if (!string.IsNullOrEmpty(fileName)) {
                    process = User32Helper.StartChildProcess(this.ParentForm, fileName, "", false, true, true);
                    if (process != null) {
                        // Deleting the file and re-enabling the link are left to process_Exited.
                        process.Exited += new System.EventHandler(this.process_Exited);
                    } else {
                        this.linkDownloadAndInstall.Enabled = true;
                    }
                } else {
                    this.linkDownloadAndInstall.Enabled = true;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Error Downloading / Installing Serviio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Error(ex);
                // Kills an installer that started before the failure, so none is left running.
                if (process != null && !process.HasExited) {
                    process.Kill();
                }
                this.linkDownloadAndInstall.Enabled = true;
            }
        }

        private void process_Exited(object sender, EventArgs e) {
            try {
                if (process.ExitCode == 0) {
                    MessageBox.Show("Serviio successfully installed. Please close this message and wait a few seconds for the plug-in to detect the service.", "Successfully Installed",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                } else {
                    log.Warn("Install failed with exit code " + process.ExitCode);
                }
                // The installer is deleted whatever the exit code.
                if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName)) {
                    File.Delete(fileName);
                }
                this.linkDownloadAndInstall.Enabled = true;
                process.Dispose();
                process = null;
            } catch (Exception ex) {
                log.Error(ex);
                this.linkDownloadAndInstall.Enabled = true;
            }
        }

        private void UpgradeTabControl_Resize(object sender, EventArgs e) {
            // Centres the panel horizontally. At width 982 with a 517-wide panel, this gives 491 -
            // 258 = 233.
            this.panelCenter.Left = this.Width / 2 - this.panelCenter.Width / 2;
        }

        private void linkDownloadAndInstall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            DownloadAndInstall();
        }

        private void linkManagedServer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                ChangeServerAddressForm changeForm = new ChangeServerAddressForm();
                bool changed = changeForm.ChangeServerAddress();

                if (changed) {
                    MessageBox.Show("You must restart the Dashboard for any changes to take effect.");
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

    }
}
