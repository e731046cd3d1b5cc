namespace Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion
{
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;

    /// <summary>
    /// File and radio helpers used when converting radios from archive files, covering download,
    /// naming, creation and cleanup of local files.
    /// </summary>
    public interface IMigrationOpUtility
    {
        /// <summary>
        /// download the archive to local folder and return the local file full path
        /// </summary>
        /// <param name="fileUuid"></param>
        /// <param name="hashCode"></param>
        /// <returns></returns>
        string DownloadArchiveFile(Guid fileUuid, string hashCode);

        /// <summary>
        /// download the PBA to local folder and return the local file full path
        /// </summary>
        /// <param name="fileUuid"></param>
        /// <param name="hashCode"></param>
        /// <returns></returns>
        string DownloadPBAFile(Guid fileUuid, string hashCode);

        /// <summary>
        /// delete local file
        /// </summary>
        /// <param name="filePath"></param>
        void DeleteFile(string filePath);

        /// <summary>
        /// generate default configuration name
        /// </summary>
        /// <param name="templateName"></param>
        /// <returns></returns>
        string GenerateConfigurationName(string templateName);

        /// <summary>
        /// create convertion radio
        /// </summary>
        /// <param name="convertionInfo"></param>
        /// <returns></returns>
        Radio CreateConversionRadioByArchiveFile(ConvertTRadioInfo convertionInfo);

        /// <summary>
        /// clear local folder
        /// </summary>
        /// <param name="fileType"></param>
        void ClearLocalFolder(FileType fileType);
    }
}
