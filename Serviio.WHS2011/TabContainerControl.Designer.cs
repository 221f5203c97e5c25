namespace Serviio.WHS2011
{
    partial class TabContainerControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.consoleToolBar1 = new System.Windows.Forms.ToolStrip();
            this.tabStatus = new System.Windows.Forms.ToolStripButton();
            this.tabLibrary = new System.Windows.Forms.ToolStripButton();
            this.tabAdvanced = new System.Windows.Forms.ToolStripButton();
            this.tabAbout = new System.Windows.Forms.ToolStripButton();
            this.buttonServiceStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tabContainerPanel = new System.Windows.Forms.Panel();
            this.timerServiceStatus = new System.Windows.Forms.Timer(this.components);
            this.consoleToolBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // consoleToolBar1
            // 
            this.consoleToolBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(231)))));
            this.consoleToolBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.consoleToolBar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.consoleToolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tabStatus,
            this.tabLibrary,
            this.tabAdvanced,
            this.tabAbout,
            this.buttonServiceStart,
            this.toolStripLabel3});
            this.consoleToolBar1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.consoleToolBar1.Location = new System.Drawing.Point(0, 0);
            this.consoleToolBar1.Name = "consoleToolBar1";
            this.consoleToolBar1.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.consoleToolBar1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.consoleToolBar1.ShowItemToolTips = false;
            this.consoleToolBar1.Size = new System.Drawing.Size(982, 33);
            this.consoleToolBar1.TabIndex = 0;
            this.consoleToolBar1.Text = "consoleToolBar1";
            // 
            // tabStatus
            // 
            this.tabStatus.Checked = true;
            this.tabStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tabStatus.Image = global::Serviio.WHS2011.Properties.Resources.Monitor16;
            this.tabStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tabStatus.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tabStatus.Name = "tabStatus";
            this.tabStatus.Padding = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.tabStatus.Size = new System.Drawing.Size(125, 26);
            this.tabStatus.Text = "Devices && Status";
            this.tabStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabStatus.Click += new System.EventHandler(this.tabStatus_Click);
            // 
            // tabLibrary
            // 
            this.tabLibrary.Image = global::Serviio.WHS2011.Properties.Resources.Library;
            this.tabLibrary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tabLibrary.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tabLibrary.Name = "tabLibrary";
            this.tabLibrary.Padding = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.tabLibrary.Size = new System.Drawing.Size(155, 26);
            this.tabLibrary.Text = "Library && Presentation";
            this.tabLibrary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabLibrary.Click += new System.EventHandler(this.tabLibrary_Click);
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Image = global::Serviio.WHS2011.Properties.Resources.Warning;
            this.tabAdvanced.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tabAdvanced.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Padding = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.tabAdvanced.Size = new System.Drawing.Size(135, 26);
            this.tabAdvanced.Text = "Advanced Options";
            this.tabAdvanced.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabAdvanced.Click += new System.EventHandler(this.tabAdvanced_Click);
            // 
            // tabAbout
            // 
            this.tabAbout.Image = global::Serviio.WHS2011.Properties.Resources.InfoBubble;
            this.tabAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tabAbout.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Padding = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.tabAbout.Size = new System.Drawing.Size(70, 26);
            this.tabAbout.Text = "About";
            this.tabAbout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabAbout.Click += new System.EventHandler(this.tabAbout_Click);
            // 
            // buttonServiceStart
            // 
            this.buttonServiceStart.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.buttonServiceStart.AutoToolTip = false;
            this.buttonServiceStart.Image = global::Serviio.WHS2011.Properties.Resources.Green16;
            this.buttonServiceStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonServiceStart.Name = "buttonServiceStart";
            this.buttonServiceStart.Padding = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.buttonServiceStart.Size = new System.Drawing.Size(61, 26);
            this.buttonServiceStart.Text = "Start";
            this.buttonServiceStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonServiceStart.Click += new System.EventHandler(this.buttonServiceStart_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(120, 26);
            this.toolStripLabel3.Text = "Serviio Service Status:";
            // 
            // tabContainerPanel
            // 
            this.tabContainerPanel.BackColor = System.Drawing.Color.Transparent;
            this.tabContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContainerPanel.Location = new System.Drawing.Point(0, 33);
            this.tabContainerPanel.Name = "tabContainerPanel";
            this.tabContainerPanel.Size = new System.Drawing.Size(982, 532);
            this.tabContainerPanel.TabIndex = 1;
            // 
            // timerServiceStatus
            // 
            this.timerServiceStatus.Interval = 10000;
            this.timerServiceStatus.Tick += new System.EventHandler(this.timerServiceStatus_Tick);
            // 
            // TabContainerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.tabContainerPanel);
            this.Controls.Add(this.consoleToolBar1);
            this.Name = "TabContainerControl";
            this.Size = new System.Drawing.Size(982, 565);
            this.Load += new System.EventHandler(this.TabContainerControl_Load);
            this.consoleToolBar1.ResumeLayout(false);
            this.consoleToolBar1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip consoleToolBar1;
        private System.Windows.Forms.ToolStripButton tabStatus;
        private System.Windows.Forms.ToolStripButton tabLibrary;
        private System.Windows.Forms.ToolStripButton tabAdvanced;
        private System.Windows.Forms.ToolStripButton tabAbout;
        private System.Windows.Forms.Panel tabContainerPanel;
        private System.Windows.Forms.ToolStripButton buttonServiceStart;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.Timer timerServiceStatus;
    }
}
