namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the configuration editor (077): its dialogs' titles, the radio count of
    /// the status bar and the save prompt before an operation.
    /// </summary>
    public partial class Resources
    {
        public const string RMC_Confirmation_SaveSet_BeforeOperation = "The set has unsaved changes. Do you want to save it before continuing?";
        public const string RMC_Status_RadioCount = "Radios: ";
        public const string RMC_Title_AddAPKApps = "Add APK Applications";
        public const string RMC_Title_AddKeys = "Add Keys";
        public const string RMC_Title_AddLPs = "Add Language Packs";
        public const string RMC_Title_AddSetWithRef = "Add Set With Reference";
        public const string RMC_Title_AddVAs = "Add Voice Announcements";
        public const string RMC_Title_ChooseSetType = "Choose Set Type";
        public const string RMC_Title_Configuration = "Configuration";
        public const string RMC_Title_LeaveConfiguration = "Leave Configuration";
        public const string RMC_Title_LeaveSet = "Leave Set";
        public const string RMC_Title_LeaveSet_Root = "Leave Root Set";
        public const string RMC_Title_RelatedConfigurations = "Related Configurations";
        public const string RMC_Title_RelatedSets = "Related Sets";
        public const string RMC_Views_SaveAsConfiguration_ExportConfiguration = "The configuration could not be exported.";
    }
}
