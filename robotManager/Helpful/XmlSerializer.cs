/*
 * Saves any object to an XML file and reads one back, from a file or from a string, with the
 * framework's XmlSerializer, using UTF-8 for files.
 */
using System.IO;
using System.Text;

namespace robotManager.Helpful
{
    public static class XmlSerializer
    {
        public static bool Serialize(string path, object obj)
        {
            // The full path is taken first, so that a bare file name still yields a folder.
            // Missing folders are created before writing.
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            // false overwrites any existing file. The method returns true whenever nothing throws;
            // serializer errors propagate to the caller.
            using (StreamWriter writer = new StreamWriter(path, false, Encoding.UTF8))
                new System.Xml.Serialization.XmlSerializer(obj.GetType()).Serialize(writer, obj);
            return true;
        }

        public static T Deserialize<T>(string path)
        {
            // Throws when the file is missing or its XML does not match T.
            using (StreamReader reader = new StreamReader(path, Encoding.UTF8))
                return (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(reader);
        }

        public static T DeserializeText<T>(string xmlText)
        {
            using (StringReader reader = new StringReader(xmlText))
                return (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }
}
