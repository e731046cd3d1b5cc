/*
 * Migration helpers that fetch server files into local repository folders under the common
 * application data path, parse archives into radios and clear those folders. Downloads pass
 * through PrepareLocalFolder, which creates the Archive or PBA folder. DownloadFile then reuses a
 * local copy whose SHA-256 hash matches the given one, or else fetches the bytes by file UUID.
 * Archive extensions depend on RuntimeInfo.PACIdentifier. Folder setup and download failures
 * surface as CommonException, while the delete helpers only log.
 */
using System;
using System.IO;
using System.Globalization;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public static class MigrationOpUtility
    {
        public static string DownloadArchiveFile(Guid fileUuid, string hashCode)
        {
            // The folder is prepared before the extension check, so an unsupported identifier
            // still leaves the folder created.
            String localPath = PrepareLocalFolder(FileType.Archive);
            // Files are named by UUID; a Mission_Profile archive becomes the UUID string plus
            // ".mc". Repeated downloads of one file therefore map to the same path and can reuse
            // it.
            string fileName = fileUuid.ToString();

            // PAC files are losing its file subfix when uploading to the web service, add it back below.
            if (RuntimeInfo.PACIdentifier == PACIdentifier.Mission_Profile)
            {
                fileName += ".mc";
            }
            else if (RuntimeInfo.PACIdentifier == PACIdentifier.Connect_Plus)
            {
                fileName += ".ctb";
            }
            else
            {
                // Only Mission_Profile and Connect_Plus are handled; any other identifier throws a
                // NotSupportedException that is not wrapped.
                throw new NotSupportedException();
            }
            return DownloadFile(fileUuid, localPath, fileName, hashCode);
        }

        public static string DownloadPBAFile(Guid fileUuid, string hashCode)
        {
            String localPath = PrepareLocalFolder(FileType.PBA);
            // PBA files always get the ".xpba" extension, whatever the identifier.
            return DownloadFile(fileUuid, localPath, fileUuid.ToString() + ".xpba", hashCode);
        }

        public static void DeleteFile(String filePath)
        {
            try
            {
                // A missing file is a no-op, and a failed delete is logged rather than thrown.
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").Error("Failed to delete the file: " + ex.Message);
            }
        }

        public static String GenerateConfigurationName(String templateName)
        {
            // For example, template "Basic" gives "Configuration(Template-Basic)"; invariant
            // culture keeps the text independent of the user's locale.
            return string.Format(CultureInfo.InvariantCulture, "Configuration(Template-{0})", templateName);
        }

        public static Radio CreateConversionRadioByArchiveFile(ConvertTRadioInfo convertionInfo)
        {
            Radio radio = null;

            // With no archive UUID nothing is downloaded and null is returned, so callers must
            // handle a null radio.
            if (convertionInfo.ArchiveFileUuid != null)
            {
                string archiveFilepath = DownloadArchiveFile((Guid)convertionInfo.ArchiveFileUuid, convertionInfo.ArchiveFileHashCode);

                //Create Radio instance from archive
                var param = new ParseArchiveParameters()
                {
                    ArchiveFilePath = archiveFilepath,
                    LanguagePacksInDB = convertionInfo.LanguagePacksInDB
                };

                radio = RadioFeatureOperationFactory.GetInstance().ParseArchiveForRadioConversion(param);
            }

            return radio;
        }

        public static void ClearLocalFolder(FileType fileType)
        {
            string localPath = "";

            if (fileType == FileType.Archive)
            {
                // Builds the same paths as PrepareLocalFolder, so only the download folders are
                // cleared.
                localPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Pritatro\\CommonCPS\\RMC", "ArchiveRepository");
            }
            else if (fileType == FileType.PBA)
            {
                localPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Pritatro\\CommonCPS\\RMC", "PBARepository");
            }
            else
            {
                return;
            }

            try
            {
                DirectoryInfo root = new DirectoryInfo(localPath);

                if (root.Exists)
                {
                    //delete files
                    FileInfo[] files = root.GetFiles();
                    // Only top-level files are deleted and subfolders remain. The catch sits
                    // outside the loop, so one failure stops the remaining deletions and is only
                    // logged.
                    foreach (FileInfo file in files)
                    {
                        file.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").Error("Failed to delete the file: " + ex.Message);
            }
        }

        #region Private methods

        private static bool CheckSHA256HashCodeMatch(string fileFullPath, string expectedHashCode)
        {
            bool isSame = false;

            // The using block closes the stream before DownloadFile may delete the file.
            using (FileStream fileStream = new FileStream(fileFullPath, FileMode.Open, FileAccess.Read))
            {
                // An empty file never matches, so it is treated as stale and downloaded again.
                if (fileStream.Length > 0)
                {
                    string hashCode = ServerAccessor.GetSha256HashCode(fileStream);
                    // The comparison is ordinal and case sensitive, so the expected hash must use
                    // the same text format as GetSha256HashCode.
                    isSame = String.Equals(expectedHashCode, hashCode);
                }
            }

            return isSame;
        }

        /// <summary>
        /// Prepare local folder to store the downloaded files for programming
        /// </summary>
        /// <param name="fileType"></param>
        /// <returns></returns>
        private static String PrepareLocalFolder(FileType fileType)
        {
            try
            {
                string repositoryPath = "";

                if (fileType == FileType.Archive)
                {
                    repositoryPath = "ArchiveRepository";
                }
                else if (fileType == FileType.PBA)
                {
                    repositoryPath = "PBARepository";
                }
                else
                {
                    // Thrown inside the try, so an unsupported type also surfaces as
                    // RMFileInitiationFail.
                    throw new NotSupportedException();
                }

                // The base path is joined by concatenation, and only the repository name is added
                // with Path.Combine.
                string localPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Pritatro\\CommonCPS\\RMC", repositoryPath);
                DirectoryInfo root = new DirectoryInfo(localPath);
                if (!root.Exists)
                {
                    root.Create();
                }

                return localPath;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.RMFileInitiationFail, ex);
            }
        }

        private static String DownloadFile(Guid fileUuid, String directoryPath, String fileNameWithSubffix, string hashCode)
        {
            try
            {
                string localFilePath = Path.Combine(directoryPath, fileNameWithSubffix);

                //Check local file has existed
                bool needToDownload = true;
                // Without a hash the local copy is never trusted, and the file is fetched every
                // time.
                if (!String.IsNullOrEmpty(hashCode) && File.Exists(localFilePath))
                {
                    //Verify hash code of the local file
                    needToDownload = !CheckSHA256HashCodeMatch(localFilePath, hashCode);
                }

                if (needToDownload)
                {
                    //If the local file exists, but hashcode verification failed, the file will be downloaded again
                    if (File.Exists(localFilePath))
                    {
                        // A stale or unverified copy is removed before the fresh bytes are
                        // written.
                        File.Delete(localFilePath);
                    }

                    // The whole file is held in memory as one byte array before being written.
                    byte[] contentArray = ServerAccessor.GetInstance(true).GetFileContent(fileUuid);

                    //Save the downloaded file to local
                    File.WriteAllBytes(localFilePath, contentArray);
                }

                return localFilePath;
            }
            catch (CommonException)
            {
                // A CommonException from the server call passes through unchanged; any other error
                // is wrapped as FailToDownloadTemplate.
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.FailToDownloadTemplate, ex);
            }
        }

        #endregion
    }
}
