/*
 * Writes an object to an XML file and reads it back with the framework XML serializer for a Type
 * given at runtime. Any failure is reported as false instead of thrown.
 */
using System;
using System.IO;

namespace A2300SetupManager.Util
{
    public static class XmlSerializer
    {
        /// <summary> Try Save Xml </summary>
        public static bool TrySaveXml(string xmlFilePath, Type type, object data)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer xser = new System.Xml.Serialization.XmlSerializer(type);
                // StreamWriter creates or overwrites the file, so a failed Serialize can leave a
                // partial file behind while returning false.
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
        public static bool TryLoadData(string xmlFilePath, Type type, out object data)
        {
            try
            {
                // The result comes back typed as object; the caller must cast it to the type
                // passed in.
                System.Xml.Serialization.XmlSerializer xser = new System.Xml.Serialization.XmlSerializer(type);
                using (TextReader reader = new StreamReader(xmlFilePath))
                {
                    data = xser.Deserialize(reader);
                }
                return true;
            }
            catch
            {
                // The out parameter must be assigned on every path, so failure yields null.
                data = null;
                return false;
            }
        }
    }
}
