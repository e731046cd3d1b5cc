namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the Radio Management client's common views: navigation, settings,
    /// status, splash, tasks and the database migration dialog. The product's texts are not in
    /// the tree: these are made from their names. A {0} takes the value the view formats in.
    /// </summary>
    public partial class Resources
    {
        public const string Copyright_XXXX = "Copyright {0}";
        public const string DBSpaceCriticalTitle = "Database Space Critical";
        public const string DBSpaceWarningTitle = "Database Space Warning";
        public const string DB_MIGRATION_ABORT = "Do you want to abort the database migration?";
        public const string DB_MIGRATION_CONFIRM_NEVER = "Do you want to turn off the database migration for good?";
        public const string DB_Migration = "Database Migration";
        public const string General_Hour = "hour";
        public const string General_Minute = "minute";
        public const string General_SizeOfMB = "MB";
        public const string General_Unknown = "Unknown";
        public const string RMC_Change_ButtonBarMode = "Change Button Bar Mode";
        public const string RMC_Change_Language = "Change Language";
        public const string RMC_Change_Password = "Change Password";
        public const string RMC_Create_JobContainer_Error = "The job could not be created: {0}";
        public const string RMC_ResourceView_Title = "Resources";
        public const string RMC_Setting_Connect = "Connect";
        public const string RMC_Setting_Save = "Save";
        public const string RMC_Status_Connection = "Connected to";
        public const string RMC_Views_ASTRODataProfile = "ASTRO Data Profile";
        public const string RMC_Views_ASTRODataProfile_DataProfileDetails = "Data Profile Details";
        public const string RMC_Views_ASTRODataProfile_DataProfiles = "Data Profiles";
        public const string RMC_Views_ASTRODataProfile_RadioDetails = "Radio Details";
        public const string RMC_Views_ASTRODataProfile_Radios = "Radios";
        public const string RMC_Views_ASTROOtarProfile = "ASTRO Otar Profile";
        public const string RMC_Views_ASTROOtarProfile_OtarProfileDetails = "Otar Profile Details";
        public const string RMC_Views_ASTROOtarProfile_OtarProfiles = "Otar Profiles";
        public const string RMC_Views_ASTROOtarProfile_RadioDetails = "Radio Details";
        public const string RMC_Views_ASTROOtarProfile_Radios = "Radios";
        public const string RMC_Views_ASTROSystem = "ASTRO System";
        public const string RMC_Views_ASTROSystem_RadioDetails = "Radio Details";
        public const string RMC_Views_ASTROSystem_Radios = "Radios";
        public const string RMC_Views_ASTROSystem_SystemDetails = "System Details";
        public const string RMC_Views_ASTROSystem_Systems = "Systems";
        public const string RMC_Views_ApplicationLicence = "Application Licence";
        public const string RMC_Views_DuplicateRadioIDs = "Duplicate Radio IDs";
        public const string RMC_Views_Job = "Job";
        public const string RMC_Views_Job_Details = "Details";
        public const string RMC_Views_Job_Operational = "Operational";
        public const string RMC_Views_Job_Programming = "Programming";
        public const string RMC_Views_Radio = "Radio";
        public const string RMC_Views_RadioLicence = "Radio Licence";
        public const string RMC_Views_RadioLisence_FeatureDetails = "Feature Details";
        public const string RMC_Views_RadioLisence_Features = "Features";
        public const string RMC_Views_RadioLisence_RadioDetails = "Radio Details";
        public const string RMC_Views_RadioLisence_Radios = "Radios";
        public const string RMC_Views_Radio_Details = "Details";
        public const string RMC_Views_Reports = "Reports";
        public const string RMC_Views_Template = "Template";
        public const string Unknown_Error_For_User_Login = "An unknown error occurred while logging in.";
    }
}
