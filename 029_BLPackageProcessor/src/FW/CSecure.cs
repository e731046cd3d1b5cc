using System.IO;
using System.Xml;

namespace BL.PackageProcessor.FW
{
    /// <summary>
    /// Reads the update information of a PCR firmware (.lmx) or codeplug (.pak) file: the XML
    /// element the file begins with, before any payload.
    /// </summary>
    internal static class CSecure
    {
        public static string RetrieveUpdateInfo(string filePath)
        {
            string text = UpgradePackageExtentions.DefaultEncoder.GetString(File.ReadAllBytes(filePath));
            using (XmlReader reader = XmlReader.Create(new StringReader(text), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
            {
                reader.MoveToContent();
                using (XmlReader element = reader.ReadSubtree())
                {
                    element.MoveToContent();
                    return element.ReadOuterXml();
                }
            }
        }
    }
}
