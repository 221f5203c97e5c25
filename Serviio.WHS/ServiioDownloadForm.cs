/*
 * Downloads an installer file named in the settings into the TEMP folder while a modal progress
 * dialog is shown, then returns the local path, or null if no file exists afterwards. Download
 * builds the URL and path, starts an asynchronous WebClient download and blocks in ShowDialog.
 * Progress events drive the bar, and the completion handler removes a partial file and closes the
 * dialog. The form disposes itself when Download finishes, so each instance serves one call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Serviio.WHS2011.Properties;

namespace Serviio.WHS {
    public class ServiioDownloadForm : Form {
        private static readonly LogFacade log = LogFacade.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private IContainer components;
        private QButton buttonCancel;
        private Panel panel1;
        private PropertyPageSectionLabel propertyPageSectionLabel1;
        private StandardProgressBar progressBarDownload;
        private string localFileName;
        /// <summary>
        /// The Download method and the closing handler share this client; Dispose releases it.
        /// </summary>
        private WebClient wc = new WebClient();

        public ServiioDownloadForm() {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            if (disposing) {
                this.wc.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.buttonCancel = new QButton();
            this.panel1 = new Panel();
            this.progressBarDownload = new StandardProgressBar();
            this.propertyPageSectionLabel1 = new PropertyPageSectionLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.BackColor = Color.Transparent;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonCancel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonCancel.FlatStyle = FlatStyle.Flat;
            this.buttonCancel.Font = new Font("Tahoma", 8F);
            this.buttonCancel.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonCancel.IsHovered = false;
            this.buttonCancel.IsPressed = false;
            this.buttonCancel.Location = new Point(221, 71);
            this.buttonCancel.Margins = 0;
            this.buttonCancel.MaximumSize = new Size(360, 21);
            this.buttonCancel.MinimumSize = new Size(72, 21);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(72, 21);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.progressBarDownload);
            this.panel1.Controls.Add(this.propertyPageSectionLabel1);
            this.panel1.Location = new Point(13, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(280, 50);
            this.panel1.TabIndex = 6;
            // 
            // progressBarDownload
            // 
            this.progressBarDownload.BackColor = Color.FromArgb(255, 255, 255);
            this.progressBarDownload.ForeColor = Color.FromArgb(52, 155, 49);
            this.progressBarDownload.Location = new Point(19, 24);
            this.progressBarDownload.Name = "progressBarDownload";
            this.progressBarDownload.Size = new Size(241, 13);
            this.progressBarDownload.TabIndex = 20;
            // 
            // propertyPageSectionLabel1
            // 
            this.propertyPageSectionLabel1.AutoSize = true;
            this.propertyPageSectionLabel1.BackColor = Color.Transparent;
            this.propertyPageSectionLabel1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.propertyPageSectionLabel1.ForeColor = Color.FromArgb(0, 0, 0);
            this.propertyPageSectionLabel1.Location = new Point(3, 3);
            this.propertyPageSectionLabel1.Name = "propertyPageSectionLabel1";
            this.propertyPageSectionLabel1.Size = new Size(80, 13);
            this.propertyPageSectionLabel1.TabIndex = 19;
            this.propertyPageSectionLabel1.Text = "Please wait...";
            this.propertyPageSectionLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ServiioDownloadForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(231, 235, 247);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(301, 98);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServiioDownloadForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Downloading Serviio";
            this.FormClosing += new FormClosingEventHandler(this.ServiioDownloadForm_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string Download() {
            try {
                string serviioDownloadFile = Settings.Default.ServiioDownloadFile;
                string downloadUrl = Settings.Default.ServiioDownloadHost + serviioDownloadFile;
                // If TEMP is unset, the file lands at the drive root, for example "c:\" followed
                // by the file name.
                string tempFolder = Environment.GetEnvironmentVariable("TEMP") ?? "c:";
                this.localFileName = tempFolder + @"\" + serviioDownloadFile;
                // An existing file is returned without downloading again, whatever its contents.
                if (!File.Exists(this.localFileName)) {
                    this.wc.DownloadFileCompleted += new AsyncCompletedEventHandler(this.DownloadFileCompleted);
                    this.wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.DownloadProgressChanged);
                    this.wc.DownloadFileAsync(new Uri(downloadUrl), this.localFileName);
                    // This blocks until DownloadFileCompleted calls Close, or until a cancel
                    // request has gone through the closing handler.
                    this.ShowDialog();
                }
                // The result rests on the file's presence, not on the DialogResult.
                if (File.Exists(this.localFileName)) {
                    return this.localFileName;
                }
            } catch (Exception exception) {
                log.Error(exception);
            } finally {
                // This runs on every path, so calling Download a second time on the same instance
                // works on a disposed form.
                this.Dispose();
            }
            return null;
        }

        private void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e) {
            try {
                // A cancelled or failed download leaves no file behind, so it is not taken for
                // the installer now or by a later call.
                if ((e.Cancelled || e.Error != null) && File.Exists(this.localFileName)) {
                    File.Delete(this.localFileName);
                }
                if (e.Error != null) {
                    log.Error(e.Error);
                }
                this.DialogResult = e.Cancelled || e.Error != null ? DialogResult.Cancel : DialogResult.OK;
                this.Close();
            } catch (Exception exception) {
                log.Error(exception);
            }
        }

        private void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
            try {
                // ProgressPercentage runs from 0 to 100, which matches the bar's range.
                this.progressBarDownload.Value = e.ProgressPercentage;
            } catch (Exception exception) {
                log.Error(exception);
            }
        }

        private void ServiioDownloadForm_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                if (this.wc.IsBusy) {
                    this.wc.CancelAsync();
                    // This keeps the dialog open while the cancel is in progress. The cancelled
                    // completion then calls Close, and because the client is no longer busy, the
                    // form closes.
                    e.Cancel = true;
                }
            } catch (Exception exception) {
                log.Error(exception);
            }
        }
    }
}
