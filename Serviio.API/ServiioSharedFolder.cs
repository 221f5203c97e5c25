/*
 * Holds one shared library folder: its path, which media kinds (audio, images, video) are shared
 * from it, whether descriptive metadata is supported, and whether it is scanned for updates. The
 * two constructors differ only in Id. The short form leaves it null for a folder with no id yet,
 * and the long form takes an existing id. Id has a private setter, while the other properties can
 * be set freely.
 */
using System;

namespace Serviio.API
{
    public class ServiioSharedFolder
    {
        public ServiioSharedFolder(String folderPath, bool shareAudio, bool shareImages, bool shareVideo, bool descriptiveMetadataSupported, bool scanForUpdates)
        {
            this.Id = null;
            this.FolderPath = folderPath;
            this.ShareAudio = shareAudio;
            this.ShareImages = shareImages;
            this.ShareVideo = shareVideo;
            this.DescriptiveMetadataSupported = descriptiveMetadataSupported;
            this.ScanForUpdates = scanForUpdates;
        }

        public ServiioSharedFolder(String id, String folderPath, bool shareAudio, bool shareImages, bool shareVideo, bool descriptiveMetadataSupported, bool scanForUpdates)
        {
            this.Id = id;
            this.FolderPath = folderPath;
            this.ShareAudio = shareAudio;
            this.ShareImages = shareImages;
            this.ShareVideo = shareVideo;
            this.DescriptiveMetadataSupported = descriptiveMetadataSupported;
            this.ScanForUpdates = scanForUpdates;
        }

        #region properties
        public String Id { get; private set; }

        public String FolderPath { get; set; }

        public bool ShareAudio { get; set; }

        public bool ShareImages { get; set; }

        public bool ShareVideo { get; set; }

        public bool DescriptiveMetadataSupported { get; set; }

        public bool ScanForUpdates { get; set; }
        #endregion properties
    }
}
