/*
 * Runs the library tab of the Serviio settings console: two list views show the shared folders and
 * online sources held in conn.Repository, and a sidebar edits the repository-wide options and
 * shows the scan status. Nothing talks to the server until Initialize supplies the connection;
 * until then the status poll and both populate methods return early. Every add, edit or remove
 * changes conn.Repository, calls Update, then RefreshRepository reloads and redraws both lists.
 * The option fields are written back only by Save, and PopulateOptions copies them back from the
 * repository. A 10-second poll of the library status switches between an idle picture and an
 * 8-frame animation.
 */
using System;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using System.Drawing;
using Serviio.API;

namespace Serviio.WHS {
	public partial class LibraryTabControl : UserControl {

		/// <summary>
		/// The logger is named after the declaring type, found through reflection when the class is
		/// first used.
		/// </summary>
		private static readonly LogFacade log = LogFacade.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);	
		
		#region Constructor
		
		public LibraryTabControl() {
			InitializeComponent();
		}
		#endregion

		#region Public/Protected fields and methods
		/// <summary>
		/// Only the first call takes effect, because a non-null conn makes later calls return at
		/// once. Every exception is logged and not rethrown, so a failure partway leaves whatever
		/// steps had already run.
		/// </summary>
		public void Initialize(ServiioConnection connection) {
			try {
				if (conn != null)
					return;
					
				log.Info("Initializing...");
				
				conn = connection;
				
				// The status poll starts here and not in the designer, because its tick needs conn
				// to be set.
				timerLibraryStatus.Enabled = true;
				
				// Each combo box binds to a collection of key/value pairs. It shows the Value text
				// and returns the Key as SelectedValue, which PopulateOptions and buttonSave_Click
				// read and write.
				comboBoxMaxNumberOfItemsForOnlineFeeds.DataSource = new BindingSource(connection.Reference.OnlineMaxItemsChoices, null);
				comboBoxMaxNumberOfItemsForOnlineFeeds.DisplayMember = "Value";
				comboBoxMaxNumberOfItemsForOnlineFeeds.ValueMember = "Key";
				comboBoxOnlineContentPreferredQuality.DataSource = new BindingSource(connection.Reference.OnlineContentQualities, null);
				comboBoxOnlineContentPreferredQuality.DisplayMember = "Value";
				comboBoxOnlineContentPreferredQuality.ValueMember = "Key";
				
				// Filling the fields raises their change handlers, which enable Save and Cancel.
				// PopulateOptions runs last and turns both buttons off again.
				PopulateRepository();
				PopulateOptions();
				
				// If the server is older than 0.6.1, the Name column's width is added to the URL
				// column and the Name column is collapsed to 0, so the table keeps its total
				// width. For example, 235 + 252 gives a 487-wide URL column. The per-source
				// refresh button is hidden as well.
				if (!conn.CheckMinVersion("0.6.1")){
					colOnlineURL.Width = colOnlineURL.Width + colOnlineName.Width;
					colOnlineName.Width = 0;
					buttonRefreshOnlineRepository.Visible = false;
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		#endregion
		
		#region Private fields and methods
		/// <summary>
		/// Set once by Initialize. Every handler that reaches the server goes through it.
		/// </summary>
		private ServiioConnection conn;
		/// <summary>
		/// Index into imageList48 of the scan frame now shown. It keeps its value between scans, so
		/// a new scan's animation continues from the last frame.
		/// </summary>
		private int currentScanImage;

		/// <summary>
		/// Reloads the repository through conn.Repository.Refresh and redraws both lists. Each add,
		/// edit and remove calls it after Update, even when Update failed, so the lists show what
		/// Refresh returns.
		/// </summary>
		private void RefreshRepository() {
			try {
				if (conn == null)
						return;
					
				conn.Repository.Refresh();
				
				PopulateRepository();
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		/// <summary>
		/// The cell order must match the designer's columns. Folders: video, music and photo icons,
		/// path at index 3, metadata icon at 4, scan icon at 5. Sources: the three type icons, name
		/// at 3, URL at 4. EditFolder reads index 3 and the source lookups read index 4, so moving
		/// a column breaks them. The image keys must match the ones LibraryTabControl_Load adds to
		/// imageList32.
		/// </summary>
		private void PopulateRepository() {
			try {
				if (conn == null)
						return;

				listViewFolders.Items.Clear();
					
				foreach (ServiioSharedFolder f in conn.Repository.SharedFolders) {
					ListViewItem item = new ListViewItem("");
					item.ImageKey = (f.ShareVideo) ? "VIDEO" : "EMPTY";
					FancyListView.ImageSubItem subitem = new FancyListView.ImageSubItem();
					subitem.ImageKey = (f.ShareAudio) ? "MUSIC" : "EMPTY";
					item.SubItems.Add(subitem);
					FancyListView.ImageSubItem subitem1 = new FancyListView.ImageSubItem();
					subitem1.ImageKey = (f.ShareImages) ? "PHOTO" : "EMPTY";
					item.SubItems.Add(subitem1);
					item.SubItems.Add(f.FolderPath);
					FancyListView.ImageSubItem subitem2 = new FancyListView.ImageSubItem();
					subitem2.ImageKey = (f.DescriptiveMetadataSupported) ? "META" : "EMPTY";
					item.SubItems.Add(subitem2);
					FancyListView.ImageSubItem subitem3 = new FancyListView.ImageSubItem();
					subitem3.ImageKey = (f.ScanForUpdates) ? "SCAN" : "EMPTY";
					item.SubItems.Add(subitem3);
					listViewFolders.Items.Add(item);
				}
				
				listViewOnlineSources.Items.Clear();
				
				// A source has one FileType, so at most one of its three type columns gets an icon
				// and the other two get EMPTY.
				foreach (ServiioOnlineRepository f in conn.Repository.OnlineRepositories) {
					ListViewItem item = new ListViewItem("");
					item.ImageKey = (f.FileType == ServiioOnlineRepository.FileTypes.Video) ? "VIDEO" : "EMPTY";
					FancyListView.ImageSubItem subitem = new FancyListView.ImageSubItem();
					subitem.ImageKey = (f.FileType == ServiioOnlineRepository.FileTypes.Audio) ? "MUSIC" : "EMPTY";
					item.SubItems.Add(subitem);
					FancyListView.ImageSubItem subitem1 = new FancyListView.ImageSubItem();
					subitem1.ImageKey = (f.FileType == ServiioOnlineRepository.FileTypes.Image) ? "PHOTO" : "EMPTY";
					item.SubItems.Add(subitem1);
					item.SubItems.Add(f.RepositoryName);
					item.SubItems.Add(f.ContentURL);
					listViewOnlineSources.Items.Add(item);
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		/// <summary>
		/// Copies the repository values into the sidebar fields. Each assignment can raise a change
		/// handler that enables Save and Cancel, so they are disabled at the end, after all the
		/// fields are set. Both combo boxes choose their item by Key through SelectedValue.
		/// </summary>
		private void PopulateOptions() {
			try {
				checkBoxAutoUpdate.Checked = conn.Repository.AutomaticLibraryUpdate;
				textBoxAutoUpdateInterval.Text = conn.Repository.AutomaticLibraryUpdateInterval.ToString();
				checkBoxUpdates.Checked = conn.Repository.SearchForUpdates;
				checkBoxHidden.Checked = conn.Repository.SearchHiddenFiles;
				
				comboBoxMaxNumberOfItemsForOnlineFeeds.SelectedValue = conn.Repository.MaxNumberOfItemsForOnlineFeeds;
				textBoxOnlineFeedExpiryInterval.Text = conn.Repository.OnlineFeedExpiryInterval.ToString();
				
				comboBoxOnlineContentPreferredQuality.SelectedValue = conn.Repository.OnlineContentPreferredQuality;
				
				
				buttonSave.Enabled = false;
				buttonCancel.Enabled = false;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
				
		/// <summary>
		/// Finds the folder by matching the path text in cell 3. The loop does not stop at a match,
		/// so if two folders had the same path the last one would win. Nothing happens if the
		/// folder is not found or the dialog returns false.
		/// </summary>
		private void EditFolder(ListViewItem item) {
			try {
				ServiioSharedFolder folder = null;
				string path = item.SubItems[3].Text;
				foreach (ServiioSharedFolder f in conn.Repository.SharedFolders) {
					if (f.FolderPath.Equals(path))
						folder = f;
				}
				if (folder != null) {
					FolderDetailsForm form = new FolderDetailsForm();
					if (form.Edit(conn, folder)) {
						if (!conn.Repository.Update()) {
							MessageBox.Show("There was an error updating the Library",
	                                 "Error",
	                                 MessageBoxButtons.OK,
	                                 MessageBoxIcon.Error);
						}
						RefreshRepository();
					}
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		/// <summary>
		/// Finds the folder by path the same way EditFolder does, and asks for confirmation before
		/// removing it. Answering No leaves the repository unchanged.
		/// </summary>
		private void RemoveFolder(ListViewItem item) {
			try {
				ServiioSharedFolder folder = null;
				string path = item.SubItems[3].Text;
				foreach (ServiioSharedFolder f in conn.Repository.SharedFolders) {
					if (f.FolderPath.Equals(path))
						folder = f;
				}
				if (folder != null) {
					if (MessageBox.Show("Are you sure you want to remove this shared folder?",
	                                 "Remove confirmation",
	                                 MessageBoxButtons.YesNo,
	                                 MessageBoxIcon.Question) == DialogResult.No) {
						return;
					}
					
					// The folder is removed from the local list first, then Update sends the
					// change.
					conn.Repository.SharedFolders.Remove(folder);
					if (!conn.Repository.Update()) {
						MessageBox.Show("There was an error updating the Library",
	                             "Error",
	                             MessageBoxButtons.OK,
	                             MessageBoxIcon.Error);
					}
					RefreshRepository();
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		/// <summary>
		/// Sources are found by URL, which is cell 4, not by name, so this lookup still works when
		/// the Name column is collapsed on older servers.
		/// </summary>
		private void EditRepository(ListViewItem item) {
			try {
				ServiioOnlineRepository repository = null;
				string url = item.SubItems[4].Text;
				foreach (ServiioOnlineRepository f in conn.Repository.OnlineRepositories) {
					if (f.ContentURL.Equals(url))
						repository = f;
				}
				if (repository != null) {
					SourceDetailsForm form = new SourceDetailsForm();
					if (form.Edit(conn, repository)) {
						if (!conn.Repository.Update()) {
							MessageBox.Show("There was an error updating the Library",
	                                 "Error",
	                                 MessageBoxButtons.OK,
	                                 MessageBoxIcon.Error);
						}
						RefreshRepository();
					}
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		/// <summary>
		/// Finds the source by URL and asks for confirmation, then removes it from the local list
		/// before calling Update.
		/// </summary>
		private void RemoveRepository(ListViewItem item) {
			try {
				ServiioOnlineRepository repository = null;
				string url = item.SubItems[4].Text;
				foreach (ServiioOnlineRepository f in conn.Repository.OnlineRepositories) {
					if (f.ContentURL.Equals(url))
						repository = f;
				}
				if (repository != null) {
					if (MessageBox.Show("Are you sure you want to remove this online source?",
	                                 "Remove confirmation",
	                                 MessageBoxButtons.YesNo,
	                                 MessageBoxIcon.Question) == DialogResult.No) {
						return;
					}
					
					conn.Repository.OnlineRepositories.Remove(repository);
					if (!conn.Repository.Update()) {
						MessageBox.Show("There was an error updating the Library",
	                             "Error",
	                             MessageBoxButtons.OK,
	                             MessageBoxIcon.Error);
					}
					RefreshRepository();
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		/// <summary>
		/// The three paint handlers leave all drawing to GuiHelper and only log exceptions raised
		/// while painting.
		/// </summary>
		private void panelSidebarTitle_Paint(object sender, PaintEventArgs e) {
			try {
				GuiHelper.GradientTitleBar(e, panelSidebarTitle, "Library Options", Serviio.WHS.Properties.Resources.Multimedia24);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void panelSidebar_Paint(object sender, PaintEventArgs e) {
			try {
				GuiHelper.PanelBorder(e, panelSidebar, null);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void panelLeftColumn_Paint(object sender, PaintEventArgs e) {
			try {
				GuiHelper.PanelBorder(e, panelLeftColumn, null);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		/// <summary>
		/// The keys added to imageList32 are the names PopulateRepository gives its cells.
		/// imageList48 must be filled in this order: index 0 is the idle picture and indices 1 to 8
		/// are the scan frames used by timerAnimate_Tick.
		/// </summary>
		private void LibraryTabControl_Load(object sender, EventArgs e) {
			try {
				imageList32.Images.Add("EMPTY", global::Serviio.WHS.Properties.Resources.Transparent32);
				imageList32.Images.Add("VIDEO", global::Serviio.WHS.Properties.Resources.VideoClip32);
				imageList32.Images.Add("MUSIC", global::Serviio.WHS.Properties.Resources.MusicDouble32);
				imageList32.Images.Add("PHOTO", global::Serviio.WHS.Properties.Resources.PictureB32);
				imageList32.Images.Add("SCAN", global::Serviio.WHS.Properties.Resources.AutoScanFolders);
				imageList32.Images.Add("META", global::Serviio.WHS.Properties.Resources.RetrieveMetadata);
				
				imageList48.Images.Add(global::Serviio.WHS.Properties.Resources.LibraryIdle);
				imageList48.Images.Add(global::Serviio.WHS.Properties.Resources.LibraryScan1);
				imageList48.Images.Add(global::Serviio.WHS.Properties.Resources.LibraryScan2);
				imageList48.Images.Add(global::Serviio.WHS.Properties.Resources.LibraryScan3);
				imageList48.Images.Add(global::Serviio.WHS.Properties.Resources.LibraryScan4);
				imageList48.Images.Add(global::Serviio.WHS.Properties.Resources.LibraryScan5);
				imageList48.Images.Add(global::Serviio.WHS.Properties.Resources.LibraryScan6);
				imageList48.Images.Add(global::Serviio.WHS.Properties.Resources.LibraryScan7);
				imageList48.Images.Add(global::Serviio.WHS.Properties.Resources.LibraryScan8);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		/// <summary>
		/// While a scan runs, the status poll speeds up from 10 to 5 seconds and Force Update is
		/// disabled. The 250 ms animation timer shows all 8 frames every 2 seconds.
		/// </summary>
		private void LibraryScanActive() {
			try {
				timerAnimate.Enabled = true;
				labelScanStatus.Text = "Updating library...";
				timerLibraryStatus.Interval = 5000;
				buttonForceUpdate.Enabled = false;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		/// <summary>
		/// Stops the animation and puts back frame 0. The poll returns to every 10 seconds and
		/// Force Update is enabled again.
		/// </summary>
		private void LibraryScanIdle() {
			try {
				timerAnimate.Enabled = false;
				labelScanStatus.Text = "Idle.";
				pictureBoxScanStatus.Image = imageList48.Images[0];
				timerLibraryStatus.Interval = 10000;
				buttonForceUpdate.Enabled = true;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void timerAnimate_Tick(object sender, EventArgs e) {
			try {
				// Cycles 1 to 8 and skips the idle frame 0. For example, a value of 8 becomes 9,
				// which is over 8, so it resets to 1. A first tick after a value of 0 shows frame
				// 1.
				if (++currentScanImage > 8)
					currentScanImage = 1;
				pictureBoxScanStatus.Image = imageList48.Images[currentScanImage];
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void timerLibraryStatus_Tick(object sender, EventArgs e) {
			try {
				if (conn == null)
						return;
						
				// A null status leaves the display as it was until the next tick.
				ServiioLibraryStatus status = conn.GetLibraryStatus();
				if (status == null)
						return;
				
				// Either checker running counts as a scan, and each tick sets the state again from
				// this result.
				if (status.IsUpdatesCheckerRunning || status.IsAdditionsCheckerRunning)
					LibraryScanActive();
				else
					LibraryScanIdle();
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void buttonAdd_Click(object sender, EventArgs e) {
			try {
				FolderDetailsForm form = new FolderDetailsForm();
				// The form's New returns null when no folder was created, and then nothing is
				// sent.
				ServiioSharedFolder folder = form.New(conn);
				if (folder != null) {
					conn.Repository.SharedFolders.Add(folder);
					if (!conn.Repository.Update()) {
						MessageBox.Show("There was an error updating the Library",
	                             "Error",
	                             MessageBoxButtons.OK,
	                             MessageBoxIcon.Error);
					}
					RefreshRepository();
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void buttonEdit_Click(object sender, EventArgs e) {
			try {
				if (listViewFolders.SelectedItems.Count == 0)
						return;
				EditFolder(listViewFolders.SelectedItems[0]);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void buttonRemove_Click(object sender, EventArgs e) {
			try {
				if (listViewFolders.SelectedItems.Count == 0)
						return;
				RemoveFolder(listViewFolders.SelectedItems[0]);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void buttonRefresh_Click(object sender, EventArgs e) {
			try {
				RefreshRepository();
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void listViewFolders_MouseDoubleClick(object sender, MouseEventArgs e) {
			try {
				ListViewHitTestInfo hitTest = listViewFolders.HitTest(e.Location);
				if (hitTest.Item != null)  {
					EditFolder(hitTest.Item);
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		/// <summary>
		/// Does nothing when no row is selected. MultiSelect is off, so SelectedItems[0] is the
		/// only selected row.
		/// </summary>
		private void listViewFolders_KeyDown(object sender, KeyEventArgs e) {
			try {
				if (listViewFolders.SelectedItems.Count == 0)
						return;
				
				// Enter edits the selected folder, Delete removes it.
				if (e.KeyCode == Keys.Enter)
						EditFolder(listViewFolders.SelectedItems[0]);
				else if (e.KeyCode == Keys.Delete)
						RemoveFolder(listViewFolders.SelectedItems[0]);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		/// <summary>
		/// The Update checkbox is also wired to this handler. Whichever box raised the event, the
		/// interval fields follow only the automatic-update checkbox.
		/// </summary>
		private void checkBoxAutoUpdate_CheckedChanged(object sender, EventArgs e) {
			try {
				textBoxAutoUpdateInterval.Enabled = checkBoxAutoUpdate.Checked;
				labelAutoUpdateIntervalA.Enabled = checkBoxAutoUpdate.Checked;
				labelAutoUpdateIntervalB.Enabled = checkBoxAutoUpdate.Checked;
				buttonSave.Enabled = true;
				buttonCancel.Enabled = true;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		/// <summary>
		/// The text and selection change handlers that follow only mark the options as edited by
		/// turning on Save and Cancel.
		/// </summary>
		private void textBoxAutoUpdateInterval_TextChanged(object sender, EventArgs e) {
			try {
				buttonSave.Enabled = true;
				buttonCancel.Enabled = true;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void checkBoxUpdates_CheckedChanged(object sender, EventArgs e) {
			try {
				buttonSave.Enabled = true;
				buttonCancel.Enabled = true;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void checkBoxHidden_CheckedChanged(object sender, EventArgs e) {
			try {
				buttonSave.Enabled = true;
				buttonCancel.Enabled = true;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		/// <summary>
		/// A non-numeric update interval makes Int32.Parse throw here, and the outer catch handles
		/// it. It shows the exception text, reloads the repository, and then PopulateOptions at the
		/// end puts the stored values back into the fields, so the entries the user typed are lost.
		/// </summary>
		private void buttonSave_Click(object sender, EventArgs e) {
			try {
				conn.Repository.AutomaticLibraryUpdate = checkBoxAutoUpdate.Checked;
				conn.Repository.AutomaticLibraryUpdateInterval = Int32.Parse(textBoxAutoUpdateInterval.Text);
				conn.Repository.SearchForUpdates = checkBoxUpdates.Checked;
				conn.Repository.SearchHiddenFiles = checkBoxHidden.Checked;
				
				// Unboxes the selected Key to int, so the keys in OnlineMaxItemsChoices must be
				// ints. A null selection throws and goes to the outer catch.
				conn.Repository.MaxNumberOfItemsForOnlineFeeds = (int) comboBoxMaxNumberOfItemsForOnlineFeeds.SelectedValue;
				// A bad Expire After value returns here before PopulateOptions at the end runs.
				// The user's entries stay on screen and Save stays enabled, so they can be
				// corrected; the repository is reloaded, so the values assigned above are not
				// kept as if saved.
				try {
					conn.Repository.OnlineFeedExpiryInterval = Int32.Parse(textBoxOnlineFeedExpiryInterval.Text);
				} catch {
					MessageBox.Show("The value for Expire After must be a number.",
                                 "Invalid Value",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
					conn.Repository.Refresh();
					return;
				}
				// Casts the selected key to string, so the keys in OnlineContentQualities must be
				// strings.
				conn.Repository.OnlineContentPreferredQuality = (string) comboBoxOnlineContentPreferredQuality.SelectedValue;
				
				if (!conn.Repository.Update()) {
					MessageBox.Show("There was an error updating the Library",
                             "Error",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Error);
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.ToString(),
                             "Error",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Error);
				log.Error(ex);
				conn.Repository.Refresh();
			}
			// Runs after success, after a failed Update and after the outer catch. The fields then
			// show the repository's values and Save and Cancel are disabled.
			PopulateOptions();
		}
		
		/// <summary>
		/// Discards the edits by reloading the fields from the repository, which also disables both
		/// buttons.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e) {
			PopulateOptions();
		}
		
		/// <summary>
		/// Shows the scanning state at once instead of waiting for the next poll. If the next poll
		/// finds no checker running, it switches back to idle.
		/// </summary>
		private void buttonForceUpdate_Click(object sender, EventArgs e) {
			try {
				conn.ForceLibraryRefresh();
				LibraryScanActive();
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		/// <summary>
		/// The dialog gets the connection, and its return value is not used here.
		/// </summary>
		private void buttonPresentationOptions_Click(object sender, EventArgs e) {
			try {
				PresentationOptionsForm form = new PresentationOptionsForm();
				form.Edit(conn);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void comboBoxMaxNumberOfItemsForOnlineFeeds_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				buttonSave.Enabled = true;
				buttonCancel.Enabled = true;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void textBoxOnlineFeedExpiryInterval_TextChanged(object sender, EventArgs e) {
			try {
				buttonSave.Enabled = true;
				buttonCancel.Enabled = true;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		private void comboBoxOnlineContentPreferredQuality_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				buttonSave.Enabled = true;
				buttonCancel.Enabled = true;
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		/// <summary>
		/// A null result from the form means no source was created, and then nothing is sent.
		/// </summary>
		private void buttonOnlineAdd_Click(object sender, EventArgs e) {
			try {
				SourceDetailsForm form = new SourceDetailsForm();
				ServiioOnlineRepository source = form.New(conn);
				if (source != null) {
					conn.Repository.OnlineRepositories.Add(source);
					if (!conn.Repository.Update()) {
						MessageBox.Show("There was an error updating the Library",
	                             "Error",
	                             MessageBoxButtons.OK,
	                             MessageBoxIcon.Error);
					}
					RefreshRepository();
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void buttonOnlineEdit_Click(object sender, EventArgs e) {
			try {
				if (listViewOnlineSources.SelectedItems.Count == 0)
						return;
				EditRepository(listViewOnlineSources.SelectedItems[0]);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void buttonOnlineRemove_Click(object sender, EventArgs e) {
			try {
				if (listViewOnlineSources.SelectedItems.Count == 0)
						return;
				RemoveRepository(listViewOnlineSources.SelectedItems[0]);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		/// <summary>
		/// Double-clicking opens the editor only when the click hits a row. Clicks on empty space
		/// are ignored.
		/// </summary>
		private void listViewOnlineSources_MouseDoubleClick(object sender, MouseEventArgs e) {
			try {
				ListViewHitTestInfo hitTest = listViewOnlineSources.HitTest(e.Location);
				if (hitTest.Item != null)  {
					EditRepository(hitTest.Item);
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		
		private void listViewOnlineSources_KeyDown(object sender, KeyEventArgs e) {
			try {
				if (listViewOnlineSources.SelectedItems.Count == 0)
						return;
				
				// Enter edits the selected source, Delete removes it.
				if (e.KeyCode == Keys.Enter)
						EditRepository(listViewOnlineSources.SelectedItems[0]);
				else if (e.KeyCode == Keys.Delete)
						RemoveRepository(listViewOnlineSources.SelectedItems[0]);
			} catch (Exception ex) {
				log.Error(ex);
			}
		}

		/// <summary>
		/// Looks up the selected source by URL and sends its Id to the server. The list is not
		/// reloaded here.
		/// </summary>
		private void buttonRefreshOnlineRepository_Click(object sender, EventArgs e) {
			try {
				if (listViewOnlineSources.SelectedItems.Count == 0)
					return;
				ServiioOnlineRepository repository = null;
				string url = listViewOnlineSources.SelectedItems[0].SubItems[4].Text;
				foreach (ServiioOnlineRepository f in conn.Repository.OnlineRepositories) {
					if (f.ContentURL.Equals(url))
						repository = f;
				}
				if (repository != null) {
					conn.ForceOnlineRepositoryRefresh(repository.Id);
				}
			} catch (Exception ex) {
				log.Error(ex);
			}
		}
		#endregion
		
	
	}
}
