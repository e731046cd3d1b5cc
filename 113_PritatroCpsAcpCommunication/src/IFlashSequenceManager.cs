namespace Pritatro.Cps.Acp.Communication
{
    using System;
    using Pritatro.Common.Communication.CommonUtil;

    /// <summary>
    /// Defines an interface for performing flash operations on a radio.
    /// </summary>
    public interface IFlashSequenceManager : ISequenceManager
    {
        /// <summary>
        /// This interface has no ServiceContract attribute, so its members are plain interface
        /// calls here, not WCF operations. The callback must be assigned before any progress can be
        /// reported.
        /// </summary>
        ISequenceManagerCallback Callback { get; set; }

        #region Exposed Sequences

        /// <returns>Either a RadioParams object containing radio parameter details or throws an exception.</returns>
        RadioParams BeginFlashMode(int supportedCodeplugVersion, int supportSysRelVersion);

        /// <summary>
        /// This method will enable write access to the radio for the specified partition for the current transaction.
        /// </summary>
        /// <param name="partition">Target partition</param>
        /// <returns>SequenceManagerResult</returns>
        SequenceManagerResult UnlockRadioPartition(byte partition);

        /// <param name="upgradeFilePath">Points to the full path of the upgrade file that contains the flash items</param>
        SequenceManagerResult FlashRadio(String upgradeFilePath);

        /// <returns>Either success or throws an exception. eg: SequenceManagerResult.FileNotFound</returns>
        SequenceManagerResult ExitFlashMode(Boolean exitWithReset);
        #endregion

        #region New Flash Wizard Specific Sequences

        /// <summary>
        /// Unlike the two methods below, this takes no file path. Any failure comes back only as a
        /// SequenceManagerResult value, not as a path-related code.
        /// </summary>
        SequenceManagerResult ValidateCodeplugUpdate();

        /// <summary>
        /// Reads Internal Partition, decodes the table and does the proper SVN checks.
        /// </summary>
        SequenceManagerResult ValidateFirmwareUpdate();

        /// <summary>
        /// Reads the given upgrade file, decodes the table and determines if a firmware update is needed.  The 
        /// validity of the file contents are not checked.
        /// </summary>
        SequenceManagerResult IsRadioComponentsUpgradeNeeded(String upgradeFilePath);
        #endregion
    }
}
