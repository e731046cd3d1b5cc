namespace SpecialFeatures.RadioLanguagePack
{
    using System.IO;
    using System.Xml;
    using Pritatro.MackinawCPS.SpecialFeatures;
    using AcpCryptoLib;
    /// <summary>
    /// classs for lp file encryption and decryption 
    /// </summary>
    public static class LPFileEncDec
    {
        /// <summary>
        /// Encrypts the specified data raw.
        /// </summary>
        /// <param name="dataRaw">The data raw.</param>
        /// <param name="outEncFile">The out enc file.</param>
        internal static void Encrypt(byte[] dataRaw, string outEncFile)
        {
            // A new file handler is used for each call; no handler state is kept between calls.
            AcpFileHandlerLib.AcpFileHandler acpFileHandlerLib = new AcpFileHandlerLib.AcpFileHandler();
            acpFileHandlerLib.WriteFile(dataRaw, outEncFile);
        }

        /// <summary>
        /// Decipher File.
        /// </summary>
        /// <param name="dataRaw">out of raw data.</param>
        /// <param name="inEncFile">file to decipher.</param>
        internal static void Decrypt(out byte[] dataRaw, string inEncFile)
        {
            // dataRaw is assigned by ReadFile, so callers need no buffer beforehand.
            AcpFileHandlerLib.AcpFileHandler acpFileHandlerLib = new AcpFileHandlerLib.AcpFileHandler();
            acpFileHandlerLib.ReadFile(out dataRaw, inEncFile);
        }

        /// <summary>
        /// Encrypts the text.
        /// </summary>
        /// <param name="dataStr">The data STR.</param>
        /// <param name="outEncFile">The out enc file.</param>
        internal static void EncryptTxt(string dataStr, string outEncFile)
        {
            AcpFileHandlerLib.AcpFileHandler acpFileHandlerLib = new AcpFileHandlerLib.AcpFileHandler();
            // The string is converted to bytes by the handler's own encoding, so DecryptTxt must
            // decode with the same handler to get the text back.
            byte[] dataRaw = acpFileHandlerLib.EncodeStringToByteArray(dataStr);
            acpFileHandlerLib.WriteFile(dataRaw, outEncFile);
        }

        /// <summary>
        /// Decrypts the text.
        /// </summary>
        /// <param name="dataStr">The data STR.</param>
        /// <param name="inEncFile">The in enc file.</param>
        internal static void DecryptTxt(out string dataStr, string inEncFile)
        {
            byte[] dataRaw;
            AcpFileHandlerLib.AcpFileHandler acpFileHandlerLib = new AcpFileHandlerLib.AcpFileHandler();
            acpFileHandlerLib.ReadFile(out dataRaw, inEncFile);
            dataStr = acpFileHandlerLib.DecodeByteArrayToString(dataRaw);
        }

        /// <summary>
        /// Decrypts the specified in enc XML file.
        /// </summary>
        /// <param name="inEncXmlFile">The in enc XML file.</param>
        /// <returns></returns>
        internal static XmlDocument Decrypt(string inEncXmlFile)
        {
            // Every .lpk read in this program goes through this call; a failure surfaces to the
            // caller as an exception.
            return new AcpXMLEncryptDecrypt().DecryptXMLFile(inEncXmlFile);
        }
        /// <summary>
        /// Decrypts the specified in enc XML stream.
        /// </summary>
        /// <param name="inEncXmlStream">The in enc XML stream.</param>
        /// <returns></returns>
        internal static XmlDocument Decrypt(Stream inEncXmlStream)
        {
            // Stream overload of the same decryption, for packs that are not on disk.
            return new AcpXMLEncryptDecrypt().DecryptXMLFile(inEncXmlStream);
        }

        /// <summary>
        /// Encrypts the specified XML DOC.
        /// </summary>
        /// <param name="xmlDoc">The XML doc.</param>
        /// <param name="outEncXmlFile">The out enc XML file.</param>
        internal static void Encrypt(XmlDocument xmlDoc, string outEncXmlFile)
        {
            new AcpXMLEncryptDecrypt().EncryptXMLDoc(xmlDoc, outEncXmlFile);
        }


        /// <summary>
        /// Encrypts the specified in XML file.
        /// </summary>
        /// <param name="inXmlFile">The in XML file.</param>
        /// <param name="outEncXmlFile">The out enc XML file.</param>
        internal static void Encrypt(string inXmlFile, string outEncXmlFile)
        {
            new AcpXMLEncryptDecrypt().EncryptXMLFile(inXmlFile, outEncXmlFile);
        }
    }
}
