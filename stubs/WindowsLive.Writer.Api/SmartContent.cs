// Stand-in for the blog editor's plug-in API (the host that loads the plug-in can't be had here):
// a content item with its properties, its files and its layout. SmartContent is the one the host
// creates for each inserted item: properties in memory, files in a folder of its own.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace WindowsLive.Writer.Api
{
    public enum Alignment
    {
        None,
        Left,
        Right
    }

    public interface ISmartContent
    {
        IProperties Properties { get; }
        ISupportingFiles Files { get; }
        ILayoutStyle Layout { get; }
    }

    public interface IProperties
    {
        string GetString(string name, string defaultValue);
        /// <summary>A null value removes the entry.</summary>
        void SetString(string name, string value);
        bool GetBoolean(string name, bool defaultValue);
        void SetBoolean(string name, bool value);
    }

    public interface ISupportingFiles
    {
        bool Contains(string fileName);
        void RemoveAll();
        void AddImage(string fileName, Image image, ImageFormat imageFormat);
        Uri GetUri(string fileName);
    }

    public interface ILayoutStyle
    {
        Alignment Alignment { get; set; }
        int TopMargin { get; set; }
        int RightMargin { get; set; }
        int BottomMargin { get; set; }
        int LeftMargin { get; set; }
    }

    public class SmartContent : ISmartContent, IProperties, ISupportingFiles, ILayoutStyle
    {
        /// <summary>
        /// Properties live only in this dictionary and are gone with the object, whereas the real
        /// host saves an item's properties with the post so they come back when the post is
        /// reopened.
        /// </summary>
        private Dictionary<string, string> properties = new Dictionary<string, string>();
        private string folder = Path.Combine(Path.Combine(Path.GetTempPath(), "WriterHost"), Guid.NewGuid().ToString());

        public SmartContent()
        {
            Directory.CreateDirectory(folder);
        }

        public IProperties Properties { get { return this; } }
        public ISupportingFiles Files { get { return this; } }
        public ILayoutStyle Layout { get { return this; } }

        #region Properties

        public string GetString(string name, string defaultValue)
        {
            string value;
            return properties.TryGetValue(name, out value) ? value : defaultValue;
        }

        public void SetString(string name, string value)
        {
            if (value == null)
                properties.Remove(name);
            else
                properties[name] = value;
        }

        public bool GetBoolean(string name, bool defaultValue)
        {
            return bool.Parse(GetString(name, defaultValue.ToString()));
        }

        public void SetBoolean(string name, bool value)
        {
            SetString(name, value.ToString());
        }

        #endregion

        #region Files

        public bool Contains(string fileName)
        {
            return File.Exists(Path.Combine(folder, fileName));
        }

        public void RemoveAll()
        {
            foreach (string file in Directory.GetFiles(folder))
                File.Delete(file);
        }

        public void AddImage(string fileName, Image image, ImageFormat imageFormat)
        {
            image.Save(Path.Combine(folder, fileName), imageFormat);
        }

        public Uri GetUri(string fileName)
        {
            return new Uri(Path.Combine(folder, fileName));
        }

        #endregion

        #region Layout

        public Alignment Alignment { get; set; }
        public int TopMargin { get; set; }
        public int RightMargin { get; set; }
        public int BottomMargin { get; set; }
        public int LeftMargin { get; set; }

        #endregion
    }
}
