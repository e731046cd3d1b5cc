using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Pritatro.CommonCPS.Common.CommonUtility
{
    public static class ObjectSeralizeUtility
    {
        /// <summary>
        /// The object a JSON text gives; null for an empty text.
        /// </summary>
        public static T JsonToObject<T>(string json)
        {
            return string.IsNullOrEmpty(json) ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Writes the object to the file as XML (XmlSerializer of its own type).
        /// </summary>
        public static void XmlSerializeToFile(string fileName, object obj)
        {
            using (FileStream stream = File.Create(fileName))
            {
                new XmlSerializer(obj.GetType()).Serialize(stream, obj);
            }
        }
    }
}
