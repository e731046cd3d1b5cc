// Stand-in for AcpCryptoLib, the library that encrypts and decrypts the product's XML files
// (language packs and other protected XML) with the product's own key. It is outside code that
// can't be had here, and its key and cipher are not known: this stand-in reads and writes the XML
// documents as plain XML.
using System.IO;
using System.Xml;

namespace AcpCryptoLib
{
    public class AcpXMLEncryptDecrypt
    {
        public XmlDocument DecryptXMLFile(string inEncXmlFile)
        {
            using (Stream stream = File.OpenRead(inEncXmlFile))
            {
                return this.DecryptXMLFile(stream);
            }
        }

        public XmlDocument DecryptXMLFile(Stream inEncXmlStream)
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(inEncXmlStream);
            return doc;
        }

        public void EncryptXMLDoc(XmlDocument xmlDoc, string outEncXmlFile)
        {
            xmlDoc.Save(outEncXmlFile);
        }

        public void EncryptXMLFile(string inXmlFile, string outEncXmlFile)
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(inXmlFile);
            this.EncryptXMLDoc(doc, outEncXmlFile);
        }
    }
}
