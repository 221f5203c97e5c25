/*
 * Drives the dashboard add-in's pages through their private handlers against live or registered
 * media servers, and checks the results both on screen and through fresh ServiioConnection reads.
 * Each test builds a page or a TabContainerControl, shows it with Ui.Show, and then sets control
 * fields and invokes event handlers by name through Ui.Field, Ui.Click and Ui.Call. Dialogs opened
 * by a handler are answered by callbacks queued with Ui.Answer before that handler runs, and the
 * strings Ui.Answer collects are compared with the expected dialog texts. Registry keys, settings
 * and temporary folders are shared state, so the tests that touch them clear or restore them
 * around their steps.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Serviio.API;
using Serviio.WHS2011;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The dashboard add-in's jobs through its pages, as TabContainerControl joins them.
    /// </summary>
    public class DashboardTests
    {
        /// <summary>
        /// Covers the whole device cycle on the status page: listing, adding, editing, a refused
        /// removal and a confirmed removal, each checked against what the server reports
        /// afterwards.
        /// </summary>
        [Fact]
        public void DevicesAreListedAddedEditedAndRemovedAfterConfirmation()
        {
            // MediaServer is disposed at the end of the using block, so each device created here
            // lives only for this test.
            using (MediaServer server = new MediaServer())
            {
                StatusTabControl page = new StatusTabControl();
                // The page must be shown before Initialize so that its list view is created and
                // can be filled.
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    FastObjectListView list = Ui.Field<FastObjectListView>(page, "listViewDevices");
                    // The list is filled after Initialize returns, so the test polls until the
                    // first row's second column holds the host name, giving up at the limit of 10.
                    MediaServer.WaitFor(() => list.Items[0].SubItems[1].Text == "localhost", 10);
                    // The first row's subitems, in column order, must be name, host, address,
                    // profile and status, which fixes the columns the page renders.
                    Assert.Equal(new[] { "Living Room TV", "localhost", "127.0.0.1", "Television", "ACTIVE" },
                        list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                    // The answer is queued before the click that opens the dialog, so it is ready
                    // when the modal dialog appears and can fill the fields and press Save.
                    Ui.Answer(dialog =>
                    {
                        Ui.Field<TextBox>(dialog, "textBoxName").Text = "Kitchen Radio";
                        Ui.Field<TextBox>(dialog, "textBoxIpAddress").Text = "10.0.0.9";
                        Ui.Field<ComboBox>(dialog, "comboBoxProfile").SelectedValue = "4";
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonAdd_Click");
                    // A new connection reads the devices straight from the server, so the check
                    // does not depend on the page's own cached list.
                    ServiioDevice added = new ServiioConnection("127.0.0.1", server.Port).Status.Devices.Single(d => d.Name == "Kitchen Radio");
                    Assert.Equal("4", added.ProfileId);
                    // The virtual list now has two rows: the one device that existed and the one
                    // just added.
                    Assert.Equal(2, list.VirtualListSize);

                    // Index 1 is the row added above, because the existing device stays at index
                    // 0.
                    list.SelectedIndex = 1;
                    Ui.Answer(dialog =>
                    {
                        Ui.Field<ComboBox>(dialog, "comboBoxProfile").SelectedValue = "3";
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonEdit_Click");
                    Assert.Equal("3", new ServiioConnection("127.0.0.1", server.Port).Status.Devices.Single(d => d.Name == "Kitchen Radio").ProfileId);

                    // The selection is set again before each removal so the handler acts on the
                    // added device and not on whatever the earlier steps left selected.
                    list.SelectedIndex = 1;
                    Ui.OnlyDeleteKeyAsksToRemove(list);
                    // Answering No must leave the server's device count at 2, which proves that
                    // removal waits for the confirmation.
                    Ui.Answer(dialog => Ui.Press(dialog, "No"));
                    Ui.Click(page, "buttonRemove_Click");
                    Assert.Equal(2, new ServiioConnection("127.0.0.1", server.Port).Status.Devices.Count);
                    list.SelectedIndex = 1;
                    var asked = Ui.Answer(dialog => Ui.Press(dialog, "Yes"));
                    Ui.Click(page, "buttonRemove_Click");
                    // Exactly one dialog must have appeared for this removal, and its text must be
                    // the removal confirmation.
                    Assert.Equal(new[] { "Remove confirmation" }, asked);
                    // After the confirmed removal, only the device that existed at the start
                    // remains, both on the server and in the list's size.
                    Assert.Equal("Living Room TV", new ServiioConnection("127.0.0.1", server.Port).Status.Devices.Single().Name);
                    Assert.Equal(1, list.VirtualListSize);
                }
            }
        }

        /// <summary>
        /// Reads a named child page from the container's private fields so that the tests can check
        /// which page is visible.
        /// </summary>
        private static Control Page(TabContainerControl container, string name)
        {
            return Ui.Field<Control>(container, name);
        }

        /// <summary>
        /// Walks the container through its service states: no service, stopped, started with the
        /// status and library tabs, and stopped again.
        /// </summary>
        [Fact]
        public void PagesFollowTheServiceStatusAndTheStartButton()
        {
            // With the service's registry key removed, the container has no service to find and
            // must show the unavailable page; false keeps the call from throwing when the key is
            // already absent.
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(RegisteredService.KeyPath, false);
            var provider = new TopLevelTabPageProvider();
            // The provider must expose exactly one page, and its content control is expected to be
            // the TabContainerControl.
            var page = (Microsoft.WindowsServerSolutions.Administration.ObjectModel.ControlRendererPage)((object[])provider.Pages).Single();
            TabContainerControl container = (TabContainerControl)page.Content.Control;
            using (Ui.Show(container))
            {
                Assert.True(Page(container, "unavailableTabControl").Visible);
                // While no service exists, the library tab button is disabled, so no library page
                // can be opened.
                Assert.False(Ui.Field<ToolStripButton>(container, "tabLibrary").Enabled);
                using (new RegisteredService())
                {
                    // The status timer's Tick handler is called directly so the test does not wait
                    // for the timer to fire.
                    Ui.Click(container, "timerServiceStatus_Tick");
                    Assert.True(Page(container, "stoppedTabControl").Visible);
                    Assert.Equal("Stopped", Ui.Field<ToolStripButton>(container, "buttonServiceStart").Text);

                    // The start button works as a toggle: the first click starts the service and
                    // brings up the status page with the one device the server lists.
                    Ui.Click(container, "buttonServiceStart_Click");
                    Assert.True(Page(container, "statusTabControl").Visible);
                    Assert.Equal(1, Ui.Field<FastObjectListView>(Page(container, "statusTabControl"), "listViewDevices").VirtualListSize);
                    // Switching to the library tab hides the status page, so only one page is
                    // visible at a time.
                    Ui.Click(container, "tabLibrary_Click");
                    Assert.True(Page(container, "libraryTabControl").Visible);
                    Assert.False(Page(container, "statusTabControl").Visible);

                    // A second click on the same button stops the service, as both the stopped
                    // page and the state read from a fresh connection confirm.
                    Ui.Click(container, "buttonServiceStart_Click");
                    Assert.True(Page(container, "stoppedTabControl").Visible);
                    Assert.Equal(ServiioServiceStatus.Stopped, new ServiioConnection().ServiceStatus);
                }
            }
        }

        [Fact]
        public void OlderServerGetsTheUpgradePage()
        {
            // Given the server's home folder, writes a state file that copies the default
            // configuration with its version element swapped for an older one, so that the server
            // reports an older version.
            Action<string> oldVersion = home =>
            {
                Directory.CreateDirectory(Path.Combine(home, "data"));
                File.WriteAllText(Path.Combine(home, "data", "state.xml"),
                    File.ReadAllText(Path.Combine(home, "config", "defaults.xml")).Replace("<version>0.6.1</version>", "<version>0.5.2</version>"));
            };
            using (new RegisteredService(oldVersion))
            {
                // The service is started before the container is built, so the container sees a
                // running but older server as soon as it is shown.
                Assert.True(new ServiioConnection().StartServiioService(true));
                TabContainerControl container = new TabContainerControl();
                using (Ui.Show(container))
                {
                    Assert.True(Page(container, "upgradeTabControl").Visible);
                    // While the upgrade page is up, the start button is disabled, so the older
                    // server cannot be toggled from the dashboard.
                    Assert.False(Ui.Field<ToolStripButton>(container, "buttonServiceStart").Enabled);
                }
            }
        }

        /// <summary>
        /// Serves the installer from a local HttpListener whose first answer is a 404, checks that
        /// the failed download leaves no file behind, and then runs the page's download and install
        /// path to its end.
        /// </summary>
        [Fact]
        public void AFailedDownloadLeavesNoInstallerAndDownloadAndInstallRunsTheInstallerAndDeletesIt()
        {
            // Clears any registered service first so that the later install is the one that
            // creates it.
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(RegisteredService.KeyPath, false);
            string home = Paths.TempDir();
            System.Net.HttpListener web = new System.Net.HttpListener();
            try
            {
                // A copied install is placed in a fresh temporary folder and exposed through the
                // environment variable that the install reads, so the run does not touch a real
                // server home.
                MediaServer.CopyInstall(home);
                Environment.SetEnvironmentVariable("MEDIA_SERVER_HOME", home);
                string port = MediaServer.FreePort();
                web.Prefixes.Add("http://127.0.0.1:" + port + "/");
                web.Start();
                // The first request fails with a server error, the next one gets the installer.
                int requests = 0;
                // The callback is declared null before it is assigned so that the lambda can refer
                // to itself when it re-arms the listener.
                AsyncCallback serve = null;
                serve = result =>
                {
                    var context = web.EndGetContext(result);
                    // The counter is compared before it is incremented, so only the first request
                    // (counter 0) gets the 404 and re-arms the listener; the second request gets
                    // the installer bytes and nothing is re-armed, so at most two requests are
                    // served.
                    if (requests++ == 0)
                    {
                        context.Response.StatusCode = 404;
                        web.BeginGetContext(serve, null);
                    }
                    else
                    {
                        byte[] installer = File.ReadAllBytes(RegisteredService.Installer);
                        context.Response.OutputStream.Write(installer, 0, installer.Length);
                    }
                    context.Response.Close();
                };
                web.BeginGetContext(serve, null);
                // The download host setting is pointed at the local listener, so the form's
                // download reaches the callback above.
                Serviio.WHS2011.Properties.Settings.Default["ServiioDownloadHost"] = "http://127.0.0.1:" + port + "/";
                string downloaded = Path.Combine(Path.GetTempPath(), Serviio.WHS2011.Properties.Settings.Default.ServiioDownloadFile);
                // The downloaded file is deleted beforehand so that the later check for its
                // absence tests only this download.
                File.Delete(downloaded);
                // The first request meets the 404, so Download must return null and must leave no
                // installer in the temporary folder.
                Assert.Null(new Serviio.WHS.ServiioDownloadForm().Download());
                Assert.False(File.Exists(downloaded));

                UnavailableTabControl page = new UnavailableTabControl();
                using (Ui.Show(page))
                {
                    // Here the answer is queued after the link handler returns and the outcome is
                    // polled with WaitFor, so the message box is expected to appear later than the
                    // click.
                    Ui.Call(page, "linkDownloadAndInstall_LinkClicked", null, null);
                    var told = Ui.Answer(box => Ui.Press(box, "OK"));
                    // The wait ends only once the one message has been answered and the second
                    // download's installer has been deleted, or after the limit of 30.
                    MediaServer.WaitFor(() => told.Count == 1 && !File.Exists(downloaded), 30);
                    Assert.Equal("Successfully Installed", told.Single());
                    Assert.Equal(ServiioServiceStatus.Stopped, new ServiioConnection().ServiceStatus);
                    // The link is enabled again once the install has finished, so the user can
                    // repeat it.
                    Assert.True(Ui.Field<LinkLabel>(page, "linkDownloadAndInstall").Enabled);
                }
            }
            finally
            {
                // The finally block runs even when an assertion fails, so the listener is closed,
                // the service key removed and the temporary home deleted on every path.
                web.Close();
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(RegisteredService.KeyPath, false);
                Directory.Delete(home, true);
            }
        }

        /// <summary>
        /// Turns sharing off from the status page and then forces a library scan, following its
        /// progress through the labels that the library timer updates.
        /// </summary>
        [Fact]
        public void SharingIsSwitchedAndTheLibraryScanIsFollowed()
        {
            string media = Paths.TempDir();
            foreach (string file in new[] { "clip.mkv", "film.mp4", "show.avi" })
            {
                // Empty files are enough to be found by the scan; the assertions below name only
                // one of the three as added.
                File.WriteAllText(Path.Combine(media, file), "");
            }
            using (MediaServer server = new MediaServer())
            {
                server.Conn.Repository.SharedFolders.Add(new ServiioSharedFolder(media, false, false, true, false, true));
                // The shared folder must be saved on the server before the page is initialized, so
                // the page reads it with the rest of the repository.
                Assert.True(server.Conn.Repository.Update());
                StatusTabControl page = new StatusTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    CheckBox sharing = Ui.Field<CheckBox>(page, "checkBoxSharingStatus");
                    // The check state is set first and the Click handler is then called, because
                    // calling the handler alone does not change Checked; the handler acts on the
                    // new state.
                    sharing.Checked = false;
                    Ui.Click(page, "checkBoxSharingStatus_Click");
                    Assert.Equal("Disabled", sharing.Text);
                    // Unchecking sharing must stop the server itself, as a fresh connection shows,
                    // and not only change the label.
                    Assert.Equal(ServiioStatus.ServerStates.Stopped, new ServiioConnection("127.0.0.1", server.Port).Status.ServerStatus);

                    Ui.Click(page, "buttonForceUpdate_Click");
                    Assert.Equal("Updating library...", Ui.Field<Label>(page, "labelScanStatus").Text);
                    // The force update button stays disabled while a scan is running, so a second
                    // scan cannot be started from the page.
                    Assert.False(Ui.Field<Button>(page, "buttonForceUpdate").Enabled);
                    // Each poll calls the library timer's Tick handler itself, because the labels
                    // only change when that handler runs; the loop ends when the last added file
                    // reads clip.mkv.
                    MediaServer.WaitFor(() => { Ui.Click(page, "timerLibraryStatus_Tick"); return Ui.Field<Label>(page, "labelScanLastAdded").Text == "Added: clip.mkv"; }, 10);
                    Assert.Equal("Total Added: 1", Ui.Field<Label>(page, "labelScanNumAdded").Text);
                    // The scan is finished once the status label returns to idle, and the force
                    // update button is enabled again at that point.
                    MediaServer.WaitFor(() => { Ui.Click(page, "timerLibraryStatus_Tick"); return Ui.Field<Label>(page, "labelScanStatus").Text == "Idle."; }, 10);
                    Assert.True(Ui.Field<Button>(page, "buttonForceUpdate").Enabled);
                }
            }
            Directory.Delete(media, true);
        }

        /// <summary>
        /// Covers the shared folder dialog: adding with only audio left on, editing to add video,
        /// and a confirmed removal.
        /// </summary>
        [Fact]
        public void SharedFoldersAreAddedEditedAndRemoved()
        {
            using (MediaServer server = new MediaServer())
            {
                LibraryTabControl page = new LibraryTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    Ui.Answer(dialog =>
                    {
                        Ui.Field<TextBox>(dialog, "textBoxFolderPath").Text = "/srv/music";
                        Ui.Field<CheckBox>(dialog, "checkBoxVideo").Checked = false;
                        Ui.Field<CheckBox>(dialog, "checkBoxPhotos").Checked = false;
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonAdd_Click");
                    ServiioSharedFolder folder = new ServiioConnection("127.0.0.1", server.Port).Repository.SharedFolders.Single();
                    // Only the video and photo boxes are cleared, so audio, scanning for updates
                    // and descriptive metadata all keep their dialog defaults of on.
                    Assert.True(folder.ShareAudio && !folder.ShareVideo && !folder.ShareImages && folder.ScanForUpdates && folder.DescriptiveMetadataSupported);

                    FastObjectListView list = Ui.Field<FastObjectListView>(page, "listViewFolders");
                    list.SelectedIndex = 0;
                    Ui.Answer(dialog =>
                    {
                        // The edit dialog must open with the saved path, which shows that it loads
                        // the selected folder.
                        Assert.Equal("/srv/music", Ui.Field<TextBox>(dialog, "textBoxFolderPath").Text);
                        Ui.Field<CheckBox>(dialog, "checkBoxVideo").Checked = true;
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonEdit_Click");
                    Assert.True(new ServiioConnection("127.0.0.1", server.Port).Repository.SharedFolders.Single().ShareVideo);

                    list.SelectedIndex = 0;
                    Ui.OnlyDeleteKeyAsksToRemove(list);
                    Ui.Answer(box => Ui.Press(box, "Yes"));
                    Ui.Click(page, "buttonRemove_Click");
                    // Removal empties the server's folder list and the list view together.
                    Assert.Empty(new ServiioConnection("127.0.0.1", server.Port).Repository.SharedFolders);
                    Assert.Equal(0, list.VirtualListSize);
                }
            }
        }

        /// <summary>
        /// Covers online sources through add, edit, refresh and remove, and checks the refresh
        /// through the server's log.
        /// </summary>
        [Fact]
        public void OnlineSourcesAreAddedEditedRefreshedAndRemoved()
        {
            using (MediaServer server = new MediaServer())
            {
                LibraryTabControl page = new LibraryTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    Ui.Answer(dialog =>
                    {
                        Ui.Field<TextBox>(dialog, "textBoxSourceName").Text = "Radio";
                        // The source type is chosen by value, and the saved repository must keep
                        // that same type string.
                        Ui.Field<ComboBox>(dialog, "comboBoxSourceType").SelectedValue = "LIVE_STREAM";
                        Ui.Field<TextBox>(dialog, "textBoxSourceURL").Text = "http://radio.invalid/stream";
                        Ui.Field<RadioButton>(dialog, "radioButtonMusic").Checked = true;
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonOnlineAdd_Click");
                    ServiioOnlineRepository source = new ServiioConnection("127.0.0.1", server.Port).Repository.OnlineRepositories.Single();
                    // Choosing the music radio button is what makes the saved file type Audio.
                    Assert.Equal(ServiioOnlineRepository.FileTypes.Audio, source.FileType);
                    Assert.Equal("LIVE_STREAM", source.RepositoryType);

                    // The online sources tab is selected before the list is used, so the list that
                    // is read and selected is the one on screen.
                    Ui.Field<TabControl>(page, "tabControlLibrary").SelectedIndex = 1;
                    FastObjectListView list = Ui.Field<FastObjectListView>(page, "listViewOnlineSources");
                    list.SelectedIndex = 0;
                    Ui.Answer(dialog =>
                    {
                        // The edit dialog must reopen with the music choice restored from the
                        // saved file type.
                        Assert.True(Ui.Field<RadioButton>(dialog, "radioButtonMusic").Checked);
                        Ui.Field<TextBox>(dialog, "textBoxSourceName").Text = "Talk Radio";
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonOnlineEdit_Click");
                    Assert.Equal("Talk Radio", new ServiioConnection("127.0.0.1", server.Port).Repository.OnlineRepositories.Single().RepositoryName);

                    list.SelectedIndex = 0;
                    Ui.Click(page, "buttonRefreshOnlineRepository_Click");
                    // The refresh is checked through the server's log, which must name the
                    // source's id.
                    Assert.Contains("Refreshing online repository " + source.Id, server.Log);

                    list.SelectedIndex = 0;
                    Ui.OnlyDeleteKeyAsksToRemove(list);
                    Ui.Answer(box => Ui.Press(box, "Yes"));
                    Ui.Click(page, "buttonOnlineRemove_Click");
                    Assert.Empty(new ServiioConnection("127.0.0.1", server.Port).Repository.OnlineRepositories);
                }
            }
        }

        /// <summary>
        /// Covers the library options: saving, cancelling back to the saved values, and refusing a
        /// non-numeric interval.
        /// </summary>
        [Fact]
        public void LibraryOptionsAreSavedCancelledAndAWrongNumberRefused()
        {
            using (MediaServer server = new MediaServer())
            {
                LibraryTabControl page = new LibraryTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    CheckBox hidden = Ui.Field<CheckBox>(page, "checkBoxHidden");
                    hidden.Checked = true;
                    Ui.Field<TextBox>(page, "textBoxAutoUpdateInterval").Text = "15";
                    // Any edit enables Save; once the save succeeds the button is disabled again.
                    Assert.True(Ui.Field<Button>(page, "buttonSave").Enabled);
                    Ui.Click(page, "buttonSave_Click");
                    ServiioRepository saved = new ServiioConnection("127.0.0.1", server.Port).Repository;
                    Assert.True(saved.SearchHiddenFiles);
                    Assert.Equal(15, saved.AutomaticLibraryUpdateInterval);
                    Assert.False(Ui.Field<Button>(page, "buttonSave").Enabled);

                    hidden.Checked = false;
                    // Cancel restores the last saved values, so the box that was just cleared is
                    // checked again.
                    Ui.Click(page, "buttonCancel_Click");
                    Assert.True(hidden.Checked);

                    // A non-numeric interval must be refused with a single Invalid Value message,
                    // leaving the server's expiry interval at 24.
                    Ui.Field<TextBox>(page, "textBoxOnlineFeedExpiryInterval").Text = "soon";
                    var told = Ui.Answer(box => Ui.Press(box, "OK"));
                    Ui.Click(page, "buttonSave_Click");
                    Assert.Equal(new[] { "Invalid Value" }, told);
                    Assert.Equal(24, new ServiioConnection("127.0.0.1", server.Port).Repository.OnlineFeedExpiryInterval);
                }
            }
        }

        /// <summary>
        /// Sets the language, the parent title option and two category visibilities in the
        /// presentation dialog, then checks both the dialog's display and the saved values.
        /// </summary>
        [Fact]
        public void PresentationOptionsAreSaved()
        {
            using (MediaServer server = new MediaServer())
            {
                LibraryTabControl page = new LibraryTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    object[] shown = null;
                    Ui.Answer(dialog =>
                    {
                        Ui.Field<ComboBox>(dialog, "comboBoxLanguage").SelectedValue = "de";
                        Ui.Field<CheckBox>(dialog, "checkboxParentTitle").Checked = true;
                        DataGridView grid = Ui.Field<DataGridView>(dialog, "dataGridViewCategories");
                        // As a user does: the pointer makes the cell current, a click opens its
                        // drop-down, a label is picked (or none) and the pointer leaves.
                        Action<int, string> choose = (row, label) =>
                        {
                            // The edit is started only after the pointer enters the cell, so the
                            // drop-down in column 1 belongs to the row the pointer is on.
                            Ui.Call(dialog, "dataGridViewCategories_CellMouseEnter", grid, new DataGridViewCellEventArgs(1, row));
                            grid.BeginEdit(true);
                            ComboBox dropDown = (ComboBox)grid.EditingControl;
                            if (label != null)
                            {
                                dropDown.SelectedIndex = dropDown.FindStringExact(label);
                            }
                            Ui.Call(dialog, "dataGridViewCategories_CellMouseLeave", grid, new DataGridViewCellEventArgs(1, row));
                        };
                        // Row 4 is identified by its category id A_AR in column 2, which ties the
                        // on-screen row to the saved category checked at the end.
                        Assert.Equal("A_AR", grid.Rows[4].Cells[2].Value);
                        // Row 5 is entered and left without a pick, and it must still display and
                        // save as content displayed, so leaving a cell unchanged keeps its value.
                        choose(5, null);
                        choose(4, "Disabled");
                        // The formatted values are captured inside the dialog callback, because
                        // the grid cannot be read once the dialog has closed.
                        shown = new[] { grid.Rows[4].Cells[1].FormattedValue, grid.Rows[5].Cells[1].FormattedValue };
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Call(page, "linkPresentationOptions_LinkClicked", null, null);
                    Assert.Equal(new object[] { "Disabled", "Display Content Only" }, shown);
                    ServiioPresentation saved = new ServiioConnection("127.0.0.1", server.Port).Presentation;
                    Assert.Equal("de", saved.Language);
                    Assert.True(saved.ShowParentCategoryTitle);
                    // The label Disabled is saved as the code DISABLED, so the dialog maps shown
                    // labels to server codes.
                    Assert.Equal("DISABLED", saved.FlatCategories.Single(c => c.Id == "A_AR").VisibilityString);
                    Assert.Equal("CONTENT_DISPLAYED", saved.FlatCategories.Single(c => c.Id == "A_AL").VisibilityString);
                }
            }
        }

        /// <summary>
        /// Covers the metadata options: saving, cancelling back to the saved values, and forcing a
        /// metadata update that is checked through the server's log.
        /// </summary>
        [Fact]
        public void MetadataOptionsAreSavedCancelledAndAnUpdateForced()
        {
            using (MediaServer server = new MediaServer())
            {
                AdvancedTabControl page = new AdvancedTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    CheckBox thumbs = Ui.Field<CheckBox>(page, "checkboxLocalThumbs");
                    thumbs.Checked = true;
                    Ui.Field<ComboBox>(page, "comboBoxPreferredLanguage").SelectedValue = "es";
                    Ui.Click(page, "buttonSaveMetadata_Click");
                    ServiioMetadata saved = new ServiioConnection("127.0.0.1", server.Port).Metadata;
                    Assert.True(saved.VideoGenerateLocalThumbnailEnabled);
                    Assert.Equal("es", saved.MetadataLanguage);

                    thumbs.Checked = false;
                    Ui.Click(page, "buttonCancelMetadata_Click");
                    // Cancel restores the saved thumbnail setting, not the one just cleared.
                    Assert.True(thumbs.Checked);

                    Ui.Click(page, "buttonForceVideoFilesMetadataUpdate_Click");
                    Assert.Contains("Action forceVideoFilesMetadataUpdate", server.Log);
                }
            }
        }

        /// <summary>
        /// Browses for the transcoding folder and saves it, cancels an edit, and checks that a
        /// failed save puts the server's values back on the page.
        /// </summary>
        [Fact]
        public void TranscodingOptionsAreSavedWithTheBrowsedFolderAndAFailedSaveShowsTheServerValues()
        {
            using (MediaServer server = new MediaServer())
            {
                AdvancedTabControl page = new AdvancedTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    // The folder dialog's path is set in advance, so pressing OK in the answered
                    // dialog returns the server's home folder.
                    Ui.Field<FolderBrowserDialog>(page, "folderBrowserDialog1").SelectedPath = server.Home;
                    Ui.Answer(dialog => Ui.Press(dialog, "OK"));
                    Ui.Click(page, "buttonBrowse_Click");
                    TextBox folder = Ui.Field<TextBox>(page, "textBoxFolderPath");
                    string browsed = Ui.Field<FolderBrowserDialog>(page, "folderBrowserDialog1").SelectedPath;
                    Assert.Equal(browsed, folder.Text);
                    // The browsed path must differ from the folder path the test sets, so the
                    // check that it was saved cannot pass by accident.
                    Assert.NotEqual("/tmp/transcoding", browsed);
                    Ui.Field<CheckBox>(page, "checkBoxAudioDownmixing").Checked = false;
                    Ui.Click(page, "buttonSaveTranscoding_Click");
                    ServiioTranscoding saved = new ServiioConnection("127.0.0.1", server.Port).Transcoding;
                    Assert.Equal(browsed, saved.TranscodingFolderLocation);
                    Assert.False(saved.AudioDownmixing);

                    folder.Text = "/elsewhere";
                    Ui.Click(page, "buttonCancelTranscoding_Click");
                    Assert.Equal(browsed, folder.Text);

                    folder.Text = "/elsewhere";
                    // With no CPU count selected the save fails, its message is dismissed, and the
                    // folder box reverts to the server's saved path rather than keeping the
                    // unsaved text.
                    Ui.Field<ComboBox>(page, "comboBoxCpus").SelectedIndex = -1;
                    Ui.Answer(box => Ui.Press(box, "OK"));
                    Ui.Click(page, "buttonSaveTranscoding_Click");
                    Assert.Equal(browsed, folder.Text);
                }
            }
        }

        /// <summary>
        /// Changes the service's login account through the dialog, first with mismatched passwords,
        /// and checks the registry and that the service is running again.
        /// </summary>
        [Fact]
        public void ServiceLoginAccountIsChangedAndTheServiceRestarted()
        {
            using (new RegisteredService())
            {
                ServiioConnection conn = new ServiioConnection();
                Assert.True(conn.StartServiioService(true));
                AdvancedTabControl page = new AdvancedTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(conn);
                    // Three answers are queued in order: a first attempt with mismatched
                    // passwords, a press of OK on the error box it causes, and a second attempt in
                    // the reopened dialog with the passwords matching.
                    var asked = Ui.Answer(
                        dialog =>
                        {
                            Ui.Field<RadioButton>(dialog, "radioOther").Checked = true;
                            Ui.Field<TextBox>(dialog, "textBoxUsername").Text = "bob";
                            Ui.Field<TextBox>(dialog, "textBoxPassword").Text = "pw";
                            Ui.Field<TextBox>(dialog, "textBoxPassword2").Text = "wp";
                            Ui.Press(dialog, "OK");
                        },
                        box => Ui.Press(box, "OK"),
                        dialog =>
                        {
                            Ui.Field<TextBox>(dialog, "textBoxPassword2").Text = "pw";
                            Ui.Press(dialog, "OK");
                        });
                    Ui.Call(page, "linkServiceAccount_LinkClicked", null, null);
                    Assert.Equal(new[] { "Change Service Login", "Service Change Error", "Change Service Login" }, asked);
                    // The account is stored in the service's registry value with a local machine
                    // prefix in front of the user name.
                    Assert.Equal(".\\bob", RegisteredService.Value("ObjectName"));
                    Assert.Equal(ServiioServiceStatus.Started, conn.ServiceStatus);
                }
            }
        }

        /// <summary>
        /// Opens and closes the login dialogs five times without saving anything, then forces
        /// collection and runs finalizers, and passes if the host keeps running.
        /// </summary>
        [Fact]
        public void UsedDialogsDoNotBringTheHostDownWhenCollected()
        {
            AdvancedTabControl page = new AdvancedTabControl();
            using (Ui.Show(page))
            {
                for (int i = 0; i < 5; i++)
                {
                    var asked = Ui.Answer(
                        dialog =>
                        {
                            Ui.Field<RadioButton>(dialog, "radioOther").Checked = true;
                            // An empty user name leads each round to an error box and then to the
                            // reopened dialog, which is cancelled, so every round yields three
                            // answered dialogs.
                            Ui.Field<TextBox>(dialog, "textBoxUsername").Text = "";
                            Ui.Press(dialog, "OK");
                        },
                        box => Ui.Press(box, "OK"),
                        dialog => Ui.Press(dialog, "Cancel"));
                    Ui.Call(page, "linkServiceAccount_LinkClicked", null, null);
                    Assert.Equal(3, asked.Count);
                }
                // Collection, pending finalizers and a pass of the message loop all run while the
                // page is still shown, so any finalizer of a used dialog runs here.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Opens the log file and two configuration files from their links and checks, through a
        /// recording notepad, which paths were opened.
        /// </summary>
        [Fact]
        public void ServerLogAndConfigurationFilesAreOpened()
        {
            using (RecordingNotepad notepad = new RecordingNotepad())
            using (new RegisteredService())
            {
                ServiioConnection conn = new ServiioConnection();
                Assert.True(conn.StartServiioService(true));
                AdvancedTabControl page = new AdvancedTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(conn);
                    Ui.Call(page, "linkViewLog_LinkClicked", null, null);
                    Ui.Call(page, "linkLogConfigFile_LinkClicked", null, null);
                    Ui.Call(page, "linkProfilesFile_LinkClicked", null, null);
                    // Each expected path goes up one level from the service's file path into the
                    // log or config folder.
                    string[] expected = { "\\..\\log\\serviio.log", "\\..\\config\\log4j.xml", "\\..\\config\\profiles.xml" };
                    // The files are opened after the links return, so the test waits until three
                    // opens have been recorded.
                    MediaServer.WaitFor(() => notepad.Opened.Length == 3, 10);
                    // Both lists are sorted before comparing, because the order of the recorded
                    // opens is not checked.
                    Assert.Equal(expected.Select(e => conn.ServiceFilePath + e).OrderBy(e => e), notepad.Opened.OrderBy(e => e));
                    // The profiles file must actually exist at that path, not only be passed to
                    // notepad.
                    Assert.True(File.Exists(conn.ServiceFilePath + expected[2]));
                }
            }
        }

        /// <summary>
        /// Points the dashboard at a remote server through the managed server dialog, checks that a
        /// new container connects there, and reads the server version on the about page.
        /// </summary>
        [Fact]
        public void ChosenServerAddressIsWhatTheDashboardConnectsToNextAndItsAboutPageShowsItsVersion()
        {
            var settings = Serviio.WHS2011.Properties.Settings.Default;
            using (MediaServer server = new MediaServer())
            {
                try
                {
                    AdvancedTabControl page = new AdvancedTabControl();
                    using (Ui.Show(page))
                    {
                        // Two answers are queued: the server choice dialog and the message box
                        // shown after it.
                        var asked = Ui.Answer(
                            dialog =>
                            {
                                Ui.Field<RadioButton>(dialog, "radioRemoteServer").Checked = true;
                                Ui.Field<TextBox>(dialog, "textBoxHost").Text = "127.0.0.1";
                                Ui.Field<TextBox>(dialog, "textBoxPort").Text = server.Port;
                                Ui.Press(dialog, "OK");
                            },
                            box => Ui.Press(box, "OK"));
                        Ui.Call(page, "linkManagedServer_LinkClicked", null, null);
                        Assert.Equal(2, asked.Count);
                    }
                    // Reload reads the stored settings, so the check confirms that the dialog
                    // saved the choice and did not only keep it in memory.
                    settings.Reload();
                    Assert.False(settings.LocalServer);

                    TabContainerControl container = new TabContainerControl();
                    using (Ui.Show(container))
                    {
                        // A new container builds its connection from those settings, so its host
                        // is formed from the chosen address and port.
                        Assert.Equal("http://127.0.0.1:" + server.Port, Ui.Field<ServiioConnection>(container, "conn").Host);
                        Ui.Click(container, "tabAbout_Click");
                        Assert.True(Page(container, "aboutTabControl").Visible);
                        Assert.Equal("Serviio version: 0.6.1", Ui.Field<Label>(Page(container, "aboutTabControl"), "labelServerVersion").Text);
                    }
                }
                finally
                {
                    // Reset in the finally block puts the settings back to their defaults even if
                    // an assertion fails, so later tests connect locally again.
                    settings.Reset();
                }
            }
        }
    }
}
