namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the dialogs that the Radio Management interaction helper shows:
    /// titles, questions, notices and the file filters of its file pickers. A {0} takes the count
    /// or name the helper formats in.
    /// </summary>
    public partial class Resources
    {
        public const string Confirm_DeleteJob_With_Amount = "Do you want to delete the {0} selected job(s)?";
        public const string DeleteJob = "Delete Job";
        public const string Left_Square_Brackets = "[";
        public const string RMC_CA_Certificates = "CA Certificates";
        public const string RMC_Confirmation = "Confirmation";
        public const string RMC_Confirmation_CloneSACRecords = "Do you want to clone the SAC record of device {0}?";
        public const string RMC_Confirmation_CloneTGSARecords = "Do you want to clone the TGSA record of talkgroup {0}?";
        public const string RMC_Confirmation_CompleteJob_1 = "The selected job will be marked as completed.";
        public const string RMC_Confirmation_CompleteJob_2 = "Do you want to continue?";
        public const string RMC_Confirmation_DeleteApplicationWidget = "Do you want to delete the selected application widget(s)?";
        public const string RMC_Confirmation_DeleteConfigurations_With_Amount = "Do you want to delete the {0} selected configuration(s)?";
        public const string RMC_Confirmation_DeleteHomeSet = "Do you want to delete the selected home set(s)?";
        public const string RMC_Confirmation_DeleteIPProgramSystems = "Do you want to delete the selected IP program system(s)?";
        public const string RMC_Confirmation_DeleteKeys_With_Amount = "Do you want to delete the {0} selected key(s)?";
        public const string RMC_Confirmation_DeletePackages_With_Amount = "Do you want to delete the {0} selected package(s)?";
        public const string RMC_Confirmation_DeletePassword = "Do you want to delete the selected password(s)?";
        public const string RMC_Confirmation_DeleteQuery = "Do you want to delete the selected query?";
        public const string RMC_Confirmation_DeleteRadios_With_Amount = "Do you want to delete the {0} selected radio(s)?";
        public const string RMC_Confirmation_DeleteSACRecords = "Do you want to delete the selected SAC record(s)?";
        public const string RMC_Confirmation_DeleteSets_With_Amount = "Do you want to delete the {0} selected set(s)?";
        public const string RMC_Confirmation_DeleteShortcut = "Do you want to delete the selected shortcut(s)?";
        public const string RMC_Confirmation_DeleteTGSARecords = "Do you want to delete the selected TGSA record(s)?";
        public const string RMC_Confirmation_DeleteTemplates_With_Amount = "Do you want to delete the {0} selected template(s)?";
        public const string RMC_Confirmation_ReplaceSet = "A set with this name already exists. Do you want to replace it?";
        public const string RMC_Confirmation_TemplateRadioConversion = "The radios will be converted with the template. Do you want to continue?";
        public const string RMC_DVRS_Files = "DVRS Files";
        public const string RMC_Filter_ALL_Files_Type = "All Files (*.*)|*.*";
        public const string RMC_Filter_CSV_Excel_ALL = "CSV Files (*.csv)|*.csv|Excel Files (*.xlsx)|*.xlsx";
        public const string RMC_Filter_KML_FILE = "KML Files (*.kml)|*.kml";
        public const string RMC_Filter_KML_KMZ_FILE = "KML and KMZ Files (*.kml;*.kmz)|*.kml;*.kmz";
        public const string RMC_Filter_License = "License Files (*.lic;*.bin;*.xml)|*.lic;*.bin;*.xml";
        public const string RMC_Filter_MC = "Codeplug Files (*.mc)|*.mc";
        public const string RMC_Filter_XML = "XML Files (*.xml)|*.xml";
        public const string RMC_Import_Filter_CSV_Excel_ALL = "CSV and Excel Files (*.csv;*.xls;*.xlsx)|*.csv;*.xls;*.xlsx";
        public const string RMC_Information_SaveAsConfigurationWithoutApply = "Configuration {0} was saved without being applied.";
        public const string RMC_JobSchedule_Warning_Conversion_ModifyState = "Converting the radios changes their modified state. Do you want to continue?";
        public const string RMC_PM_ImportFirmware = "Import Firmware";
        public const string RMC_PM_ImportResult = "Import Result";
        public const string RMC_PM_ImportTTSFiles = "Import TTS Files";
        public const string RMC_PM_UpgradeFileFilter = "Firmware Packages (*.cvn;*.bbf)|*.cvn;*.bbf";
        public const string RMC_Remove_NonShareableSetConfirmation = "The set is not shareable and will be removed. Do you want to continue?";
        public const string RMC_Title_AddSets = "Add Sets";
        public const string RMC_Title_AssignSets = "Assign Sets";
        public const string RMC_Title_CloneSACRecords = "Clone SAC Records";
        public const string RMC_Title_CloneTGSARecords = "Clone TGSA Records";
        public const string RMC_Title_CompleteJob = "Complete Job";
        public const string RMC_Title_CopySetFromConfig = "Copy Sets From Configuration";
        public const string RMC_Title_DeleteApplicationWidget = "Delete Application Widget";
        public const string RMC_Title_DeleteConfigurations = "Delete Configurations";
        public const string RMC_Title_DeleteHomeSet = "Delete Home Set";
        public const string RMC_Title_DeleteIPProgramSystems = "Delete IP Program Systems";
        public const string RMC_Title_DeleteKeys = "Delete Keys";
        public const string RMC_Title_DeletePackages = "Delete Packages";
        public const string RMC_Title_DeletePassword = "Delete Password";
        public const string RMC_Title_DeleteQuery = "Delete Query";
        public const string RMC_Title_DeleteRadios = "Delete Radios";
        public const string RMC_Title_DeleteSACRecords = "Delete SAC Records";
        public const string RMC_Title_DeleteSets = "Delete Sets";
        public const string RMC_Title_DeleteShortcut = "Delete Shortcut";
        public const string RMC_Title_DeleteTGSARecords = "Delete TGSA Records";
        public const string RMC_Title_DeleteTemplates = "Delete Templates";
        public const string RMC_Title_Error = "Error";
        public const string RMC_Title_ExportConfiguration = "Export Configuration";
        public const string RMC_Title_ExportDVRS = "Export DVRS";
        public const string RMC_Title_ExportGridToFile = "Export Grid To File";
        public const string RMC_Title_ExportRadio = "Export Radio";
        public const string RMC_Title_ExportSiSeries = "Export Si Series";
        public const string RMC_Title_ExportSimpleTouch = "Export Simple Touch";
        public const string RMC_Title_ExportToMNISXML = "Export To MNIS XML";
        public const string RMC_Title_ExportWhiteList = "Export White List";
        public const string RMC_Title_CopyConfiguration = "Copy Configuration";
        public const string RMC_Title_ImportConfiguration = "Import Configuration";
        public const string RMC_Title_ImportFileToGrid = "Import File To Grid";
        public const string RMC_Title_ImportRadios = "Import Radios";
        public const string RMC_Title_ImportTemplates = "Import Templates";
        public const string RMC_Title_SaveAsConfiguration = "Save Configuration As";
        public const string RMC_Title_TemplateRadioConversionConfirmation = "Template Radio Conversion";
        public const string RMC_Voice_Announcements = "Voice Announcements";
        public const string Right_Square_Brackets = "]";
    }
}
