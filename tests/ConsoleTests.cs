/*
 * Drives the console add-in's pages as a user would, reaching their private fields and event
 * handlers by name through the Ui helpers while each page is shown. Pages are initialized with a
 * connection to a MediaServer fixture, or with the default connection while a RegisteredService is
 * in place. Any dialog or message box a click opens is answered ahead of time with Ui.Answer,
 * whose callbacks fill fields and press a button. Results are checked through a new
 * ServiioConnection, the server log or the registered service's values. They therefore reflect
 * what was stored, not only what the page shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.Extensibility;
using Serviio.API;
using Serviio.WHS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The console add-in's jobs through 001's own controls, as its TabContainerControl joins them.
    /// </summary>
    public class ConsoleTests
    {
        /// <summary>
        /// An empty implementation is enough to satisfy the IConsoleServices argument of
        /// HomeServerTabExtender.
        /// </summary>
        private class ConsoleServices : IConsoleServices
        {
        }

        /// <summary>
        /// SubItems includes the item's own text at index 0, so the array holds every column in
        /// display order. For a device row that is name, host, address, profile and status.
        /// </summary>
        private static string[] Cells(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void TabShowsTheStoppedPageUntilTheStartButtonStartsTheService()
        {
            using (new RegisteredService())
            {
                IConsoleTab tab = new HomeServerTabExtender(982, 565, new ConsoleServices());
                TabContainerControl container = (TabContainerControl)tab.TabControl;
                using (Ui.Show(container))
                {
                    // Before any start, the container shows the stopped page and keeps the status
                    // tab button disabled.
                    Assert.True(Ui.Field<Control>(container, "stoppedTabControl").Visible);
                    Assert.False(Ui.Field<ToolStripButton>(container, "tabStatus").Enabled);

                    // The same handler both starts and stops the service. This first click starts
                    // it and switches to the status page, whose device list is already filled.
                    Ui.Click(container, "buttonServiceStart_Click");
                    Control status = Ui.Field<Control>(container, "statusTabControl");
                    Assert.True(status.Visible);
                    Assert.Equal("Living Room TV", Ui.Field<ListView>(status, "listViewDevices").Items[0].Text);
                    Ui.Click(container, "tabAdvanced_Click");
                    Assert.True(Ui.Field<Control>(container, "advancedTabControl").Visible);
                    Assert.True(Ui.Field<ToolStripButton>(container, "tabAdvanced").Checked);

                    // The second click stops the service again, which brings back the stopped page
                    // and leaves the registered service Stopped.
                    Ui.Click(container, "buttonServiceStart_Click");
                    Assert.True(Ui.Field<Control>(container, "stoppedTabControl").Visible);
                    Assert.Equal(ServiioServiceStatus.Stopped, new ServiioConnection().ServiceStatus);
                }
            }
        }

        [Fact]
        public void DevicesAreListedWithResolvedHostsAddedEditedRemovedAndSharingSwitched()
        {
            using (MediaServer server = new MediaServer())
            {
                StatusTabControl page = new StatusTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    ListView list = Ui.Field<ListView>(page, "listViewDevices");
                    MediaServer.WaitFor(() => list.Items[0].SubItems[1].Text == "localhost", 10);
                    Assert.Equal(new[] { "Living Room TV", "localhost", "127.0.0.1", "Television", "ACTIVE" }, Cells(list.Items[0]));
                    // The status column is an image subitem whose image key matches its text.
                    Assert.Equal("ACTIVE", ((FancyListView.ImageSubItem)list.Items[0].SubItems[4]).ImageKey);

                    // The answer is queued before the click that opens the add dialog. Profile id
                    // "3" appears as "Game console" in the new row.
                    Ui.Answer(dialog =>
                    {
                        Ui.Field<TextBox>(dialog, "textBoxName").Text = "Console";
                        Ui.Field<TextBox>(dialog, "textBoxIpAddress").Text = "10.0.0.5";
                        Ui.Field<ComboBox>(dialog, "comboBoxProfile").SelectedValue = "3";
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonAdd_Click");
                    Assert.Equal(new[] { "Console", "10.0.0.5", "10.0.0.5", "Game console", "INACTIVE" }, Cells(list.Items[1]));

                    list.Items[1].Selected = true;
                    Ui.Answer(dialog =>
                    {
                        // When editing, the address box is read-only. Only the profile changes,
                        // from "3" to "1", which is shown as Generic DLNA device.
                        Assert.True(Ui.Field<TextBox>(dialog, "textBoxIpAddress").ReadOnly);
                        Ui.Field<ComboBox>(dialog, "comboBoxProfile").SelectedValue = "1";
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonEdit_Click");
                    Assert.Equal("Generic DLNA device", list.Items[1].SubItems[3].Text);

                    list.Items[1].Selected = true;
                    Ui.OnlyDeleteKeyAsksToRemove(list);
                    // Removal asks for confirmation in a message box, answered Yes; afterwards the
                    // server keeps a single device.
                    Ui.Answer(box => Ui.Press(box, "Yes"));
                    Ui.Click(page, "buttonRemove_Click");
                    Assert.Single(new ServiioConnection("127.0.0.1", server.Port).Status.Devices);

                    ToolStripButton sharing = Ui.Field<ToolStripButton>(page, "buttonStart");
                    // The sharing button toggles the UPnP server. The first click stops it and
                    // relabels the button Disabled; the second restores Enabled.
                    Ui.Click(page, "buttonStart_Click");
                    Assert.Equal("Disabled", sharing.Text);
                    Assert.Equal(ServiioStatus.ServerStates.Stopped, new ServiioConnection("127.0.0.1", server.Port).Status.ServerStatus);
                    Ui.Click(page, "buttonStart_Click");
                    Assert.Equal("Enabled", sharing.Text);
                }
            }
        }

        [Fact]
        public void SharedFoldersAndOnlineSourcesAreAddedEditedRefreshedAndRemoved()
        {
            using (MediaServer server = new MediaServer())
            {
                LibraryTabControl page = new LibraryTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    Ui.Answer(dialog =>
                    {
                        // Unticking video, music and scan leaves a photo folder, so the type
                        // column shows the PHOTO image and column 5 the EMPTY image.
                        Ui.Field<TextBox>(dialog, "textBoxFolderPath").Text = "/srv/photos";
                        Ui.Field<CheckBox>(dialog, "checkBoxVideo").Checked = false;
                        Ui.Field<CheckBox>(dialog, "checkBoxMusic").Checked = false;
                        Ui.Field<CheckBox>(dialog, "checkBoxScan").Checked = false;
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonAdd_Click");
                    ListView folders = Ui.Field<ListView>(page, "listViewFolders");
                    Assert.Equal("/srv/photos", folders.Items[0].SubItems[3].Text);
                    Assert.Equal("PHOTO", ((FancyListView.ImageSubItem)folders.Items[0].SubItems[2]).ImageKey);
                    Assert.Equal("EMPTY", ((FancyListView.ImageSubItem)folders.Items[0].SubItems[5]).ImageKey);

                    Ui.Answer(dialog =>
                    {
                        Ui.Field<TextBox>(dialog, "textBoxFolderPath").Text = "/srv/pictures";
                        Ui.Press(dialog, "Save");
                    });
                    // Ui.Call invokes the page's private EditFolder with the row directly, instead
                    // of going through a button.
                    Ui.Call(page, "EditFolder", folders.Items[0]);
                    // The new path is read from the server over a fresh connection, showing the
                    // edit was saved and not just displayed.
                    Assert.Equal("/srv/pictures", new ServiioConnection("127.0.0.1", server.Port).Repository.SharedFolders.Single().FolderPath);
                    folders.Items[0].Selected = true;
                    Ui.OnlyDeleteKeyAsksToRemove(folders);
                    Ui.Answer(box => Ui.Press(box, "Yes"));
                    Ui.Call(page, "RemoveFolder", folders.Items[0]);
                    Assert.Empty(folders.Items);

                    Ui.Answer(dialog =>
                    {
                        Ui.Field<TextBox>(dialog, "textBoxSourceName").Text = "Trailers";
                        Ui.Field<ComboBox>(dialog, "comboBoxSourceType").SelectedValue = "FEED";
                        Ui.Field<TextBox>(dialog, "textBoxSourceURL").Text = "http://trailers.invalid/rss";
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonOnlineAdd_Click");
                    // The online sources list sits on the second tab, which is selected before the
                    // list is read.
                    Ui.Field<TabControl>(page, "customTabControl1").SelectedIndex = 1;
                    ListView sources = Ui.Field<ListView>(page, "listViewOnlineSources");
                    // No media type was picked in the add dialog, and the new source shows the
                    // VIDEO image.
                    Assert.Equal("VIDEO", sources.Items[0].ImageKey);
                    Assert.Equal("Trailers", sources.Items[0].SubItems[3].Text);

                    Ui.Answer(dialog =>
                    {
                        // Picking photos in the edit dialog is stored as the Image file type.
                        Ui.Field<RadioButton>(dialog, "radioButtonPhotos").Checked = true;
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Call(page, "EditRepository", sources.Items[0]);
                    ServiioOnlineRepository source = new ServiioConnection("127.0.0.1", server.Port).Repository.OnlineRepositories.Single();
                    Assert.Equal(ServiioOnlineRepository.FileTypes.Image, source.FileType);

                    sources.Items[0].Selected = true;
                    // Refreshing the selected source sends its id to the server, which logs it.
                    Ui.Click(page, "buttonRefreshOnlineRepository_Click");
                    Assert.Contains("Refreshing online repository " + source.Id, server.Log);
                    Ui.OnlyDeleteKeyAsksToRemove(sources);
                    Ui.Answer(box => Ui.Press(box, "Yes"));
                    Ui.Call(page, "RemoveRepository", sources.Items[0]);
                    Assert.Empty(new ServiioConnection("127.0.0.1", server.Port).Repository.OnlineRepositories);
                }
            }
        }

        [Fact]
        public void LibraryOptionsScanAndPresentationAreSaved()
        {
            // The folder shares images, so a forced update is expected to add picture files such
            // as b.png.
            string media = Paths.TempDir();
            File.WriteAllText(Path.Combine(media, "a.jpg"), "");
            File.WriteAllText(Path.Combine(media, "b.png"), "");
            using (MediaServer server = new MediaServer())
            {
                server.Conn.Repository.SharedFolders.Add(new ServiioSharedFolder(media, false, true, false, false, true));
                Assert.True(server.Conn.Repository.Update());
                LibraryTabControl page = new LibraryTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    CheckBox updates = Ui.Field<CheckBox>(page, "checkBoxUpdates");
                    updates.Checked = false;
                    // Save stores both the unticked updates box and the -1 feed item limit, and
                    // both are checked over a fresh connection.
                    Ui.Field<ComboBox>(page, "comboBoxMaxNumberOfItemsForOnlineFeeds").SelectedValue = -1;
                    Ui.Click(page, "buttonSave_Click");
                    ServiioRepository saved = new ServiioConnection("127.0.0.1", server.Port).Repository;
                    Assert.False(saved.SearchForUpdates);
                    Assert.Equal(-1, saved.MaxNumberOfItemsForOnlineFeeds);
                    // Cancel reloads the page from the saved values, so the box set back to true
                    // returns to false.
                    updates.Checked = true;
                    Ui.Click(page, "buttonCancel_Click");
                    Assert.False(updates.Checked);

                    Ui.Click(page, "buttonForceUpdate_Click");
                    Assert.Equal("Updating library...", Ui.Field<Label>(page, "labelScanStatus").Text);
                    // The status timer's tick handler is called directly on each poll, so the
                    // label is refreshed until it reads Idle.
                    MediaServer.WaitFor(() => { Ui.Click(page, "timerLibraryStatus_Tick"); return Ui.Field<Label>(page, "labelScanStatus").Text == "Idle."; }, 10);
                    Assert.Contains("Added IMAGE file " + Path.Combine(media, "b.png"), server.Log);

                    Ui.Answer(dialog =>
                    {
                        // The first category row's visibility cell is set to CONTENT_DISPLAYED.
                        // Save then stores it as the first category's ContentDisplayed visibility.
                        Ui.Field<DataGridView>(dialog, "dataGridViewCategories").Rows[0].Cells[1].Value = "CONTENT_DISPLAYED";
                        Ui.Press(dialog, "Save");
                    });
                    Ui.Click(page, "buttonPresentationOptions_Click");
                    Assert.Equal(ServiioBrowsingCategory.Visibilities.ContentDisplayed,
                        new ServiioConnection("127.0.0.1", server.Port).Presentation.Categories[0].Visibility);
                }
            }
            Directory.Delete(media, true);
        }

        [Fact]
        public void MetadataAndTranscodingAreSavedCancelledAndForcedAndAFailedSaveShowsTheServerValues()
        {
            using (MediaServer server = new MediaServer())
            {
                AdvancedTabControl page = new AdvancedTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(server.Conn);
                    ComboBox source = Ui.Field<ComboBox>(page, "comboBoxMetadataSource");
                    // Choosing LOCAL_FILES as the metadata source disables the online image
                    // option.
                    source.SelectedValue = "LOCAL_FILES";
                    Assert.False(Ui.Field<CheckBox>(page, "checkboxOnlineImage").Enabled);
                    Ui.Click(page, "buttonSaveMetadata_Click");
                    Assert.Equal("LOCAL_FILES", new ServiioConnection("127.0.0.1", server.Port).Metadata.DescriptiveMetadataExtractor);
                    source.SelectedValue = "ONLINE_VIDEO_SOURCES";
                    // Cancel discards the unsaved switch to ONLINE_VIDEO_SOURCES and restores the
                    // saved LOCAL_FILES.
                    Ui.Click(page, "buttonCancelMetadata_Click");
                    Assert.Equal("LOCAL_FILES", source.SelectedValue);
                    Ui.Click(page, "buttonForceVideoFilesMetadataUpdate_Click");
                    Assert.Contains("Action forceVideoFilesMetadataUpdate", server.Log);

                    // The folder dialog is preset to the fixture's home and confirmed with OK. The
                    // text box must then hold the dialog's selected path, read back after
                    // browsing.
                    Ui.Field<FolderBrowserDialog>(page, "folderBrowserDialog1").SelectedPath = server.Home;
                    Ui.Answer(dialog => Ui.Press(dialog, "OK"));
                    Ui.Click(page, "buttonBrowse_Click");
                    TextBox folder = Ui.Field<TextBox>(page, "textBoxFolderPath");
                    string browsed = Ui.Field<FolderBrowserDialog>(page, "folderBrowserDialog1").SelectedPath;
                    Assert.Equal(browsed, folder.Text);
                    // Saving with transcoding off stores both the browsed folder and the disabled
                    // flag, and disables the general transcoding group.
                    Ui.Field<CheckBox>(page, "checkBoxEnableTranscoding").Checked = false;
                    Ui.Click(page, "buttonSaveTranscoding_Click");
                    ServiioTranscoding saved = new ServiioConnection("127.0.0.1", server.Port).Transcoding;
                    Assert.Equal(browsed, saved.TranscodingFolderLocation);
                    Assert.False(saved.TranscodingEnabled);
                    Assert.False(Ui.Field<GroupBox>(page, "groupBoxTranscodingGeneral").Enabled);

                    folder.Text = "/elsewhere";
                    Ui.Click(page, "buttonCancelTranscoding_Click");
                    Assert.Equal(browsed, folder.Text);
                    // With no CPU count selected the save fails. The message box is confirmed, and
                    // the page shows the server's values again, so /elsewhere gives way to the
                    // saved folder.
                    folder.Text = "/elsewhere";
                    Ui.Field<ComboBox>(page, "comboBoxCpus").SelectedIndex = -1;
                    Ui.Answer(box => Ui.Press(box, "OK"));
                    Ui.Click(page, "buttonSaveTranscoding_Click");
                    Assert.Equal(browsed, folder.Text);
                }
            }
        }

        [Fact]
        public void ServiceLoginIsChangedFromTheStoppedPageAfterAMistypedPasswordIsRefused()
        {
            using (new RegisteredService())
            {
                StoppedTabControl page = new StoppedTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(new ServiioConnection());
                    // Three answers are given in order. The login dialog is first filled without
                    // the confirming password and is refused with an error box. Once that box is
                    // closed a dialog asks again, and this time textBoxPassword2 matches.
                    var asked = Ui.Answer(
                        dialog =>
                        {
                            Ui.Field<RadioButton>(dialog, "radioOther").Checked = true;
                            Ui.Field<TextBox>(dialog, "textBoxUsername").Text = "MEDIA\\svc";
                            Ui.Field<TextBox>(dialog, "textBoxPassword").Text = "secret";
                            Ui.Press(dialog, "OK");
                        },
                        box => Ui.Press(box, "OK"),
                        dialog =>
                        {
                            Ui.Field<TextBox>(dialog, "textBoxPassword2").Text = "secret";
                            Ui.Press(dialog, "OK");
                        });
                    Ui.Click(page, "buttonSetServiceStartupAccount_Click");
                    // asked[1] comes from the second answered window and must equal the error
                    // box's "Service Change Error".
                    Assert.Equal("Service Change Error", asked[1]);
                    // The account reaches the service's registered values as ObjectName, and the
                    // service ends up Started.
                    Assert.Equal("MEDIA\\svc", RegisteredService.Value("ObjectName"));
                    Assert.Equal(ServiioServiceStatus.Started, new ServiioConnection().ServiceStatus);
                }
            }
        }

        [Fact]
        public void ServerLogAndConfigurationFilesAreOpenedFromTheAdvancedPage()
        {
            // RecordingNotepad collects the paths of the files the page opens. Opening happens
            // apart from the clicks, so the test waits for the count to grow.
            using (RecordingNotepad notepad = new RecordingNotepad())
            using (new RegisteredService())
            {
                ServiioConnection conn = new ServiioConnection();
                Assert.True(conn.StartServiioService(true));
                AdvancedTabControl page = new AdvancedTabControl();
                using (Ui.Show(page))
                {
                    page.Initialize(conn);
                    Ui.Click(page, "buttonLogFile_Click");
                    MediaServer.WaitFor(() => notepad.Opened.Length == 1, 10);
                    Ui.Click(page, "buttonLogConfigFile_Click");
                    Ui.Click(page, "buttonProfilesFile_Click");
                    MediaServer.WaitFor(() => notepad.Opened.Length == 3, 10);
                    // The log was opened first and alone, so it is Opened[0] and must exist as a
                    // file. The two configuration paths are only checked with Contains, so either
                    // order passes.
                    Assert.Equal(conn.ServiceFilePath + "\\..\\log\\serviio.log", notepad.Opened[0]);
                    Assert.True(File.Exists(notepad.Opened[0]));
                    Assert.Contains(conn.ServiceFilePath + "\\..\\config\\log4j.xml", notepad.Opened);
                    Assert.Contains(conn.ServiceFilePath + "\\..\\config\\profiles.xml", notepad.Opened);
                }
            }
        }
    }
}
