/*
 * Saves a list of FeatureIdentifier entries to XML with XmlSerializer and reads it back. Serialize
 * writes the whole object to a given path, and DeserializeFrom rebuilds one from a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace BL.Compile.Metadata
{
    #region FeatureClassify
    [Serializable]
    [XmlInclude(typeof(FeatureIdentifier))]
    public class FeatureClassify
    {
        private List<FeatureIdentifier> _featureIdentifier = new List<FeatureIdentifier>();

        /// <summary>
        /// Get or set the feature list.
        /// </summary>
        [XmlElement("FeatureIdentifier")]
        public List<FeatureIdentifier> FeatureIdentifierList
        {
            get { return _featureIdentifier; }
            set { _featureIdentifier = value; }
        }

        public void Serialize(String XmlFilePath)
        {
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            using (Stream writer = new FileStream(XmlFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                // OpenOrCreate keeps any existing bytes, so the stream is cut to zero first;
                // otherwise a shorter new document would leave the tail of an older, longer one
                // after it.
                writer.SetLength(0);
                serializer.Serialize(writer, this);
                writer.Flush();
            }
        }

        public static FeatureClassify DeserializeFrom(String filePath)
        {
            // A null or empty path, or a file that does not exist, yields null instead of an
            // exception, so callers must check the result.
            if (String.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                return null;
            }

            XmlSerializer serializer = new XmlSerializer(typeof(FeatureClassify));
            using (Stream reader = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                return (FeatureClassify)serializer.Deserialize(reader);
            }
        }
    }
    #endregion
}
