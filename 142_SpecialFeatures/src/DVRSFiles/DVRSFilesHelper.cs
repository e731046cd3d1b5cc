using AcpBusinessLayer;
using SeldeTro;
using AlteNex;
using Pritatro.Common.CustomException;
using SpecialFeatures.DVRSFiles.List;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
#if SAST
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using CommonResources;

#else
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using CommonUtility;
#endif

namespace SpecialFeatures.DVRSFiles
{
    public partial class DVRSFilesHelper
    {
        #region Internal Fields
        /// <summary>
        /// Temp Folder to store DVRS files
        /// </summary>
        internal static string TempFolder = Path.GetTempPath();

        #endregion
        #region Public Fields
        /// <summary>
        /// Contains the file extension for DVRS File
        /// </summary>
        public const string EXTENSIONDCD = ".dcd";

        #endregion
        #region Private Methods
        /// <summary>
        /// Parses the DVRS file information.
        /// </summary>
        /// <param name="dVRSFilePath">The DVRS file path.</param>
        /// <param name="isFileImportOperation">Whether the file is being imported.</param>
        /// <param name="packageName">The package name.</param>
        /// <returns></returns>
        private static ASTRODVRSFiles ParseDVRSFileInformation(string dVRSFilePath, bool isFileImportOperation, string packageName = "")
        {
            ASTRODVRSFiles astroDVRSFiles = new ASTRODVRSFiles();

            // we take just the file name apart from its path as the package name
            if (string.IsNullOrEmpty(packageName))
            {
                astroDVRSFiles.PackageName = Path.GetFileNameWithoutExtension(dVRSFilePath);
            }
            else
            {
                astroDVRSFiles.PackageName = packageName;
            }

            astroDVRSFiles.RMFile = new RMFile { Url = dVRSFilePath };

            // parse the file for the DVRS specific fields
            RetrievesFieldsFromDVRSFile(dVRSFilePath, astroDVRSFiles, isFileImportOperation);
            return astroDVRSFiles;
        }

        /// <summary>
        /// Analyses the package information of a DVRS file being imported.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        public static ASTRODVRSFiles AnalysisDVRSFilePackageInfo(string filePath)
        {
            try
            {
                return ParseDVRSFileInformation(filePath, true, "");
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(Resources.AnaysisPackageFailed);
            }
            return null;
        }

        /// <summary>
        /// Reads the specific fields and adds extracted values to respective fields
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="aSTRODVRSFiles">The DVRS file package to fill.</param>
        /// <param name="isFileImportOperation">Whether the file is being imported.</param>
        /// <returns></returns>
        private static ASTRODVRSFiles RetrievesFieldsFromDVRSFile(string filePath, ASTRODVRSFiles aSTRODVRSFiles, bool isFileImportOperation)
        {
            try
            {
                using (var fileStreamDVRSFile = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    int headerLength = 0x40;

                    byte[] DataBufferFileHeader = new byte[headerLength];
                    byte[] FileHeaderCheckSum = new byte[0x4];

                    byte[] VersionNumber = new byte[0x01];
                    byte[] ConfigFileType = new byte[0x01];
                    int fileHeaderSize = 0x40;

                    byte[] ConfigDataName = new byte[0x17];
                    byte[] DVRSFileFileFormat = new byte[0x0F];

                    var encoding = new ASCIIEncoding();
                    var provider = CultureInfo.InvariantCulture;

                    int readBytes = 0;
                    // Read file header and header info
                    if (fileStreamDVRSFile.Read(DataBufferFileHeader, readBytes, fileHeaderSize) == fileHeaderSize)
                    {
                        int headerOffset = 0x3C;
                        Array.Copy(DataBufferFileHeader, headerOffset, FileHeaderCheckSum, readBytes, 0x4);
                        uint hashcode = BitConverter.ToUInt32(FileHeaderCheckSum, 0);
                        long? val = hashcode;
                        if (val != 0)
                        {
                            aSTRODVRSFiles.DVRSFileHash = hashcode;
                        }
                        else
                        {
                            throw new CommonException(CommonErrorCode.RMC_DVRS_File_Hashcode_Extration_Failed,
                                        Resources.RMC_DVRS_File_Hashcode_Extration_Failed); //Invalid file format: Hashcode not found.
                        }

                        int localOffset = 0x12;
                        Array.Copy(DataBufferFileHeader, localOffset, VersionNumber, readBytes, 0x01);
                        if (isFileImportOperation && VersionNumber[0] < 2)
                        {
                            throw new CommonException(CommonErrorCode.RMC_DVRS_File_Version_Not_Allowed,
                                       Resources.RMC_DVRS_File_Version_Not_Allowed); //Invalid file format: DVRS File version not allowed.
                        }
                        else
                        aSTRODVRSFiles.PackageVersion = VersionNumber[0].ToString();

                        localOffset = 0x13;
                        Array.Copy(DataBufferFileHeader, localOffset, ConfigFileType, readBytes, 0x01);
                        if (ConfigFileType[0] == 0)
                        {
                            throw new CommonException(CommonErrorCode.RMC_DVRS_File_Invalid_File_Type,
                                           Resources.RMC_DVRS_File_Invalid_File_Type); //Invalid file format: DVRS file type invalid.
                        }

                        var firmwareIDByteLength = new byte[1];

                        Array.Copy(DataBufferFileHeader, 0x10, firmwareIDByteLength, readBytes, 1);

                        parseHardwarePartNumber(filePath, firmwareIDByteLength, aSTRODVRSFiles);

                        localOffset = 0x14;
                        Array.Copy(DataBufferFileHeader, localOffset, ConfigDataName, readBytes, 0x17);

                        var configDataName = encoding.GetString(ConfigDataName);

                        aSTRODVRSFiles.ConfigDataName = configDataName.Trim('\0');

                        localOffset = 0x2C;
                        Array.Copy(DataBufferFileHeader, localOffset, DVRSFileFileFormat, readBytes, 0x0F);

                        var fileFormat = encoding.GetString(DVRSFileFileFormat);

                        var format = "yyyyMMdd-HHmmss";
                        var dateTime = DateTime.ParseExact(fileFormat, format, provider);

                        aSTRODVRSFiles.DVRSTimestamp = dateTime;
                        return aSTRODVRSFiles;
                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.RMC_DVRS_File_Hashcode_Extration_Failed,
                                    Resources.RMC_DVRS_File_Hashcode_Extration_Failed); //Invalid file format: Hashcode not found.
                    }
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.RMC_DVRS_File_Hashcode_Extration_Failed,
                                Resources.RMC_DVRS_File_Hashcode_Extration_Failed, ex); //Invalid file format: Hashcode not found.
            }
        }

        private static void parseHardwarePartNumber(string filePath, byte[] configFileHeaderSize, ASTRODVRSFiles aSTRODVRSFiles)
        {
            int hardwarePartNumberByteLength = -1;
            using (var fileStreamDVRSFile = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                var headerSize = configFileHeaderSize[0];

                var FileFirmwareIDByteLength = new byte[headerSize + 1];
                if (fileStreamDVRSFile.Read(FileFirmwareIDByteLength, 0, headerSize + 1) == headerSize + 1)
                {
                    hardwarePartNumberByteLength = FileFirmwareIDByteLength[headerSize];
                }

                if (hardwarePartNumberByteLength != -1)
                {
                    var partNumberDataBufferLength = hardwarePartNumberByteLength + 28;//Hardware Part digits starts at 28th element
                    var FileHardwarePartNumberBuffer = new byte[partNumberDataBufferLength];
                    if (fileStreamDVRSFile.Read(FileHardwarePartNumberBuffer, 0, partNumberDataBufferLength) == partNumberDataBufferLength)
                    {
                        var DVRSFileHardwarePartNumberBuffer = new byte[6];

                        Array.Copy(FileHardwarePartNumberBuffer, (hardwarePartNumberByteLength - 1 + 20), DVRSFileHardwarePartNumberBuffer, 0, 6);

                        var DVRSBandKeyIndicator = new byte[2];

                        Array.Copy(FileHardwarePartNumberBuffer, (hardwarePartNumberByteLength - 1 + 20 + 6), DVRSBandKeyIndicator, 0, 2);
                        string dvrsFileAlias = "";
                        string band = "";
                        var encoding = new ASCIIEncoding();
                         var hardwareKey = encoding.GetString(DVRSFileHardwarePartNumberBuffer).Trim('\0').Trim();
                         var bandKeyIndicator = encoding.GetString(DVRSBandKeyIndicator).Trim('\0').Trim();

                        switch (hardwareKey.ToUpper())
                        {
                            case "7V087X":
                                dvrsFileAlias = "VRX";
                                break;
                            case "7V083X":
                                dvrsFileAlias = "DVR";
                                break;
                            case "7V093X":
                                dvrsFileAlias = "DVR-LX";
                                break;
                            default:
                                aSTRODVRSFiles.DVRType = hardwareKey + bandKeyIndicator;
                                return;
                        }

                        switch (bandKeyIndicator)
                        {
                            case "01":
                                band = "VHF";
                                break;
                            case "02":
                                band = (dvrsFileAlias == "VRX") ? "UHF" : "UHF-L2";
                                break;
                            case "03":
                                band = (dvrsFileAlias == "VRX") ? "7/800" : "UHF-H";
                                break;
                            case "04":
                                if (dvrsFileAlias == "VRX") break;
                                band = "UHF-H2";
                                break;
                            case "05":
                                if (dvrsFileAlias == "VRX") break;
                                band = "700";
                                break;
                            case "06":
                                if (dvrsFileAlias == "VRX") break;
                                band = "800";
                                break;
                            case "07":
                                if (dvrsFileAlias != "VRX")
                                    band = "UHF-L";
                                break;
                            default:
                                break;
                        }

                        aSTRODVRSFiles.DVRType = dvrsFileAlias + " " + band;
                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.RMC_DVRS_File_Parsing_Hardware_Part_Number_Failed,
                                      Resources.RMC_DVRS_File_Parsing_Hardware_Part_Number_Failed); //Invalid file format: Failed fetching DVRS Type from file.
                    }
                }
                else
                {
                    throw new CommonException(CommonErrorCode.RMC_DVRS_File_Parsing_Hardware_Part_Number_Failed,
                                    Resources.RMC_DVRS_File_Parsing_Hardware_Part_Number_Failed); //Invalid file format: Failed fetching DVRS Type from file.
                }
            }
        }
        #endregion Private Methods
    }
}
