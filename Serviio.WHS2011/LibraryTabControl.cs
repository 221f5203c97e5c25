/*
 * Manages a media server's library through a connection object: shared local folders and online
 * sources appear in two list views, and library-wide options sit in a sidebar. Initialize must be
 * called once with a connection before anything else works; it fills both lists and the option
 * controls. Folder and source edits go through detail forms into the in-memory conn.Repository
 * collections, then Update pushes them and RefreshRepository reloads and rebinds both lists.
 * Option edits only touch the controls until Save copies them into conn.Repository and calls
 * Update, and Cancel reloads them. Features of online sources are turned on or off by server
 * version checks, and most handlers log exceptions instead of letting them escape.
 */
using BrightIdeasSoftware;
using System;
using System.Windows.Forms;
using Serviio.WHS;

namespace Serviio.WHS2011
{
    public partial class LibraryTabControl : UserControl
    {

        /// <summary>
        /// Static logger for this class; GetCurrentMethod here runs inside the type's static
        /// initializer, so DeclaringType resolves to LibraryTabControl itself.
        /// </summary>
        private static readonly LogFacade log = LogFacade.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Stays null until Initialize runs, so it also serves as the "already initialized" flag,
        /// and RefreshRepository and PopulateRepository use it to do nothing before then.
        /// </summary>
        private Serviio.API.ServiioConnection conn;

        public LibraryTabControl()
        {
            // Must run first, because it creates imageList32 and the columns that the code below
            // configures.
            InitializeComponent();
            try
            {
                //Load up images for list
                imageList32.Images.Add("EMPTY", Properties.Resources.Transparent32);
                // The string keys registered here are the exact values the ImageGetter delegates
                // return, so a renamed key must change in both places. "EMPTY" is a transparent
                // image, used so columns without an icon still keep their row layout.
                imageList32.Images.Add("VIDEOS", Properties.Resources.VideoClip32);
                imageList32.Images.Add("MUSIC", Properties.Resources.MusicDouble32);
                imageList32.Images.Add("PHOTOS", Properties.Resources.PictureB32);
                imageList32.Images.Add("SCAN", Properties.Resources.AutoScanFolders);
                imageList32.Images.Add("META", Properties.Resources.RetrieveMetadata);

                // Each folder-column getter casts the row to a shared folder and shows its icon
                // only when the matching flag is set. For example, a folder sharing video and
                // music but not photos shows VIDEOS, MUSIC and EMPTY in the first three columns.
                colVideos.ImageGetter = delegate(object row)
                {
                    Serviio.API.ServiioSharedFolder item = (Serviio.API.ServiioSharedFolder)row;
                    if (item.ShareVideo)
                    {
                        return "VIDEOS";
                    }
                    else
                    {
                        return "EMPTY";
                    }
                };
                colMusic.ImageGetter = delegate(object row)
                {
                    Serviio.API.ServiioSharedFolder item = (Serviio.API.ServiioSharedFolder)row;
                    if (item.ShareAudio)
                    {
                        return "MUSIC";
                    }
                    else
                    {
                        return "EMPTY";
                    }
                };
                colPhotos.ImageGetter = delegate(object row)
                {
                    Serviio.API.ServiioSharedFolder item = (Serviio.API.ServiioSharedFolder)row;
                    if (item.ShareImages)
                    {
                        return "PHOTOS";
                    }
                    else
                    {
                        return "EMPTY";
                    }
                };
                colScan.ImageGetter = delegate(object row)
                {
                    Serviio.API.ServiioSharedFolder item = (Serviio.API.ServiioSharedFolder)row;
                    if (item.ScanForUpdates)
                    {
                        return "SCAN";
                    }
                    else
                    {
                        return "EMPTY";
                    }
                };
                colMetadata.ImageGetter = delegate(object row)
                {
                    Serviio.API.ServiioSharedFolder item = (Serviio.API.ServiioSharedFolder)row;
                    if (item.DescriptiveMetadataSupported)
                    {
                        return "META";
                    }
                    else
                    {
                        return "EMPTY";
                    }
                };

                // An online source has a single FileType, so at most one of the three online media
                // columns shows an icon for a given row; for an Audio source this one returns
                // EMPTY and the Music column shows MUSIC.
                colOnlineVideos.ImageGetter = delegate(object row)
                {
                    Serviio.API.ServiioOnlineRepository item = (Serviio.API.ServiioOnlineRepository)row;
                    if (item.FileType == Serviio.API.ServiioOnlineRepository.FileTypes.Video)
                    {
                        return "VIDEOS";
                    }
                    else
                    {
                        return "EMPTY";
                    }
                };
                colOnlineMusic.ImageGetter = delegate(object row)
                {
                    Serviio.API.ServiioOnlineRepository item = (Serviio.API.ServiioOnlineRepository)row;
                    if (item.FileType == Serviio.API.ServiioOnlineRepository.FileTypes.Audio)
                    {
                        return "MUSIC";
                    }
                    else
                    {
                        return "EMPTY";
                    }
                };
                colOnlinePhotos.ImageGetter = delegate(object row)
                {
                    Serviio.API.ServiioOnlineRepository item = (Serviio.API.ServiioOnlineRepository)row;
                    if (item.FileType == Serviio.API.ServiioOnlineRepository.FileTypes.Image)
                    {
                        return "PHOTOS";
                    }
                    else
                    {
                        return "EMPTY";
                    }
                };
            }
            catch (Exception e)
            {
                // A failure while loading images or attaching getters is only logged; the control
                // is still created, and rows may then show no icons.
                log.Error(e);
            }
        }

        public void Initialize(Serviio.API.ServiioConnection connection)
        {
            try
            {
                // Only the first call takes effect; a later call, even with a different
                // connection, returns without changing anything.
                if (this.conn != null)
                {
                    return;
                }
                log.Info("Initializing...");
                this.conn = connection;
                // Online sources and their options need server version 0.6 or later. The two
                // dropdowns are bound to key/value choice collections from the connection's
                // reference data, showing Value and storing Key as SelectedValue, which
                // PopulateOptions and buttonSave_Click rely on.
                if (conn.CheckMinVersion("0.6"))
                {
                    //fill dropdowns
                    comboBoxMaxNumberOfItemsForOnlineFeeds.DataSource = new System.Windows.Forms.BindingSource(connection.Reference.OnlineMaxItemsChoices, null);
                    comboBoxMaxNumberOfItemsForOnlineFeeds.DisplayMember = "Value";
                    comboBoxMaxNumberOfItemsForOnlineFeeds.ValueMember = "Key";
                    comboBoxOnlineContentPreferredQuality.DataSource = new System.Windows.Forms.BindingSource(connection.Reference.OnlineContentQualities, null);
                    comboBoxOnlineContentPreferredQuality.DisplayMember = "Value";
                    comboBoxOnlineContentPreferredQuality.ValueMember = "Key";
                }
                else
                {
                    // On older servers the whole online tab and its sidebar options are disabled;
                    // the expiry box also gets the control color so it looks inactive.
                    toolStripOnline.Enabled = false;
                    listViewOnlineSources.Enabled = false;
                    comboBoxMaxNumberOfItemsForOnlineFeeds.Enabled = false;
                    textBoxOnlineFeedExpiryInterval.Enabled = false;
                    textBoxOnlineFeedExpiryInterval.BackColor = System.Drawing.SystemColors.Control;
                    comboBoxOnlineContentPreferredQuality.Enabled = false;
                }
                // Below version 0.6.1 the Name column is hidden and its width is folded into URL.
                // The sum must be taken before Name is zeroed: with the designer widths 252 and
                // 235, URL becomes 487 and Name 0.
                if (conn.CheckMinVersion("0.6.1"))
                {
                    //ok
                }
                else
                {
                    //change layout back
                    colOnlineURL.Width = colOnlineURL.Width + colOnlineName.Width;
                    colOnlineName.Width = 0;
                    buttonRefreshOnlineRepository.Visible = false;
                }
                // Lists are filled before options; both read from conn.Repository as the
                // connection currently holds it.
                PopulateRepository();
                PopulateOptions();
            }
            catch (Exception e)
            {
                log.Error(e);
            }

        }

        /// <summary>
        /// Reloads the repository through the connection and then rebinds both lists; the option
        /// controls are left as they are.
        /// </summary>
        private void RefreshRepository()
        {
            try
            {
                if (conn == null)
                    return;

                // Called after every add, edit and remove, whether Update succeeded or not, so the
                // lists show the repository as reloaded.
                conn.Repository.Refresh();
                PopulateRepository();
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void PopulateRepository()
        {
            try
            {
                if (conn == null)
                    return;

                // Clears each view before binding the current collection. Online sources are only
                // bound for 0.6+, matching the disabled online tab Initialize sets up otherwise.
                listViewFolders.SetObjects(null);
                listViewFolders.SetObjects(conn.Repository.SharedFolders);
                if (conn.CheckMinVersion("0.6"))
                {
                    listViewOnlineSources.SetObjects(null);
                    listViewOnlineSources.SetObjects(conn.Repository.OnlineRepositories);
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Copies the repository's option values into the sidebar controls. Setting these controls
        /// raises the change events wired to libraryOptionChanged, which enables Save and Cancel,
        /// so the buttons are disabled last; moving those two lines earlier would leave the buttons
        /// enabled after every load.
        /// </summary>
        private void PopulateOptions()
        {
            try
            {
                checkBoxAutoUpdate.Checked = conn.Repository.AutomaticLibraryUpdate;
                textBoxAutoUpdateInterval.Text = conn.Repository.AutomaticLibraryUpdateInterval.ToString();
                checkBoxUpdates.Checked = conn.Repository.SearchForUpdates;
                checkBoxHidden.Checked = conn.Repository.SearchHiddenFiles;
                if (conn.CheckMinVersion("0.6"))
                {
                    // SelectedValue matches against the dropdown Key values bound in Initialize.
                    comboBoxMaxNumberOfItemsForOnlineFeeds.SelectedValue = conn.Repository.MaxNumberOfItemsForOnlineFeeds;
                    textBoxOnlineFeedExpiryInterval.Text = conn.Repository.OnlineFeedExpiryInterval.ToString();
                    comboBoxOnlineContentPreferredQuality.SelectedValue = conn.Repository.OnlineContentPreferredQuality;
                }
                buttonSave.Enabled = false;
                buttonCancel.Enabled = false;
            }
            catch (Exception e)
            {
                log.Error(e);
            }

        }

        private void EditFolder(Serviio.API.ServiioSharedFolder selectedFolder)
        {
            try
            {
                FolderDetailsForm detailsForm = new FolderDetailsForm();
                // Edit returns true only when the user accepted changes; otherwise nothing is sent
                // to the server.
                if (detailsForm.Edit(conn, selectedFolder))
                {
                    // Update reports failure through its return value rather than an exception, so
                    // the error box is the only sign of it to the user.
                    if (!conn.Repository.Update())
                    {
                        MessageBox.Show("There was an error updating the Library", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    RefreshRepository();
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void RemoveFolder(Serviio.API.ServiioSharedFolder selectedFolder)
        {
            try
            {
                // Answering No returns with the folder still in the collection and nothing sent to
                // the server.
                if (MessageBox.Show("Are you sure you want to remove this shared folder?", "Remove confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Removal happens in the in-memory collection first; Update then sends the changed
                // collection.
                conn.Repository.SharedFolders.Remove(selectedFolder);
                if (!conn.Repository.Update())
                {
                    MessageBox.Show("There was an error updating the Library", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                RefreshRepository();
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void EditRepository(Serviio.API.ServiioOnlineRepository selectedRepository)
        {
            try
            {
                // Same flow as EditFolder, but for an online source and its own detail form.
                SourceDetailsForm detailsForm = new SourceDetailsForm();
                if (detailsForm.Edit(conn, selectedRepository))
                {
                    if (!conn.Repository.Update())
                    {
                        MessageBox.Show("There was an error updating the Library", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    RefreshRepository();
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void RemoveRepository(Serviio.API.ServiioOnlineRepository selectedRepository)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to remove this online source?", "Remove confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Same confirm, remove, Update and refresh sequence as RemoveFolder, applied to
                // the online sources collection.
                conn.Repository.OnlineRepositories.Remove(selectedRepository);
                if (!conn.Repository.Update())
                {
                    MessageBox.Show("There was an error updating the Library", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                RefreshRepository();
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                FolderDetailsForm detailsForm = new FolderDetailsForm();
                // New returns null when the dialog produced no folder, in which case nothing is
                // added or sent.
                Serviio.API.ServiioSharedFolder newFolder = detailsForm.New(conn);
                if (newFolder != null)
                {
                    conn.Repository.SharedFolders.Add(newFolder);
                    if (!conn.Repository.Update())
                    {
                        MessageBox.Show("There was an error updating the Library", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    RefreshRepository();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected the button does nothing; the same guard is used by Remove
                // and by the online tab buttons.
                if (listViewFolders.SelectedObject == null)
                    return;

                EditFolder((Serviio.API.ServiioSharedFolder)listViewFolders.SelectedObject);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewFolders.SelectedObject == null)
                    return;

                RemoveFolder((Serviio.API.ServiioSharedFolder)listViewFolders.SelectedObject);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// The designer wires both tabs' Refresh List buttons to this handler; RefreshRepository
        /// reloads both lists either way.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshRepository();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }


        private void listViewFolders_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest finds the row under the mouse; a double-click on empty space has no item
                // and is ignored.
                ListViewHitTestInfo info = listViewFolders.HitTest(e.Location);
                if (info.Item != null)
                {
                    // Selecting the hit row first makes SelectedObject return that row's folder,
                    // which is what gets edited.
                    listViewFolders.SelectedIndex = info.Item.Index;
                    EditFolder((Serviio.API.ServiioSharedFolder)listViewFolders.SelectedObject);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void listViewFolders_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // A null selection casts to null without error and the method returns; Enter edits
                // the folder, Delete removes it, and any other key is ignored.
                Serviio.API.ServiioSharedFolder selectedFolder = (Serviio.API.ServiioSharedFolder)listViewFolders.SelectedObject;
                if (selectedFolder == null)
                    return;

                if (e.KeyCode == Keys.Enter)
                {
                    EditFolder(selectedFolder);
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    RemoveFolder(selectedFolder);
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Shared by all sidebar option controls; any change, including one raised while
        /// PopulateOptions fills the controls, enables Save and Cancel.
        /// </summary>
        private void libraryOptionChanged(object sender, EventArgs e)
        {
            try
            {
                buttonSave.Enabled = true;
                buttonCancel.Enabled = true;
            }
            catch (Exception err)
            {
                log.Error(err);
            }
        }

        private void checkBoxAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The interval box and its two labels follow the checkbox, but only when its state
                // changes, since this runs on CheckedChanged.
                libraryOptionChanged(sender, e);
                textBoxAutoUpdateInterval.Enabled = checkBoxAutoUpdate.Checked;
                labelAutoUpdateIntervalA.Enabled = checkBoxAutoUpdate.Checked;
                labelAutoUpdateIntervalB.Enabled = checkBoxAutoUpdate.Checked;
            }
            catch (Exception err)
            {
                log.Error(err);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Control values are written into conn.Repository one at a time and only sent by
                // the Update call below.
                conn.Repository.AutomaticLibraryUpdate = checkBoxAutoUpdate.Checked;
                // A non-numeric interval throws here and reaches the outer catch: the exception
                // text is shown, the repository is reloaded, and PopulateOptions then overwrites
                // the typed text. For example, "abc" in the interval box is replaced by the stored
                // value.
                conn.Repository.AutomaticLibraryUpdateInterval = Int32.Parse(textBoxAutoUpdateInterval.Text);
                conn.Repository.SearchForUpdates = checkBoxUpdates.Checked;
                conn.Repository.SearchHiddenFiles = checkBoxHidden.Checked;
                if (conn.CheckMinVersion("0.6"))
                {
                    // The unboxing cast requires SelectedValue to hold an int key from the bound
                    // choices; with no selection it is null and the cast throws into the outer
                    // catch.
                    conn.Repository.MaxNumberOfItemsForOnlineFeeds = (int)comboBoxMaxNumberOfItemsForOnlineFeeds.SelectedValue;
                    try
                    {
                        // Unlike the update interval, a bad expiry value has its own catch: for
                        // example, "abc" here shows the message and keeps the text, while "abc" in
                        // the interval box goes to the outer catch.
                        conn.Repository.OnlineFeedExpiryInterval = int.Parse(textBoxOnlineFeedExpiryInterval.Text);
                    }
                    catch
                    {
                        MessageBox.Show("The value for Expire After must be a number.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here skips PopulateOptions, so the typed text stays for
                        // correction. The values assigned to conn.Repository above were not sent,
                        // so it is reloaded.
                        conn.Repository.Refresh();
                        return;
                    }
                    // The preferred quality is stored as the string key chosen in its dropdown.
                    conn.Repository.OnlineContentPreferredQuality = (string)comboBoxOnlineContentPreferredQuality.SelectedValue;
                }
                //save
                if (!conn.Repository.Update())
                {
                    MessageBox.Show("There was an error updating the Library", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown to the user as well as being logged.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Error(ex);
                //reload in case we left it in a bad state
                conn.Repository.Refresh();
            }
            // Reached after a completed save, a failed Update and the outer catch alike, so the
            // controls always show the repository values afterwards and Save and Cancel are
            // disabled again.
            PopulateOptions();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Discards edits by reloading the controls from the values already held in
            // conn.Repository; no server call is made.
            PopulateOptions();
        }

        private void buttonOnlineAdd_Click(object sender, EventArgs e)
        {
            try
            {
                SourceDetailsForm detailsForm = new SourceDetailsForm();
                // Same flow as buttonAdd_Click, using the source detail form and the online
                // sources collection.
                Serviio.API.ServiioOnlineRepository newRepository = detailsForm.New(conn);
                if (newRepository != null)
                {
                    conn.Repository.OnlineRepositories.Add(newRepository);
                    if (!conn.Repository.Update())
                    {
                        MessageBox.Show("There was an error updating the Library", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    RefreshRepository();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonOnlineEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewOnlineSources.SelectedObject == null)
                    return;

                EditRepository((Serviio.API.ServiioOnlineRepository)listViewOnlineSources.SelectedObject);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonOnlineRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewOnlineSources.SelectedObject == null)
                    return;

                RemoveRepository((Serviio.API.ServiioOnlineRepository)listViewOnlineSources.SelectedObject);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }



        private void listViewOnlineSources_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Same hit-test-then-select pattern as the folder list, so SelectedObject is the
                // clicked source.
                ListViewHitTestInfo info = listViewOnlineSources.HitTest(e.Location);
                if (info.Item != null)
                {
                    listViewOnlineSources.SelectedIndex = info.Item.Index;
                    EditRepository((Serviio.API.ServiioOnlineRepository)listViewOnlineSources.SelectedObject);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void listViewOnlineSources_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter edits and Delete removes the selected source; other keys do nothing.
                if (listViewOnlineSources.SelectedObject == null)
                    return;

                if (e.KeyCode == Keys.Enter)
                {
                    EditRepository((Serviio.API.ServiioOnlineRepository)listViewOnlineSources.SelectedObject);
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    RemoveRepository((Serviio.API.ServiioOnlineRepository)listViewOnlineSources.SelectedObject);
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonRefreshOnlineRepository_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewOnlineSources.SelectedObject == null)
                    return;

                Serviio.API.ServiioOnlineRepository selectedRepository = (Serviio.API.ServiioOnlineRepository)listViewOnlineSources.SelectedObject;
                // Asks the server to refresh the selected source by its Id; the list is not
                // rebound afterwards.
                conn.ForceOnlineRepositoryRefresh(selectedRepository.Id);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }



        private void linkPresentationOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                PresentationOptionsForm presentation = new PresentationOptionsForm();
                // Hands the same connection to the presentation options form; its result is not
                // used here.
                presentation.Edit(this.conn);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void panelLeftColumn_Paint(object sender, PaintEventArgs e)
        {
            // Draws the left column's border through GuiHelper on every repaint, with two of the
            // four side flags set.
            GuiHelper.DrawBorder(e, panelLeftColumn, new GuiHelper.BorderSides(true, true, false, false));
        }

    }
}
