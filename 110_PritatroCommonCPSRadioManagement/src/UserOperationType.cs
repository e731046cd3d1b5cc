namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// user options enum
    /// </summary>
    public enum UserOperationType
    {
        /// <summary>
        /// Open Codeplug.
        /// </summary>
        Open,

        /// <summary>
        /// Save codeplug
        /// </summary>
        Save,

        /// <summary>
        /// Read.
        /// </summary>
        Read,

        /// <summary>
        /// Write
        /// </summary>
        Write,

        /// <summary>
        /// Clone
        /// </summary>
        Clone,

        /// <summary>
        /// Register 
        /// </summary>
        Register,

        /// <summary>
        /// Update
        /// </summary>
        Update,

        /// <summary>
        /// Recover 
        /// </summary>
        Recover,

        /// <summary>
        /// Activate
        /// </summary>
        Activate,

        /// <summary>
        /// Import
        /// </summary>
        Import,

        /// <summary>
        /// License Recover Device
        /// </summary>
        LicenseRecDev,

        /// <summary>
        /// License Recover Application
        /// </summary>
        LicenseRecApp,

        /// <summary>
        /// Log setting.
        /// </summary>
        ChangeLogSetting,

        /// <summary>
        /// The "do not show again" choice of the log setting dialog.
        /// </summary>
        DoNotShowDialog,

        // The names the converters of 079 give the same operations.
        RegisterDeviceLicenses = Register,
        Activation = Activate,
        VoicebannerImport = Import,
        LogSetting = ChangeLogSetting,
    }
}
