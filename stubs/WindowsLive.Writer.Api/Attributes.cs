// Stand-in for the blog editor's plug-in API (the host that loads the plug-in can't be had here):
// the attributes by which the host lists a plug-in and offers it in its Insert list.
using System;

namespace WindowsLive.Writer.Api
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WriterPluginAttribute : Attribute
    {
        public WriterPluginAttribute(string id, string name, string imagePath)
        {
            Id = id;
            Name = name;
            ImagePath = imagePath;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
        /// <summary>The plug-in's icon, embedded under the plug-in's namespace.</summary>
        public string ImagePath { get; private set; }
        public string Description { get; set; }
        public string PublisherUrl { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
            MenuText = menuText;
        }

        public string MenuText { get; private set; }
    }
}
