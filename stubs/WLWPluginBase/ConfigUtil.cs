// Replacement for the plug-in helper library's settings helper (no registry serves that library).
using System.IO;
using System.Xml.Serialization;

namespace WLWPluginBase.Utils
{
    public static class ConfigUtil
    {
        /// <summary>Writes value to path as XML, replacing the file.</summary>
        public static void StoreConfig<T>(string path, T value)
        {
            using (StreamWriter writer = new StreamWriter(path, false))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
            }
        }
    }
}
