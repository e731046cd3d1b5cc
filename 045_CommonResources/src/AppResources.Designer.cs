namespace CommonResources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CommonResources.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string _123ABC1234_Id {
            get {
                return ResourceManager.GetString("_123ABC1234_Id", resourceCulture);
            }
        }
        
        public static string _123AIR1234_Id {
            get {
                return ResourceManager.GetString("_123AIR1234_Id", resourceCulture);
            }
        }
        
        public static string _123COP1234_Id {
            get {
                return ResourceManager.GetString("_123COP1234_Id", resourceCulture);
            }
        }
        
        public static string _123FIR1234_Id {
            get {
                return ResourceManager.GetString("_123FIR1234_Id", resourceCulture);
            }
        }
        
        public static string _123LOC1234_Id {
            get {
                return ResourceManager.GetString("_123LOC1234_Id", resourceCulture);
            }
        }
        
        public static string _123MAR1234_Id {
            get {
                return ResourceManager.GetString("_123MAR1234_Id", resourceCulture);
            }
        }
        
        public static string _125_kHz_FCC_Mandate {
            get {
                return ResourceManager.GetString("_125_kHz_FCC_Mandate", resourceCulture);
            }
        }
        
        public static string _460HIA4500_Id {
            get {
                return ResourceManager.GetString("_460HIA4500_Id", resourceCulture);
            }
        }
        
        public static string _460JAX4500_Id {
            get {
                return ResourceManager.GetString("_460JAX4500_Id", resourceCulture);
            }
        }

        public static string _460LAD4500_Id {
            get {
                return ResourceManager.GetString("_460LAD4500_Id", resourceCulture);
            }
        }
        
        public static string _460MIA4500_Id {
            get {
                return ResourceManager.GetString("_460MIA4500_Id", resourceCulture);
            }
        }
        
        public static string _460PLA4500_Id {
            get {
                return ResourceManager.GetString("_460PLA4500_Id", resourceCulture);
            }
        }
        
        public static string _460SUN4500_Id {
            get {
                return ResourceManager.GetString("_460SUN4500_Id", resourceCulture);
            }
        }
        
        public static string _460WES4500_Id {
            get {
                return ResourceManager.GetString("_460WES4500_Id", resourceCulture);
            }
        }
        
        public static string _588008_000480_Id {
            get {
                return ResourceManager.GetString("_588008_000480_Id", resourceCulture);
            }
        }
        
        public static string _7_800_MHz {
            get {
                return ResourceManager.GetString("_7_800_MHz", resourceCulture);
            }
        }
        
        public static string _7_800_MHz_Primary_Band {
            get {
                return ResourceManager.GetString("_7_800_MHz_Primary_Band", resourceCulture);
            }
        }
        
        public static string _7_800_MHz_Secondary_Band {
            get {
                return ResourceManager.GetString("_7_800_MHz_Secondary_Band", resourceCulture);
            }
        }
        
        public static string _900MHZ_ID {
            get {
                return ResourceManager.GetString("_900MHZ_ID", resourceCulture);
            }
        }
        
        public static string _InValid_file_type {
            get {
                return ResourceManager.GetString("_InValid_file_type", resourceCulture);
            }
        }
        
        public static string _Mobile_ {
            get {
                return ResourceManager.GetString("_Mobile_", resourceCulture);
            }
        }
        
        public static string _Portable_ {
            get {
                return ResourceManager.GetString("_Portable_", resourceCulture);
            }
        }
        
        public static string _Unassigned_ {
            get {
                return ResourceManager.GetString("_Unassigned_", resourceCulture);
            }
        }
        
        public static string _Unknown_Model_ {
            get {
                return ResourceManager.GetString("_Unknown_Model_", resourceCulture);
            }
        }
        
        public static string A_codeplug_must_be_opened_before_this_function_can_be_used {
            get {
                return ResourceManager.GetString("A_codeplug_must_be_opened_before_this_function_can_be_used", resourceCulture);
            }
        }
        
        public static string A_Id {
            get {
                return ResourceManager.GetString("A_Id", resourceCulture);
            }
        }
        
        public static string A_problem_was_encountered_Unable_to_write_to_the_radio {
            get {
                return ResourceManager.GetString("A_problem_was_encountered_Unable_to_write_to_the_radio", resourceCulture);
            }
        }
        
        public static string A_recommended_radio_language_is_available {
            get {
                return ResourceManager.GetString("A_recommended_radio_language_is_available", resourceCulture);
            }
        }
        
        public static string About_CPS {
            get {
                return ResourceManager.GetString("About_CPS", resourceCulture);
            }
        }
        
        public static string About_CPS_Application {
            get {
                return ResourceManager.GetString("About_CPS_Application", resourceCulture);
            }
        }
        
        public static string About_ID {
            get {
                return ResourceManager.GetString("About_ID", resourceCulture);
            }
        }
        
        public static string Access_denied {
            get {
                return ResourceManager.GetString("Access_denied", resourceCulture);
            }
        }
        
        public static string Access_ID {
            get {
                return ResourceManager.GetString("Access_ID", resourceCulture);
            }
        }
        
        public static string Access_Level {
            get {
                return ResourceManager.GetString("Access_Level", resourceCulture);
            }
        }
        
        public static string Access_Level_added_successfully {
            get {
                return ResourceManager.GetString("Access_Level_added_successfully", resourceCulture);
            }
        }
        
        public static string Access_Level_can_not_be_saved {
            get {
                return ResourceManager.GetString("Access_Level_can_not_be_saved", resourceCulture);
            }
        }
        
        public static string Access_Level_canceled_successfully {
            get {
                return ResourceManager.GetString("Access_Level_canceled_successfully", resourceCulture);
            }
        }
        
        public static string Access_Level_Configuration_Mode {
            get {
                return ResourceManager.GetString("Access_Level_Configuration_Mode", resourceCulture);
            }
        }
        
        public static string Access_Level_deleted_successfully {
            get {
                return ResourceManager.GetString("Access_Level_deleted_successfully", resourceCulture);
            }
        }
        
        public static string Access_Level_ID {
            get {
                return ResourceManager.GetString("Access_Level_ID", resourceCulture);
            }
        }
        
        public static string Access_level_in_use_remove {
            get {
                return ResourceManager.GetString("Access_level_in_use_remove", resourceCulture);
            }
        }
        
        public static string Access_level_in_use_save {
            get {
                return ResourceManager.GetString("Access_level_in_use_save", resourceCulture);
            }
        }
        
        public static string Access_Level_name_empty {
            get {
                return ResourceManager.GetString("Access_Level_name_empty", resourceCulture);
            }
        }
        
        public static string Access_Level_name_not_be_saved {
            get {
                return ResourceManager.GetString("Access_Level_name_not_be_saved", resourceCulture);
            }
        }
        
        public static string Access_Level_name_too_long {
            get {
                return ResourceManager.GetString("Access_Level_name_too_long", resourceCulture);
            }
        }
        
        public static string Access_Level_No_Save {
            get {
                return ResourceManager.GetString("Access_Level_No_Save", resourceCulture);
            }
        }
        
        public static string Access_Level_not_added {
            get {
                return ResourceManager.GetString("Access_Level_not_added", resourceCulture);
            }
        }
        
        public static string Access_Level_not_deleted {
            get {
                return ResourceManager.GetString("Access_Level_not_deleted", resourceCulture);
            }
        }
        
        public static string Access_Level_not_saved {
            get {
                return ResourceManager.GetString("Access_Level_not_saved", resourceCulture);
            }
        }
        
        public static string Access_Level_reverted_successfully {
            get {
                return ResourceManager.GetString("Access_Level_reverted_successfully", resourceCulture);
            }
        }
        
        public static string Access_Level_save_id {
            get {
                return ResourceManager.GetString("Access_Level_save_id", resourceCulture);
            }
        }
        
        public static string Access_Level_saved_successfully {
            get {
                return ResourceManager.GetString("Access_Level_saved_successfully", resourceCulture);
            }
        }
        
        public static string Access_Level_sys_id_Not_checked {
            get {
                return ResourceManager.GetString("Access_Level_sys_id_Not_checked", resourceCulture);
            }
        }
        
        public static string Access_Level_unsaved_data {
            get {
                return ResourceManager.GetString("Access_Level_unsaved_data", resourceCulture);
            }
        }
        
        public static string Access_Policy_Retrieval_Failed {
            get {
                return ResourceManager.GetString("Access_Policy_Retrieval_Failed", resourceCulture);
            }
        }
        
        public static string Access_Radio {
            get {
                return ResourceManager.GetString("Access_Radio", resourceCulture);
            }
        }
        
        public static string AccessList_corrupted {
            get {
                return ResourceManager.GetString("AccessList_corrupted", resourceCulture);
            }
        }
        
        public static string Accessory_Buttons {
            get {
                return ResourceManager.GetString("Accessory_Buttons", resourceCulture);
            }
        }
        
        public static string ACCESSORY_FAILURE {
            get {
                return ResourceManager.GetString("ACCESSORY_FAILURE", resourceCulture);
            }
        }
        
        public static string Accessory_Id {
            get {
                return ResourceManager.GetString("Accessory_Id", resourceCulture);
            }
        }
        
        public static string Account_Locked_Out {
            get {
                return ResourceManager.GetString("Account_Locked_Out", resourceCulture);
            }
        }
        
        public static string Acl_List_File_Corrupted {
            get {
                return ResourceManager.GetString("Acl_List_File_Corrupted", resourceCulture);
            }
        }
        
        public static string Acl_Rec_Corrupted {
            get {
                return ResourceManager.GetString("Acl_Rec_Corrupted", resourceCulture);
            }
        }
        
        public static string ACPVoiceAnnouncementDownloadUI_Received_completion {
            get {
                return ResourceManager.GetString("ACPVoiceAnnouncementDownloadUI_Received_completion", resourceCulture);
            }
        }
        
        public static string ACPVoiceAnnouncementDownloadUI_Received_progress_for {
            get {
                return ResourceManager.GetString("ACPVoiceAnnouncementDownloadUI_Received_progress_for", resourceCulture);
            }
        }
        
        public static string ACPVoiceAnnouncementImportUICs_caught_a_parent_closing {
            get {
                return ResourceManager.GetString("ACPVoiceAnnouncementImportUICs_caught_a_parent_closing", resourceCulture);
            }
        }
        
        public static string ACPVoiceAnnouncementImportUICs_Received_completion {
            get {
                return ResourceManager.GetString("ACPVoiceAnnouncementImportUICs_Received_completion", resourceCulture);
            }
        }
        
        public static string ACPVoiceAnnouncementImportUICs_Received_progress_for {
            get {
                return ResourceManager.GetString("ACPVoiceAnnouncementImportUICs_Received_progress_for", resourceCulture);
            }
        }
        
        public static string Action_Consolidation {
            get {
                return ResourceManager.GetString("Action_Consolidation", resourceCulture);
            }
        }
        
        public static string Action_ID {
            get {
                return ResourceManager.GetString("Action_ID", resourceCulture);
            }
        }
        
        public static string Active_Codeplug_Is_Invalid {
            get {
                return ResourceManager.GetString("Active_Codeplug_Is_Invalid", resourceCulture);
            }
        }
        
        public static string Add_All_Double_Greater_Than {
            get {
                return ResourceManager.GetString("Add_All_Double_Greater_Than", resourceCulture);
            }
        }
        
        public static string Add_All_ID {
            get {
                return ResourceManager.GetString("Add_All_ID", resourceCulture);
            }
        }
        
        public static string Add_Greater_Than_Semicolon {
            get {
                return ResourceManager.GetString("Add_Greater_Than_Semicolon", resourceCulture);
            }
        }
        
        public static string Add_ID {
            get {
                return ResourceManager.GetString("Add_ID", resourceCulture);
            }
        }
        
        public static string Add_New_Codeplug {
            get {
                return ResourceManager.GetString("Add_New_Codeplug", resourceCulture);
            }
        }
        
        public static string Add_Tooltip {
            get {
                return ResourceManager.GetString("Add_Tooltip", resourceCulture);
            }
        }
        
        public static string Added_Range_successfully {
            get {
                return ResourceManager.GetString("Added_Range_successfully", resourceCulture);
            }
        }
        
        public static string Admin_Id {
            get {
                return ResourceManager.GetString("Admin_Id", resourceCulture);
            }
        }
        
        public static string Adv_Conventional_Key_Column_Header_ID {
            get {
                return ResourceManager.GetString("Adv_Conventional_Key_Column_Header_ID", resourceCulture);
            }
        }
        
        public static string Adv_System_Key {
            get {
                return ResourceManager.GetString("Adv_System_Key", resourceCulture);
            }
        }
        
        public static string Adv_System_Key_Column_Header_ID {
            get {
                return ResourceManager.GetString("Adv_System_Key_Column_Header_ID", resourceCulture);
            }
        }
        
        public static string Adv_WACN_Key_Column_Header_ID {
            get {
                return ResourceManager.GetString("Adv_WACN_Key_Column_Header_ID", resourceCulture);
            }
        }
        
        public static string Advanced_Digital_Privacy_Software {
            get {
                return ResourceManager.GetString("Advanced_Digital_Privacy_Software", resourceCulture);
            }
        }
        
        public static string Advanced_Encryption_Standard {
            get {
                return ResourceManager.GetString("Advanced_Encryption_Standard", resourceCulture);
            }
        }
        
        public static string Advanced_key_not_loaded_and_attached {
            get {
                return ResourceManager.GetString("Advanced_key_not_loaded_and_attached", resourceCulture);
            }
        }
        
        public static string Advanced_Keys_Admin {
            get {
                return ResourceManager.GetString("Advanced_Keys_Admin", resourceCulture);
            }
        }
        
        public static string Advanced_Keys_Administrator_ID {
            get {
                return ResourceManager.GetString("Advanced_Keys_Administrator_ID", resourceCulture);
            }
        }
        
        public static string Advanced_Keys_on_Connected_Device {
            get {
                return ResourceManager.GetString("Advanced_Keys_on_Connected_Device", resourceCulture);
            }
        }
        
        public static string Advanced_Keys_Programmed {
            get {
                return ResourceManager.GetString("Advanced_Keys_Programmed", resourceCulture);
            }
        }
        
        public static string Advanced_System_key_of_the_Radio_Owner_System_ID_must_be_loaded_and_attached {
            get {
                return ResourceManager.GetString("Advanced_System_key_of_the_Radio_Owner_System_ID_must_be_loaded_and_attached", resourceCulture);
            }
        }
        
        public static string Advanced_System_Key_validation_error {
            get {
                return ResourceManager.GetString("Advanced_System_Key_validation_error", resourceCulture);
            }
        }
        
        public static string Advanced_System_Key_validation_errorNTSitc {
            get {
                return ResourceManager.GetString("Advanced_System_Key_validation_errorNTSitc", resourceCulture);
            }
        }
        
        public static string Advanced_System_Key_validation_errorUtrtASKRf {
            get {
                return ResourceManager.GetString("Advanced_System_Key_validation_errorUtrtASKRf", resourceCulture);
            }
        }
        
        public static string Advanced_System_Key_validation_errorUtrtrASKRf {
            get {
                return ResourceManager.GetString("Advanced_System_Key_validation_errorUtrtrASKRf", resourceCulture);
            }
        }
        
        public static string AG_Failsoft_Rx_Frequency {
            get {
                return ResourceManager.GetString("AG_Failsoft_Rx_Frequency", resourceCulture);
            }
        }
        
        public static string AG_Failsoft_Tx_Frequency {
            get {
                return ResourceManager.GetString("AG_Failsoft_Tx_Frequency", resourceCulture);
            }
        }
        
        public static string AKA_Export_File_Path_ID {
            get {
                return ResourceManager.GetString("AKA_Export_File_Path_ID", resourceCulture);
            }
        }
        
        public static string AKA_Export_Settings_ID {
            get {
                return ResourceManager.GetString("AKA_Export_Settings_ID", resourceCulture);
            }
        }
        
        public static string Aliases_List_File_Path {
            get {
                return ResourceManager.GetString("Aliases_List_File_Path", resourceCulture);
            }
        }
        
        public static string All_ID {
            get {
                return ResourceManager.GetString("All_ID", resourceCulture);
            }
        }
        
        public static string All_image_types_Filter {
            get {
                return ResourceManager.GetString("All_image_types_Filter", resourceCulture);
            }
        }
        
        public static string All_Off_ID {
            get {
                return ResourceManager.GetString("All_Off_ID", resourceCulture);
            }
        }
        
        public static string All_Rights_Reserved {
            get {
                return ResourceManager.GetString("All_Rights_Reserved", resourceCulture);
            }
        }
        
        public static string Always_Id {
            get {
                return ResourceManager.GetString("Always_Id", resourceCulture);
            }
        }
        
        public static string And_APX7500 {
            get {
                return ResourceManager.GetString("And_APX7500", resourceCulture);
            }
        }
        
        public static string and_the_valid_subscriber_air_interface_IPs_will_be_preserved {
            get {
                return ResourceManager.GetString("and_the_valid_subscriber_air_interface_IPs_will_be_preserved", resourceCulture);
            }
        }
        
        public static string Antenna_Failure_ID {
            get {
                return ResourceManager.GetString("Antenna_Failure_ID", resourceCulture);
            }
        }
        
        public static string App_Start_Failed {
            get {
                return ResourceManager.GetString("App_Start_Failed", resourceCulture);
            }
        }
        
        public static string App_Started_Successfully {
            get {
                return ResourceManager.GetString("App_Started_Successfully", resourceCulture);
            }
        }
        
        public static string Append_ID {
            get {
                return ResourceManager.GetString("Append_ID", resourceCulture);
            }
        }
        
        public static string Append_Keys_On_Device {
            get {
                return ResourceManager.GetString("Append_Keys_On_Device", resourceCulture);
            }
        }
        
        public static string Append_Keys_To_Device {
            get {
                return ResourceManager.GetString("Append_Keys_To_Device", resourceCulture);
            }
        }
        
        public static string Append_Keys_To_Device_No_Acc {
            get {
                return ResourceManager.GetString("Append_Keys_To_Device_No_Acc", resourceCulture);
            }
        }
        
        public static string Application_Language {
            get {
                return ResourceManager.GetString("Application_Language", resourceCulture);
            }
        }
        
        public static string Application_Language_Selection {
            get {
                return ResourceManager.GetString("Application_Language_Selection", resourceCulture);
            }
        }
        
        public static string Application_Logo {
            get {
                return ResourceManager.GetString("Application_Logo", resourceCulture);
            }
        }
        
        public static string Application_Name {
            get {
                return ResourceManager.GetString("Application_Name", resourceCulture);
            }
        }
        
        public static string Application_Security {
            get {
                return ResourceManager.GetString("Application_Security", resourceCulture);
            }
        }
        
        public static string Application_Settings {
            get {
                return ResourceManager.GetString("Application_Settings", resourceCulture);
            }
        }
        
        public static string Apply_Id {
            get {
                return ResourceManager.GetString("Apply_Id", resourceCulture);
            }
        }
        
        public static string AppSecurity_Id {
            get {
                return ResourceManager.GetString("AppSecurity_Id", resourceCulture);
            }
        }
        
        public static string APX_CPS {
            get {
                return ResourceManager.GetString("APX_CPS", resourceCulture);
            }
        }
        
        public static string APX_CPS_Access_Denied {
            get {
                return ResourceManager.GetString("APX_CPS_Access_Denied", resourceCulture);
            }
        }
        
        public static string APX_CPS_DEPOT {
            get {
                return ResourceManager.GetString("APX_CPS_DEPOT", resourceCulture);
            }
        }
        
        public static string APX_CPS_LABTOOL {
            get {
                return ResourceManager.GetString("APX_CPS_LABTOOL", resourceCulture);
            }
        }
        
        public static string APX_DEPOT {
            get {
                return ResourceManager.GetString("APX_DEPOT", resourceCulture);
            }
        }
        
        public static string APX_Depot_Access_Denied {
            get {
                return ResourceManager.GetString("APX_Depot_Access_Denied", resourceCulture);
            }
        }
        
        public static string APX_DES_SOFTWARE_CRYPTO {
            get {
                return ResourceManager.GetString("APX_DES_SOFTWARE_CRYPTO", resourceCulture);
            }
        }
        
        public static string APX_Family_Of {
            get {
                return ResourceManager.GetString("APX_Family_Of", resourceCulture);
            }
        }
        
        public static string APX_LABTOOL {
            get {
                return ResourceManager.GetString("APX_LABTOOL", resourceCulture);
            }
        }
        
        public static string APX_LabTool_Access_Denied {
            get {
                return ResourceManager.GetString("APX_LabTool_Access_Denied", resourceCulture);
            }
        }
        
        public static string APX_Lite_Option {
            get {
                return ResourceManager.GetString("APX_Lite_Option", resourceCulture);
            }
        }
        
        public static string APX6000_Comma {
            get {
                return ResourceManager.GetString("APX6000_Comma", resourceCulture);
            }
        }
        
        public static string APX6000_Id {
            get {
                return ResourceManager.GetString("APX6000_Id", resourceCulture);
            }
        }
        
        public static string APX6000_P25_Radio {
            get {
                return ResourceManager.GetString("APX6000_P25_Radio", resourceCulture);
            }
        }
        
        public static string APX6500_Id {
            get {
                return ResourceManager.GetString("APX6500_Id", resourceCulture);
            }
        }
        
        public static string APX7000_Id {
            get {
                return ResourceManager.GetString("APX7000_Id", resourceCulture);
            }
        }
        
        public static string APXCPS_Log {
            get {
                return ResourceManager.GetString("APXCPS_Log", resourceCulture);
            }
        }
        
        public static string APXCPS_Logging_Change_Notification {
            get {
                return ResourceManager.GetString("APXCPS_Logging_Change_Notification", resourceCulture);
            }
        }
        
        public static string ApxFamilyCPS_Id {
            get {
                return ResourceManager.GetString("ApxFamilyCPS_Id", resourceCulture);
            }
        }
        
        public static string ApxFamilyDepot_Id {
            get {
                return ResourceManager.GetString("ApxFamilyDepot_Id", resourceCulture);
            }
        }
        
        public static string ApxFamilyLabtool_Id {
            get {
                return ResourceManager.GetString("ApxFamilyLabtool_Id", resourceCulture);
            }
        }
        
        public static string Arabic_ID {
            get {
                return ResourceManager.GetString("Arabic_ID", resourceCulture);
            }
        }
        
        public static string Arabic_Language_ID {
            get {
                return ResourceManager.GetString("Arabic_Language_ID", resourceCulture);
            }
        }
        
        public static string Archive_Id {
            get {
                return ResourceManager.GetString("Archive_Id", resourceCulture);
            }
        }
        
        public static string Are_You_Sure_Remove_All_Radios_From_List {
            get {
                return ResourceManager.GetString("Are_You_Sure_Remove_All_Radios_From_List", resourceCulture);
            }
        }
        
        public static string Are_You_Sure_Remove_Selected_Radio_From_List {
            get {
                return ResourceManager.GetString("Are_You_Sure_Remove_Selected_Radio_From_List", resourceCulture);
            }
        }
        
        public static string Are_You_Sure_Remove_Selected_Template_From_List {
            get {
                return ResourceManager.GetString("Are_You_Sure_Remove_Selected_Template_From_List", resourceCulture);
            }
        }
        
        public static string Are_you_sure_you_exit_Custom_View_Mode_Unsaved_changes_will_lost_pls_ensure_save {
            get {
                return ResourceManager.GetString("Are_you_sure_you_exit_Custom_View_Mode_Unsaved_changes_will_lost_pls_ensure_save", resourceCulture);
            }
        }
        
        public static string Are_you_sure_you_want_remove_all_Ranges {
            get {
                return ResourceManager.GetString("Are_you_sure_you_want_remove_all_Ranges", resourceCulture);
            }
        }
        
        public static string Are_you_sure_you_want_to_CBI_Program_the_radio {
            get {
                return ResourceManager.GetString("Are_you_sure_you_want_to_CBI_Program_the_radio", resourceCulture);
            }
        }
        
        public static string Are_you_sure_you_want_to_upgrade_the_radio {
            get {
                return ResourceManager.GetString("Are_you_sure_you_want_to_upgrade_the_radio", resourceCulture);
            }
        }
        
        public static string ARS_Data_Administrator {
            get {
                return ResourceManager.GetString("ARS_Data_Administrator", resourceCulture);
            }
        }
        
        public static string ARS_Server_IP {
            get {
                return ResourceManager.GetString("ARS_Server_IP", resourceCulture);
            }
        }
        
        public static string ARS_Server_IP_Address {
            get {
                return ResourceManager.GetString("ARS_Server_IP_Address", resourceCulture);
            }
        }
        
        public static string ARS_XML_File_Not_Found {
            get {
                return ResourceManager.GetString("ARS_XML_File_Not_Found", resourceCulture);
            }
        }
        
        public static string ASK_Admin {
            get {
                return ResourceManager.GetString("ASK_Admin", resourceCulture);
            }
        }
        
        public static string ASK_Enable {
            get {
                return ResourceManager.GetString("ASK_Enable", resourceCulture);
            }
        }
        
        public static string Asset_ID {
            get {
                return ResourceManager.GetString("Asset_ID", resourceCulture);
            }
        }
        
        public static string Assign_Access_Level {
            get {
                return ResourceManager.GetString("Assign_Access_Level", resourceCulture);
            }
        }
        
        public static string ASTRO_25_700_800_Control_Channels_Table {
            get {
                return ResourceManager.GetString("ASTRO_25_700_800_Control_Channels_Table", resourceCulture);
            }
        }
        
        public static string ASTRO_25_9600_Baud_Trunking_Systems_Operation {
            get {
                return ResourceManager.GetString("ASTRO_25_9600_Baud_Trunking_Systems_Operation", resourceCulture);
            }
        }
        
        public static string ASTRO_25_Channel_ID {
            get {
                return ResourceManager.GetString("ASTRO_25_Channel_ID", resourceCulture);
            }
        }
        
        public static string ASTRO_25_ID {
            get {
                return ResourceManager.GetString("ASTRO_25_ID", resourceCulture);
            }
        }
        
        public static string ASTRO_25_OmniLink {
            get {
                return ResourceManager.GetString("ASTRO_25_OmniLink", resourceCulture);
            }
        }
        
        public static string ASTRO_25_Trunking_Channe_ID_Table {
            get {
                return ResourceManager.GetString("ASTRO_25_Trunking_Channe_ID_Table", resourceCulture);
            }
        }
        
        public static string ASTRO_25_Trunking_Hot_List {
            get {
                return ResourceManager.GetString("ASTRO_25_Trunking_Hot_List", resourceCulture);
            }
        }
        
        public static string ASTRO_25_Trunking_Hot_List_Table_View {
            get {
                return ResourceManager.GetString("ASTRO_25_Trunking_Hot_List_Table_View", resourceCulture);
            }
        }
        
        public static string Astro_25_Trunking_ID {
            get {
                return ResourceManager.GetString("Astro_25_Trunking_ID", resourceCulture);
            }
        }
        
        public static string ASTRO_25_Trunking_ID_List {
            get {
                return ResourceManager.GetString("ASTRO_25_Trunking_ID_List", resourceCulture);
            }
        }
        
        public static string Astro_25_Trunking_ID_List_lowcase {
            get {
                return ResourceManager.GetString("Astro_25_Trunking_ID_List_lowcase", resourceCulture);
            }
        }
        
        public static string Astro_25_Trunking_IDs {
            get {
                return ResourceManager.GetString("Astro_25_Trunking_IDs", resourceCulture);
            }
        }
        
        public static string Astro_Alerting_Tone_Table {
            get {
                return ResourceManager.GetString("Astro_Alerting_Tone_Table", resourceCulture);
            }
        }
        
        public static string ASTRO_Conventional_Hot_List {
            get {
                return ResourceManager.GetString("ASTRO_Conventional_Hot_List", resourceCulture);
            }
        }
        
        public static string ASTRO_Conventional_Hot_List_Table {
            get {
                return ResourceManager.GetString("ASTRO_Conventional_Hot_List_Table", resourceCulture);
            }
        }
        
        public static string Astro_Conventional_ID {
            get {
                return ResourceManager.GetString("Astro_Conventional_ID", resourceCulture);
            }
        }
        
        public static string Astro_Conventional_ID_List {
            get {
                return ResourceManager.GetString("Astro_Conventional_ID_List", resourceCulture);
            }
        }
        
        public static string Astro_Conventional_IDs {
            get {
                return ResourceManager.GetString("Astro_Conventional_IDs", resourceCulture);
            }
        }
        
        public static string ASTRO_Digital_Operation {
            get {
                return ResourceManager.GetString("ASTRO_Digital_Operation", resourceCulture);
            }
        }
        
        public static string ASTRO_Id {
            get {
                return ResourceManager.GetString("ASTRO_Id", resourceCulture);
            }
        }
        
        public static string ASTRO_Individual_ID {
            get {
                return ResourceManager.GetString("ASTRO_Individual_ID", resourceCulture);
            }
        }
        
        public static string Astro_Status {
            get {
                return ResourceManager.GetString("Astro_Status", resourceCulture);
            }
        }
        
        public static string ASTRO_Talkgroup_List {
            get {
                return ResourceManager.GetString("ASTRO_Talkgroup_List", resourceCulture);
            }
        }
        
        public static string ASTROCPS_UploadAppLogPrompt {
            get {
                return ResourceManager.GetString("ASTROCPS_UploadAppLogPrompt", resourceCulture);
            }
        }
        
        public static string At_least_one_key_loaded_and_attached {
            get {
                return ResourceManager.GetString("At_least_one_key_loaded_and_attached", resourceCulture);
            }
        }
        
        public static string Audible_Emergency_Beacon_ID {
            get {
                return ResourceManager.GetString("Audible_Emergency_Beacon_ID", resourceCulture);
            }
        }
        
        public static string Audio_Playback_Recordings_Warning {
            get {
                return ResourceManager.GetString("Audio_Playback_Recordings_Warning", resourceCulture);
            }
        }
        
        public static string Auto_Rise {
            get {
                return ResourceManager.GetString("Auto_Rise", resourceCulture);
            }
        }
        
        public static string Automatic_Registration_Server {
            get {
                return ResourceManager.GetString("Automatic_Registration_Server", resourceCulture);
            }
        }
        
        public static string Automatic_Registration_Server_Connectivity_Timeout_Timer {
            get {
                return ResourceManager.GetString("Automatic_Registration_Server_Connectivity_Timeout_Timer", resourceCulture);
            }
        }
        
        public static string Automatic_Registration_Server_Information {
            get {
                return ResourceManager.GetString("Automatic_Registration_Server_Information", resourceCulture);
            }
        }
        
        public static string Available_Device {
            get {
                return ResourceManager.GetString("Available_Device", resourceCulture);
            }
        }
        
        public static string Available_Device_Info_Table_View {
            get {
                return ResourceManager.GetString("Available_Device_Info_Table_View", resourceCulture);
            }
        }
        
        public static string Available_Device_Information {
            get {
                return ResourceManager.GetString("Available_Device_Information", resourceCulture);
            }
        }
        
        public static string Available_Features {
            get {
                return ResourceManager.GetString("Available_Features", resourceCulture);
            }
        }
        
        public static string Available_Radios {
            get {
                return ResourceManager.GetString("Available_Radios", resourceCulture);
            }
        }
        
        public static string Available_voice_files {
            get {
                return ResourceManager.GetString("Available_voice_files", resourceCulture);
            }
        }
        
        public static string Available_wav_files {
            get {
                return ResourceManager.GetString("Available_wav_files", resourceCulture);
            }
        }
        
        public static string Band_Plan_Table {
            get {
                return ResourceManager.GetString("Band_Plan_Table", resourceCulture);
            }
        }
        
        public static string Basic_View {
            get {
                return ResourceManager.GetString("Basic_View", resourceCulture);
            }
        }
        
        public static string Batch_Programming_Cancelled_After_The_Current_Radio_Programmed {
            get {
                return ResourceManager.GetString("Batch_Programming_Cancelled_After_The_Current_Radio_Programmed", resourceCulture);
            }
        }
        
        public static string Batch_Programming_Log_Filter {
            get {
                return ResourceManager.GetString("Batch_Programming_Log_Filter", resourceCulture);
            }
        }
    }
}
