/*
 * Holds the settings of one online media repository: name, type, content URL, thumbnail URL,
 * enabled flag and media type. The media type is stored only as FileTypeString, the upper-case
 * text from fileTypeStrings. The FileType property converts between that text and the FileTypes
 * enum in both directions. Instances built without an id have a null Id, which outside code cannot
 * change.
 */
using System;

namespace Serviio.API
{
    public class ServiioOnlineRepository
    {
        #region members
        /// <summary>
        /// The order must match FileTypes, because the setter indexes this array with the enum
        /// value. Unknown has no string here; setting it stores null.
        /// </summary>
        private String[] fileTypeStrings = { "IMAGE", "AUDIO", "VIDEO" };
        #endregion members

        #region constructors
        /// <summary>
        /// Used for a repository that has no id yet, so Id stays null.
        /// </summary>
        public ServiioOnlineRepository(String repositoryName, String repositoryType, String contentURL, FileTypes fileType, String thumbnailURL = null, bool enabled = true)
        {
            this.Id = null;
            this.RepositoryName = repositoryName;
            this.RepositoryType = repositoryType;
            this.ContentURL = contentURL;
            this.FileType = fileType;
            this.ThumbnailURL = thumbnailURL;
            this.Enabled = enabled;
        }

        /// <summary>
        /// Carries an existing repository id.
        /// </summary>
        public ServiioOnlineRepository(String id, String repositoryName, String repositoryType, String contentURL, FileTypes fileType, String thumbnailURL = null, bool enabled = true)
        {
            this.Id = id;
            this.RepositoryName = repositoryName;
            this.RepositoryType = repositoryType;
            this.ContentURL = contentURL;
            this.FileType = fileType;
            this.ThumbnailURL = thumbnailURL;
            this.Enabled = enabled;
        }
        #endregion

        #region enums
        public enum FileTypes { Image, Audio, Video, Unknown };
        #endregion

        #region properties
        public String Id { get; private set; }

        public String RepositoryName { get; set;}

        public String RepositoryType { get; set; }
        
        public String ContentURL { get; set; }

        /// <summary>
        /// The private setter means this changes only through the FileType setter.
        /// </summary>
        public String FileTypeString { get; private set; }

        public FileTypes FileType
        {
            get
            {
                // Searches by position: for "AUDIO" the match is at i = 1, giving (FileTypes)1,
                // Audio. The match is case-sensitive, so "audio", null or any other text falls
                // through to Unknown.
                for (int i = 0; i < fileTypeStrings.Length; ++i)
                {
                    if (fileTypeStrings[i].Equals(FileTypeString))
                    {
                        return (FileTypes)i;
                    }
                }
                return FileTypes.Unknown;
            }
            set
            {
                // Setting Video (2) stores "VIDEO", and reading FileType back then returns Video.
                FileTypeString = value == FileTypes.Unknown ? null : fileTypeStrings[(int)value];
            }
        }

        public String ThumbnailURL { get; set; }

        public bool Enabled { get; set; }
        #endregion properties
    }
}
