using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace BL.RFHooks
{
    #region RFConfigurator
    /// <summary>
    /// Holds the settings list that is saved to and loaded from XML through XmlSerializer.
    /// </summary>
    public class RFConfigurator
    {
        private List<RFConfigItem> _RFConfigItemList;
        public List<RFConfigItem> RFConfigItemList
        {
            get
            {
                return _RFConfigItemList;
            }

            set
            {
                _RFConfigItemList = value;
            }
        }

        /// <summary>
        /// Creates the target directory if needed, then overwrites the file.
        /// </summary>
        public void Serialize(string xmlFilePath)
        {
            XmlSerializer xs = new XmlSerializer(this.GetType());
            // A path with no directory part gives no directory from GetDirectoryName,
            // so nothing is created and the file is written relative to the current
            // directory.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(xmlFilePath)) && !Directory.Exists(Path.GetDirectoryName(xmlFilePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(xmlFilePath));
            }
            using (Stream stream = new FileStream(xmlFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                //use SetLength before doing the serialization to recover the resource of the file
                stream.SetLength(0);
                xs.Serialize(stream, this);
                stream.Flush();
            }
        }

        /// <summary>
        /// Throws if the file is missing; the 'as' cast gives null only if the result is not an
        /// RFConfigurator.
        /// </summary>
        public static RFConfigurator DeserializeFrom(string xmlFilePath)
        {
            XmlSerializer xs = new XmlSerializer(typeof(RFConfigurator));
            using (Stream stream = new FileStream(xmlFilePath, FileMode.Open, FileAccess.Read))
            {
                return xs.Deserialize(stream) as RFConfigurator;
            }
        }
    }
    #endregion  //RFConfigurator
}
