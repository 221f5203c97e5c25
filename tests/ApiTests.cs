/*
 * Exercises the Serviio.API client against a MediaServer fixture that each test creates and
 * disposes with using. The usual pattern changes objects held by server.Conn, pushes them with
 * Update, then reads them back through a new ServiioConnection to the same port. A passing assert
 * therefore shows the value reached the server, not just the client's copy. Tests that need media
 * write files to a directory from Paths.TempDir and look for the server's reaction in server.Log.
 * The last test also points a client at a port with no server, to show how failures are reported.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Serviio.API;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The client library's jobs through ServiioConnection against the media server replacement.
    /// </summary>
    public class ApiTests
    {
        [Fact]
        public void AddedDeviceIsStoredWithItsProfileAndTheKnownDevicesKeepTheirStatus()
        {
            using (MediaServer server = new MediaServer())
            {
                // The device exists only in the client's list until Update sends it; a true result
                // means the server accepted it.
                server.Conn.Status.Devices.Add(new ServiioDevice(server.Conn, "10.0.0.7", "Bedroom TV", "2"));
                Assert.True(server.Conn.Status.Update());

                // A fresh connection rereads the status from the server, so the asserts below see
                // what was stored, not the list edited above.
                ServiioStatus status = new ServiioConnection("127.0.0.1", server.Port).Status;
                ServiioDevice device = status.Devices.Single(d => d.Name == "Bedroom TV");
                Assert.Equal("10.0.0.7", device.IpAddress);
                // The device was added with profile id "2", which comes back resolved to the
                // profile name "Television". A new device starts INACTIVE, while the already known
                // Living Room TV stays ACTIVE.
                Assert.Equal("Television", device.ProfileName);
                Assert.Equal("INACTIVE", device.Status);
                Assert.Equal("ACTIVE", status.Devices.Single(d => d.Name == "Living Room TV").Status);
            }
        }

        [Fact]
        public void SharedFoldersAndOnlineSourcesAreSavedWithIdsAndRemoved()
        {
            using (MediaServer server = new MediaServer())
            {
                ServiioRepository repository = server.Conn.Repository;
                repository.SharedFolders.Add(new ServiioSharedFolder("/media/music", true, false, false, true, false));
                repository.SharedFolders.Add(new ServiioSharedFolder("/media/photos", false, true, false, false, true));
                repository.OnlineRepositories.Add(new ServiioOnlineRepository("News", "FEED", "http://example.invalid/feed", ServiioOnlineRepository.FileTypes.Audio));
                Assert.True(repository.Update());
                // Refresh rereads the repository, so the ids the server assigned during Update
                // show up on the client objects.
                Assert.True(repository.Refresh());

                // Ids come from one sequence shared by folders and online sources: the two folders
                // get "1" and "2", and the feed below gets "3".
                Assert.Equal(new[] { "1", "2" }, repository.SharedFolders.Select(f => f.Id));
                ServiioSharedFolder music = repository.SharedFolders[0];
                // Of the flags passed for the music folder, the second and fifth arguments, the
                // only true ones, come back as ShareAudio and DescriptiveMetadataSupported.
                Assert.True(music.ShareAudio && music.DescriptiveMetadataSupported && !music.ShareImages && !music.ShareVideo && !music.ScanForUpdates);
                ServiioOnlineRepository news = repository.OnlineRepositories.Single();
                Assert.Equal("3", news.Id);
                Assert.Equal(ServiioOnlineRepository.FileTypes.Audio, news.FileType);
                Assert.Equal("News", news.RepositoryName);

                // Removing entries locally and calling Update deletes them on the server. Refresh
                // then proves that only the photos folder and no online source remain.
                repository.SharedFolders.RemoveAt(0);
                repository.OnlineRepositories.Clear();
                Assert.True(repository.Update());
                Assert.True(repository.Refresh());
                Assert.Equal("/media/photos", repository.SharedFolders.Single().FolderPath);
                Assert.Empty(repository.OnlineRepositories);
            }
        }

        [Fact]
        public void ForcedLibraryRefreshAddsTheFilesOfTheSharedTypes()
        {
            string media = Paths.TempDir();
            try
            {
                File.WriteAllText(Path.Combine(media, "song.mp3"), "");
                File.WriteAllText(Path.Combine(media, "film.avi"), "");
                File.WriteAllText(Path.Combine(media, "notes.txt"), "");
                using (MediaServer server = new MediaServer())
                {
                    // The folder shares audio with the same flags as the music folder above. Of
                    // the three files only song.mp3 is expected to be added, so film.avi and
                    // notes.txt must be skipped.
                    server.Conn.Repository.SharedFolders.Add(new ServiioSharedFolder(media, true, false, false, false, true));
                    Assert.True(server.Conn.Repository.Update());
                    Assert.True(server.Conn.ForceLibraryRefresh());

                    // Right after ForceLibraryRefresh the additions checker must already report
                    // running, so the polling loop below has something to wait for.
                    Assert.True(server.Conn.GetLibraryStatus().IsAdditionsCheckerRunning);
                    int added = 0;
                    ServiioLibraryStatus status;
                    do
                    {
                        Thread.Sleep(300);
                        status = server.Conn.GetLibraryStatus();
                        // Counts are summed over every poll, so the total of 1 holds however the
                        // server spreads the additions across status reports. The loop ends at the
                        // first report that the checker is idle.
                        added += status.NumberOfAddedFiles;
                    } while (status.IsAdditionsCheckerRunning);
                    Assert.Equal("song.mp3", status.LastAddedFileName);
                    Assert.Equal(1, added);
                    Assert.Contains("Added AUDIO file " + Path.Combine(media, "song.mp3"), server.Log);
                }
            }
            finally
            {
                // The finally block removes the temporary media directory even when an assert
                // fails.
                Directory.Delete(media, true);
            }
        }

        [Fact]
        public void MetadataPresentationAndTranscodingAreSavedAndReadBack()
        {
            using (MediaServer server = new MediaServer())
            {
                server.Conn.Metadata.MetadataLanguage = "de";
                server.Conn.Metadata.RetrieveOriginalTitle = true;
                Assert.True(server.Conn.Metadata.Update());
                server.Conn.Presentation.FlatCategories.Single(c => c.Id == "A_AR").Visibility = ServiioBrowsingCategory.Visibilities.Disabled;
                server.Conn.Presentation.ShowParentCategoryTitle = true;
                ServiioBrowsingCategory albums = server.Conn.Presentation.FlatCategories.Single(c => c.Id == "A_AL");
                // A string outside the known visibilities survives: assigning Visibility to itself
                // leaves VisibilityString as "HIDDEN", so passing through the enum does not
                // overwrite it.
                albums.VisibilityString = "HIDDEN";
                albums.Visibility = albums.Visibility;
                Assert.Equal("HIDDEN", albums.VisibilityString);
                albums.Visibility = ServiioBrowsingCategory.Visibilities.ContentDisplayed;
                Assert.True(server.Conn.Presentation.Update());
                server.Conn.Transcoding.NumberOfThreads = 2;
                server.Conn.Transcoding.TranscodingFolderLocation = "/var/tmp";
                server.Conn.Transcoding.BestVideoQuality = true;
                Assert.True(server.Conn.Transcoding.Update());

                // Values are read back over a new connection. The Artists title is unchanged,
                // since only its visibility was edited.
                ServiioConnection fresh = new ServiioConnection("127.0.0.1", server.Port);
                Assert.Equal("de", fresh.Metadata.MetadataLanguage);
                Assert.True(fresh.Metadata.RetrieveOriginalTitle);
                Assert.Equal(ServiioBrowsingCategory.Visibilities.Disabled, fresh.Presentation.FlatCategories.Single(c => c.Id == "A_AR").Visibility);
                Assert.Equal("Artists", fresh.Presentation.FlatCategories.Single(c => c.Id == "A_AR").Title);
                Assert.True(fresh.Presentation.ShowParentCategoryTitle);
                Assert.Equal(2, fresh.Transcoding.NumberOfThreads);
                Assert.Equal("/var/tmp", fresh.Transcoding.TranscodingFolderLocation);
                Assert.True(fresh.Transcoding.BestVideoQuality);
            }
        }

        [Fact]
        public void SettingsOutliveARestartOfTheServer()
        {
            using (MediaServer server = new MediaServer())
            {
                server.Conn.Metadata.MetadataLanguage = "fr";
                Assert.True(server.Conn.Metadata.Update());
                Assert.True(server.Conn.ExitServiio());
                // ExitServiio ends the server process; WaitFor polls until the connection reports
                // it unavailable, with 10 as the limit.
                MediaServer.WaitFor(() => !server.Conn.IsAvailable, 10);

                // The server is started again by hand, under mono, from the fixture's Home
                // directory on the same port. The French language read afterwards must therefore
                // come from settings the server stored.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "\"" + Path.Combine(server.Home, "bin", "MediaServer.exe") + "\" " + server.Port) { UseShellExecute = false });
                MediaServer.WaitFor(() => server.Conn.IsAvailable, 20);
                Assert.Equal("fr", new ServiioConnection("127.0.0.1", server.Port).Metadata.MetadataLanguage);
                Assert.True(server.Conn.ExitServiio());
            }
        }

        [Fact]
        public void ReferenceDataListsAreServed()
        {
            using (MediaServer server = new MediaServer())
            {
                ServiioReferenceData reference = server.Conn.Reference;
                Assert.Equal("Generic DLNA device", reference.Profiles["1"]);
                // Assert.All runs int.Parse on each core count, so any value that is not a whole
                // number throws and fails the test.
                Assert.All(reference.CpuCores.Values, v => int.Parse(v));
                // Equal compares the key sequences, so the three visibility types must come in
                // exactly this order.
                Assert.Equal(new[] { "DISPLAYED", "CONTENT_DISPLAYED", "DISABLED" }, reference.CategoryVisibilityTypes.Keys);
                Assert.Contains("ONLINE_VIDEO_SOURCES", reference.DescriptiveMetadataExtractors.Keys);
                Assert.NotEmpty(reference.MetadataLanguages);
                Assert.NotEmpty(reference.BrowsingCategoriesLanguages);
                Assert.NotEmpty(reference.OnlineRepositoryTypes);
                Assert.NotEmpty(reference.OnlineContentQualities);
            }
        }

        [Fact]
        public void SharingIsStoppedAndStartedByTheUpnpActions()
        {
            using (MediaServer server = new MediaServer())
            {
                Assert.True(server.Conn.StopUpnpServer());
                Assert.True(server.Conn.Status.Refresh());
                Assert.Equal(ServiioStatus.ServerStates.Stopped, server.Conn.Status.ServerStatus);
                Assert.True(server.Conn.StartUpnpServer());
                Assert.True(server.Conn.Status.Refresh());
                Assert.Equal(ServiioStatus.ServerStates.Started, server.Conn.Status.ServerStatus);
            }
        }

        [Fact]
        public void MinimumVersionIsComparedPartByPartWithTheServedVersion()
        {
            using (MediaServer server = new MediaServer())
            {
                // Versions are compared part by part as numbers. "0.6" and "0.6.1" are met by
                // 0.6.1, but "0.6.2" is not, since 1 < 2. "0.10" is not met either, because 10 >
                // 6, although as text "0.10" would sort before "0.6".
                Assert.Equal("0.6.1", server.Conn.Version);
                Assert.True(server.Conn.CheckMinVersion("0.6"));
                Assert.True(server.Conn.CheckMinVersion("0.6.1"));
                Assert.False(server.Conn.CheckMinVersion("0.6.2"));
                Assert.False(server.Conn.CheckMinVersion("0.10"));
            }
        }

        [Fact]
        public void RequestsThatCannotSucceedReportFailure()
        {
            using (MediaServer server = new MediaServer())
            {
                // An unknown online repository id gives false, even though the server logs the
                // request it received.
                Assert.False(server.Conn.ForceOnlineRepositoryRefresh("99"));
                Assert.Contains("Action forceOnlineResourceRefresh 99", server.Log);
            }
            // FreePort gives a port no server listens on. The client then answers with false or
            // null instead of throwing.
            ServiioConnection nobody = new ServiioConnection("127.0.0.1", MediaServer.FreePort());
            Assert.False(nobody.IsAvailable);
            Assert.Null(nobody.GetLibraryStatus());
            Assert.Null(nobody.Version);
            Assert.False(nobody.ForceLibraryRefresh());
        }
    }
}
