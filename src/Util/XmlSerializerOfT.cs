/*
 * Typed counterpart of the Type-based XML helpers: T fixes the serializer's type, and results need
 * no cast.
 */
using System.IO;

namespace A2300SetupManager.Util
{
    /// <summary>
    /// The class constraint means default(T) is null, so a failed load hands back null.
    /// </summary>
    public static class XmlSerializer<T> where T : class
    {
        /// <summary> Try Save Xml </summary>
        public static bool TrySaveXml(string xmlFilePath, T data)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer xser = new System.Xml.Serialization.XmlSerializer(typeof(T));
                // Creates or overwrites the file; a write that fails partway can leave partial
                // content.
                using (TextWriter writer = new StreamWriter(xmlFilePath))
                {
                    xser.Serialize(writer, data);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary> Try Load Data </summary>
        public static bool TryLoadData(string xmlFilePath, out T data)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer xser = new System.Xml.Serialization.XmlSerializer(typeof(T));
                using (TextReader reader = new StreamReader(xmlFilePath))
                {
                    data = (T)xser.Deserialize(reader);
                }
                return true;
            }
            catch
            {
                // Failure yields null, since T is a reference type.
                data = default(T);
                return false;
            }
        }
    }
}
