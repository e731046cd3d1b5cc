namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the Radio Management client's commands: titles, messages and errors.
    /// The product's texts are not in the tree: these are made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string AstroLanguageSettingResetToEnglish = "Astro Language Setting Reset To English {0}";
        public const string AstroSubSystemType_DVRS = "Astro Sub System Type DVRS";
        public const string AstroUpgradeKVLWarning = "Astro Upgrade KVLWarning";
        public const string CPS2_Log = "CPS2 Log";
        public const string CPS2_Logging_Change_Notification = "CPS2 Logging Change Notification";
        public const string CodeplugSaveAsDlg_DuplicateNameError = "Codeplug Save As Dlg Duplicate Name Error";
        public const string Confirm_DiscardCodeplugChanges = "Confirm Discard Codeplug Changes";
        public const string DISPLAY_STRING_RUNNING = "DISPLAY STRING RUNNING";
        public const string Device_Deleted_By_Other_User_Refresh_Try_Again = "Device Deleted By Other User Refresh Try Again";
        public const string General_Serial_ReadWritePassword = "General Serial Read Write Password";
        public const string InvalidMovingToSelectedDevice = "Invalid Moving To Selected Device";
        public const string LDT_TELTERA_Duplicate_HomeSetName = "LDT TELTERA Duplicate Home Set Name";
        public const string Licenses_Err_Invalid_EID = "Licenses Err Invalid EID";
        public const string Licenses_Error_No_FW_Supported = "Licenses Error No FW Supported {0} {1}";
        public const string Licenses_FileNotFound = "Licenses File Not Found";
        public const string Licenses_FileOpenError = "Licenses File Open Error";
        public const string Licenses_Invalid_EID_ForotherRegOrRepeater = "Licenses Invalid EID Forother Reg Or Repeater";
        public const string Licenses_No_Available_Radio = "Licenses No Available Radio";
        public const string Licenses_Warning_ClearAll = "Licenses Warning Clear All";
        public const string Licenses_Warning_Radio_Feature_Mismatch = "Licenses Warning Radio Feature Mismatch";
        public const string MessageBox_Title_Error = "Message Box Title Error";
        public const string MessageBox_Title_Warning = "Message Box Title Warning";
        public const string NewCodeplugPassword = "New Codeplug Password";
        public const string NoAvailableRadio = "No Available Radio";
        public const string No_Enough_Space_On_The_Disk = "No Enough Space On The Disk";
        public const string RMC_Action_Discard = "RMC Action Discard";
        public const string RMC_AddOneSetCopies_MaximumSetsAreReached = "RMC Add One Set Copies Maximum Sets Are Reached {0} {1}";
        public const string RMC_BatchAddSets_MaximumSetsAreReached = "RMC Batch Add Sets Maximum Sets Are Reached {0} {1}";
        public const string RMC_CapacityMaxLicence_MaxFeatureCountReached = "RMC Capacity Max Licence Max Feature Count Reached";
        public const string RMC_CompleteJob_Error = "RMC Complete Job Error";
        public const string RMC_Confirmation_DiscardHomeSetEditorChangeds = "RMC Confirmation Discard Home Set Editor Changeds";
        public const string RMC_Confirmation_DiscardSetChangeds = "RMC Confirmation Discard Set Changeds";
        public const string RMC_Connection_Language = "RMC Connection Language";
        public const string RMC_DeleteJobContainer_Error = "RMC Delete Job Container Error";
        public const string RMC_DeleteUnreferencedSets = "RMC Delete Unreferenced Sets";
        public const string RMC_DeleteUnreferencedSets_Confirmation_Content = "RMC Delete Unreferenced Sets Confirmation Content";
        public const string RMC_DiscardChanges_SeleteRadios_ASTRO = "RMC Discard Changes Selete Radios ASTRO";
        public const string RMC_DiscardCodeplugForDevice_Error = "RMC Discard Codeplug For Device Error";
        public const string RMC_ExportConfiguration_Error = "RMC Export Configuration Error";
        public const string RMC_ExportFile_Error = "RMC Export File Error";
        public const string RMC_ExportMNISXML_Error = "RMC Export MNISXML Error";
        public const string RMC_FactoryReset_Warning = "RMC Factory Reset Warning";
        public const string RMC_Filter_Si500 = "RMC Filter Si500";
        public const string RMC_Filter_WhiteList = "RMC Filter White List";
        public const string RMC_ImportCSV_Empty = "RMC Import CSV Empty";
        public const string RMC_ImportCsv_Errors = "RMC Import Csv Errors";
        public const string RMC_ImportCsv_FileCantBeOpened = "RMC Import Csv File Cant Be Opened {0}";
        public const string RMC_ImportCsv_FileDuplicateHeadings = "RMC Import Csv File Duplicate Headings";
        public const string RMC_ImportCsv_FileMissingHeadings = "RMC Import Csv File Missing Headings";
        public const string RMC_ImportTGSAFromContacts_Empty = "RMC Import TGSAFrom Contacts Empty";
        public const string RMC_InvalidNode_AssignUnloadSetConfirmation = "RMC Invalid Node Assign Unload Set Confirmation";
        public const string RMC_Invalid_Error_FailedToResetField = "RMC Invalid Error Failed To Reset Field";
        public const string RMC_JobJobContainerDeleted = "RMC Job Job Container Deleted";
        public const string RMC_JobSchedule_Warning_ErasePreviousConfig = "RMC Job Schedule Warning Erase Previous Config {0}";
        public const string RMC_JobSchedule_Warning_FactoryReset_ModifyState = "RMC Job Schedule Warning Factory Reset Modify State";
        public const string RMC_JobSchedule_Warning_LackOfCriticalDataForWriteJob = "RMC Job Schedule Warning Lack Of Critical Data For Write Job";
        public const string RMC_JobSchedule_Warning_Read_ModifyState = "RMC Job Schedule Warning Read Modify State";
        public const string RMC_JobSchedule_Warning_RemainAttempts = "RMC Job Schedule Warning Remain Attempts {0}";
        public const string RMC_Language_changes_will_go_into = "RMC Language changes will go into";
        public const string RMC_License_GetHostID_Error = "RMC License Get Host ID Error";
        public const string RMC_Local_Data_Outof_Date = "RMC Local Data Outof Date";
        public const string RMC_PM_DenaliFirmwareFilter = "RMC PM Denali Firmware Filter";
        public const string RMC_PM_ImportSi500 = "RMC PM Import Si500";
        public const string RMC_PM_ImportWhiteList = "RMC PM Import White List";
        public const string RMC_PM_LoadLanguagePacksFromCPS_Error = "RMC PM Load Language Packs From CPS Error";
        public const string RMC_PM_SelectFilesWarning = "RMC PM Select Files Warning";
        public const string RMC_PM_TELTERAFirmwareFilter = "RMC PM TELTERAFirmware Filter";
        public const string RMC_PM_TELTERAHomeSetFilter = "RMC PM TELTERAHome Set Filter";
        public const string RMC_PM_TELTERAPackageFilter = "RMC PM TELTERAPackage Filter";
        public const string RMC_Password_Changed_Succeed = "RMC Password Changed Succeed";
        public const string RMC_QueryHasBeenDeleted = "RMC Query Has Been Deleted";
        public const string RMC_RFSearch_Error = "RMC RFSearch Error";
        public const string RMC_RFSearch_KeywordIsEmpty = "RMC RFSearch Keyword Is Empty";
        public const string RMC_RadioIdentityTransfer_Error = "RMC Radio Identity Transfer Error";
        public const string RMC_RestoreDevice_Error = "RMC Restore Device Error";
        public const string RMC_Restore_Warning = "RMC Restore Warning";
        public const string RMC_SetSaveAs_NotOnlyCurrentSetChanged = "RMC Set Save As Not Only Current Set Changed";
        public const string RMC_SpellCheck_ConfigurationIsNotCompatibled = "RMC Spell Check Configuration Is Not Compatibled";
        public const string RMC_SpellCheck_Error_FailedToResetField = "RMC Spell Check Error Failed To Reset Field";
        public const string RMC_SpellCheck_Error_NotSupportRadioSpecific = "RMC Spell Check Error Not Support Radio Specific";
        public const string RMC_TELTERA_HAVE_SAME_ACTIVITYSETNAME = "RMC TELTERA HAVE SAME ACTIVITYSETNAME";
        public const string RMC_TELTERA_HomeSetName_CannotbeNull = "RMC TELTERA Home Set Name Cannotbe Null";
        public const string RMC_Title_DiscardSetChangeds = "RMC Title Discard Set Changeds";
        public const string RMC_Title_MoveSet = "RMC Title Move Set";
        public const string RMC_Title_RadioIdentityTransfer = "RMC Title Radio Identity Transfer";
        public const string RMC_Title_SaveAsHomeSet = "RMC Title Save As Home Set";
        public const string RMC_Title_SaveAsSet = "RMC Title Save As Set";
        public const string RMC_Title_SelectSet = "RMC Title Select Set";
        public const string RMC_Title_SpellCheck = "RMC Title Spell Check";
        public const string RMC_Title_UpdateSetName = "RMC Title Update Set Name";
        public const string RMC_UpgradeCodeplugVersion_NoVersionToUpgrade = "RMC Upgrade Codeplug Version No Version To Upgrade";
        public const string RMC_Warning_PendingFeatures = "RMC Warning Pending Features";
        public const string RMC_WhiteList_FailedToReadXML = "RMC White List Failed To Read XML {0}";
        public const string RMC_WhiteList_InvalidXMLAttribute = "RMC White List Invalid XMLAttribute {0}";
        public const string RMC_WhiteList_InvalidXMLFormat = "RMC White List Invalid XMLFormat {0}";
        public const string RMC_WiFi_Network_SSID_Can_Not_Be_Empty = "RMC Wi Fi Network SSID Can Not Be Empty";
        public const string RMC_WiFi_Two_Same_Network_SSID = "RMC Wi Fi Two Same Network SSID {0}";
        public const string RM_Title_RadioIdentityTransfer_Success = "RM Title Radio Identity Transfer Success";
        public const string STR_COMMA = "STR COMMA";
        public const string SelectConfig_CheckMVO_GeneralWarningTitle = "Select Config Check MVO General Warning Title";
        public const string Waring_NoCompatiblePackage = "Waring No Compatible Package";
        public const string Warning_ServerData_Changed = "Warning Server Data Changed";
        public const string WiFi_Clone_Warning = "Wi Fi Clone Warning";

        public const string RMC_QueryName_Empty = "The query needs a name.";
        public const string RMC_QueryName_Duplicate = "A query of this name exists already.";

        // The data-mining operators under the names the query editor's commands give them.
        public const string Operator_EQUAL = "Equals";
        public const string Operator_Equal = "Equals";
        public const string Operator_NOT_EQUAL = "Does Not Equal";
        public const string Operator_GREATER = "Greater Than";
        public const string Operator_GreaterThan = "Greater Than";
        public const string Operator_GREATER_OR_EQUAL = "Greater Than or Equal To";
        public const string Operator_GreaterThanOrEqual = "Greater Than or Equal To";
        public const string Operator_LESS = "Less Than";
        public const string Operator_LessThan = "Less Than";
        public const string Operator_LE = "Less Than or Equal To";
        public const string Operator_LESS_OR_EQUAL = "Less Than or Equal To";
        public const string Operator_LessThanOrEqual = "Less Than or Equal To";
        public const string Operator_LIKE = "Contains";
        public const string Operator_Contains = "Contains";
        public const string Operator_NOT_LIKE = "Does Not Contain";
        public const string Operator_StartsWith = "Starts With";
        public const string Operator_None = "None";
    }
}
