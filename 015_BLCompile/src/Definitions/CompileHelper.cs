using System;
using System.IO;
using System.Xml.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Definitions
{
    /// <summary>
    /// Helpers for the compile metadata: deep copies of layout objects and product families read
    /// from the metadata's text.
    /// </summary>
    public static class CompileHelper
    {
        /// <summary>
        /// A deep copy through the object's XML form, so a copy can be filtered while the loaded
        /// layout stays as it is.
        /// </summary>
        public static T Clone<T>(T source) where T : class
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, source);
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// Names of families joined by ',' or '|' give their union; an empty text is Default.
        /// </summary>
        public static ProductFamily ParseProductFamily(string productFamily)
        {
            if (string.IsNullOrEmpty(productFamily))
            {
                return ProductFamily.Default;
            }

            return (ProductFamily)Enum.Parse(typeof(ProductFamily), productFamily.Replace('|', ','), true);
        }
    }
}
