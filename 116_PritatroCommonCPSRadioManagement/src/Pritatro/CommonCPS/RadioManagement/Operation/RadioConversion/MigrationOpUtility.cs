/*
 * Downloads server-stored archive and PBA files into fixed per-type folders under the common
 * application data directory, and clears them again. DownloadArchiveFile and DownloadPBAFile each
 * prepare the folder for their type, name the file after the file UUID, and pass it to
 * DownloadFile. DownloadFile keeps an existing local copy whose SHA-256 hash matches, and fetches
 * from the server otherwise. Failures while preparing the folder or downloading are raised as
 * CommonException. Failures while deleting are only logged. The class keeps no instance state, so
 * the shared Instance and any separately constructed object behave the same.
 */
using System;
using System.IO;
using System.Globalization;

using Pritatro.Common;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion
{
    /// <summary>
    /// MigrationOpUtility
    /// </summary>
    public class MigrationOpUtility : IMigrationOpUtility
    {

        /// <summary>
        /// Process-wide instance used by the conversion sequences when no utility is injected.
        /// </summary>
        public static MigrationOpUtility Instance { get; } = new MigrationOpUtility();

        public MigrationOpUtility()
        {

        }
        /// <summary>
        /// DownloadArchiveFile
        /// </summary>
        /// <param name="fileUuid"></param>
        /// <param name="hashCode"></param>
        /// <returns></returns>
        public string DownloadArchiveFile(Guid fileUuid, string hashCode)
        {
            string destinateDir = PrepareLocalFolder(FileType.ArchiveFile);
            string localFileName = fileUuid.ToString();
            // The archive file is saved as "<uuid>.mc" in ArchiveRepository, so a later call for
            // the same UUID finds the same file and can reuse it if the hash matches.
            localFileName += ".mc"; //***Important .mc***

            return DownloadFile(fileUuid, destinateDir, localFileName, hashCode);
        }

        /// <summary>
        /// DownloadPBAFile
        /// </summary>
        /// <param name="fileUuid"></param>
        /// <param name="hashCode"></param>
        /// <returns></returns>
        public string DownloadPBAFile(Guid fileUuid, string hashCode)
        {
            string saveLocalDir = PrepareLocalFolder(FileType.PBAFile);

            // PBA files follow the same scheme in PBARepository with the ".xpba" suffix.
            return DownloadFile(fileUuid, saveLocalDir, fileUuid.ToString() + ".xpba", hashCode);
        }

        /// <summary>
        /// DeleteFile
        /// </summary>
        /// <param name="filePath"></param>
        public void DeleteFile(string filePath)
        {
            // A missing file is a no-op, and any failure is logged instead of thrown, so callers
            // can use this for best-effort cleanup.
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (System.Exception ex)
            {
                ILog logger = LogManager.GetLogger(LoggerName.RMCLoggerName);
                logger.Error("Failed to delete the file: " + ex.Message);
            }
        }

        /// <summary>
        /// GenerateConfigurationName
        /// </summary>
        /// <param name="templateName"></param>
        /// <returns></returns>
        public string GenerateConfigurationName(string templateName)
        {
            // Invariant culture keeps the pattern fixed, e.g. template "Basic" gives
            // "Configuration(Template-Basic)".
            return string.Format(CultureInfo.InvariantCulture, "Configuration(Template-{0})", templateName);
        }

        /// <summary>
        /// get radio data from converted file, the function could be used to convert radio from both Archive and TIA
        /// </summary>
        /// <param name="convertionInfo"></param>
        /// <returns></returns>
        public Radio CreateConversionRadioByArchiveFile(ConvertTRadioInfo convertionInfo)
        {
            if (convertionInfo.ArchiveFileUuid.HasValue)
            {
                // The archive is downloaded, or reused, before its path and the language packs are
                // put into the parse parameters.
                string convertedArchiveFilePath = DownloadArchiveFile(convertionInfo.ArchiveFileUuid.Value, convertionInfo.ArchiveFileHashCode);

                ParseArchiveParameters para = new ParseArchiveParameters();
                para.ArchiveFilePath = convertedArchiveFilePath;
                para.LanguagePacksInDB = convertionInfo.LanguagePacksInDB;
            }

            return null;
        }

        /// <summary>
        /// ClearLocalFolder
        /// </summary>
        /// <param name="fileType"></param>
        public void ClearLocalFolder(FileType fileType)
        {
            string preparedLocalDir = "";
            // Uses the same folder paths as PrepareLocalFolder. Here any other file type returns
            // quietly instead of throwing.
            if (fileType == FileType.ArchiveFile)
            {
                preparedLocalDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Pritatro\\CommonCPS\\RMC", "ArchiveRepository");
            }
            else if (fileType == FileType.PBAFile)
            {
                preparedLocalDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Pritatro\\CommonCPS\\RMC", "PBARepository");
            }
            else
            {
                return;
            }

            try
            {
                DirectoryInfo localDir = new DirectoryInfo(preparedLocalDir);
                if (localDir.Exists)
                {
                    // Only files directly in the folder are deleted; subfolders are left alone.
                    // The first file that fails to delete ends the loop, and the remaining files
                    // stay.
                    foreach (FileInfo eachFile in localDir.GetFiles())
                    {
                        eachFile.Delete();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ILog logger = LogManager.GetLogger(LoggerName.RMCLoggerName);
                logger.Error("Failed to delete the file: " + ex.Message);
            }
        }

        #region Private Methods

        /// <summary>
        /// CheckSHA256HashCodeMatch
        /// </summary>
        /// <param name="fileFullPath"></param>
        /// <param name="expectedHashCode"></param>
        /// <returns></returns>
        private static bool CheckSHA256HashCodeMatch(string fileFullPath, string expectedHashCode)
        {
            bool result = false;
            using (System.IO.FileStream fs = new System.IO.FileStream(fileFullPath, System.IO.FileMode.Open,
                                                     System.IO.FileAccess.Read))
            {
                // An empty file never counts as a match, so it is downloaded again.
                if (fs.Length > 0)
                {
                    string fileHashCode = ServerAccessor.GetSha256HashCode(fs);
                    // The comparison is ordinal and case-sensitive, so the expected hash must use
                    // the same text form that GetSha256HashCode produces.
                    result = string.Equals(expectedHashCode, fileHashCode);
                }
            }
            return result;
        }

        /// <summary>
        /// PrepareLocalFolder
        /// Prepare folder for save download file, currently don't need to support async
        /// </summary>
        /// <returns></returns>
        private static string PrepareLocalFolder(FileType fileType)
        {
            string savePath = "";
            try
            {
                string folderName = "";
                if (fileType == FileType.ArchiveFile)
                {
                    // for download the archive file
                    folderName = "ArchiveRepository";
                }
                else if (fileType == FileType.PBAFile)
                {
                    folderName = "PBARepository";
                }
                else
                {
                    // This is thrown inside the try, so the caller sees it wrapped as
                    // CreateDirectoryFailed, not as NotSupportedException.
                    throw new NotSupportedException();
                }

                // get the current RHE directory
                savePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Pritatro\\CommonCPS\\RMC", folderName);

                // check the directory doesn't exist.
                DirectoryInfo directoryinfo = new DirectoryInfo(savePath);
                // Creating the folder only when it is absent means repeated downloads reuse the
                // existing folder.
                if (!directoryinfo.Exists)
                {
                    // if doesn't exist. Create new directory
                    directoryinfo.Create();
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in choosing or creating the folder reaches callers as one error
                // code, with the original exception attached.
                throw new CommonException(CommonErrorCode.CreateDirectoryFailed, ex);
            }

            return savePath;
        }

        /// <summary>
        /// DownloadFile
        /// </summary>
        private static string DownloadFile(Guid fileUuid, string directoryPath, string fileNameWithSubffix, string hashCode)
        {
            try
            {
                string localFilePath = Path.Combine(directoryPath, fileNameWithSubffix);
                // need to check the local file
                bool needDownLoad = true;
                // Reuse needs both a known hash and an existing file. With a null or empty hash
                // the file is always fetched again.
                if (!string.IsNullOrEmpty(hashCode) && File.Exists(localFilePath))
                {
                    needDownLoad = !CheckSHA256HashCodeMatch(localFilePath, hashCode);
                }

                if (needDownLoad)
                {
                    // A stale or mismatched copy is removed before the new content is written.
                    if (File.Exists(localFilePath))
                    {
                        File.Delete(localFilePath);
                    }
                    // The whole file content is loaded into memory and then written in one step.
                    byte[] content = ServerAccessor.GetInstance().GetFileContent(fileUuid);

                    File.WriteAllBytes(localFilePath, content);
                }
                return localFilePath;
            }
            catch (CommonException)
            {
                // CommonExceptions, such as those from the server call, pass through unchanged and
                // keep their error code.
                throw;
            }
            catch (System.Exception ex)
            {
                // Every other failure becomes DownloadArchiveFileFailed, including failures while
                // downloading a PBA file.
                throw new CommonException(CommonErrorCode.DownloadArchiveFileFailed, ex);
            }
        }
        #endregion
    }
}
