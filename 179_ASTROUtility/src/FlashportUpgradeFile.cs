/*
 * Reads an upgrade package in two forms: an encrypted XML package opened through the encaten
 * wrapper, and a binary BBF file read straight from disk. OpenUpgradeFile caches the package text
 * in fileContent. Each XML query then re-parses that text from the start, looking for fileItem
 * elements by their fileName attribute, so OpenUpgradeFile must succeed before any of them. The
 * BBF methods ignore fileContent and reopen the file at upgradeFilePath, reading fixed header
 * offsets or walking the image sections that begin at 0x200. Most failures are rethrown as a
 * common exception built from the Failed_to_open resource and the path.
 */
using AlteNex;
using CommonResources;
using CommonUtility;
using Encaten;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace ASTRO.Utility
{
    public sealed class FlashportUpgradeFile
    {
        /// <summary>
        /// Wrapper that opens the package and extracts items; it stays null with the parameterless
        /// constructor, so OpenUpgradeFile and ExtractDataToFile need the path constructor.
        /// </summary>
        IEncateWrapper encaten;
        string upgradeFilePath;
        /// <summary>
        /// Passed with the path to openAndGetFilePackage when the package is opened.
        /// </summary>
        const string cstrEncUUID = "1B7097E8-D9E3-11d5-A3BE-0060B0FB015A";
        /// <summary>
        /// Set only after a package has been opened and reported as encrypted; it lets later
        /// OpenUpgradeFile calls return true without reopening.
        /// </summary>
        bool open;
        private const string fileItem = "fileItem";
        private const string fileName = "fileName";
        private const string filePackageDestinationInfo = "filePackageDestinationInfo";
        /// <summary>
        /// The attribute read for a component's version is "fileVersion", whatever this constant's
        /// name suggests.
        /// </summary>
        private const string fileComponentVersion = "fileVersion";
        private const string fileData = "fileData";
        /// <summary>
        /// Compared exactly against the first 8 bytes of a BBF file.
        /// </summary>
        private const string bbfFileMagicNumber = "@BBFhdr@";
        /// <summary>
        /// Each image section header in a BBF file must start with these 8 bytes, or the section
        /// walk stops and discards its results.
        /// </summary>
        private const string imageMagicNumber = "@BBFimg@";
        private const Int32 byteLen64 = 64;
        private const Int32 byteLen512 = 512;
        private const Int32 byteLen256 = 256;
        /// <summary>
        /// Used as the file offset of the 64-byte BBF destination field, which therefore spans
        /// bytes 24 to 87.
        /// </summary>
        private const Int32 byteLen24 = 24;

        public string UpgradeFilePath
        {
            get { return upgradeFilePath; }
            set { upgradeFilePath = value; }
        }

        /// <summary>
        /// XML text of the opened package; it stays empty until OpenUpgradeFile fills it.
        /// </summary>
        string fileContent = string.Empty;

        public FlashportUpgradeFile()
        {
            upgradeFilePath = string.Empty;
            encaten = null;
            open = false;
        }

        /// <summary>
        /// Creates the wrapper but does not open the file; OpenUpgradeFile does that.
        /// </summary>
        public FlashportUpgradeFile(string path)
        {
            upgradeFilePath = path;
            encaten = EncatenWrapperFactory.CreateEncatenWrapper();
            open = false;
        }

        /// <summary>
        /// Returns true only when the file exists and the wrapper reports it as encrypted. A
        /// missing file returns false without an exception, and a negative open result leaves the
        /// flag false. Any exception, including one from a null wrapper, becomes the common
        /// exception.
        /// </summary>
        public bool OpenUpgradeFile()
        {
            bool isEncteted = false;
            try
            {
                if (File.Exists(upgradeFilePath))
                {
                    if (open)
                    {
                        return true;
                    }

                    if (encaten.openAndGetFilePackage(upgradeFilePath, cstrEncUUID, out fileContent) >= 0)
                    {
                        encaten.getFilePackageEncryptionStatus(out isEncteted);
                    }

                    // An unencrypted package leaves open false, so the next call tries to open it
                    // again.
                    if (isEncteted == true)
                    {
                        open = true;
                    }
                }
            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }

            return isEncteted;
        }

        /// <summary>
        /// Accepts two layouts, and both need CFWI. With HFWS, DFWD is also needed. Without HFWS,
        /// the package needs PDTA, HFWA or HFWC, and DFWA or DFWC. For example, PDTA, HFWC, DFWA
        /// and CFWI pass, but HFWS, DFWA and CFWI fail because DFWD is missing.
        /// </summary>
        internal bool CheckFileContentsValid()
        {
            // check if required segments are present
            string ComponentName = "HFWS";

            if (selectCurrentFile(ComponentName) <= 0)
            {
                ComponentName = "PDTA";
                if (selectCurrentFile(ComponentName) <= 0)
                {
                    return false;
                }

                ComponentName = "HFWA";
                if (selectCurrentFile(ComponentName) <= 0)
                {
                    ComponentName = "HFWC";
                    if (selectCurrentFile(ComponentName) <= 0)
                    {
                        return false;
                    }

                }
                ComponentName = "DFWA";//test for boot code A
                if (selectCurrentFile(ComponentName) <= 0)
                {
                    ComponentName = "DFWC";
                    //test for boot code C
                    if (selectCurrentFile(ComponentName) <= 0)
                    {
                        return false;
                    }
                }
            }
            else
            {
                ComponentName = "DFWD";
                //test for boot code D
                if (selectCurrentFile(ComponentName) <= 0)
                {
                    return false;
                }
            }
            // CFW is required for all
            ComponentName = "CFWI";

            if (selectCurrentFile(ComponentName) <= 0)
            {
                return false;
            }

            return true;
        }

        // counts the file items whose name attribute matches the component
        // if zero, file not found
        internal Int32 selectCurrentFile(string ComponentName)
        {
            try
            {
                Int32 result = 0;

                using (XmlReader reader = XmlReader.Create(new StringReader(fileContent)))
                {
                    reader.MoveToContent();
                    while (reader.Read())
                    {
                        if (reader.Name == fileItem)
                        {
                            if (reader.MoveToFirstAttribute() && reader.MoveToAttribute(fileName) && reader.HasValue)
                            {
                                if (reader.Value == ComponentName)
                                {
                                    result++;
                                }
                            }
                        }
                    }
                }
                return result;
            }
            catch
            {
                // Malformed XML, including XML in an unopened package, surfaces here as the common
                // exception.
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }
        }

        // returns true if .BNS is tuned to specified model types
        internal Boolean CheckFileDestinatioInfoValid(string modelNumber)
        {
            Boolean result = false;
            // check if correct files are present
            string fileDestinationInfo;
            fileDestinationInfo = fileDestinationInfo = getFilePackageDestinationInfo();
            if (string.IsNullOrEmpty(fileDestinationInfo) == false)
            {
                fileDestinationInfo = fileDestinationInfo.Trim();
                if ((modelNumber.Trim()[0] == fileDestinationInfo[0]))
                {
                    result = true;
                }
            }
            return result;
        }

        // Gets the file destination info
        internal string getFilePackageDestinationInfo()
        {
            var destination = string.Empty;
            try
            {
                using (XmlReader reader = XmlReader.Create(new StringReader(fileContent)))
                {
                    while (reader.Read())
                    {
                        if (reader.MoveToFirstAttribute() && reader.MoveToAttribute(filePackageDestinationInfo) && reader.HasValue)
                        {
                            destination = reader.Value;
                            break;
                        }
                    }
                }
                return destination;
            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }
        }

        // returns true if BBF is tuned to specified model types
        internal Boolean CheckFileDestinatioInfoValidForBBF(string modelNumber)
        {
            bool result = false;
            try
            {
                string fileDestinationInfoBBF = string.Empty;
                fileDestinationInfoBBF = GetFileTargetModelNumberForBBF();
                if ((BundleNameUtility.IsPortableBBF(fileDestinationInfoBBF) && modelNumber[0] == 'H') ||
                    (BundleNameUtility.IsMobileBBF(fileDestinationInfoBBF) && (modelNumber[0] == 'M' || modelNumber[0] == 'L')))
                {
                    result = true;
                }
            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }
            return result;
        }

        // gets file destination info from BBF
        public String GetFileTargetModelNumberForBBF()
        {
            string fileDestination = string.Empty;
            try
            {
                var fileDestinationBytes = new byte[byteLen64];
                using (var sr = File.OpenRead(upgradeFilePath))
                {
                    Int64 fileDestinationOffset = byteLen24;
                    sr.Seek(fileDestinationOffset, SeekOrigin.Begin);
                    sr.Read(fileDestinationBytes, 0, byteLen64);
                }

                char[] uTrims = { '\0', ' ', '\r', '\n' };
                fileDestination = Encoding.UTF8.GetString(fileDestinationBytes, 0, fileDestinationBytes.Length).TrimEnd(uTrims);
            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }
            return fileDestination;
        }

        /// <summary>
        /// XML counterpart of GetFileTargetModelNumberForBBF; it trims both ends and returns empty
        /// when no destination attribute exists.
        /// </summary>
        public String GetFileTargetModelNumber()
        {
            var result = String.Empty;

            var fileDestinationInfo = getFilePackageDestinationInfo();
            if (string.IsNullOrEmpty(fileDestinationInfo) == false)
            {
                result = fileDestinationInfo.Trim();
            }

            return result;
        }

        // Get Suite Version from BBF
        public string GetBBFSuiteVersion()
        {
            string swVersion = string.Empty;
            try
            {
                var swVersionBytes = new byte[16];
                using (var sr = File.OpenRead(upgradeFilePath))
                {
                    Int64 swVersionOffset = 88;
                    sr.Seek(swVersionOffset, SeekOrigin.Begin);
                    sr.Read(swVersionBytes, 0, 16);
                }

                char[] uTrims = { '\0', ' ', '\r', '\n' };
                swVersion = Encoding.UTF8.GetString(swVersionBytes, 0, swVersionBytes.Length).TrimEnd(uTrims);
            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }
            return swVersion;
        }

        /// <summary>
        /// Returns empty when the component is absent or has no fileVersion attribute. For example,
        /// "1.02.03 " becomes "10203" by default, or "1.02.03" when noPeriods is false.
        /// </summary>
        public string GetFileComponentVersion(string componentName, bool noPeriods = true)
        {
            var result = String.Empty;

            if (selectCurrentFile(componentName) > 0)
            {
                result = getCurrentFileVersion(componentName);
                if (String.IsNullOrEmpty(result) == false)
                {
                    result = result.TrimEnd();
                    char[] uTrims = { '\0', ' ', '\r', '\n' };
                    result = result.TrimEnd(uTrims);
                    if (noPeriods)
                    {
                        result = result.Replace(".", ""); // Remove periods
                    }
                }
            }
            return result;
        }

        // Gets the file's Version attribute
        // if null or empty, component version is unavailable
        internal string getCurrentFileVersion(string ComponentName)
        {
            try
            {
                string result = string.Empty;

                using (XmlReader reader = XmlReader.Create(new StringReader(fileContent)))
                {
                    reader.MoveToContent();
                    while (reader.Read())
                    {
                        if (reader.Name == fileItem)
                        {
                            if (reader.MoveToFirstAttribute() && reader.MoveToAttribute(fileName) && reader.HasValue)
                            {
                                if (reader.Value == ComponentName)
                                {
                                    // Matching component; check attribute
                                    if (reader.MoveToAttribute(fileComponentVersion) && reader.HasValue)
                                    {
                                        result = reader.Value;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                return result;
            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }
        }

        // Gets the current file's data as a string
        //      returns empty if the current file has no data
        //      not used for ectract to file data      
        public void GetComponentData(string componentName, out string data)
        {
            data = String.Empty;

            if (selectCurrentFile(componentName) > 0)
            {
                data = getCurrentFileData(componentName);
            }
        }

        // Gets the current file's data as a string
        //      returns empty if the current file has no data
        //      not used for ectract to file data
        internal string getCurrentFileData(String ComponentName)
        {
            try
            {
                string data = string.Empty;

                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // Skips whitespace-only nodes during the forward search for the fileData element.
                readerSettings.IgnoreWhitespace = true;

                using (XmlReader reader = XmlReader.Create(new StringReader(fileContent), readerSettings))
                {
                    reader.MoveToContent();
                    while (reader.Read())
                    {
                        if (reader.Name == fileItem)
                        {
                            if (reader.MoveToFirstAttribute() && reader.MoveToAttribute(fileName) && reader.HasValue)
                            {
                                if (reader.Value == ComponentName)
                                {
                                    //for fileData tag: it is OK to have NO content in a element
                                    while (reader.Read())
                                    {
                                        if (reader.Name == fileData)
                                        {
                                            //Load only the fileData Node
                                            data = (XNode.ReadFrom(reader) as XElement).Value.Trim();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return data;
            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }
        }

        /// <summary>
        /// The component name is used only for the presence check in the cached XML; the extract
        /// call is not given it. The return value reflects only that presence check.
        /// </summary>
        public Boolean ExtractDataToFile(string componentName, string filePath)
        {
            Boolean result = true;

            if (selectCurrentFile(componentName) > 0)
            {
                encaten.extractCurrentFileToFile(filePath);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// True when at least one fileItem has exactly this name.
        /// </summary>
        public bool ComponentPresent(string componentName)
        {
            var result = false;

            if (selectCurrentFile(componentName) > 0)
            {
                result = true;
            }

            return result;
        }

        // Returns true if BBF has correct magic number
        public Boolean verifyBBFMagicNumber()
        {
            Boolean result = false;
            try
            {
                var fileDestinationBytes = new byte[8];
                String fileContents = String.Empty;
                using (FileStream sr = File.OpenRead(upgradeFilePath))
                {
                    sr.Read(fileDestinationBytes, 0, 8);
                }
                fileContents = Encoding.UTF8.GetString(fileDestinationBytes, 0, fileDestinationBytes.Length);//not using trimEnd char
                if (bbfFileMagicNumber == fileContents)
                {
                    result = true;
                }

            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }

            return result;
        }

        // Returns true if BBF has correct checksum
        public Boolean verifyChecksum()
        {
            Boolean result = false;
            try
            {
                var crc = new Crc32();
                var storedChecksum = new byte[4];
                var calculatedChecksum = new byte[4];
                using (FileStream sr = File.OpenRead(upgradeFilePath))
                {
                    byte[] checksumCalculate = new byte[sr.Length - 4];
                    long checksumOffset = sr.Length - 4;
                    sr.Read(checksumCalculate, 0, (Int32)sr.Length - 4);
                    sr.Seek(checksumOffset, SeekOrigin.Begin);
                    sr.Read(storedChecksum, 0, 4);
                    int i = 0;
                    foreach (byte b1 in crc.ComputeHash(checksumCalculate))
                    {
                        calculatedChecksum[i] = b1;
                        i++;
                    }
                }
                result = storedChecksum.SequenceEqual(calculatedChecksum);

            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }

            return result;
        }

        // parses the BBF file for SSSS images
        // returns a dictionary of image section name and firmware data
        public Dictionary<string, Byte[]> GetAllSectionsData()
        {
            Dictionary<string, Byte[]> imageSectionList = new Dictionary<string, Byte[]>();
            Int32 totalBytesRead = 0x200; //start reading from 0x200 bytes
            // A stored count of 0 or 1 gives no iterations and an empty result.
            Int32 imageSectionCount = GetImageSectionsCount() - 1; // imageSectionCount includes the validationblock, -1 to exclude that

            using (var sr = File.OpenRead(upgradeFilePath))
            {
                sr.Seek(totalBytesRead, SeekOrigin.Begin);
                for (int i = 0; i < imageSectionCount; i++)
                {
                    int readOffset = 0;
                    var magicBytes = new Byte[8];
                    sr.Read(magicBytes, 0, magicBytes.Length);
                    String magicNumFromBytes = Encoding.ASCII.GetString(magicBytes, 0, magicBytes.Length);

                    // A wrong magic clears everything gathered so far, so the result holds either
                    // all recognised sections or none.
                    if (!imageMagicNumber.Equals(magicNumFromBytes))
                    {
                        imageSectionList.Clear();
                        break;
                    }

                    //read stream offset by 2 bytes - skipping the SSSS version bytes
                    sr.Seek(2, SeekOrigin.Current);
                    //get value of 2 bytes block size
                    var blockSizeBytes = new Byte[2];
                    sr.Read(blockSizeBytes, 0, blockSizeBytes.Length);
                    Int16 blockSizeVal = BitConverter.ToInt16(blockSizeBytes, 0);

                    //read stream offset by 2 bytes - skipping reserved bytes
                    sr.Seek(2, SeekOrigin.Current);
                    //get value of 2 bytes flags
                    var flagsBytes = new Byte[2];
                    sr.Read(flagsBytes, 0, flagsBytes.Length);
                    Int16 flagsVal = BitConverter.ToInt16(flagsBytes, 0);

                    //read stream offset by 8 bytes for unused data
                    sr.Seek(8, SeekOrigin.Current);
                    //get value of 4 bytes until 0x20 offset
                    var imageSizeBytes = new Byte[4];
                    sr.Read(imageSizeBytes, 0, imageSizeBytes.Length);
                    Int32 imageSizeVal = BitConverter.ToInt32(imageSizeBytes, 0);

                    //read stream offset by 4 bytes for reserved
                    sr.Seek(4, SeekOrigin.Current);

                    //get value of the 8 bytes of data
                    var imageSectionNameBytes = new Byte[8];
                    sr.Read(imageSectionNameBytes, 0, imageSectionNameBytes.Length);
                    String imageSectionName = Encoding.ASCII.GetString(imageSectionNameBytes);

                    //skip 16 bytes for image version 
                    var imageVersionBytes = new Byte[16];
                    sr.Read(imageVersionBytes, 0, imageVersionBytes.Length);
                    String imageVersionVal = Encoding.ASCII.GetString(imageVersionBytes);

                    //skip next 4 bytes as we have already read the imageSize
                    sr.Seek(4, SeekOrigin.Current);

                    //skip last 4 bytes of the data before the encrypted image begins
                    sr.Seek(4, SeekOrigin.Current);

                    // Flags value 3 means a 256-byte block sits between the header and the data.
                    // The size formula includes it, so it is subtracted below: with block size 9
                    // and image size 4, 2048 − 256 = 1792 bytes are read.
                    if (flagsVal == 3)
                    {
                        sr.Seek(256, SeekOrigin.Current);
                    }

                    double blockSizeCalcVal = (Math.Pow(2, blockSizeVal) * imageSizeVal) - ((flagsVal == 3) ? byteLen256 : 0);
                    // Sizes that are negative, exceed int, or run past the end of the file are not
                    // read. The stream then stays at that point, and the next pass reads its magic
                    // from there.
                    if (blockSizeCalcVal >= 0 && blockSizeCalcVal <= int.MaxValue && blockSizeCalcVal <= sr.Length - sr.Position)
                    {
                        var imageDataBytes = new Byte[(int)blockSizeCalcVal];
                        sr.Read(imageDataBytes, 0, imageDataBytes.Length);
                        readOffset += (int)blockSizeCalcVal;

                        String validatedImageSection = ValidateImageSectionName(imageSectionName);
                        if (!string.IsNullOrEmpty(validatedImageSection))
                        {
                            string key = System.Guid.NewGuid().ToString() + validatedImageSection;
                            imageSectionList.Add(key, imageDataBytes);
                        }
                    }
                    //this block allows offset to be flexible and increment according to firmware, but always to a 16 byte boundary
                    int paddingBytes = 16 - readOffset % 16;
                    if (0 < paddingBytes && paddingBytes < 16)
                    {
                        sr.Seek(paddingBytes, SeekOrigin.Current);
                    }
                }
            }
            return imageSectionList;
        }

        // parses the BBF file for specific SSSS images
        // receives a string containing the targeted section name found in fileBytes
        // returns a dictionary of image section name and firmware data
        public Dictionary<string, Byte[]> GetTargetSectionsData(string imageSectionName)
        {
            Dictionary<string, Byte[]> imageSectionList = new Dictionary<string, Byte[]>();
            if (String.IsNullOrEmpty(imageSectionName))
            {
                return imageSectionList;
            }

            Int32 totalBytesRead = 0x200; //start reading from 0x200 bytes
            Int32 imageSectionCount = GetImageSectionsCount() - 1; // imageSectionCount includes the validationblock, -1 to exclude that

            using (var sr = File.OpenRead(upgradeFilePath))
            {
                sr.Seek(totalBytesRead, SeekOrigin.Begin);
                for (int i = 0; i < imageSectionCount; i++)
                {
                    int readOffset = 0;
                    var magicBytes = new Byte[8];
                    sr.Read(magicBytes, 0, magicBytes.Length);
                    String magicNumFromBytes = Encoding.ASCII.GetString(magicBytes, 0, magicBytes.Length);

                    if (!imageMagicNumber.Equals(magicNumFromBytes))
                    {
                        imageSectionList.Clear();
                        break;
                    }

                    //read stream offset by 2 bytes - skipping the SSSS version bytes
                    sr.Seek(2, SeekOrigin.Current);
                    //get value of 2 bytes block size
                    var blockSizeBytes = new Byte[2];
                    sr.Read(blockSizeBytes, 0, blockSizeBytes.Length);
                    Int16 blockSizeVal = BitConverter.ToInt16(blockSizeBytes, 0);

                    //read stream offset by 2 bytes - skipping reserved bytes
                    sr.Seek(2, SeekOrigin.Current);
                    //get value of 2 bytes flags
                    var flagsBytes = new Byte[2];
                    sr.Read(flagsBytes, 0, flagsBytes.Length);
                    Int16 flagsVal = BitConverter.ToInt16(flagsBytes, 0);

                    //read stream offset by 8 bytes for unused data
                    sr.Seek(8, SeekOrigin.Current);
                    //get value of 4 bytes until 0x20 offset
                    var imageSizeBytes = new Byte[4];
                    sr.Read(imageSizeBytes, 0, imageSizeBytes.Length);
                    Int32 imageSizeVal = BitConverter.ToInt32(imageSizeBytes, 0);

                    //read stream offset by 4 bytes for reserved
                    sr.Seek(4, SeekOrigin.Current);

                    //get value of the 8 bytes of data
                    var imageSectionNameBytes = new Byte[8];
                    sr.Read(imageSectionNameBytes, 0, imageSectionNameBytes.Length);
                    String imageSectionCompareVal = Encoding.ASCII.GetString(imageSectionNameBytes);

                    //skip 16 bytes for image version 
                    var imageVersionBytes = new Byte[16];
                    sr.Read(imageVersionBytes, 0, imageVersionBytes.Length);
                    String imageVersionVal = Encoding.ASCII.GetString(imageVersionBytes);

                    //skip next 4 bytes as we have already read the imageSize
                    sr.Seek(4, SeekOrigin.Current);

                    //skip last 4 bytes of the data before the encrypted image begins
                    sr.Seek(4, SeekOrigin.Current);

                    if (flagsVal == 3)
                    {
                        sr.Seek(256, SeekOrigin.Current);
                    }

                    double blockSizeCalcVal = (Math.Pow(2, blockSizeVal) * imageSizeVal) - ((flagsVal == 3) ? byteLen256 : 0);
                    if (blockSizeCalcVal >= 0 && blockSizeCalcVal <= int.MaxValue && blockSizeCalcVal <= sr.Length - sr.Position)
                    {
                        var imageDataBytes = new Byte[(int)blockSizeCalcVal];
                        sr.Read(imageDataBytes, 0, imageDataBytes.Length);
                        readOffset += (int)blockSizeCalcVal;

                        if (imageSectionName.Equals(imageSectionCompareVal.TrimEnd('\0', ' ', '\r', '\n')))
                        {
                            // If the section is neither BBF nor CVN, the suffix is empty and the
                            // key is only the GUID.
                            string key = System.Guid.NewGuid().ToString() + ValidateImageSectionName(imageSectionCompareVal);
                            imageSectionList.Add(key, imageDataBytes);
                            break;
                        }
                    }
                    //this block allows offset to be flexible and increment according to firmware, but always to a 16 byte boundary
                    int paddingBytes = 16 - readOffset % 16;
                    if (0 < paddingBytes && paddingBytes < 16)
                    {
                        sr.Seek(paddingBytes, SeekOrigin.Current);
                    }
                }
            }

            return imageSectionList;
        }

        // used to check if the embedded .bns file is a cvn or kernel image 
        public String ValidateImageSectionName(string imageName)
        {
            //trim trailing null characters if present
            string result = imageName.TrimEnd('\0', ' ', '\r', '\n');
            if (BundleNameUtility.IsBBFImageSection(result))
            {
                return ".bbf";
            }

            if (BundleNameUtility.IsCVNImageSection(result))
            {
                return ".cvn";
            }
            return String.Empty;
        }

        // returns the number of ssss images present in the file including ssss (validationBlock)
        public Int32 GetImageSectionsCount()
        {
            try
            {
                var imageSsssCountBytes = new Byte[4];
                using (var sr = File.OpenRead(upgradeFilePath))
                {
                    Int64 ssssCountOffset = 0x14;
                    sr.Seek(ssssCountOffset, SeekOrigin.Begin);
                    sr.Read(imageSsssCountBytes, 0, 4);
                }
                return BitConverter.ToInt32(imageSsssCountBytes, 0);
            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }
        }

        // returns the value of validationBlockOffset;
        public int GetValidationBlockOffset()
        {
            try
            {
                var validationBlockOffsetBytes = new Byte[4];

                using (var sr = File.OpenRead(upgradeFilePath))
                {
                    Int64 validationBlockOffset = 0x68;
                    sr.Seek(validationBlockOffset, SeekOrigin.Begin);
                    sr.Read(validationBlockOffsetBytes, 0, 4);
                }
                return BitConverter.ToInt32(validationBlockOffsetBytes, 0);
            }
            catch
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(UpgradeFilePath));
            }
        }

        /// <summary>
        /// Loads the whole file; unlike the header readers, errors from File.ReadAllBytes are not
        /// wrapped.
        /// </summary>
        public Byte[] GetBBFFileData()
        {
            return File.ReadAllBytes(upgradeFilePath);
        }
    }
}
