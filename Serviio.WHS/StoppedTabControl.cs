/*
 * A WinForms user control fills itself with a bordered panel holding a banner image, a title, two
 * explanatory labels and one button. The constructor builds that layout through
 * InitializeComponent. Initialize stores the service connection, and each button click hands that
 * stored connection to a new ChangeServiceAccountForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Serviio.API;
using Serviio.WHS2011;
using System.Reflection;

namespace Serviio.WHS
{
    /// <summary>
    /// Tab shown while the service is stopped, offering a login account change.
    /// </summary>
    public class StoppedTabControl : UserControl
    {
        /// <summary>
        /// A single logger is shared by every instance and named after the declaring type, found
        /// through reflection.
        /// </summary>
        private static readonly LogFacade log = LogFacade.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Only Initialize assigns this connection.
        /// </summary>
        private ServiioConnection conn;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private QButton buttonSetServiceStartupAccount;
        private WizardDescriptionLabel wizardDescriptionLabel2;
        private WizardDescriptionLabel wizardDescriptionLabel1;
        private WizardTitleLabel wizardTitleLabel1;
        private Line line1;
        private PictureBox pictureBox1;
        
        public StoppedTabControl()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Call this before the button can be clicked, because until then conn is null and the
        /// click handler passes it on as is.
        /// </summary>
        public void Initialize(ServiioConnection connection)
        {
            log.Info("Initializing...");
            conn = connection;
        }

        private void buttonSetServiceStartupAccount_Click(object sender, EventArgs e)
        {
            // Any exception from the account dialog is logged here instead of escaping the click
            // handler, so the tab stays open.
            try
            {
                // A new form is created on every click.
                ChangeServiceAccountForm form = new ChangeServiceAccountForm();
                form.ChangeServiceLogin(conn);
            }
            catch (Exception ee)
            {
                log.Error(ee);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not when disposing is
            // false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the child controls are configured and resumed at the end, so
        /// each one is laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.buttonSetServiceStartupAccount = new QButton();
            this.wizardDescriptionLabel2 = new WizardDescriptionLabel();
            this.wizardDescriptionLabel1 = new WizardDescriptionLabel();
            this.wizardTitleLabel1 = new WizardTitleLabel();
            this.line1 = new Line();
            this.pictureBox1 = new PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonSetServiceStartupAccount);
            this.panel1.Controls.Add(this.wizardDescriptionLabel2);
            this.panel1.Controls.Add(this.wizardDescriptionLabel1);
            this.panel1.Controls.Add(this.wizardTitleLabel1);
            this.panel1.Controls.Add(this.line1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.ForeColor = Color.FromArgb(57, 105, 165);
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(976, 528);
            this.panel1.TabIndex = 0;
            // 
            // buttonSetServiceStartupAccount
            // 
            this.buttonSetServiceStartupAccount.AutoSize = true;
            this.buttonSetServiceStartupAccount.BackColor = Color.Transparent;
            this.buttonSetServiceStartupAccount.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.buttonSetServiceStartupAccount.FlatAppearance.BorderSize = 0;
            this.buttonSetServiceStartupAccount.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonSetServiceStartupAccount.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonSetServiceStartupAccount.FlatStyle = FlatStyle.Flat;
            this.buttonSetServiceStartupAccount.Font = new Font("Tahoma", 8F);
            this.buttonSetServiceStartupAccount.ForeColor = Color.FromArgb(0, 0, 0);
            this.buttonSetServiceStartupAccount.IsHovered = false;
            this.buttonSetServiceStartupAccount.IsPressed = false;
            this.buttonSetServiceStartupAccount.Location = new Point(406, 234);
            this.buttonSetServiceStartupAccount.Margins = 0;
            this.buttonSetServiceStartupAccount.MaximumSize = new Size(360, 21);
            this.buttonSetServiceStartupAccount.MinimumSize = new Size(72, 21);
            this.buttonSetServiceStartupAccount.Name = "buttonSetServiceStartupAccount";
            this.buttonSetServiceStartupAccount.Size = new Size(162, 21);
            this.buttonSetServiceStartupAccount.TabIndex = 13;
            this.buttonSetServiceStartupAccount.Text = "Change Service Login Account";
            this.buttonSetServiceStartupAccount.UseVisualStyleBackColor = false;
            this.buttonSetServiceStartupAccount.Click += new EventHandler(this.buttonSetServiceStartupAccount_Click);
            // 
            // wizardDescriptionLabel2
            // 
            this.wizardDescriptionLabel2.AutoSize = true;
            this.wizardDescriptionLabel2.BackColor = Color.Transparent;
            this.wizardDescriptionLabel2.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel2.ForeColor = Color.FromArgb(57, 105, 165);
            this.wizardDescriptionLabel2.Location = new Point(236, 194);
            this.wizardDescriptionLabel2.MaximumSize = new Size(500, 0);
            this.wizardDescriptionLabel2.Name = "wizardDescriptionLabel2";
            this.wizardDescriptionLabel2.Size = new Size(454, 26);
            this.wizardDescriptionLabel2.TabIndex = 12;
            this.wizardDescriptionLabel2.Text = "If the service will not start, it may be because you have configured an incorrect service login password. To change your login credentials, click the button below.";
            // 
            // wizardDescriptionLabel1
            // 
            this.wizardDescriptionLabel1.AutoSize = true;
            this.wizardDescriptionLabel1.BackColor = Color.Transparent;
            this.wizardDescriptionLabel1.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wizardDescriptionLabel1.ForeColor = Color.FromArgb(57, 105, 165);
            this.wizardDescriptionLabel1.Location = new Point(236, 159);
            this.wizardDescriptionLabel1.MaximumSize = new Size(500, 0);
            this.wizardDescriptionLabel1.Name = "wizardDescriptionLabel1";
            this.wizardDescriptionLabel1.Size = new Size(490, 26);
            this.wizardDescriptionLabel1.TabIndex = 11;
            this.wizardDescriptionLabel1.Text = "The Serviio Media Server service process must be running in order for you to monitor or configure it. Please click the \"Start Service\" button above to enable the service.";
            // 
            // wizardTitleLabel1
            // 
            this.wizardTitleLabel1.AutoSize = true;
            this.wizardTitleLabel1.BackColor = Color.Transparent;
            this.wizardTitleLabel1.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wizardTitleLabel1.ForeColor = Color.FromArgb(57, 105, 165);
            this.wizardTitleLabel1.Location = new Point(236, 142);
            this.wizardTitleLabel1.Name = "wizardTitleLabel1";
            this.wizardTitleLabel1.Size = new Size(170, 17);
            this.wizardTitleLabel1.TabIndex = 10;
            this.wizardTitleLabel1.Text = "Serviio Service Stopped";
            // 
            // line1
            // 
            this.line1.BackColor = Color.FromArgb(190, 213, 232);
            this.line1.Color = Color.FromArgb(190, 213, 232);
            this.line1.ForeColor = Color.FromArgb(57, 105, 165);
            this.line1.Location = new Point(239, 123);
            this.line1.Name = "line1";
            this.line1.Size = new Size(500, 5);
            this.line1.TabIndex = 9;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.ServiioWHSBanner;
            this.pictureBox1.Location = new Point(302, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(376, 94);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // StoppedTabControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(231, 235, 247);
            this.Controls.Add(this.panel1);
            this.Name = "StoppedTabControl";
            this.Padding = new Padding(3);
            this.Size = new Size(982, 534);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
