using Pritatro.Common.CustomException;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace commonLicensing
{
    /// <summary>
    /// This class is responsible for calculating HostID based on serial number.
    /// </summary>
    public class HostID
    {
        #region static const definition
        /// <summary>
        /// These four names are both the XML element names in the store and, as sHostID +
        /// sBootSerial, the DPAPI entropy. They must stay identical to the copies in
        /// HostIDStoreEncrypt, or stores written at install can no longer be read.
        /// </summary>
        private const string sHostID = "HostIDInformation";
        private const string sBootSerial = "BootSerialNumber";
        private const string sBIOSSerialNumber = "BIOSSerialNumber";
        private const string sUUID = "UUID";
        private const int HOSTID_LENGTH = 99;
        #endregion

        #region public static methods

        /// <summary>
        /// This is a public method to calculate New host ID method.
        /// </summary>
        public static string GetNewHostID(string AppType)
        {
            try
            {
                string sBootDiskNumber = string.Empty;
                string dBIOSSerialNumber = string.Empty;
                string dUUID = string.Empty;
                // BIOS serial and UUID are read live. The boot disk serial comes from the
                // encrypted store, which GetBootDiskSerial only returns when the live BIOS serial
                // and UUID match it.
                dBIOSSerialNumber = HostIDStoreEncrypt.getBIOSSerialNumber();
                dUUID = HostIDStoreEncrypt.getUUID();
                sBootDiskNumber = GetBootDiskSerial(AppType);
                return CalculateNewHostID(sBootDiskNumber, dBIOSSerialNumber, dUUID);
            }
            catch (Exception ex)
            {
                // Only exceptions whose Message equals one of these two strings keep a specific
                // code. Every other failure, including a missing or unreadable store, becomes
                // FailedToCalculateNewHostIDException.
                if (ex.Message == "FNE_FAILED_GETHOSTID_RM_SERVER_UNINSTALL")
                {
                    throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FAILED_GETHOSTID_RM_SERVER_UNINSTALL);
                }
                if (ex.Message == "FNE_FAILED_GETHOSTID_PCR_UNINSTALL")
                {
                    throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FAILED_GETHOSTID_PCR_UNINSTALL);
                }
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FailedToCalculateNewHostIDException);
            }

        }

        /// <summary>
        /// The host id is responsible for creating host id by using the combination of Boot Disk number, BIOS number and UUID.
        /// </summary>
        /// <param name="dBootSerialID">Boot Disk serial number</param>
        /// <param name="dBIOSSerialNumber">BIOS serial number</param>
        /// <param name="dUUID">Uuid</param>
        /// <returns>Host ID for the machine</returns>
        private static string CalculateNewHostID(string dBootSerialID, string dBIOSSerialNumber, string dUUID)
        {
            string sHostID = ObfuscateHostID(ConstructHostID(dBootSerialID, dBIOSSerialNumber, dUUID));
            sHostID = sHostID.Length <= HOSTID_LENGTH ? sHostID : sHostID.Substring(0, HOSTID_LENGTH); // Always retain 99 chars.

            // One digit, 0 to 7 (see CalculateCheckSum).
            sHostID += CalculateCheckSum(dBootSerialID, dBIOSSerialNumber, dUUID);
            return sHostID;
        }

        /// <summary>
        /// This method calculates old host id.
        /// </summary>
        /// <param name="AppType">Application Type</param>
        /// <returns>Host ID</returns>
        public static string CalculateLegacyHostID(string AppType)
        {
            string strCONSTANT = "|";
            string needValue = "ProcessorId";
            // The Host ID which is returned to the caller method ( E.g. License Manager )
            string My_hostID = String.Empty;
            List<string> processorIDList = new List<string>();
            try
            {
                // Create a string of Boot Disk Serial Number
                string strbootdisk_Serial = GetBootDiskSerial(AppType);

                //Add values to a list
                using (ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * from Win32_Processor"))
                {
                    using (ManagementObjectCollection moc = mos.Get())
                    {
                        // Iterate through all the processes and add it into the list
                        foreach (ManagementObject mo in moc)
                        {
                            if (mo[needValue] != null)
                            {
                                processorIDList.Add(mo[needValue].ToString());
                            }
                        }
                    }
                }
                //Sorting the List
                processorIDList.Sort();

                //Adding One String to the Other
                for (int i = 0; i < processorIDList.Count; i++)
                {
                    // Processors with a null ProcessorId are skipped. If none remain, the result
                    // ends in "|" with nothing after it.
                    My_hostID += processorIDList[i];
                }

                return strbootdisk_Serial.Trim() + strCONSTANT + My_hostID.Trim();
            }
            catch (System.Exception e)
            {
                if (e.Message == "FNE_FAILED_GETHOSTID_RM_SERVER_UNINSTALL")
                {
                    throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FAILED_GETHOSTID_RM_SERVER_UNINSTALL);
                }
                if (e.Message == "FNE_FAILED_GETHOSTID_PCR_UNINSTALL")
                {
                    throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FAILED_GETHOSTID_PCR_UNINSTALL);
                }
                // Failures other than the two mapped messages get the same code as the new host ID
                // path.
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FailedToCalculateNewHostIDException);
            }
        }

        /// <summary>
        /// This method get the boot disk serail number in the lienseManager Tool.
        /// </summary>
        /// <returns>Boot disk serial number</returns>
        public static string GetBootDiskSerial(string AppType)
        {
            string bootDiskSerial = string.Empty;
            string sUUID = string.Empty;
            string sBIOSNumber = string.Empty;
            string sBootSerial = string.Empty;
            string sBIOSSerialNumber = HostIDStoreEncrypt.getBIOSSerialNumber();
            string sUUID_gen = HostIDStoreEncrypt.getUUID();
            // This must run before DataStoreDecryption, because DecDPAPI reads the static store
            // path set here. The path is shared process-wide, so the last app type set wins.
            HostIDStoreEncrypt.setHostIDStoreLoc(AppType);
            XDocument xDoc = DataStoreDecryption();
            if (null != xDoc)
            {
                // The document has a single root, so this loop runs at most once. A missing child
                // element makes .Value throw.
                foreach (var element in xDoc.Elements(sHostID))
                {
                    sBootSerial = element.Element(HostID.sBootSerial).Value;
                    sUUID = element.Element(HostID.sUUID).Value;
                    sBIOSNumber = element.Element(HostID.sBIOSSerialNumber).Value;
                }
                // Both sides come from the same HostIDStoreEncrypt getters, so trimming and zero
                // handling match between install time and now.
                if (sBIOSSerialNumber == sBIOSNumber && sUUID_gen == sUUID)
                {
                    bootDiskSerial = sBootSerial;
                }
                else
                {
                    // Always throws. bootDiskSerial stays empty only if no matching root element
                    // was found.
                    ThrowExceptionWhenGetHostIDFailed(AppType);
                }
        }
            return bootDiskSerial.Trim();

        }

        private static void ThrowExceptionWhenGetHostIDFailed(string appType)
        {
            // Only these two app types get the PCR code; every other app type gets the server
            // code.
            if (appType == "MOTOTRBO_CPS" || appType == "MOTOTRBO_RDAC")
            {
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FAILED_GETHOSTID_PCR_UNINSTALL);
            }
            else
            {
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FAILED_GETHOSTID_RM_SERVER_UNINSTALL);
            }
        }

        private static XDocument DataStoreDecryption()
        {
            XDocument xdoc = new XDocument();
            using (System.IO.MemoryStream inputstream = new System.IO.MemoryStream(DecDPAPI()))
            {
                // XDocument.Load throws on bad or empty data instead of returning null.
                xdoc = XDocument.Load(XmlTextReader.Create(inputstream));
            }
            return xdoc;
        }

        /// <summary>
        /// This method decrypt data using DPAPI.
        /// </summary>
        /// <returns>decrypt data</returns>
        private static byte[] DecDPAPI()
        {
            byte[] xdata = null;
            using (FileStream ecryptedData = new FileStream(HostIDStoreEncrypt.getHostIDStoreLoc(), FileMode.Open, FileAccess.Read))
            {
                xdata = new byte[ecryptedData.Length];
                ecryptedData.Read(xdata, 0, (int)ecryptedData.Length);
            }
            //decrypt
            return System.Security.Cryptography.ProtectedData.Unprotect(xdata,
                System.Text.Encoding.UTF8.GetBytes(sHostID + sBootSerial),
                DataProtectionScope.LocalMachine);
        }

        #endregion

        #region private static methods

        /// <summary>
        /// Validate strings by removing non allowed characters and return the valid string.
        /// </summary>
        /// <param name="checkString">input string</param>
        /// <returns>A validate string</returns>
        static string ValidateString(string checkString)
        {
            if (!String.IsNullOrWhiteSpace(checkString))
            {
                // Create a stringbuilder with size len
                StringBuilder validateString = new StringBuilder(checkString.Length);

                // Iterate and check for only allowed characters.
                foreach (Char checkChar in checkString)
                {
                    // Char.IsLetterOrDigit is Unicode-aware, so non-ASCII letters are kept. Spaces
                    // and braces are dropped, while hyphens in a UUID are kept.
                    if (Char.IsLetterOrDigit(checkChar) || AllowedChars.Contains(checkChar))
                        validateString.Append(checkChar);
                }

                // check for empty string before forming.
                string result = validateString.ToString();
                if (!String.IsNullOrWhiteSpace(result))
                    return result;
            }
            // Null, whitespace-only, and input with no allowed characters all yield an empty
            // string.
            return String.Empty;
        }

        private static readonly char[] AllowedChars = new char[] { '.', '_', '&', '$', '@', '#', ':', '-' };

        /// <summary>
        /// calculates the check sum for given boot disk number and BIOS number
        /// </summary>
        /// <param name="cBootDiskNumber">Boot disk number</param>
        /// <param name="cBIOSNumber">BIOS number</param>
        /// <returns>integer check sum</returns>
        static string CalculateCheckSum(string cBootDiskNumber, string cBIOSNumber, string cUUID)
        {
            // Each input contributes one bit, 1 if it still has content after ValidateString. The
            // leading "0" is parsed as part of a base-2 number, so boot "ABC", BIOS empty, UUID
            // "X" gives "0101", which is 5.
            return (Convert.ToInt32(string.Format("0{0}{1}{2}", CheckSumCount(cBootDiskNumber), CheckSumCount(cBIOSNumber), CheckSumCount(cUUID)), 2).ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Simple method that returns 1 if the string is valid.
        /// </summary>
        /// <param name="checkString">The input string</param>
        /// <returns>1 if the string is valid</returns>
        static int CheckSumCount(string checkString)
        {
            int count = 0;
            if (!string.IsNullOrWhiteSpace((ValidateString(checkString))))
                count = 1;
            return count;
        }

        /// <summary>
        /// This method constructs Host ID by concatenating validated strings.
        /// </summary>
        /// <param name="sBootSerialID">Boot serial ID</param>
        /// <param name="sBIOSSerialNumber">BIOS serial number</param>
        /// <param name="sUUID">UUID</param>
        /// <returns>unprocessed host id</returns>
        static string ConstructHostID(string sBootSerialID, string sBIOSSerialNumber, string sUUID)
        {
            // Inputs are concatenated without separators, so the same characters split differently
            // across the three inputs give the same string here. Only the checksum digit tells
            // which inputs were empty.
            return (string.Empty + ValidateString(sBootSerialID) + ValidateString(sBIOSSerialNumber) + ValidateString(sUUID));
        }

        /// <summary>
        /// Obfuscate host ID.
        /// This is used to avoid revealing Host ID.
        /// Algorithm reorders the characters by taking every fifth character, starting again one position further on each pass.
        /// </summary>
        static string ObfuscateHostID(string hostID)
        {
            Int32 defLenghtOfDataToIgnore = 5;  // Definition doesnt allow 'lenght of data to ignore' to be 0.
            try
            {
                // Fewer than 5 validated characters, including all three inputs being empty, fails
                // the whole host ID.
                if (hostID.Length < defLenghtOfDataToIgnore)
                {
                    throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FailedToCalculateNewHostIDException);
                }
                StringBuilder builder = new StringBuilder();
                Int32 iCounter = 0, iShift = 0;
                // Each index is visited exactly once, so the result is a permutation of the input
                // with the same length. For "ABCDEFGHIJKL" (12 chars) the indices are 0,5,10,
                // 1,6,11, 2,7, 3,8, 4,9, giving "AFKBGLCHDIEJ".
                for (int i = 0; i < hostID.Length; i++)
                {
                    builder.Append(hostID.Substring(iCounter, 1));
                    iCounter += defLenghtOfDataToIgnore;
                    if (iCounter >= hostID.Length)
                    {
                        iShift++;
                        iCounter = iShift;
                    }
                }
                return builder.ToString();
            }
            catch
            {
                // Any exception from the loop is replaced with
                // FailedToCalculateNewHostIDException.
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FailedToCalculateNewHostIDException);
            }
        }
        #endregion
    }
    

    #region HostIDStoreEncrypt
    public class HostIDStoreEncrypt
    {
        private const string sHostID = "HostIDInformation";
        private const string sBootSerial = "BootSerialNumber";
        private const string sBIOSSerialNumber = "BIOSSerialNumber";
        private const string sUUID = "UUID";
        private static string sHostIDStoreLocation;
        #region public Methods
        /// <summary>
        ///  This method returns the fully qualified HostIDStore file path
        /// </summary>
        /// <returns>HostIDStore file path</returns>
        public static String getHostIDStoreLoc()
        {
            return sHostIDStoreLocation;
        }

        /// <summary>
        ///  This method sets the fully qualified HostIDStore file path for the given application type
        /// </summary>        
        public static void setHostIDStoreLoc(string APPtype)
        {
            // Every app type not matched below falls through to the server path. All paths are
            // under CommonApplicationData, so they are the same for every user. DataStorage is the
            // store file itself, and its folder must already exist, because FileStream does not
            // create directories.
            if (APPtype == "MOTOTRBO_CPS")
            {
                sHostIDStoreLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
                + "\\Pritatro\\MOTOTRBO CPS\\DataStorage";
            }
            else if (APPtype == "MOTOTRBO_RDAC")
            {
                sHostIDStoreLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
               + "\\Pritatro\\MOTOTRBO RDAC\\DataStorage";
            }
            else if (APPtype == "RM_Device_Programmer")
            {
                sHostIDStoreLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
               + "\\Pritatro\\CommonCPS\\RM Device Programmer\\DataStorage";
            }
            else if (APPtype == "APX_RM_Device_Programmer")
            {
                sHostIDStoreLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
               + "\\Pritatro\\CommonCPS\\APX RM Device Programmer\\DataStorage";
            }
            else if (APPtype == "LEX_Si_RM_Device_Programmer")
            {
                sHostIDStoreLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
               + "\\Pritatro\\CommonCPS\\LEX-Si RM Device Programmer\\DataStorage";
            }
            else if (APPtype == "RM_Job_Processor")
            {
                sHostIDStoreLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
               + "\\Pritatro\\CommonCPS\\RM Job Processor\\DataStorage";
            }
            else if (APPtype == "RMC")
            {
                sHostIDStoreLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
               + "\\Pritatro\\CommonCPS\\RMC\\DataStorage";
            }
            else if (APPtype == "CPS 2.0")
            {
                sHostIDStoreLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
               + "\\Pritatro\\CPS 2.0\\DataStorage";
            }
            else if (APPtype == "Astro_POP25_RM_Device_Programmer")
            {
                sHostIDStoreLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
               + "\\Pritatro\\CommonCPS\\Astro POP25 RM Device Programmer\\DataStorage";
            }
            else
            {
                sHostIDStoreLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
                + "\\Pritatro\\CommonCPS\\RMServer\\DataStorage";
                                            
            }
        }

        /// <summary>
        /// This method returns Bios serial number from windows CIMv2 query.
        /// </summary>
        /// <returns> Bios serial number</returns>
        public static String getBIOSSerialNumber()
        {
            string bIOSserial = string.Empty;
            // The query and the property name are packed into one string and split on ';'. Element
            // 0 is the WQL query and element 1 is the property.
            string sWMIbios = "SELECT * FROM Win32_BIOS" + ";" + "SerialNumber";
            string[] arrQueryElements;
            arrQueryElements = sWMIbios.Split(';');
            string serial = string.Empty;
            char[] charsToTrim = { '0' };
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(arrQueryElements[0]))
            {
                foreach (ManagementObject mb in searcher.Get())
                {
                    if (mb != null && mb[arrQueryElements[1]] != null)
                    {
                        // Get the serial number from the current Management Object
                        serial = mb[arrQueryElements[1]].ToString();

                        // Check the validity of the data received
                        string temp = serial.Trim(charsToTrim);
                        // A value made only of '0' characters stops the search and keeps whatever
                        // was found before, which is empty if this is the first object.
                        if (temp.Length == 0)
                        {
                            break;
                        }
                        bIOSserial = serial;
                    }
                }
            }
            return bIOSserial.Trim();
        }

        /// <summary>
        /// This method returns UUID from windows CIMv2 query.
        /// </summary>
        /// <returns> UUID</returns>
        public static String getUUID()
        {
            string uuid = string.Empty;
            string sWMIbiosUUID = "SELECT * FROM Win32_ComputerSystemProduct" + ";" + "UUID";
            string[] arrQueryElements;
            arrQueryElements = sWMIbiosUUID.Split(';');
            string serial = string.Empty;
            char[] charsToTrim = { '0' };
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(arrQueryElements[0]))
            {
                foreach (ManagementObject mb in searcher.Get())
                {
                    if (mb != null && mb[arrQueryElements[1]] != null)
                    {
                        // Get the serial number from the current Management Object
                        serial = mb[arrQueryElements[1]].ToString();
                        // Check the validity of the data received
                        string temp = serial.Trim(charsToTrim);
                        // Same rule as the BIOS serial: an all-'0' value ends the loop.
                        if (temp.Length == 0)
                        {
                            break;
                        }
                        uuid = serial;
                    }
                }
            }
            return uuid.Trim();
        }

        /// <summary>
        /// This method generates boot disk serial number from windows CIMv2 query.
        /// </summary>
        /// <returns>Boot disk serial number</returns>
        static String GenerateBootSerial()
        {
            // Intitialise the boot serial with empty string
            string bDiskSerial = string.Empty;
            // Only physical drive index 0 is used. Its first related Win32_PhysicalMedia serial is
            // taken, or empty if there is none.
            int BDiskPhyDriveNum = 0;
            string xDiskDrive = "SELECT * FROM Win32_DiskDrive WHERE Index=" + BDiskPhyDriveNum;
            using (ManagementObjectSearcher search = new ManagementObjectSearcher(xDiskDrive))
            using (ManagementObjectCollection drives = search.Get())
            {
                foreach (ManagementBaseObject drive_loopVariable in drives)
                {
                    //Get associated physical media
                    var drive = (ManagementObject)drive_loopVariable;
                    foreach (var physDisk in drive.GetRelated("Win32_PhysicalMedia"))
                    {
                        //Cast return type to the one we want (Win32_PhysicalMedia)
                        var physDiskDrive = (ManagementObject)physDisk;
                        bDiskSerial = physDiskDrive["SerialNumber"].ToString();
                        break;
                    }
                }
            }
            return bDiskSerial.Trim();
        }

        /// <summary>
        /// This method creates the hostidstore file with fields retrieved from CIMv2 query.
        /// </summary>
        /// <returns>bool of issuccessful</returns>
        public static Boolean createHostIDStore()
        {
            // setHostIDStoreLoc must have been called first. Otherwise the store path is null and
            // writing the file throws.
            string dump = HostIDStoreEncrypt.getHostIDStoreLoc();
            return HostIDStoreGenerate();
        }

        #endregion

        #region hostIDstore Generation & encryption using DPAPI
        /// <summary>
        /// This method generates the hostIDstore key on the disk by invoking required methods.
        /// </summary>
        /// <returns>status of DS generation</returns>
        private static Boolean HostIDStoreGenerate()
        {
            string uuid, bios_serial, bootdisk_serial = string.Empty;
            bios_serial = getBIOSSerialNumber();
            bootdisk_serial = GenerateBootSerial();
            uuid = getUUID();
            //document  
            XDocument xdoc = new XDocument(
                new XDeclaration("1.0", "UTF-8", "yes"),
                new XElement(sHostID,
                    new XElement(HostIDStoreEncrypt.sBootSerial, bootdisk_serial),
                    new XElement(HostIDStoreEncrypt.sBIOSSerialNumber, bios_serial),
                    new XElement(HostIDStoreEncrypt.sUUID, uuid)
                )
            );
            return HostIDStoreEncypt(xdoc);
        }

        /// <summary>
        /// This method encypt the object using DPAPI.
        /// </summary>
        /// <param name="xdoc">XDocument object</param>
        /// <returns>status of encryption</returns>
        static Boolean HostIDStoreEncypt(XDocument xdoc)
        {
            using (System.IO.MemoryStream inp = new System.IO.MemoryStream())
            {
                using (XmlWriter w = XmlWriter.Create(inp))
                {
                    xdoc.Save(w);
                }
                EcDPAPI(inp.ToArray());
            }
            // Returns true whenever it returns; failures surface as exceptions from EcDPAPI.
            return true;
        }

        /// <summary>
        /// This method encrypts data using DPAPI and writes it to the HostIDStore file.
        /// </summary>
        /// <param name="xbuff">data to be encrypted</param>
        private static void EcDPAPI(byte[] xbuff)
        {
            FileStream fileStream = null;
            MemoryStream xdata = null;
            try
            {
                // FileMode.Create replaces any existing store, so reinstalling refreshes the
                // stored hardware values.
                fileStream = new FileStream(sHostIDStoreLocation, FileMode.Create, FileAccess.Write, FileShare.None, xbuff.Length);
                xdata = new MemoryStream();
                //encrypt

                byte[] buf = System.Security.Cryptography.ProtectedData.Protect(xbuff,
                System.Text.Encoding.UTF8.GetBytes(sHostID + sBootSerial),
                DataProtectionScope.LocalMachine);

                xdata.Write(buf, 0, buf.Length);
                xdata.WriteTo(fileStream);
                //clear memory to avoid leakage of data trough memory..
                for (int i = 0; i < xbuff.Length; i++)
                {
                    // Overwrites the plaintext XML bytes in the array the caller passed in.
                    xbuff[i] = 0;
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Dispose();
                    fileStream.Close();
                }
                if (xdata != null)
                {
                    xdata.Dispose();
                    xdata.Close();
                }
            }

        }
        #endregion

    }
    #endregion

    #region HostIDStoreInstaller
    [System.ComponentModel.RunInstaller(true)]
    public class HostIDStoreInstaller : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This constructor initializes class HostIDStoreInstaller
        /// </summary>
        public HostIDStoreInstaller()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This method overrides Install method. 
        /// It creates the hostIDStore file based on ApplicationTypeForCLLHelper parameter available in Install Context. 
        /// </summary>
        /// <param name="stateSaver"></param>
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
            // The installer context must supply this parameter. Its value picks both the store
            // path and, later, the exception code.
            string sAppType = this.Context.Parameters["ApplicationTypeForCLLHelper"];
            try
            {
                if (sAppType != null)
                {
                    // The path must be set before the store is created, because createHostIDStore
                    // writes to the static path.
                    HostIDStoreEncrypt.setHostIDStoreLoc(sAppType);
                    HostIDStoreEncrypt.createHostIDStore();
                }
                else 
                {
                    this.Context.LogMessage("Application Type Parameter does not get passed in from install.");
                }
            }
            catch
            {
            }
        }

        public override void Commit(System.Collections.IDictionary savedState)
        {
            base.Commit(savedState);
        }

        public override void Rollback(System.Collections.IDictionary savedState)
        {
            base.Rollback(savedState);

        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
    #endregion
}
