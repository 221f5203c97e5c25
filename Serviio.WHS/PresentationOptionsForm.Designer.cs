namespace Serviio.WHS
{
	partial class PresentationOptionsForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PresentationOptionsForm));
			this.buttonSave = new Microsoft.HomeServer.Controls.QButton();
			this.buttonCancel = new Microsoft.HomeServer.Controls.QButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.comboBoxLanguage = new Microsoft.HomeServer.Controls.WizardPageComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.checkboxParentTitle = new Microsoft.HomeServer.Controls.PropertyPageCheckBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.dataGridViewCategories = new System.Windows.Forms.DataGridView();
			this.columnCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnVisibility = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.columnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnParent = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.propertyPageSectionLabel1 = new Microsoft.HomeServer.Controls.PropertyPageSectionLabel();
			this.wizardDescriptionLabel1 = new Microsoft.HomeServer.Controls.WizardDescriptionLabel();
			this.wizardDescriptionLabel2 = new Microsoft.HomeServer.Controls.WizardDescriptionLabel();
			this.wizardDescriptionLabel3 = new Microsoft.HomeServer.Controls.WizardDescriptionLabel();
			this.wizardDescriptionLabel4 = new Microsoft.HomeServer.Controls.WizardDescriptionLabel();
			this.wizardDescriptionLabel5 = new Microsoft.HomeServer.Controls.WizardDescriptionLabel();
			this.wizardDescriptionLabel6 = new Microsoft.HomeServer.Controls.WizardDescriptionLabel();
			this.wizardDescriptionLabel7 = new Microsoft.HomeServer.Controls.WizardDescriptionLabel();
			this.wizardDescriptionLabel8 = new Microsoft.HomeServer.Controls.WizardDescriptionLabel();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewCategories)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonSave
			// 
			this.buttonSave.AutoSize = true;
			this.buttonSave.BackColor = System.Drawing.Color.Transparent;
			this.buttonSave.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.buttonSave.FlatAppearance.BorderSize = 0;
			this.buttonSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.buttonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSave.Font = new System.Drawing.Font("Tahoma", 8F);
			this.buttonSave.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.buttonSave.IsHovered = false;
			this.buttonSave.IsPressed = false;
			this.buttonSave.Location = new System.Drawing.Point(420, 413);
			this.buttonSave.Margins = 0;
			this.buttonSave.MaximumSize = new System.Drawing.Size(360, 21);
			this.buttonSave.MinimumSize = new System.Drawing.Size(72, 21);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(72, 21);
			this.buttonSave.TabIndex = 4;
			this.buttonSave.Text = "Save";
			this.buttonSave.UseVisualStyleBackColor = false;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AutoSize = true;
			this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.buttonCancel.FlatAppearance.BorderSize = 0;
			this.buttonCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.buttonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.buttonCancel.IsHovered = false;
			this.buttonCancel.IsPressed = false;
			this.buttonCancel.Location = new System.Drawing.Point(498, 413);
			this.buttonCancel.Margins = 0;
			this.buttonCancel.MaximumSize = new System.Drawing.Size(360, 21);
			this.buttonCancel.MinimumSize = new System.Drawing.Size(72, 21);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(72, 21);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.comboBoxLanguage);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.checkboxParentTitle);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.propertyPageSectionLabel1);
			this.panel1.Location = new System.Drawing.Point(13, 15);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(316, 386);
			this.panel1.TabIndex = 6;
			// 
			// comboBoxLanguage
			// 
			this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLanguage.Font = new System.Drawing.Font("Tahoma", 8F);
			this.comboBoxLanguage.ForeColor = System.Drawing.SystemColors.WindowText;
			this.comboBoxLanguage.FormattingEnabled = true;
			this.comboBoxLanguage.Location = new System.Drawing.Point(117, 355);
			this.comboBoxLanguage.Name = "comboBoxLanguage";
			this.comboBoxLanguage.Size = new System.Drawing.Size(113, 21);
			this.comboBoxLanguage.TabIndex = 26;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label3.Location = new System.Drawing.Point(4, 358);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(107, 13);
			this.label3.TabIndex = 27;
			this.label3.Text = "Preferred Language:";
			// 
			// checkboxParentTitle
			// 
			this.checkboxParentTitle.AutoSize = true;
			this.checkboxParentTitle.BackColor = System.Drawing.Color.Transparent;
			this.checkboxParentTitle.FlatAppearance.BorderSize = 0;
			this.checkboxParentTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkboxParentTitle.Font = new System.Drawing.Font("Tahoma", 8F);
			this.checkboxParentTitle.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
			this.checkboxParentTitle.Location = new System.Drawing.Point(7, 332);
			this.checkboxParentTitle.Name = "checkboxParentTitle";
			this.checkboxParentTitle.Size = new System.Drawing.Size(307, 17);
			this.checkboxParentTitle.TabIndex = 21;
			this.checkboxParentTitle.Text = "Include Parent's Title for \"Display Content Only\" Categories";
			this.checkboxParentTitle.UseVisualStyleBackColor = false;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Window;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.dataGridViewCategories);
			this.panel2.Location = new System.Drawing.Point(6, 21);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(302, 305);
			this.panel2.TabIndex = 20;
			// 
			// dataGridViewCategories
			// 
			this.dataGridViewCategories.AllowUserToAddRows = false;
			this.dataGridViewCategories.AllowUserToDeleteRows = false;
			this.dataGridViewCategories.AllowUserToResizeRows = false;
			this.dataGridViewCategories.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewCategories.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridViewCategories.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridViewCategories.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dataGridViewCategories.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewCategories.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.columnCategory,
				this.columnVisibility,
				this.columnId,
				this.columnParent});
			cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = System.Drawing.SystemColors.Window;
			cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
			cellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			cellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
			cellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewCategories.DefaultCellStyle = cellStyle;
			this.dataGridViewCategories.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewCategories.GridColor = System.Drawing.SystemColors.ControlLight;
			this.dataGridViewCategories.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewCategories.Name = "dataGridViewCategories";
			this.dataGridViewCategories.RowHeadersVisible = false;
			this.dataGridViewCategories.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewCategories.Size = new System.Drawing.Size(300, 303);
			this.dataGridViewCategories.TabIndex = 8;
			this.dataGridViewCategories.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCategories_CellEndEdit);
			this.dataGridViewCategories.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewCategories_CellFormatting);
			this.dataGridViewCategories.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCategories_CellMouseEnter);
			this.dataGridViewCategories.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCategories_CellMouseLeave);
			this.dataGridViewCategories.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewCategories_EditingControlShowing);
			// 
			// columnCategory
			// 
			this.columnCategory.HeaderText = "Category";
			this.columnCategory.Name = "columnCategory";
			this.columnCategory.ReadOnly = true;
			// 
			// columnVisibility
			// 
			this.columnVisibility.DisplayStyleForCurrentCellOnly = true;
			this.columnVisibility.HeaderText = "Visibility";
			this.columnVisibility.MaxDropDownItems = 3;
			this.columnVisibility.Name = "columnVisibility";
			// 
			// columnId
			// 
			this.columnId.HeaderText = "ID";
			this.columnId.Name = "columnId";
			this.columnId.ReadOnly = true;
			this.columnId.Visible = false;
			// 
			// columnParent
			// 
			this.columnParent.HeaderText = "ParentID";
			this.columnParent.Name = "columnParent";
			this.columnParent.ReadOnly = true;
			this.columnParent.Visible = false;
			// 
			// propertyPageSectionLabel1
			// 
			this.propertyPageSectionLabel1.AutoSize = true;
			this.propertyPageSectionLabel1.BackColor = System.Drawing.Color.Transparent;
			this.propertyPageSectionLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.propertyPageSectionLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.propertyPageSectionLabel1.Location = new System.Drawing.Point(3, 3);
			this.propertyPageSectionLabel1.Name = "propertyPageSectionLabel1";
			this.propertyPageSectionLabel1.Size = new System.Drawing.Size(122, 13);
			this.propertyPageSectionLabel1.TabIndex = 19;
			this.propertyPageSectionLabel1.Text = "Browsing Categories";
			this.propertyPageSectionLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// wizardDescriptionLabel1
			// 
			this.wizardDescriptionLabel1.AutoSize = true;
			this.wizardDescriptionLabel1.BackColor = System.Drawing.Color.Transparent;
			this.wizardDescriptionLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardDescriptionLabel1.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
			this.wizardDescriptionLabel1.Location = new System.Drawing.Point(341, 15);
			this.wizardDescriptionLabel1.MaximumSize = new System.Drawing.Size(227, 0);
			this.wizardDescriptionLabel1.Name = "wizardDescriptionLabel1";
			this.wizardDescriptionLabel1.Size = new System.Drawing.Size(227, 91);
			this.wizardDescriptionLabel1.TabIndex = 7;
			this.wizardDescriptionLabel1.Text = resources.GetString("wizardDescriptionLabel1.Text");
			// 
			// wizardDescriptionLabel2
			// 
			this.wizardDescriptionLabel2.AutoSize = true;
			this.wizardDescriptionLabel2.BackColor = System.Drawing.Color.Transparent;
			this.wizardDescriptionLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardDescriptionLabel2.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
			this.wizardDescriptionLabel2.Location = new System.Drawing.Point(341, 118);
			this.wizardDescriptionLabel2.MaximumSize = new System.Drawing.Size(225, 0);
			this.wizardDescriptionLabel2.Name = "wizardDescriptionLabel2";
			this.wizardDescriptionLabel2.Size = new System.Drawing.Size(151, 13);
			this.wizardDescriptionLabel2.TabIndex = 8;
			this.wizardDescriptionLabel2.Text = "The valid visibility choices are:";
			// 
			// wizardDescriptionLabel3
			// 
			this.wizardDescriptionLabel3.AutoSize = true;
			this.wizardDescriptionLabel3.BackColor = System.Drawing.Color.Transparent;
			this.wizardDescriptionLabel3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardDescriptionLabel3.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
			this.wizardDescriptionLabel3.Location = new System.Drawing.Point(356, 143);
			this.wizardDescriptionLabel3.MaximumSize = new System.Drawing.Size(225, 0);
			this.wizardDescriptionLabel3.Name = "wizardDescriptionLabel3";
			this.wizardDescriptionLabel3.Size = new System.Drawing.Size(103, 13);
			this.wizardDescriptionLabel3.TabIndex = 9;
			this.wizardDescriptionLabel3.Text = "Display Category";
			// 
			// wizardDescriptionLabel4
			// 
			this.wizardDescriptionLabel4.AutoSize = true;
			this.wizardDescriptionLabel4.BackColor = System.Drawing.Color.Transparent;
			this.wizardDescriptionLabel4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardDescriptionLabel4.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
			this.wizardDescriptionLabel4.Location = new System.Drawing.Point(356, 156);
			this.wizardDescriptionLabel4.MaximumSize = new System.Drawing.Size(210, 0);
			this.wizardDescriptionLabel4.Name = "wizardDescriptionLabel4";
			this.wizardDescriptionLabel4.Size = new System.Drawing.Size(210, 26);
			this.wizardDescriptionLabel4.TabIndex = 10;
			this.wizardDescriptionLabel4.Text = "The category will be visible when browsing your media library.";
			// 
			// wizardDescriptionLabel5
			// 
			this.wizardDescriptionLabel5.AutoSize = true;
			this.wizardDescriptionLabel5.BackColor = System.Drawing.Color.Transparent;
			this.wizardDescriptionLabel5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardDescriptionLabel5.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
			this.wizardDescriptionLabel5.Location = new System.Drawing.Point(356, 191);
			this.wizardDescriptionLabel5.MaximumSize = new System.Drawing.Size(225, 0);
			this.wizardDescriptionLabel5.Name = "wizardDescriptionLabel5";
			this.wizardDescriptionLabel5.Size = new System.Drawing.Size(124, 13);
			this.wizardDescriptionLabel5.TabIndex = 9;
			this.wizardDescriptionLabel5.Text = "Display Content Only";
			// 
			// wizardDescriptionLabel6
			// 
			this.wizardDescriptionLabel6.AutoSize = true;
			this.wizardDescriptionLabel6.BackColor = System.Drawing.Color.Transparent;
			this.wizardDescriptionLabel6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardDescriptionLabel6.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
			this.wizardDescriptionLabel6.Location = new System.Drawing.Point(356, 204);
			this.wizardDescriptionLabel6.MaximumSize = new System.Drawing.Size(210, 0);
			this.wizardDescriptionLabel6.Name = "wizardDescriptionLabel6";
			this.wizardDescriptionLabel6.Size = new System.Drawing.Size(205, 52);
			this.wizardDescriptionLabel6.TabIndex = 10;
			this.wizardDescriptionLabel6.Text = "The sub-categories or media files contained in this category will be displayed, but not the category itself. In effect, this \"flattens\" your media library.";
			// 
			// wizardDescriptionLabel7
			// 
			this.wizardDescriptionLabel7.AutoSize = true;
			this.wizardDescriptionLabel7.BackColor = System.Drawing.Color.Transparent;
			this.wizardDescriptionLabel7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardDescriptionLabel7.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
			this.wizardDescriptionLabel7.Location = new System.Drawing.Point(356, 278);
			this.wizardDescriptionLabel7.MaximumSize = new System.Drawing.Size(210, 0);
			this.wizardDescriptionLabel7.Name = "wizardDescriptionLabel7";
			this.wizardDescriptionLabel7.Size = new System.Drawing.Size(199, 52);
			this.wizardDescriptionLabel7.TabIndex = 12;
			this.wizardDescriptionLabel7.Text = "The category and all sub-categories and/or media files contained therein will NOT be displayed when browsing your media library.";
			// 
			// wizardDescriptionLabel8
			// 
			this.wizardDescriptionLabel8.AutoSize = true;
			this.wizardDescriptionLabel8.BackColor = System.Drawing.Color.Transparent;
			this.wizardDescriptionLabel8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardDescriptionLabel8.ForeColor = System.Drawing.Color.FromArgb(102, 103, 104);
			this.wizardDescriptionLabel8.Location = new System.Drawing.Point(356, 265);
			this.wizardDescriptionLabel8.MaximumSize = new System.Drawing.Size(225, 0);
			this.wizardDescriptionLabel8.Name = "wizardDescriptionLabel8";
			this.wizardDescriptionLabel8.Size = new System.Drawing.Size(55, 13);
			this.wizardDescriptionLabel8.TabIndex = 11;
			this.wizardDescriptionLabel8.Text = "Disabled";
			// 
			// PresentationOptionsForm
			// 
			this.AcceptButton = this.buttonSave;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(231, 235, 247);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(582, 447);
			this.Controls.Add(this.wizardDescriptionLabel7);
			this.Controls.Add(this.wizardDescriptionLabel8);
			this.Controls.Add(this.wizardDescriptionLabel6);
			this.Controls.Add(this.wizardDescriptionLabel5);
			this.Controls.Add(this.wizardDescriptionLabel4);
			this.Controls.Add(this.wizardDescriptionLabel3);
			this.Controls.Add(this.wizardDescriptionLabel2);
			this.Controls.Add(this.wizardDescriptionLabel1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PresentationOptionsForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Presentation Options";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewCategories)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Microsoft.HomeServer.Controls.QButton buttonSave;
		private Microsoft.HomeServer.Controls.QButton buttonCancel;
		private System.Windows.Forms.Panel panel1;
		private Microsoft.HomeServer.Controls.PropertyPageSectionLabel propertyPageSectionLabel1;
		private Microsoft.HomeServer.Controls.PropertyPageCheckBox checkboxParentTitle;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGridView dataGridViewCategories;
		private Microsoft.HomeServer.Controls.WizardPageComboBox comboBoxLanguage;
		private System.Windows.Forms.Label label3;
		private Microsoft.HomeServer.Controls.WizardDescriptionLabel wizardDescriptionLabel1;
		private Microsoft.HomeServer.Controls.WizardDescriptionLabel wizardDescriptionLabel2;
		private Microsoft.HomeServer.Controls.WizardDescriptionLabel wizardDescriptionLabel3;
		private Microsoft.HomeServer.Controls.WizardDescriptionLabel wizardDescriptionLabel4;
		private Microsoft.HomeServer.Controls.WizardDescriptionLabel wizardDescriptionLabel5;
		private Microsoft.HomeServer.Controls.WizardDescriptionLabel wizardDescriptionLabel6;
		private Microsoft.HomeServer.Controls.WizardDescriptionLabel wizardDescriptionLabel7;
		private Microsoft.HomeServer.Controls.WizardDescriptionLabel wizardDescriptionLabel8;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnCategory;
		private System.Windows.Forms.DataGridViewComboBoxColumn columnVisibility;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnId;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnParent;
	}
}
