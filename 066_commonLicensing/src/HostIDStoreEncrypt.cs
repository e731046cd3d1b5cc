/*
 * Collects three hardware identifiers through WMI queries (the BIOS serial number, the serial of
 * the physical media behind disk index 0, and the computer-system product UUID). It packs them
 * into a small XML document, encrypts it with Windows DPAPI at machine scope, and writes the
 * result to a file. setHostIDStoreLoc must run before createHostIDStore, because the write path
 * comes from a static field that only it assigns; being static, that path is shared by every
 * instance and the last call wins. createHostIDStore drives the chain HostIDStoreGenerate,
 * HostIDStoreEncypt, EcDPAPI. Every stage rethrows what it catches, so callers see failures as
 * exceptions rather than a false result.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.IO;
using System.Xml;
using System.Security;
using System.Security.Cryptography;
using System.Management;

namespace commonLicensing
{
    public class HostIDStoreEncrypt
    {
        /// <summary>
        /// Element names for the stored XML; sHostID and sBootSerial also form the DPAPI entropy in
        /// EcDPAPI, so changing either makes stores written earlier fail to decrypt with the new
        /// entropy.
        /// </summary>
        private const String sHostID = "HostIDInformation";
        private const String sBootSerial = "BootSerialNumber";
        private const String sBIOSSerialNumber = "BIOSSerialNumber";
        private const String sUUID = "UUID";
        /// <summary>
        /// Static, so it stays null until setHostIDStoreLoc runs; EcDPAPI passes it straight to
        /// FileStream as the path.
        /// </summary>
        private static String sHostIDStoreLocation;

        /// <summary>
        /// //get HostID store file loc
        /// </summary>
        /// <returns> HostID store file loc  </returns>
        public String getHostIDStoreLoc()
        {
            return sHostIDStoreLocation;
        }

        /// <summary>
        /// // set HostID store file loc
        /// </summary>
        /// <param name="APPtype">app type cps or rmserver</param>
        public void setHostIDStoreLoc(String APPtype)
        {
            // Only the exact, case-sensitive value "GARLEVIK_CPS" selects the CPS folder; any other
            // value, including null, selects the RMServer folder.
            if (APPtype == "GARLEVIK_CPS")
                sHostIDStoreLocation = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Pritatro\\GARLEVIK CPS\\DataStorage";
            else
                sHostIDStoreLocation = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Pritatro\\CommonCPS\\RMServer\\DataStorage";
        }
        /// <summary>
        /// Get the BIOS serial number
        /// </summary>
        /// <returns></returns>
        public string getBIOSSerialNumber()
        {
            string BIOS_SN = string.Empty;
            try
            {

               // The query and the property name share one string and are split on ';' into
               // QueryArray[0], the WQL query, and QueryArray[1], the property to read.
               string queryString = "SELECT * FROM Win32_BIOS;SerialNumber";
               
               string[] QueryArray = queryString.Split(new char[] { ';' });  
               string BIOSData = string.Empty;
               char[] charsToTrim = { '0' };
                
               ManagementObjectSearcher searcher;
               searcher = new ManagementObjectSearcher(QueryArray[0]);
               foreach (ManagementObject mgmtObject in searcher.Get())
               {
                    if (mgmtObject != null && mgmtObject[QueryArray[1]] != null)
                    {
                        BIOSData = mgmtObject[QueryArray[1]].ToString();
                        // A value that is empty or made only of '0' characters trims to length
                        // zero. For example, "000000" stops the loop and keeps any earlier
                        // non-zero value; otherwise "" is returned.
                        if (BIOSData.Trim(charsToTrim).Length == 0)
                            break;
                        else
                        {
                            // With several results, the last non-zero value seen before any
                            // all-zero one is the one kept.
                            BIOS_SN = BIOSData;
                        }
                    }
                }
            }
            catch (Exception wmiEx)
            {
                throw wmiEx;
            }
            // Returns "" when WMI yields no object or only null properties; surrounding whitespace
            // is removed.
            return ((string)BIOS_SN).Trim();
        }

        /// <summary>
        /// Get the UUID
        /// </summary>
        /// <returns></returns>
        public string getUUID()
        {
            string strUUID = string.Empty;
            try
            {

                string queryString = "SELECT * FROM Win32_ComputerSystemProduct;UUID";

                string[] QueryArray = queryString.Split(new char[] { ';' }); 
                string strData = string.Empty;
                char[] charsToTrim = { '0' };
                
               ManagementObjectSearcher searcher;
               searcher = new ManagementObjectSearcher(QueryArray[0]);
               foreach (ManagementObject mgmtObject in searcher.Get())
               {
                     if (mgmtObject != null && mgmtObject[QueryArray[1]] != null)
                    {
                        strData = mgmtObject[QueryArray[1]].ToString();
                        // Trim removes '0' only from the ends, so a dashed value such as
                        // 00000000-0000-0000-0000-000000000000 leaves "-0000-0000-0000-" and is
                        // kept. Only bare zeros or an empty string end the loop here.
                        if (strData.Trim(charsToTrim).Length == 0)
                            break;
                        else
                        {
                            strUUID = strData;
                        }
                    }
                }
            }
            catch (Exception wmiEx)
            {
                throw wmiEx;
            }
            return ((string)strUUID).Trim();
        }
        /// <summary>
        /// Get the boot sector serial number
        /// </summary>
        /// <returns></returns>
        private string generateBootSerial()
        {
            string BootSerialNumber = string.Empty;
            try
            {
                // Only disk index 0 is queried, and its serial is taken from the associated
                // Win32_PhysicalMedia objects.
                int nDive = 0;

                ManagementObjectSearcher searcher =
                    new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive WHERE Index=" + nDive);

                ManagementObjectCollection collection = searcher.Get();

                foreach (ManagementObject m in collection)
                {
                    ManagementObjectCollection collectionRelated =
                        m.GetRelated("Win32_PhysicalMedia");

                    foreach (ManagementObject prtn in collectionRelated)
                    {
                        BootSerialNumber = prtn["SerialNumber"].ToString();
                        // This break leaves only the inner loop, so each matching disk contributes
                        // its first media serial and the last disk's value is kept.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ((string)BootSerialNumber).Trim();
        }
        /// <summary>
        /// Create the HostID store file, if failed then return false
        /// </summary>
        /// <returns></returns>
        public bool createHostIDStore()
        {
            bool fnRetVal = false;
            string metaBitsFileName = getHostIDStoreLoc();
            try
            {
               fnRetVal = HostIDStoreGenerate();
            }
            catch (Exception fe)
            {
                throw fe;
            }
            return fnRetVal;
        }

        /// <summary>
        /// Create & store the host Info. If failed then return false.
        /// </summary>
        /// <returns></returns>
        private bool HostIDStoreGenerate()
        {
            bool fnRetVal = false;
            string BIOSSerialNumber,UUID;
            string BootSerialNumber = string.Empty;
            try
            {
                // All identifiers are read before any file is opened, so a WMI failure leaves an
                // existing store file untouched.
                BIOSSerialNumber = getBIOSSerialNumber();
                BootSerialNumber = generateBootSerial();
                UUID = getUUID();
                  
                XDeclaration xDoc = new XDeclaration("1.0", "UTF-8", "yes");
                // The layout is a root HostIDInformation holding BootSerialNumber,
                // BIOSSerialNumber and UUID elements in that order; an empty identifier becomes an
                // empty element.
                XDocument xRootDoc = new XDocument(xDoc,
                                                             new XElement(sHostID,
                                                                    new XElement(sBootSerial, BootSerialNumber),
                                                                    new XElement(sBIOSSerialNumber, BIOSSerialNumber),
									new XElement(sUUID, UUID)
                                                                    )
                    );                                                            
                fnRetVal = HostIDStoreEncypt(xRootDoc); 
            }
            catch (Exception excp)
            {
                throw excp;
            }
            return fnRetVal;
        }


        /// <summary>
        /// Crypt & Create the HostID store file
        /// </summary>
        /// <param name="xdoc">XDocument for initialize</param>
        /// <returns></returns>
        private bool HostIDStoreEncypt(XDocument xdoc)
        {
            bool fnRetVal = false;
            try
            {
                MemoryStream xmlBytesStream = new MemoryStream();
                XmlWriter xw = XmlWriter.Create(xmlBytesStream);
                xdoc.Save(xw);
                // Closing the writer flushes its buffered output into the memory stream; calling
                // ToArray before this could return incomplete XML.
                xw.Close();
                EcDPAPI(xmlBytesStream.ToArray());
                xmlBytesStream.Close();
                fnRetVal = true;
            }
            catch (Exception excp)
            {
                throw excp;
            }
            return fnRetVal;
        }

        /// <summary>
        /// Encrypt the xml bytes using DP and write them to the HostID store file
        /// </summary>
        /// <param name="xbuff">Input bytes</param>
        private void EcDPAPI(byte[] xbuff)
        {
            try
            {
                // FileMode.Create overwrites an existing store, and FileShare.None blocks other
                // opens while writing. The buffer size equals the plaintext length, which must be
                // positive.
                FileStream fs = new FileStream(sHostIDStoreLocation, FileMode.Create, FileAccess.Write, FileShare.None, xbuff.Length);
                MemoryStream stream = new MemoryStream();
                // The entropy is the UTF-8 bytes of the two element-name constants. LocalMachine
                // scope lets any account on this machine decrypt with the same entropy, but not
                // another machine.
                byte[] data = ProtectedData.Protect(xbuff, Encoding.UTF8.GetBytes(sHostID + sBootSerial), 
                    DataProtectionScope.LocalMachine);
                stream.Write(data, 0, data.Length);
                // The ciphertext is staged in a memory stream and copied to the file in a single
                // WriteTo call.
                stream.WriteTo(fs);
                fs.Dispose();
                fs.Close();
                stream.Dispose();
                stream.Close();
                // Overwrites the caller's plaintext array with zeros after the write, so the
                // serialized identifiers do not remain in that buffer.
                for (int i = 0; i < xbuff.Length; i++)
                    xbuff[i] = 0;
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

    }
}
