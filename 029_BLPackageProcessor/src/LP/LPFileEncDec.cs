/*
 * Thin wrappers over AcpXMLEncryptDecrypt. They decrypt an encrypted XML file or stream into an
 * XmlDocument, and encrypt an XmlDocument or an XML file to an output path. Each call creates its
 * own helper, so calls share no state.
 */
namespace BL.PackageProcessor.LP
{
    using AcpCryptoLib;
    using System.IO;
    using System.Xml;

    public static class LPFileEncDec
    {
        /// <summary>
        /// LanguagePackHelper calls this overload and turns any exception from it into an
        /// ArgumentException that names the path.
        /// </summary>
        internal static XmlDocument Decrypt(string inEncXmlFile)
        {
            AcpXMLEncryptDecrypt xmlAcpEnc = new AcpXMLEncryptDecrypt();

            //Decrypt in string and load it in XMLDOC
            XmlDocument outDoc = xmlAcpEnc.DecryptXMLFile(inEncXmlFile);

            return outDoc;
        }

        internal static XmlDocument Decrypt(Stream inEncXmlStream)
        {
            AcpXMLEncryptDecrypt xmlAcpEnc = new AcpXMLEncryptDecrypt();

            //Decrypt in string and load it in XMLDOC
            XmlDocument outDoc = xmlAcpEnc.DecryptXMLFile(inEncXmlStream);

            return outDoc;
        }

        internal static void Encrypt(XmlDocument xmlDoc, string outEncXmlFile)
        {
            AcpXMLEncryptDecrypt xmlAcpEnc = new AcpXMLEncryptDecrypt();
            xmlAcpEnc.EncryptXMLDoc(xmlDoc, outEncXmlFile);
        }

        internal static void Encrypt(string inXmlFile, string outEncXmlFile)
        {
            AcpXMLEncryptDecrypt xmlAcpEnc = new AcpXMLEncryptDecrypt();
            xmlAcpEnc.EncryptXMLFile(inXmlFile, outEncXmlFile);
        }
    }
}
