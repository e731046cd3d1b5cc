namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the Radio Management shell (Core, 080): its panes, splash, status and
    /// dialog titles and its connection messages, made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string AmbiguousCertificatesFound = "More than one valid certificate was found. Check the certificates section of the application configuration.";
        public const string ConfiguredCertificateTypeNotFound = "No certificate of the configured type was found.";
        public const string DBUPGRADE_PROCESSING = "The database is being upgraded. Try again later.";
        public const string DB_MIGRATION_ANOTHER_RMC_DOING_MIGRATION = "Another Radio Management client is migrating the database. Try again later.";
        public const string InvalidAppConfigCertificatesSection = "The certificates section of the application configuration is not valid.";
        public const string RMC_AboutTitle = "About";
        public const string RMC_CLEAR_OLD_DATA = "Clear Old Data";
        public const string RMC_ChangePasswordTitle = "Change Password";
        public const string RMC_ChangeRMUserPassword_ChangePasswordFailed = "The password could not be changed.";
        public const string RMC_Confirmation_DiscardTasks = "Tasks are still running. Do you want to discard them?";
        public const string RMC_DBMigration = "Database Migration";
        public const string RMC_DBMigration_Restart = "The database has been migrated. Radio Management restarts now.";
        public const string RMC_FailedToConnectToServer = "Failed to connect to the server.";
        public const string RMC_Loading_Connecting_Server = "Connecting to the server...";
        public const string RMC_Loading_Initializing_RMC_Components = "Initializing Radio Management components...";
        public const string RMC_RMControl_CompareResults = "Compare Results";
        public const string RMC_RMControl_SpellCheckResults = "Spell Check Results";
        public const string RMC_RMControl_Tasks = "Tasks";
        public const string RMC_RMControl_ValidationResults = "Validation Results";
        public const string RMC_RMControl_WarningMessages = "Warning Messages";
        public const string RMC_Radio_Conversion = "Radio Conversion";
        public const string RMC_SaveTemplateAsTitle = "Save Template As";
        public const string RMC_SettingTitle = "Settings";
        public const string RMC_Status_Disconnection = "Disconnected from";
        public const string RMC_Template_Conversion = "Template Conversion";
        public const string RMC_Title_DiscardTasks = "Discard Tasks";
        public const string RMC_Try_Windows_Again = "Windows sign-in failed. Do you want to try it again?";
        public const string RMC_UserLoginTitle = "Login";
        public const string RN_Loading_Initializing_Client_Components = "Initializing client components...";
    }
}
