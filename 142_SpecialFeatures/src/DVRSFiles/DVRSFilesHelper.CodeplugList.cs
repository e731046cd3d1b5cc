using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.AppInfoManager;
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
#endif

namespace SpecialFeatures.DVRSFiles
{
    /// <summary>
    /// The DVRS files a codeplug and its template hold, in the DVRS file list feature's records
    /// (not built: README).
    /// </summary>
    public partial class DVRSFilesHelper
    {
        /// <summary>
        /// Generates new DVRS file list from the code plug.
        /// </summary>
        /// <param name="serverDVRSPackages">The server DVRS packages.</param>
        /// <param name="outPutDir">The folder the generated files are written to.</param>
        /// <returns></returns>
        public static ASTRODVRSFiles[] GenerateNewDVRSFilePackageData(Package[] serverDVRSPackages, string outPutDir)
        {
            var astroDVRSFilesList = new List<ASTRODVRSFiles>();
            var existingPackageNames = new List<string>();
            if (serverDVRSPackages != null)
            {
                foreach (ASTRODVRSFiles existingPackage in serverDVRSPackages)
                {
                    existingPackageNames.Add(existingPackage.PackageName);
                }
            }

            var dvrsFileList = new List<KeyValuePair<string, string>>(); // List to store Name and path

            var dvrsManager = FeatureManager.GetFeature(4234) as DVRSFileListRecSet;
            if (dvrsManager != null && dvrsManager.Count > 0)
            {
                foreach (DVRSFileList dvrsFile in dvrsManager)
                {
                    var dvrsFileListInner = dvrsFile.Labtool.EmbeddedRecset as DVRSFileListInnerRecset;
                    if (dvrsFileListInner != null && dvrsFileListInner.Count > 0 && dvrsFile.Labtool.DVRSConfigDVRSFileName_A43736_Valid && !existingPackageNames.Contains(dvrsFile.Labtool.DVRSConfigDVRSFileName_A43736Value))
                    {
                        var dvrsFileExtension = Path.GetExtension(dvrsFile.Labtool.DVRSConfigDVRSFileName_A43736Value);
                        var dvrsFilePath = Path.Combine(outPutDir, Guid.NewGuid().ToString() + dvrsFileExtension);

                        var dvrsFileWriter = new BinaryWriter(new FileStream(dvrsFilePath, FileMode.Create, FileAccess.Write, FileShare.None), System.Text.Encoding.ASCII);
                        
                        try
                        {
                            foreach (DVRSFileListInner dvrsFileListInnerSection in dvrsFileListInner)
                            {
                                string hex = dvrsFileListInnerSection.DVRSFileListInnerSection.DVRSConfigDVRSFileData_A43734Value;
                                byte[] DVRSFileData = Enumerable.Range(0, hex.Length / 2).Select(x => Convert.ToByte(hex.Substring(x * 2, 2), 16)).ToArray();
                                int payLoadLength = DVRSFileData.Length;                                

                                dvrsFileWriter.Write(DVRSFileData, 0, payLoadLength);
                            }
                        }
                        catch (Exception)
                        {
                            var failureMsg = AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.Failed_to_generate_file, new object[] { dvrsFile.Labtool.DVRSConfigDVRSFileName_A43736Value });
                            StatusMsgReport.RegisterMessage(StatusMsgType.MBMError, failureMsg);
                        }
                        finally
                        {
                            dvrsFileWriter.Close();
                        }

                        var dvrsFileListItem = new KeyValuePair<string, string>(dvrsFile.Labtool.DVRSConfigDVRSFileName_A43736Value, dvrsFilePath);

                        dvrsFileList.Add(dvrsFileListItem);
                    }
                }
            }
            // parse each generated DVRS file
            foreach (var item in dvrsFileList)
            {
                // DVRS file information parsing.
                astroDVRSFilesList.Add(ParseDVRSFileInformation(item.Value, false, item.Key));
            }
             
            return astroDVRSFilesList.ToArray();
        }

        private static byte[] HexStrToBytes(string hexString)
        {
            int numberChars = hexString.Length / 2;
            byte[] bytes = new byte[numberChars];
            char[] sArray = new char[2];
            for (int i = 0; i < numberChars; i++)
            {
                hexString.CopyTo(i * 2, sArray, 0, 2);
                bytes[i] = Convert.ToByte(new string(sArray), 16);
            }
            return bytes;
        }

        /// <summary>
        /// Get the DVRS file list from code plug.
        /// </summary>
        /// <param name="template">The current template.</param>
        public static void AttachDVRSFileReference(APXTemplate template)
        {
            var dvrsFiles = GenerateNewDVRSFilePackageData(null, TempFolder);

            template.ASTRODVRSFiles = new List<ASTRODVRSFiles>(dvrsFiles);
        }

        /// <summary>
        /// Returns the DVRS file list from code plug.
        /// </summary>       
        public static List<string> GetDVRSFileListFromCP()
        {
            var dvrsFilel = new List<string>();
            var dvrsFileListManager = FeatureManager.GetFeature(4234) as DVRSFileListRecSet;
            if (dvrsFileListManager != null && dvrsFileListManager.Count > 0)
            {
                //Iterate through all DVRS files
                foreach (DVRSFileList dvrsFileList in dvrsFileListManager)
                {
                    var dvrsFileListInnerRecSet = dvrsFileList.Labtool.EmbeddedRecset as DVRSFileListInnerRecset;
                    if (dvrsFileListInnerRecSet != null && dvrsFileListInnerRecSet.Count > 0 && dvrsFileList.Labtool.DVRSConfigDVRSFileName_A43736_Valid)
                    {
                        dvrsFilel.Add(dvrsFileList.Labtool.DVRSConfigDVRSFileName_A43736Value.ToLower());
                    }
                }
            }
            return dvrsFilel;
        }

        private static void DeleteFile(string filePath)
        {
            try
            {
                File.SetAttributes(filePath, FileAttributes.Normal);
                File.Delete(filePath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Update the DVRS file content in code plug with selected DVRS Files.
        /// </summary>
        /// <param name="templateDVRSFiles">DVRS files of the template.</param>
        /// <param name="template">Instance of template</param>
        public static void UpdateDVRSFilesContent(List<ASTRODVRSFiles> templateDVRSFiles, APXTemplate template)
        {
            var dvrsFilel = GetDVRSFileListFromCP();
            var existingPackageNames = new List<string>();
            //Preparing existing DVRS files which are in CP
            var dvrsFileDictionary = new Dictionary<Guid, string>();
            foreach (var existingPackage in templateDVRSFiles)
            {
                existingPackageNames.Add(existingPackage.PackageName.ToLower());
                if (dvrsFilel.Contains(existingPackage.PackageName.ToLower()))
                {
                    try
                    {
                        dvrsFileDictionary.Add(((IEntity)existingPackage).Uuid, existingPackage.PackageName);
                    }
                    catch
                    {
                    }
                }
            }

            var dvrsFilesList = new List<string>();
            if (!dvrsFilel.OrderBy(i => i).SequenceEqual(existingPackageNames.OrderBy(i => i)))
            {
                //Downloading new DVRS or replace existing DVRS files
                foreach (var dvrsfile in dvrsFileDictionary)
                {
                    string localFileName = RMCExportInterface.GetInstance().DownloadPackage(dvrsfile.Key);
                    File.Copy(localFileName, localFileName.Replace(".tmp", ""), true);
                    DeleteFile(localFileName);
                    localFileName = localFileName.Replace(".tmp", "");
                    dvrsFilesList.Add(localFileName.Replace("/", @"\"));
                }
            }

            //Reading the DVRSFiles from the code plug
            var dvrsManager = FeatureManager.GetFeature(4234) as DVRSFileListRecSet;
            if (dvrsManager != null && dvrsManager.Count > 0 && dvrsFilesList.Count > 0)
            {
                //Iterate through all DVRS files
                foreach (DVRSFileList dvrsFile in dvrsManager)
                {
                    var propertiesLabtool = dvrsFile[10893] as DVRSFileLabtoolSection;
                    if (propertiesLabtool.DVRSConfigDVRSFileName_A43736_Valid && propertiesLabtool.DVRSConfigDVRSFileName_A43736Object != null)
                    {
                        foreach (var selectedFile in dvrsFilesList)
                        {
                            if ((string.Compare(Path.GetFileName(selectedFile),
                                 propertiesLabtool.DVRSConfigDVRSFileName_A43736Value, true) == 0))
                            {
                                //Update the DVRS file content in code plug.
                                populateDvrsFileDbRecords(propertiesLabtool, selectedFile);
                            }
                        }
                    }
                }
            }

            foreach (var dvrsFile in dvrsFilesList)
            {
                DeleteFile(dvrsFile);
            }

            UpdateDVRSFileReference(template);
        }

        /// <summary>
        /// Update the DVRS file reference in APX file.
        /// </summary>
        public static void UpdateDVRSFileReference(APXTemplate template)
        {
            var dvrsFile = GenerateNewDVRSFilePackageData(null, TempFolder);

            template.ASTRODVRSFiles.Clear();

            foreach (ASTRODVRSFiles newDvrsFile in dvrsFile)
            {
                var updatedDvrsFile = RMCExportInterface.GetInstance().UploadDVRSFilePackage(newDvrsFile) as ASTRODVRSFiles;
                if (updatedDvrsFile != null)
                {
                    template.ASTRODVRSFiles.Add(updatedDvrsFile);
                }
            }
        }

        /// <summary>
        /// Check if there is DVRS file listed in the template current data.
        /// </summary>
        /// <param name="serverDVRSFilesPackages">The Server DVRS files packages.</param>
        public static List<ASTRODVRSFiles> GetExistingPackageData(Package[] serverDVRSFilesPackages)
        {
            var astroDVRSFilesList = new List<ASTRODVRSFiles>();
            var existingPackageNames = new List<string>();
            if (serverDVRSFilesPackages != null)
            {
                foreach (ASTRODVRSFiles existingPackage in serverDVRSFilesPackages)
                {
                    existingPackageNames.Add(existingPackage.PackageName);
                }
            }
            else
            {
                return null;
            }

            var dvrsFilesListInCodPlug = new List<string>();
            //Reading the DVRSFiles from the code plug
            var dvrsManager = FeatureManager.GetFeature(4234) as DVRSFileListRecSet;
            if (dvrsManager != null && dvrsManager.Count > 0)
            {
                var propertiesLabtool = dvrsManager[0][10893] as DVRSFileLabtoolSection;
                if (propertiesLabtool.DVRSConfigDVRSFileName_A43736_Valid)
                {
                    if (existingPackageNames.Contains(propertiesLabtool.DVRSConfigDVRSFileName_A43736Value))
                    {
                        dvrsFilesListInCodPlug.Add(propertiesLabtool.DVRSConfigDVRSFileName_A43736Value);
                    }
                }
            }
            else
            {
                return null;
            }
            //Read existing dvrs files at FDL
            foreach (ASTRODVRSFiles existingPackage in serverDVRSFilesPackages)
            {
                foreach (var existing in dvrsFilesListInCodPlug)
                {
                    if (string.Equals(existingPackage.PackageName, existing, StringComparison.CurrentCultureIgnoreCase))
                    {
                        astroDVRSFilesList.Add(existingPackage);
                        break;
                    }
                }
            }
            return astroDVRSFilesList;
        }

        /// <summary>
        /// Applies the DVRS file data from APX template in session
        /// </summary>
        /// <param name="currentTpl">current instance of APX template</param>
        /// <param name="cruncherData">The cruncher data.</param>
        public static void ApplyDVRSFileDataFromTemplateUsingCruncherData(APXTemplate currentTpl, CruncherData cruncherData)
        {
            if (currentTpl.ASTRODVRSFiles != null && currentTpl.ASTRODVRSFiles.Any())
            {
                foreach (var existingPackage in currentTpl.ASTRODVRSFiles)
                {
                    var dvrsFileName = existingPackage.PackageName;
                    var packageUUID = ((Package)existingPackage).FileUuid;

                    var dvrsManager = FeatureManager.GetFeature(4234) as DVRSFileListRecSet;
                    if (packageUUID != Guid.Empty)
                    {
                        //read DVRS file
                        //check if its in code plug
                        if (!checkIfDVRSFilesExistInCodeplug(dvrsManager, dvrsFileName))
                        {
                            var propertiesLabtool = dvrsManager[0][10893] as DVRSFileLabtoolSection;

                            var localFileInfo = cruncherData.DVRSFilesContent.First(f => f.Key.FileUuid == packageUUID);
                            PopulateDvrsFileDbRecordsFromCruncherData(propertiesLabtool, localFileInfo);
                        }
                    }
                }
            }
            else
            {
                ClearDVRSFileDataWhenInTemplateIsSelectedNone();
            }
        }

        /// <summary>
        /// Applies the DVRS file data from APX template in session
        /// </summary>
        /// <param name="currentTpl">current instance of APX template</param>
        public static void ApplyDVRSFileDataFromTemplate(APXTemplate currentTpl)
        {
            if (currentTpl.ASTRODVRSFiles != null && currentTpl.ASTRODVRSFiles.Any())
            {
                foreach (var existingPackage in currentTpl.ASTRODVRSFiles)
                {
                    var dvrsFileName = existingPackage.PackageName;
                    var packageUUID = ((IEntity)existingPackage).Uuid;

                    var dvrsManager = FeatureManager.GetFeature(4234) as DVRSFileListRecSet;
                    if (packageUUID != Guid.Empty)
                    {
                        //read DVRS file
                        //check if its in code plug
                        if (!checkIfDVRSFilesExistInCodeplug(dvrsManager, dvrsFileName))
                        {
                            string localFileName = RMCExportInterface.GetInstance().DownloadPackage(packageUUID);
                            try
                            {
                                populateDvrsFileDbRecords(dvrsManager[0][10893] as DVRSFileLabtoolSection, localFileName);
                                try
                                {
                                    File.Delete(localFileName);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            catch (Exception)
                            {
                                var failureMsg = AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.Failed_to_open, new object[] { localFileName });
                                StatusMsgReport.RegisterMessage(StatusMsgType.MBMError, failureMsg);
                            }
                        }
                    }
                }
            }
            else
            {
                ClearDVRSFileDataWhenInTemplateIsSelectedNone();
            }
        }

        /// <summary>
        /// Clears the data of the DVRS file list and sets the label to default when template loads has DVRS file as None
        /// </summary>
        private static void ClearDVRSFileDataWhenInTemplateIsSelectedNone()
        {
            var dvrsManager = FeatureManager.GetFeature(4234) as DVRSFileListRecSet;
            if (dvrsManager.Count > 0)
            {
                var propertiesLabtool = dvrsManager[0][10893] as DVRSFileLabtoolSection;
                propertiesLabtool.DVRSConfigDVRSFileName_A43736Object.Value = "DVRS File 1";
                var innerRecset = propertiesLabtool.EmbeddedRecset as DVRSFileListInnerRecset;
                if (innerRecset != null)
                {
                    innerRecset.Clear();//Remove all the enbedded Recset data
                }
            }
        }

        /// <summary>
        /// Check if the DVRS file with this name is a part of the Code Plug.
        /// </summary>
        /// <param name="dvrsFileListRecset">The DVRS file list recset.</param>
        /// <param name="dvrsFileName">Name of the DVRS file.</param>
        /// <returns></returns>
        private static bool checkIfDVRSFilesExistInCodeplug(DVRSFileListRecSet dvrsFileListRecset, string dvrsFileName)
        {
            bool dvrsFileExistInCP = false;
            if (dvrsFileListRecset != null && dvrsFileListRecset.Count > 0)
            {
                var propertiesLabtool = dvrsFileListRecset[0][10893] as DVRSFileLabtoolSection;

                if (propertiesLabtool.DVRSConfigDVRSFileName_A43736Value.ToLower() == dvrsFileName.ToLower())
                {
                    dvrsFileExistInCP = true;
                }
            }
            return dvrsFileExistInCP;
        }

        /// <summary>
        /// Populates the record set from the provided file.
        /// </summary>
        /// <param name="labTool">The labtool recordset.</param>
        /// <param name="dvrsFilePath">Path of the DVRS file.</param>
        public static void populateDvrsFileDbRecords(DVRSFileLabtoolSection labTool, string dvrsFilePath)
        {
            if (labTool != null && !string.IsNullOrEmpty(dvrsFilePath))
            {
                FileStream fs = new FileStream(dvrsFilePath, FileMode.Open, FileAccess.Read);
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
                fs.Close();
                labTool.DVRSConfigDVRSFileName_A43736Object.Value = Path.GetFileNameWithoutExtension(dvrsFilePath);
                var innerRecset = labTool.EmbeddedRecset as DVRSFileListInnerRecset;
                if (innerRecset != null)
                {
                    ConvertDVRSFileToStoreInCodeplug(buffer, innerRecset);//Splitting the files into 8 bytes and storing in Codeplug
                }
            }
        }

        /// <summary>
        /// Splits the DVRS File content into 8 bytes and stores in Code Plug
        /// </summary>
        /// <param name="buffer">The file content.</param>
        /// <param name="innerRecset">The inner recset.</param>
        private static void ConvertDVRSFileToStoreInCodeplug(byte[] buffer, DVRSFileListInnerRecset innerRecset)
        {
            innerRecset.Clear();
            var dvrsFileListSectionLength = 8;//Size of each section
            var dvrsFileDataSectionByte = new byte[dvrsFileListSectionLength];
            int sectionOffset = 0;
            int readOffset = 0;

            int integralTotalSections = buffer.Length / dvrsFileListSectionLength;
            for (sectionOffset = 0; sectionOffset < integralTotalSections; sectionOffset++)
            {
                var dvrsFileListInnerSection = innerRecset.AddDefaultRecord() as DVRSFileListInner;
                Array.Copy(buffer, readOffset, dvrsFileDataSectionByte, 0, dvrsFileListSectionLength);

                string hexValue = BitConverter.ToString(dvrsFileDataSectionByte);
                dvrsFileListInnerSection.DVRSFileListInnerSection.DVRSConfigDVRSFileData_A43734Value = hexValue.Replace("-", "");

                Array.Clear(dvrsFileDataSectionByte, 0, dvrsFileDataSectionByte.Length);
                readOffset += dvrsFileListSectionLength;
            }

            var remainingDataLength = buffer.Length % dvrsFileListSectionLength;

            if (remainingDataLength > 0)
            {
                var dvrsFileListInnerSection = innerRecset.AddDefaultRecord() as DVRSFileListInner;
                Array.Copy(buffer, buffer.Length - remainingDataLength, dvrsFileDataSectionByte, 0, remainingDataLength);

                string hexValue = BitConverter.ToString(dvrsFileDataSectionByte);
                dvrsFileListInnerSection.DVRSFileListInnerSection.DVRSConfigDVRSFileData_A43734Value = hexValue.Replace("-", "");

                Array.Clear(dvrsFileDataSectionByte, 0, dvrsFileDataSectionByte.Length);
            }
        }

        /// <summary>
        /// Populates the DVRS file recordset from cruncher data.
        /// </summary>
        /// <param name="labTool">The labtool recordset.</param>
        /// <param name="dvrsFileContent">Content of the DVRS file.</param>
        public static void PopulateDvrsFileDbRecordsFromCruncherData(DVRSFileLabtoolSection labTool, KeyValuePair<Package, byte[]> dvrsFileContent)
        {
            if (labTool != null)
            {
                var file = dvrsFileContent.Key as ASTRODVRSFiles;
                if (file != null)
                {
                    labTool.DVRSConfigDVRSFileName_A43736Object.Value = file.PackageName;
                }
                else
                {
                    throw new CommonException("There was an error during applying DVRS file to Codeplug");
                }
                var innerRecset = labTool.EmbeddedRecset as DVRSFileListInnerRecset;
                if (innerRecset != null)
                {
                    ConvertDVRSFileToStoreInCodeplug(dvrsFileContent.Value, innerRecset);//Splitting the files into 8 bytes and storing in Codeplug
                }
            }
        }
    }
}
