/*
 * Displays a banner and two version lines: one for the assembly running this code and one reported
 * by the server connection. The version labels stay empty until Initialize fills them.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Serviio.API;

namespace Serviio.WHS2011
{
    /// <summary>
    /// Shows the version of this add-in and of the server it manages.
    /// </summary>
    public class AboutTabControl : UserControl
    {
        private static readonly LogFacade log = LogFacade.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private Panel panelCenter;
        private PictureBox pictureBox1;
        private Label wizardTitleLabel1;
        private Label labelAddInVersion;
        private Label labelServerVersion;

        public AboutTabControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the page is shown, so the server version is read again.
        /// </summary>
        public void Initialize(ServiioConnection connection)
        {
            try
            {
                // GetExecutingAssembly returns the assembly holding this control, so this is the
                // add-in's own version.
                labelAddInVersion.Text = "Add-in version: " + Assembly.GetExecutingAssembly().GetName().Version;
                // A null server version shows as "unknown" rather than an empty label.
                labelServerVersion.Text = "Serviio version: " + (connection.Version ?? "unknown");
            }
            catch (Exception e)
            {
                // On failure the labels keep their previous text.
                log.Error(e);
            }
        }

        private void InitializeComponent()
        {
            this.panelCenter = new Panel();
            this.pictureBox1 = new PictureBox();
            this.wizardTitleLabel1 = new Label();
            this.labelAddInVersion = new Label();
            this.labelServerVersion = new Label();
            this.panelCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.labelServerVersion);
            this.panelCenter.Controls.Add(this.labelAddInVersion);
            this.panelCenter.Controls.Add(this.wizardTitleLabel1);
            this.panelCenter.Controls.Add(this.pictureBox1);
            this.panelCenter.Location = new Point(233, 25);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new Size(517, 200);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.ServiioWHSBanner;
            this.pictureBox1.Location = new Point(71, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(376, 94);
            // 
            // wizardTitleLabel1
            // 
            this.wizardTitleLabel1.AutoSize = true;
            this.wizardTitleLabel1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.wizardTitleLabel1.ForeColor = Color.FromArgb(57, 105, 165);
            this.wizardTitleLabel1.Location = new Point(6, 110);
            this.wizardTitleLabel1.Name = "wizardTitleLabel1";
            this.wizardTitleLabel1.Text = "Serviio Media Server Add-in";
            // 
            // labelAddInVersion
            // 
            this.labelAddInVersion.AutoSize = true;
            this.labelAddInVersion.Font = new Font("Tahoma", 8F);
            this.labelAddInVersion.Location = new Point(6, 140);
            this.labelAddInVersion.Name = "labelAddInVersion";
            // 
            // labelServerVersion
            // 
            this.labelServerVersion.AutoSize = true;
            this.labelServerVersion.Font = new Font("Tahoma", 8F);
            this.labelServerVersion.Location = new Point(6, 160);
            this.labelServerVersion.Name = "labelServerVersion";
            // 
            // AboutTabControl
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.panelCenter);
            this.Name = "AboutTabControl";
            this.Size = new Size(982, 534);
            this.panelCenter.ResumeLayout(false);
            this.panelCenter.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
