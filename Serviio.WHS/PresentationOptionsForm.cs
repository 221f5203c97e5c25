/*
 * Lets the user edit a Serviio connection's presentation settings: the parent-title flag, the
 * preferred language and a visibility choice for each browsing category. Edit fills the controls
 * from connection.Presentation, shows the form modally and, on OK, writes the values back and
 * returns the result of Presentation.Update. Categories fill the grid depth-first, with hidden Id
 * and parent-Id columns, so each subtree is a run of rows right after its parent. Rows below a
 * DISABLED row are greyed and locked, and picking a new visibility re-walks that subtree. The grid
 * handlers also convert between visibility keys and labels, which Windows and Mono handle
 * differently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Serviio.API;

namespace Serviio.WHS
{
	public partial class PresentationOptionsForm : Form
	{
		private static readonly LogFacade log = LogFacade.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public PresentationOptionsForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Returns false on Cancel or on any exception. The finally block disposes the form, so
		/// each instance serves a single Edit call.
		/// </summary>
		public bool Edit(ServiioConnection connection) {
			try {
				checkboxParentTitle.Checked = connection.Presentation.ShowParentCategoryTitle;
				LoadLanguages(connection);
				// This must follow LoadLanguages, because the language key can only be matched
				// once the data source and ValueMember are bound.
				comboBoxLanguage.SelectedValue = connection.Presentation.Language;
				LoadCategories(connection);

				if (ShowDialog() == DialogResult.OK) {
					connection.Presentation.ShowParentCategoryTitle = checkboxParentTitle.Checked;
					connection.Presentation.Language = comboBoxLanguage.SelectedValue.ToString();
					// Category changes are copied in before Update so that they are sent along
					// with the other settings.
					SaveCategories(connection);
					return connection.Presentation.Update();
				} else {
					return false;
				}
			} catch (Exception ex) {
				log.Error(ex);
				return false;
			} finally {
				Dispose();
			}
		}

		private void LoadLanguages(ServiioConnection connection) {
			try {
				// Each item is shown by its Value and stored by its Key, so SelectedValue holds
				// the language key.
				comboBoxLanguage.DataSource = new BindingSource(connection.Reference.BrowsingCategoriesLanguages, null);
				comboBoxLanguage.DisplayMember = "Value";
				comboBoxLanguage.ValueMember = "Key";
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void LoadCategories(ServiioConnection connection) {
			try {
				// Index 1 is the Visibility column. Its cells store keys and show labels.
				// SetReadOnlyRows must run after PopulateCategories because it reads those keys.
				DataGridViewComboBoxColumn columnEditable = dataGridViewCategories.Columns[1] as DataGridViewComboBoxColumn;
				columnEditable.DisplayMember = "Value";
				columnEditable.ValueMember = "Key";
				columnEditable.DataSource = ServiioBrowsingCategory.VisibilityChoices;
				PopulateCategories(connection.Presentation.Categories);
				SetReadOnlyRows();
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		/// <summary>
		/// Adds rows in pre-order, indenting six spaces per level and storing the parent's Id in
		/// the hidden column. For example, A with child B gives the row "A" with parent "" and then
		/// "      B" with parent A's Id.
		/// </summary>
		private void PopulateCategories(List<ServiioBrowsingCategory> list, string parent = "", string prefix = "") {
			try {
				foreach (ServiioBrowsingCategory category in list) {
					dataGridViewCategories.Rows.Add(prefix + category.Title, category.VisibilityString, category.Id, parent);
					if (category.SubCategories.Count > 0) {
						PopulateCategories(category.SubCategories, category.Id, prefix + "      ");
					}
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void SaveCategories(ServiioConnection connection) {
			try {
				for (int i = 0; i < dataGridViewCategories.Rows.Count; i++) {
					DataGridViewRow row = dataGridViewCategories.Rows[i];
					// Pairs grid row i with FlatCategories[i], so that list must follow the same
					// depth-first order the grid was filled in.
					ServiioBrowsingCategory category = connection.Presentation.FlatCategories[i];
					category.VisibilityString = row.Cells[1].Value.ToString();
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void SetReadOnlyRows() {
			try {
				int i = 0;
				while (i < dataGridViewCategories.Rows.Count) {
					DataGridViewRow row = dataGridViewCategories.Rows[i];
					// At a DISABLED row, the loop jumps past its entire subtree and leaves the row
					// itself editable.
					if ("DISABLED".Equals(row.Cells[1].Value as string)) {
						i = SetChildrenReadOnly(row);
					} else {
						i++;
					}
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		/// <summary>
		/// Locks each row after parentRow whose parent Id matches, recursing into grandchildren,
		/// and returns the index of the first row outside the subtree. With rows P, C1, G (child of
		/// C1), C2, Q, a call on P locks C1, G and C2 and returns 4.
		/// </summary>
		private int SetChildrenReadOnly(DataGridViewRow parentRow) {
			int i = parentRow.Index + 1;
			while (i < dataGridViewCategories.Rows.Count) {
				DataGridViewRow row = dataGridViewCategories.Rows[i];
				if (row.Cells[3].Value.Equals(parentRow.Cells[2].Value)) {
					SetRowReadOnly(row);
					i = SetChildrenReadOnly(row);
				} else {
					return i;
				}
			}
			return i;
		}

		/// <summary>
		/// Unlocks direct children, but any child that is itself DISABLED keeps its own descendants
		/// locked.
		/// </summary>
		private int SetChildrenNormal(DataGridViewRow parentRow) {
			int i = parentRow.Index + 1;
			while (i < dataGridViewCategories.Rows.Count) {
				DataGridViewRow row = dataGridViewCategories.Rows[i];
				if (row.Cells[3].Value.Equals(parentRow.Cells[2].Value)) {
					SetRowNormal(row);
					if ("DISABLED".Equals(row.Cells[1].Value as string)) {
						i = SetChildrenReadOnly(row);
					} else {
						i = SetChildrenNormal(row);
					}
				} else {
					return i;
				}
			}
			return i;
		}

		private void SetRowReadOnly(DataGridViewRow row) {
			try {
				row.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(201, 205, 217);
				row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(201, 205, 217);
				row.ReadOnly = true;
				DataGridViewComboBoxCell combobox = row.Cells[1] as DataGridViewComboBoxCell;
				combobox.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void SetRowNormal(DataGridViewRow row) {
			try {
				// Removes the row's own grey style so that the grid's default cell style applies
				// again.
				row.DefaultCellStyle = null;
				row.ReadOnly = false;
				DataGridViewComboBoxCell combobox = row.Cells[1] as DataGridViewComboBoxCell;
				combobox.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void buttonSave_Click(object sender, EventArgs e) {
			try {
				this.DialogResult = DialogResult.OK;
				Close();
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void dataGridViewCategories_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			try {
				if (e.Control is ComboBox) {
					ComboBox cb = e.Control as ComboBox;
					if (cb != null) {
						// The grid reuses its editing control, so removing the handler first keeps
						// it from being attached more than once.
						cb.SelectedIndexChanged -= new EventHandler(cbm_SelectedIndexChanged);
						cb.SelectedIndexChanged += new EventHandler(cbm_SelectedIndexChanged);
						// Mono opens the drop-down on the first choice; Windows already shows the
						// cell's own.
						cb.SelectedValue = dataGridViewCategories.CurrentCell.Value;
					}
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void cbm_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				// Empty values, such as those seen while the control binds, are ignored.
				// SelectedRows[0] is available because the grid uses FullRowSelect.
				if (sender is ComboBox && !string.IsNullOrEmpty((sender as ComboBox).SelectedValue as string)) {
					DataGridViewRow selectedRow = dataGridViewCategories.SelectedRows[0];
					if ("DISABLED".Equals((sender as ComboBox).SelectedValue)) {
						SetChildrenReadOnly(selectedRow);
					} else {
						SetChildrenNormal(selectedRow);
					}
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void dataGridViewCategories_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			try {
				// Shows a visibility key as its label, which Windows does from DisplayMember and
				// Mono does not.
				if (e.ColumnIndex == 1) {
					foreach (KeyValuePair<string, string> choice in ServiioBrowsingCategory.VisibilityChoices) {
						if (choice.Key.Equals(e.Value)) {
							e.Value = choice.Value;
							e.FormattingApplied = true;
						}
					}
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void dataGridViewCategories_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
			try {
				// Mono commits the drop-down's text, a label; Windows commits its ValueMember, the
				// key that the rows hold.
				DataGridViewCell cell = dataGridViewCategories.Rows[e.RowIndex].Cells[e.ColumnIndex];
				foreach (KeyValuePair<string, string> choice in ServiioBrowsingCategory.VisibilityChoices) {
					// Any label is swapped for its key. A value that is already a key matches no
					// label and stays unchanged.
					if (choice.Value.Equals(cell.Value)) {
						cell.Value = choice.Key;
					}
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void dataGridViewCategories_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
			try {
				if (e.RowIndex < 0 || e.RowIndex >= dataGridViewCategories.Rows.Count) {
					return;
				}
				// Making the hovered Visibility cell current lets a single click open its
				// drop-down. Locked cells are skipped.
				if (e.ColumnIndex != 1) {
					return;
				}
				var cell = dataGridViewCategories.Rows[e.RowIndex].Cells[1];
				if (cell.ReadOnly) {
					return;
				}
				dataGridViewCategories.CurrentCell = cell;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void dataGridViewCategories_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {
			try {
				// Leaving a cell ends any edit in progress, which commits the choice and raises
				// CellEndEdit.
				dataGridViewCategories.CurrentCell = null;
				dataGridViewCategories.EndEdit();
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

	}
}
