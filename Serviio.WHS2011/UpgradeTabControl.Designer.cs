namespace Serviio.WHS2011 {
    partial class UpgradeTabControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeTabControl));
            this.panelCenter = new System.Windows.Forms.Panel();
            this.linkDownloadAndInstall = new System.Windows.Forms.LinkLabel();
            this.linkManagedServer = new System.Windows.Forms.LinkLabel();
            this.wizardDescriptionLabel3 = new System.Windows.Forms.Label();
            this.wizardDescriptionLabel2 = new System.Windows.Forms.Label();
            this.wizardDescriptionLabel1 = new System.Windows.Forms.Label();
            this.wizardTitleLabel1 = new System.Windows.Forms.Label();
            this.line1 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.line1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.panelCenter.Location = new System.Drawing.Point(0, 25);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(517, 367);
            this.panelCenter.TabIndex = 85;
            // 
            // linkDownloadAndInstall
            // 
            this.linkDownloadAndInstall.AutoSize = true;
            this.linkDownloadAndInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDownloadAndInstall.Image = global::Serviio.WHS2011.Properties.Resources.ServiioLogo32;
            this.linkDownloadAndInstall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDownloadAndInstall.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkDownloadAndInstall.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkDownloadAndInstall.Location = new System.Drawing.Point(113, 226);
            this.linkDownloadAndInstall.Name = "linkDownloadAndInstall";
            this.linkDownloadAndInstall.Size = new System.Drawing.Size(316, 36);
            this.linkDownloadAndInstall.TabIndex = 32;
            this.linkDownloadAndInstall.TabStop = true;
            this.linkDownloadAndInstall.Text = "Download and Upgrade Serviio Media Server";
            this.linkDownloadAndInstall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkDownloadAndInstall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDownloadAndInstall_LinkClicked);
            // 
            // linkManagedServer
            // 
            this.linkManagedServer.AutoSize = true;
            this.linkManagedServer.Image = global::Serviio.WHS2011.Properties.Resources.Network24;
            this.linkManagedServer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkManagedServer.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkManagedServer.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkManagedServer.Location = new System.Drawing.Point(138, 307);
            this.linkManagedServer.Name = "linkManagedServer";
            this.linkManagedServer.Size = new System.Drawing.Size(221, 23);
            this.linkManagedServer.TabIndex = 31;
            this.linkManagedServer.TabStop = true;
            this.linkManagedServer.Text = "Change Managed Server Address/Port";
            this.linkManagedServer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkManagedServer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkManagedServer_LinkClicked);
            // 
            // wizardDescriptionLabel3
            // 
            this.wizardDescriptionLabel3.AutoSize = true;
            this.wizardDescriptionLabel3.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.wizardDescriptionLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(105)))), ((int)(((byte)(165)))));
            this.wizardDescriptionLabel3.Location = new System.Drawing.Point(6, 272);
            this.wizardDescriptionLabel3.MaximumSize = new System.Drawing.Size(500, 0);
            this.wizardDescriptionLabel3.Name = "wizardDescriptionLabel3";
            this.wizardDescriptionLabel3.Size = new System.Drawing.Size(483, 26);
            this.wizardDescriptionLabel3.TabIndex = 24;
            this.wizardDescriptionLabel3.Text = "If you are using this add-in to manage a Serviio installation on another server, " +
                "you should upgrade that installation manually.";
            // 
            // wizardDescriptionLabel2
            // 
            this.wizardDescriptionLabel2.AutoSize = true;
            this.wizardDescriptionLabel2.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.wizardDescriptionLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(105)))), ((int)(((byte)(165)))));
            this.wizardDescriptionLabel2.Location = new System.Drawing.Point(6, 178);
            this.wizardDescriptionLabel2.MaximumSize = new System.Drawing.Size(500, 0);
            this.wizardDescriptionLabel2.Name = "wizardDescriptionLabel2";
            this.wizardDescriptionLabel2.Size = new System.Drawing.Size(481, 39);
            this.wizardDescriptionLabel2.TabIndex = 23;
            this.wizardDescriptionLabel2.Text = "You can use this plug-in to download and upgrade your Serviio installation on your" +
                " Home Server for you. Click the link below to download the new version and clic" +
                "king Run to upgrade.";
            // 
            // wizardDescriptionLabel1
            // 
            this.wizardDescriptionLabel1.AutoSize = true;
            this.wizardDescriptionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.wizardDescriptionLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.wizardDescriptionLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(105)))), ((int)(((byte)(165)))));
            this.wizardDescriptionLabel1.Location = new System.Drawing.Point(6, 143);
            this.wizardDescriptionLabel1.MaximumSize = new System.Drawing.Size(500, 0);
            this.wizardDescriptionLabel1.Name = "wizardDescriptionLabel1";
            this.wizardDescriptionLabel1.Size = new System.Drawing.Size(490, 26);
            this.wizardDescriptionLabel1.TabIndex = 22;
            this.wizardDescriptionLabel1.Text = "The version of Serviio Media Server you are running is out of date and must be upg" +
                "raded in order to be managed using this add-in.";
            // 
            // wizardTitleLabel1
            // 
            this.wizardTitleLabel1.AutoSize = true;
            this.wizardTitleLabel1.BackColor = System.Drawing.Color.Transparent;
            this.wizardTitleLabel1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.wizardTitleLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(105)))), ((int)(((byte)(165)))));
            this.wizardTitleLabel1.Location = new System.Drawing.Point(6, 126);
            this.wizardTitleLabel1.Name = "wizardTitleLabel1";
            this.wizardTitleLabel1.Size = new System.Drawing.Size(183, 17);
            this.wizardTitleLabel1.TabIndex = 21;
            this.wizardTitleLabel1.Text = "Serviio Upgrade Required";
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.line1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(105)))), ((int)(((byte)(165)))));
            this.line1.Location = new System.Drawing.Point(9, 107);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(500, 5);
            this.line1.TabIndex = 20;
            this.line1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Serviio.WHS2011.Properties.Resources.ServiioWHSBanner;
            this.pictureBox1.Location = new System.Drawing.Point(71, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(376, 94);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // UpgradeTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelCenter);
            this.Name = "UpgradeTabControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(982, 534);
            this.Resize += new System.EventHandler(this.UpgradeTabControl_Resize);
            this.panelCenter.ResumeLayout(false);
            this.panelCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.line1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Label wizardDescriptionLabel3;
        private System.Windows.Forms.Label wizardDescriptionLabel2;
        private System.Windows.Forms.Label wizardDescriptionLabel1;
        private System.Windows.Forms.Label wizardTitleLabel1;
        private System.Windows.Forms.PictureBox line1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkDownloadAndInstall;
        private System.Windows.Forms.LinkLabel linkManagedServer;
    }
}
