namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the Radio Management client's radio and system-key modules. The
    /// product's texts are not in the tree: these are made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string ID_From_Hardware = "ID from Hardware";
        public const string ID_From_Software = "ID from Software";
        public const string Upload_System_Key = "Upload System Key";
        public const string Details_MultiCodeplug_FW_Update = "The firmware chosen has another major version than the radios' codeplugs; the codeplugs are converted when it is written.";
        public const string Force_Immediate_Update_Warning_Content = "The radios are updated at once, even while they are in use. Continue?";
        public const string Force_Immediate_Update_Warning_Title = "Immediate Update";
        public const string QRCode_Info = "QR Code";
        public const string QRCode_Saved = "The QR code is saved.";
        public const string RMC_Action_Details = "Details";
        public const string RMC_ContextMenu_Recover = "Recover";
        public const string RMC_ContextMenu_Upgrade = "Upgrade";
        public const string RMC_Filter_PasswordResetFiles = "Password Reset Files";
        public const string RMC_Title_ModifyCodeplugPassword = "Modify Codeplug Password";
        public const string RMC_Title_NewRadio = "New Radio";
        public const string RMC_Title_ResetIdentifiers = "Reset Identifiers";
        public const string RMC_Title_ResetRadioPassword = "Reset Radio Password";
        public const string RMC_Title_ScheduleJob = "Schedule Job";
        public const string RMC_Title_SelectPackage = "Select Package";
        public const string RMC_Title_SelectRadios = "Select Radios";
        public const string RMC_Title_SelectRadios_NotSuitForConfiguration = "Select Radios (these radios do not suit the configuration)";
        public const string RMC_Title_SelectTemplate = "Select Template";
        public const string RMC_Title_SelectWarningRadios = "Radios With Warnings";
        public const string RMC_Title_SelectWarningRadiosWithRequired = "Radios With Warnings (confirmation required)";
        public const string RMC_Title_ShowFeatureSets = "Feature Sets";
        public const string RMC_Title_ShowLPDetails = "Language Pack Details";
        public const string RMC_Title_ShowVADetails = "Voice Announcement Details";
        public const string RMC_Title_UpdateRadio = "Update Radio";
        public const string RM_RadioIdentityTransferWarning = "Radio Identity Transfer";
        public const string Warning_Id = "Warning";
        public const string Warning_InstallSameNameApp = "Applications of the same name are already chosen:";
        public const string Warning_MultiCodeplug_FW_Update = "The firmware changes the codeplug's major version.";
        public const string WiFi_Password_Validation = "WiFi Password Validation";
    }
}
