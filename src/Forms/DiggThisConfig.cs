using System.Reflection;
using System.Xml.Serialization;
using System.IO;
using System;
using DiggThis.Utils;
using WindowsLive.Writer.Api;
using WLWPluginBase.Utils;

namespace DiggThis.Forms
{
    /// <summary>
    /// Thin wrapper over an ISmartContent. It holds no state of its own: every property reads and
    /// writes the content's properties or layout, so two instances over the same content always see
    /// the same values.
    /// </summary>
    public class DiggThisConfig
    {
        // Cached content container used to store properties
        private ISmartContent content;

        #region Image Properties

        /// <summary>
        /// Gets the URL to the full button image
        /// </summary>
        [XmlIgnore]
        public string ImgUrl
        {
            get { return content.Files.GetUri(ImgFilename).AbsolutePath; }
        }

        /// <summary>
        /// Gets the URL to the compact button image
        /// </summary>
        [XmlIgnore]
        public string ImgCompactUrl
        {
            get { return content.Files.GetUri(ImgCompactFilename).AbsolutePath; }
        }

        /// <summary>
        /// Gets or sets the filename for the image (property)
        /// </summary>
        [XmlIgnore]
        public string ImgFilename
        {
            get { return content.Properties.GetString("ImgFilename", string.Empty); }
            set { content.Properties.SetString("ImgFilename", value); }
        }

        /// <summary>
        /// Gets the filename of the compact image based on the image filename
        /// </summary>
        [XmlIgnore]
        public string ImgCompactFilename
        {
            // The compact image name is the full image name with a leading underscore, so
            // "button.png" becomes "_button.png". Renaming either file breaks this pairing.
            get { return string.Format("_{0}", ImgFilename); }
        }

        #endregion

        #region Optional Properties

        /// <summary>
        /// Gets or sets the URL to be diggged
        /// </summary>
        public string Url
        {
            get { return content.Properties.GetString("Url", string.Empty); }
            set { content.Properties.SetString("Url", value); }
        }

        /// <summary>
        /// Gets or sets the title to be diggged
        /// </summary>
        public string Title
        {
            get { return content.Properties.GetString("Title", string.Empty); }
            set { content.Properties.SetString("Title", value); }
        }

        /// <summary>
        /// Gets or sets the content/text to be diggged
        /// </summary>
        public string Text
        {
            get { return content.Properties.GetString("Text", string.Empty); }
            set { content.Properties.SetString("Text", value); }
        }

        /// <summary>
        /// Gets or sets the topic designated by Digg for the item
        /// </summary>
        public string Topic
        {
            get { return content.Properties.GetString("Topic", string.Empty); }
            set { content.Properties.SetString("Topic", value); }
        }

        /// <summary>
        /// Gets or sets the background color of the button
        /// </summary>
        public string BkgColor
        {
            get { return content.Properties.GetString("BkgColor", string.Empty); }
            // A value rejected by ColorUtil.IsValidColor is replaced with null rather than stored,
            // so an invalid colour never reaches the content.
            set { content.Properties.SetString("BkgColor", ColorUtil.IsValidColor(value) ? value : null); }
        }

        /// <summary>
        /// Gets the button skin
        /// </summary>
        [XmlIgnore]
        public string Skin
        {
            // Derived only from Compact, so it is always either "compact" or empty and is never
            // persisted by itself.
            get { return Compact ? "compact" : string.Empty; }
        }

        /// <summary>
        /// Gets or sets a flag that determines if the compact button layout (skin) is to be used
        /// </summary>
        public bool Compact
        {
            get { return content.Properties.GetBoolean("Compact", false); }
            set { content.Properties.SetBoolean("Compact", value); }
        }

        /// <summary>
        /// Gets or sets the text wrapping (text layout)
        /// </summary>
        public Alignment TextWrapping
        {
            // Wrapping and margins live in the content's layout rather than its property bag, so
            // they are stored with the layout and not under a property key.
            get { return content.Layout.Alignment; }
            set { content.Layout.Alignment = value; }
        }

        /// <summary>
        /// Gets or sets a flag that determines whether or not the custom layout margins are to be used
        /// </summary>
        public bool CustomMargins
        {
            get { return content.Properties.GetBoolean("CustomMargins", false); }
            set { content.Properties.SetBoolean("CustomMargins", value); }
        }

        /// <summary>
        /// Gets or sets the top margin
        /// </summary>
        public int TopMargin
        {
            get { return content.Layout.TopMargin; }
            set { content.Layout.TopMargin = value; }
        }

        /// <summary>
        /// Gets or sets the right margin
        /// </summary>
        public int RightMargin
        {
            get { return content.Layout.RightMargin; }
            set { content.Layout.RightMargin = value; }
        }

        /// <summary>
        /// Gets or sets the bottom margin
        /// </summary>
        public int BottomMargin
        {
            get { return content.Layout.BottomMargin; }
            set { content.Layout.BottomMargin = value; }
        }

        /// <summary>
        /// Gets or sets the left margin
        /// </summary>
        public int LeftMargin
        {
            get { return content.Layout.LeftMargin; }
            set { content.Layout.LeftMargin = value; }
        }

        /// <summary>
        /// Returns a flag indicating whether the digg postdata contains any optional properties.
        /// </summary>
        [XmlIgnore]
        public bool HasOptionalProperties
        {
            get
            {
                // Only the post data fields count here. Text wrapping and margins are not checked,
                // so a button with custom margins but nothing else reports false.
                return (!string.IsNullOrEmpty(Url) ||
                    !string.IsNullOrEmpty(Title) ||
                    !string.IsNullOrEmpty(Text) ||
                    !string.IsNullOrEmpty(Topic) ||
                    !string.IsNullOrEmpty(BkgColor) ||
                    !string.IsNullOrEmpty(Skin));
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Private constructor that accepts a content object used to retrieve and store settings
        /// </summary>
        /// <param name="content">The Smart Content object to be used for persisting settings</param>
        private DiggThisConfig(ISmartContent content)
        {
            this.content = content;
        }

        /// <summary>
        /// Returns a DiggThisConfig object
        /// </summary>
        /// <param name="content">The Smart Content object to be used for persisting settings</param>
        /// <returns>DiggThisConfig instance</returns>
        public static DiggThisConfig GetInstance(ISmartContent content)
        {
            // A new wrapper is created on every call. No instance is cached or shared.
            return new DiggThisConfig(content);
        }

        [XmlIgnore]
        static private string ConfigFile
        {
            // The settings file sits beside the plugin assembly, so "X.dll" gives "X.dll.config".
            get {return Assembly.GetExecutingAssembly().Location + ".config";}
        }

        /// <summary>
        /// Returns a DiggThisConfig class populated from the plugin configuration file
        /// </summary>
        /// <returns>DiggThisConfig object instance with properties defaulted from the plugin configuration file</returns>
        public static DiggThisConfig Load(ISmartContent content)
        {
            DiggThisConfig returnValue = GetInstance(content);
            // Any failure, such as a missing, locked or malformed file, is swallowed. The instance
            // is then returned with whatever the content held before, or with only the fields
            // copied before the failure. The file is closed in every case.
            TextReader configReader = null;
            try
            {
                XmlSerializer configSerializer = new XmlSerializer(typeof(DiggThisPersistableProperties));
                configReader = new StreamReader(ConfigFile);
                DiggThisPersistableProperties configprops= configSerializer.Deserialize(configReader) as DiggThisPersistableProperties;
                if(configprops!=null)
                {
                    // Every persisted field is copied, including those absent from the file.
                    // Absent elements keep their defaults (null, false, 0), and these overwrite
                    // the content. For example, a file without TopMargin sets the top margin to 0.
                    configprops.ToDiggThisSettings(ref returnValue);
                }
            }
            catch (Exception)
            {
                //Silently don't really care about any errors regarding this file....
            }
            finally
            {
                if (configReader != null)
                {
                    configReader.Close();
                }
            }
            return returnValue;
        }

        #endregion

        #region Store DiggThis Default Settings

        /// <summary>
        /// Persists relevant settings to values in the config file
        /// </summary>
        public void Store()
        {
            // Takes a snapshot of the current values. Later changes to this instance are not
            // written until Store is called again.
            DiggThisPersistableProperties configprops = new DiggThisPersistableProperties(this);
            ConfigUtil.StoreConfig<DiggThisPersistableProperties>(ConfigFile, configprops);
        }


        #endregion

        /// <summary>
        /// The root element name matches the outer class name. Changing it makes existing settings
        /// files fail to deserialize, and they then fall back silently to the current values.
        /// </summary>
        [XmlRoot("DiggThisConfig")]
        public class DiggThisPersistableProperties
        {
            private string topic;
            private string bkgColor;
            private bool compact;
            private Alignment textWrapping;
            private bool customMargins;
            private int topMargin;
            private int rightMargin;
            private int bottomMargin;
            private int leftMargin;

            /// <summary>
            /// XmlSerializer needs this parameterless constructor to create the object during Load.
            /// </summary>
            public DiggThisPersistableProperties() { }
            public DiggThisPersistableProperties( DiggThisConfig settings )
            {
                this.FromDiggThisSettings(settings);
            }
            public string Topic
            {
                get { return this.topic; }
                set { this.topic = value; }
            }

            public string BkgColor
            {
                get { return this.bkgColor; }
                set { this.bkgColor = value; }
            }

            public bool Compact
            {
                get { return this.compact; }
                set { this.compact = value; }
            }

            public Alignment TextWrapping
            {
                get { return this.textWrapping; }
                set { this.textWrapping = value; }
            }

            public bool CustomMargins
            {
                get { return this.customMargins; }
                set { this.customMargins = value; }
            }

            public int TopMargin
            {
                get { return this.topMargin; }
                set { this.topMargin = value; }
            }
            public int RightMargin
            {
                get { return this.rightMargin; }
                set { this.rightMargin = value; }
            }
            public int BottomMargin
            {
                get { return this.bottomMargin; }
                set { this.bottomMargin = value; }
            }
            public int LeftMargin
            {
                get { return this.leftMargin; }
                set { this.leftMargin = value; }
            }

            public void FromDiggThisSettings(DiggThisConfig settings)
            {
                this.Topic = settings.Topic;
                this.BkgColor = settings.BkgColor;
                this.Compact = settings.Compact;
                this.TextWrapping = settings.TextWrapping;
                this.CustomMargins = settings.CustomMargins;
                this.TopMargin = settings.TopMargin;
                this.RightMargin = settings.RightMargin;
                this.BottomMargin = settings.BottomMargin;
                this.LeftMargin = settings.LeftMargin;
            }
            public void ToDiggThisSettings(ref DiggThisConfig settings)
            {
                // The fields are copied in order through the outer setters, so BkgColor is
                // validated again on the way in.
                settings.Topic = this.Topic;
                settings.BkgColor = this.BkgColor;
                settings.Compact = this.Compact;
                settings.TextWrapping = this.TextWrapping;
                settings.CustomMargins = this.CustomMargins;
                settings.TopMargin = this.TopMargin;
                settings.RightMargin = this.RightMargin;
                settings.BottomMargin = this.BottomMargin;
                settings.LeftMargin = this.LeftMargin;
            }
        }
    }
}
