using System;

namespace LibE2.DAO
{
    /// <summary>
    /// cRASettings is a class to handle all the settings.
    /// </summary>
    public class cRASettings
    {
        private string title;
        private string description;
        private string author;
        private string language;
        private string ebiosversion;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public cRASettings()
        {
            // Title and description start empty, while author, language and version come from the
            // shared configuration.
            this.title = string.Empty;
            this.description = string.Empty;
            this.author = LibCore.XmlConfigFile.GetDefaultAuthor();
            this.language = LibCore.XmlConfigFile.GetDefaultLanguage();
            this.ebiosversion = LibCore.XmlConfigFile.GetDefaultEbiosVersion();
        }

        /// <summary>
        /// Costumized constructor for EBIOS Risk Manager export.
        /// </summary>
        /// <param name="version">Version to get.</param>
        public cRASettings(string version)
        {
            // Only the version is taken from the caller; author and language still come from the
            // configuration.
            this.title = string.Empty;
            this.description = string.Empty;
            this.author = LibCore.XmlConfigFile.GetDefaultAuthor();
            this.language = LibCore.XmlConfigFile.GetDefaultLanguage();
            this.ebiosversion = version;
        }

        /// <summary>
        /// Customized constructor for EBIOS Risk Manager export with a specific language option.
        /// </summary>
        /// <param name="version">Version to get.</param>
        /// <param name="lang">Lang to get.</param>
        public cRASettings(string version, string lang)
        {
            // Here both version and language come from the caller, and only the author is read
            // from the configuration.
            this.title = string.Empty;
            this.description = string.Empty;
            this.author = LibCore.XmlConfigFile.GetDefaultAuthor();
            this.language = lang;
            this.ebiosversion = version;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="settings">cRASettings to copy.</param>
        public cRASettings(cRASettings settings)
        {
            // A field-by-field copy; because strings cannot be changed in place, the copy does not
            // track later edits to the source.
            this.title = settings.title;
            this.description = settings.description;
            this.author = settings.author;
            this.language = settings.language;
            this.ebiosversion = settings.ebiosversion;
        }

        public string Title { get => this.title; set => this.title = value; }
        public string Description { get => this.description; set => this.description = value; }
        public string Author { get => this.author; set => this.author = value; }
        public string Language { get => this.language; set => this.language = value; }
        public string EbiosVersion { get => this.ebiosversion; set => this.ebiosversion = value; }
    }
}
