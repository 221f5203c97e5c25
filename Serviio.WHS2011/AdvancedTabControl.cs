/*
 * Ties the advanced settings tab to one Serviio connection and runs two separate load, edit and
 * save cycles, one for metadata and one for transcoding. Initialize binds the three drop-downs to
 * reference lists from the connection, then loads current values through PopulateMetadata and
 * PopulateTranscoding. Each Populate method copies values from conn into the controls and then
 * disables that tab's Save and Cancel buttons. Any edit handler re-enables them. Save writes the
 * control values back to conn, calls Update and repopulates, while Cancel only repopulates. The
 * sidebar links open notepad on files located relative to the service path, or open forms for the
 * service account and the server address.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Serviio.API;

namespace Serviio.WHS2011
{
    public partial class AdvancedTabControl : UserControl
    {
        private static readonly LogFacade log = LogFacade.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Null until Initialize assigns it, and every handler that touches the server goes through
        /// it, so those handlers rely on Initialize having run first.
        /// </summary>
        private ServiioConnection conn;

        public AdvancedTabControl()
        {
            InitializeComponent();
        }

        public void Initialize(ServiioConnection connection)
        {
            try
            {
                // Only the first call takes effect; later calls are ignored even when a different
                // connection is passed.
                if (conn != null)
                    return;
                log.Info("Initializing...");
                conn = connection;

                // Against a server older than 0.6.1 the best-quality checkbox is hidden, but it
                // stays in the form and its Checked value is still read on save.
                if (!conn.CheckMinVersion("0.6.1"))
                    checkBoxBestVideoQuality.Visible = false;

                // The items expose Key and Value, so the list shows Value while SelectedValue
                // yields Key, and Key is the string stored in conn.Metadata.
                comboBoxMetadataSource.DataSource = new BindingSource(connection.Reference.DescriptiveMetadataExtractors, null);
                comboBoxMetadataSource.DisplayMember = "Value";
                comboBoxMetadataSource.ValueMember = "Key";
                comboBoxPreferredLanguage.DataSource = new BindingSource(connection.Reference.MetadataLanguages, null);
                comboBoxPreferredLanguage.DisplayMember = "Value";
                comboBoxPreferredLanguage.ValueMember = "Key";
                // Here ValueMember is "Value", so SelectedValue is the displayed text itself;
                // PopulateTranscoding turns NumberOfThreads 4 into "4" to match it, and save
                // parses it back.
                comboBoxCpus.DataSource = new BindingSource(connection.Reference.CpuCores, null);
                comboBoxCpus.DisplayMember = "Value";
                comboBoxCpus.ValueMember = "Value";

                // Binding a DataSource fires SelectedIndexChanged, which enables the Save and
                // Cancel buttons; running the Populate methods afterwards loads real values and
                // switches those buttons back off.
                PopulateMetadata();
                PopulateTranscoding();
            }
            catch (Exception e)
            {
                // The error is only logged, but conn may already be set by this point, so a second
                // Initialize call returns early and does not retry.
                log.Error(e);
            }
        }

        /// <summary>
        /// Assigning Checked and SelectedValue below fires the change handlers, which is why the
        /// Save and Cancel buttons are disabled only at the end.
        /// </summary>
        private void PopulateMetadata()
        {
            try
            {
                checkboxLocalThumbs.Checked = conn.Metadata.VideoGenerateLocalThumbnailEnabled;
                checkboxLocalCoverImage.Checked = conn.Metadata.VideoLocalArtExtractorEnabled;
                checkboxOnlineImage.Checked = conn.Metadata.VideoOnlineArtExtractorEnabled;
                checkboxLocalAlbumArt.Checked = conn.Metadata.AudioLocalArtExtractorEnabled;
                comboBoxMetadataSource.SelectedValue = conn.Metadata.DescriptiveMetadataExtractor;
                comboBoxPreferredLanguage.SelectedValue = conn.Metadata.MetadataLanguage;
                checkboxOriginalTitle.Checked = conn.Metadata.RetrieveOriginalTitle;
                // Same rule as comboBoxMetadataSource_SelectedIndexChanged: online cover images
                // can be chosen only when the source key is ONLINE_VIDEO_SOURCES. It is applied
                // from the stored value so the checkbox matches even if the selection did not
                // change.
                if ("ONLINE_VIDEO_SOURCES".Equals(conn.Metadata.DescriptiveMetadataExtractor))
                    checkboxOnlineImage.Enabled = true;
                else
                    checkboxOnlineImage.Enabled = false;
                buttonSaveMetadata.Enabled = false;
                buttonCancelMetadata.Enabled = false;
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void PopulateTranscoding()
        {
            try
            {
                checkBoxEnableTranscoding.Checked = conn.Transcoding.TranscodingEnabled;
                textBoxFolderPath.Text = conn.Transcoding.TranscodingFolderLocation;
                // Concatenating with an empty string gives the text form that matches
                // comboBoxCpus' ValueMember.
                comboBoxCpus.SelectedValue = "" + conn.Transcoding.NumberOfThreads;
                checkBoxAudioDownmixing.Checked = conn.Transcoding.AudioDownmixing;
                checkBoxBestVideoQuality.Checked = conn.Transcoding.BestVideoQuality;
                // Set here too: an unchanged box raises no CheckedChanged.
                groupBoxTranscodingGeneral.Enabled = checkBoxEnableTranscoding.Checked;
                groupBoxTranscodingVideo.Enabled = checkBoxEnableTranscoding.Checked;

                buttonSaveTranscoding.Enabled = false;
                buttonCancelTranscoding.Enabled = false;
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Shared by every metadata control, so any change, even back to the original value, counts
        /// as unsaved.
        /// </summary>
        private void metadataItemChanged(object sender, EventArgs e)
        {
            try
            {
                buttonSaveMetadata.Enabled = true;
                buttonCancelMetadata.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void comboBoxMetadataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                metadataItemChanged(sender, e);
                // If SelectedValue is null, ToString throws; the exception is logged and the
                // checkbox keeps its previous enabled state.
                if ("ONLINE_VIDEO_SOURCES".Equals(comboBoxMetadataSource.SelectedValue.ToString()))
                    checkboxOnlineImage.Enabled = true;
                else
                    checkboxOnlineImage.Enabled = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Either way PopulateMetadata runs at the end, so the controls show what conn.Metadata
        /// holds and both buttons are disabled again.
        /// </summary>
        private void buttonSaveMetadata_Click(object sender, EventArgs e)
        {
            try
            {
                conn.Metadata.VideoGenerateLocalThumbnailEnabled = checkboxLocalThumbs.Checked;
                conn.Metadata.VideoLocalArtExtractorEnabled = checkboxLocalCoverImage.Checked;
                conn.Metadata.VideoOnlineArtExtractorEnabled = checkboxOnlineImage.Checked;
                conn.Metadata.AudioLocalArtExtractorEnabled = checkboxLocalAlbumArt.Checked;
                conn.Metadata.DescriptiveMetadataExtractor = comboBoxMetadataSource.SelectedValue.ToString();
                conn.Metadata.MetadataLanguage = comboBoxPreferredLanguage.SelectedValue.ToString();
                conn.Metadata.RetrieveOriginalTitle = checkboxOriginalTitle.Checked;
                // When Update returns false, the newly assigned values remain in conn.Metadata, so
                // repopulating shows them rather than the earlier ones.
                if (!conn.Metadata.Update()) MessageBox.Show("There was an error updating the Metadata info", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only the exception path calls Refresh before the controls are repopulated.
                conn.Metadata.Refresh();
            }
            PopulateMetadata();
        }

        /// <summary>
        /// Discards edits by reloading every control from conn.Metadata.
        /// </summary>
        private void buttonCancelMetadata_Click(object sender, EventArgs e)
        {
            PopulateMetadata();
        }

        /// <summary>
        /// Shared by the transcoding controls; like metadataItemChanged, it only marks the tab as
        /// edited.
        /// </summary>
        private void transcodingItemChanged(object sender, EventArgs e)
        {
            try
            {
                buttonSaveTranscoding.Enabled = true;
                buttonCancelTranscoding.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Unchecking greys out both option groups but keeps their values, and those values are
        /// still written on save.
        /// </summary>
        private void checkBoxEnableTranscoding_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                transcodingItemChanged(sender, e);
                groupBoxTranscodingGeneral.Enabled = checkBoxEnableTranscoding.Checked;
                groupBoxTranscodingVideo.Enabled = checkBoxEnableTranscoding.Checked;
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.Description = "Select a folder to use for temporary transcoded media files.";
                // Only an OK result changes the text box; its TextChanged event then enables Save
                // and Cancel.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    textBoxFolderPath.Text = folderBrowserDialog1.SelectedPath;
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void buttonSaveTranscoding_Click(object sender, EventArgs e)
        {
            try
            {
                conn.Transcoding.TranscodingEnabled = checkBoxEnableTranscoding.Checked;
                conn.Transcoding.TranscodingFolderLocation = textBoxFolderPath.Text;
                // A value that is not a whole number makes int.Parse throw, which lands in the
                // catch below and shows the exception text.
                conn.Transcoding.NumberOfThreads = int.Parse(comboBoxCpus.SelectedValue.ToString());
                conn.Transcoding.AudioDownmixing = checkBoxAudioDownmixing.Checked;
                conn.Transcoding.BestVideoQuality = checkBoxBestVideoQuality.Checked;
                if (!conn.Transcoding.Update()) MessageBox.Show("There was an error updating the Transcoding info", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // As with metadata, Refresh runs only when an exception occurred, not when Update
                // returns false.
                conn.Transcoding.Refresh();
            }
            PopulateTranscoding();
        }

        private void buttonCancelTranscoding_Click(object sender, EventArgs e)
        {
            PopulateTranscoding();
        }

        /// <summary>
        /// No confirmation is shown and the Save/Cancel state is left alone; failures are only
        /// logged.
        /// </summary>
        private void buttonForceVideoFilesMetadataUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                conn.ForceVideoFilesMetadataUpdate();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void panelLeftColumn_Paint(object sender, PaintEventArgs e)
        {
            GuiHelper.DrawBorder(e, panelLeftColumn, new GuiHelper.BorderSides(true, true, false, false));
        }

        private void linkServiceAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The form receives conn and performs the service-login change itself.
                ChangeServiceAccountForm form = new ChangeServiceAccountForm();
                form.ChangeServiceLogin(conn);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void linkViewLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The path climbs one level from ServiceFilePath: a directory X\bin gives
                // X\log\serviio.log. The two config links below use the same scheme with the
                // config folder.
                User32Helper.StartChildProcess(ParentForm, "notepad.exe", conn.ServiceFilePath + "\\..\\log\\serviio.log", true, false, true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void linkLogConfigFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                User32Helper.StartChildProcess(ParentForm, "notepad.exe", conn.ServiceFilePath + "\\..\\config\\log4j.xml", true, false, true); 
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void linkProfilesFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                User32Helper.StartChildProcess(ParentForm, "notepad.exe", conn.ServiceFilePath + "\\..\\config\\profiles.xml", true, false, true); 
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void linkManagedServer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ChangeServerAddressForm form = new ChangeServerAddressForm();
                // The message appears only when the form reports a change; the open connection is
                // not altered here.
                if (form.ChangeServerAddress())
                    MessageBox.Show("You must restart the Dashboard for any changes to take effect.");
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

    }
}
