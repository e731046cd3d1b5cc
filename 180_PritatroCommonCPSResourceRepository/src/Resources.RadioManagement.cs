namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the Radio Management client's models and dialogs. The product's texts
    /// are not in the tree: these are made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string AlohaCustomerName = "Aloha";
        public const string ApxNext = "APX NEXT";
        public const string DB_MIGRATION_CLEARING = "Clearing the old data...";
        public const string DB_MIGRATION_CLEAR_DATA_DONE = "The old data has been cleared.";
        public const string DB_MIGRATION_CLEAR_DB = "Clearing the old database...";
        public const string DB_MIGRATION_CLEAR_FILE = "Clearing the old files...";
        public const string DB_MIGRATION_DISK_SPACE_CALCULATING = "Calculating the disk space...";
        public const string General_DVRS_None = "None";
        public const string General_ForwardSlash = "/";
        public const string General_Template_Name = "Template Name";
        public const string GigaBundleName = "Giga Bundle";
        public const string Group_Field_None = "None";
        public const string JobType_Restore = "Restore";
        public const string JobType_Write = "Write";
        public const string MegaBbfBundleName = "Mega Bundle";
        public const string Mobile = "Mobile";
        public const string NA = "N/A";
        public const string Portable = "Portable";
        public const string RMC_Cannot_paste_field_not_found = "Cannot paste: the field {0} was not found.";
        public const string RMC_Cannot_paste_invlid_value = "Cannot paste: {0} is not a valid value.";
        public const string RMC_Cannot_paste_invlid_xml = "Cannot paste: {0} is not a valid XML node name.";
        public const string RMC_Cannot_paste_set_into = "Cannot paste the set into {0}.";
        public const string RMC_Cannot_paste_set_max_limit_reached = "Cannot paste: {0} has reached its maximum number of sets.";
        public const string RMC_Cannot_paste_set_min_limit_reached = "Cannot paste: the minimum number of sets has been reached.";
        public const string RMC_Common_Bool_False = "False";
        public const string RMC_Common_Bool_True = "True";
        public const string RMC_Configuration_Name = "Configuration Name";
        public const string RMC_Firmware = "Firmware";
        public const string RMC_Loading_StartAppliction = "Starting the application...";
        public const string RMC_ScheduleJob_FactoryReset_Warning = "A factory reset erases all data of the selected devices.";
        public const string RMC_ScheduleJob_UnprovisionedDevices_Warning = "Some of the selected devices are not provisioned.";
        public const string RMC_SplashVersion = "Version";
        public const string RMC_TaskView_Progress = "{0} of {1} completed";
        public const string RMC_Views_ASTROSystem_PeudoSerialNumber = "{0} radios";
        public const string RMC_Views_ASTROSystem_PeudoSystemName = "{0} systems";
        public const string RMC_Views_DataProfile_PeudoDataProfileName = "{0} data profiles";
        public const string RMC_Views_DataProfile_PeudoSerialNumber = "{0} radios";
        public const string RMC_Views_OtarProfile_PseudoOtarProfileName = "{0} OTAR profiles";
        public const string RMC_Views_OtarProfile_PseudoSerialNumber = "{0} radios";
        public const string RM_RadioIdentityTransfer_CanNotPasteWarning = "The radio identity cannot be pasted.";
        public const string RM_RadioIdentityTransfer_InvalidDataWarning = "The radio identity data is not valid.";
    }
}
