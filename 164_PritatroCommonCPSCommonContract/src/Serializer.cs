using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.CommonContract
{
    /// <summary>
    /// Turns objects that the server keeps as text into strings and back: XML, zipped (gzip)
    /// and written as base64 for the zip forms; or writes them into an XML file.
    /// </summary>
    public static class Serializer
    {
        public static string Serialize_ToXMLZipString(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            using (MemoryStream zipped = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(zipped, CompressionMode.Compress))
                {
                    new XmlSerializer(obj.GetType()).Serialize(zip, obj);
                }

                return Convert.ToBase64String(zipped.ToArray());
            }
        }

        /// <summary>
        /// Writes the object into the file (replaced) with the data contract serializer.
        /// </summary>
        public static void Serialize_DataContract_ToXMLFile(object obj, string path)
        {
            using (FileStream file = File.Create(path))
            {
                new DataContractSerializer(obj.GetType()).WriteObject(file, obj);
            }
        }

        public static object Deserialize_FromXMLZipString(string text, Type type)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            using (MemoryStream zipped = new MemoryStream(Convert.FromBase64String(text)))
            using (GZipStream zip = new GZipStream(zipped, CompressionMode.Decompress))
            {
                return new XmlSerializer(type).Deserialize(zip);
            }
        }
    }
}
