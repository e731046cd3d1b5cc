namespace CommonResources {
    public partial class AppResources {
        
        public static string Clone_lowercase_a_Radio {
            get {
                return ResourceManager.GetString("Clone_lowercase_a_Radio", resourceCulture);
            }
        }
        
        public static string Clone_Operation_Successful {
            get {
                return ResourceManager.GetString("Clone_Operation_Successful", resourceCulture);
            }
        }
        
        public static string Clone_Radio {
            get {
                return ResourceManager.GetString("Clone_Radio", resourceCulture);
            }
        }
        
        public static string Clone_WiFi_Warning {
            get {
                return ResourceManager.GetString("Clone_WiFi_Warning", resourceCulture);
            }
        }
        
        public static string Clone_Wizard_Status {
            get {
                return ResourceManager.GetString("Clone_Wizard_Status", resourceCulture);
            }
        }
        
        public static string Cloning_Id {
            get {
                return ResourceManager.GetString("Cloning_Id", resourceCulture);
            }
        }
        
        public static string Close_Codeplug {
            get {
                return ResourceManager.GetString("Close_Codeplug", resourceCulture);
            }
        }
        
        public static string Close_Id {
            get {
                return ResourceManager.GetString("Close_Id", resourceCulture);
            }
        }
        
        public static string Close_Online_CPS {
            get {
                return ResourceManager.GetString("Close_Online_CPS", resourceCulture);
            }
        }
        
        public static string Close_Without_Publish {
            get {
                return ResourceManager.GetString("Close_Without_Publish", resourceCulture);
            }
        }
        
        public static string Close_Without_Publish_Or_Save {
            get {
                return ResourceManager.GetString("Close_Without_Publish_Or_Save", resourceCulture);
            }
        }
        
        public static string Closes_this_dialog {
            get {
                return ResourceManager.GetString("Closes_this_dialog", resourceCulture);
            }
        }
        
        public static string Cnv_check_for_owner_system_ID {
            get {
                return ResourceManager.GetString("Cnv_check_for_owner_system_ID", resourceCulture);
            }
        }
        
        public static string Cnv_Status {
            get {
                return ResourceManager.GetString("Cnv_Status", resourceCulture);
            }
        }
        
        public static string Cnv_Sys_ASTRO_ID_Increment {
            get {
                return ResourceManager.GetString("Cnv_Sys_ASTRO_ID_Increment", resourceCulture);
            }
        }
        
        public static string Cnv_Sys_ID_List {
            get {
                return ResourceManager.GetString("Cnv_Sys_ID_List", resourceCulture);
            }
        }
        
        public static string Cnv_Sys_ID_List_Status {
            get {
                return ResourceManager.GetString("Cnv_Sys_ID_List_Status", resourceCulture);
            }
        }
        
        public static string Cnv_Sys_MDC_ID_Increment {
            get {
                return ResourceManager.GetString("Cnv_Sys_MDC_ID_Increment", resourceCulture);
            }
        }
        
        public static string Cnv_Sys_Name {
            get {
                return ResourceManager.GetString("Cnv_Sys_Name", resourceCulture);
            }
        }
        
        public static string Cnv_Sys_Type {
            get {
                return ResourceManager.GetString("Cnv_Sys_Type", resourceCulture);
            }
        }
        
        public static string CO_AddDelete800MHzControlChannels {
            get {
                return ResourceManager.GetString("CO_AddDelete800MHzControlChannels", resourceCulture);
            }
        }
        
        public static string CO_AddDeleteASTRO25800MHzControlChannels {
            get {
                return ResourceManager.GetString("CO_AddDeleteASTRO25800MHzControlChannels", resourceCulture);
            }
        }
        
        public static string CO_AddDeleteASTRO25OBTControlChannels {
            get {
                return ResourceManager.GetString("CO_AddDeleteASTRO25OBTControlChannels", resourceCulture);
            }
        }
        
        public static string CO_AddDeleteOBTControlChannels {
            get {
                return ResourceManager.GetString("CO_AddDeleteOBTControlChannels", resourceCulture);
            }
        }
        
        public static string CO_AddDeleteTrunkingSubfleets {
            get {
                return ResourceManager.GetString("CO_AddDeleteTrunkingSubfleets", resourceCulture);
            }
        }
        
        public static string CO_AddDeleteTrunkingTalkgroups {
            get {
                return ResourceManager.GetString("CO_AddDeleteTrunkingTalkgroups", resourceCulture);
            }
        }
        
        public static string CO_AddTrunkingPersonalities {
            get {
                return ResourceManager.GetString("CO_AddTrunkingPersonalities", resourceCulture);
            }
        }
        
        public static string CO_AddTrunkingSystems {
            get {
                return ResourceManager.GetString("CO_AddTrunkingSystems", resourceCulture);
            }
        }

        public static string CO_EnableCloningOperations {
            get {
                return ResourceManager.GetString("CO_EnableCloningOperations", resourceCulture);
            }
        }
        
        public static string CO_WriteProtectRadio {
            get {
                return ResourceManager.GetString("CO_WriteProtectRadio", resourceCulture);
            }
        }
        
        public static string Codeplug_Alias {
            get {
                return ResourceManager.GetString("Codeplug_Alias", resourceCulture);
            }
        }
        
        public static string Codeplug_Archive_mush_first_be_opened_in_order_to_continue_in_this_mode {
            get {
                return ResourceManager.GetString("Codeplug_Archive_mush_first_be_opened_in_order_to_continue_in_this_mode", resourceCulture);
            }
        }
        
        public static string Codeplug_Comparison {
            get {
                return ResourceManager.GetString("Codeplug_Comparison", resourceCulture);
            }
        }
        
        public static string Codeplug_Configuration {
            get {
                return ResourceManager.GetString("Codeplug_Configuration", resourceCulture);
            }
        }
        
        public static string Codeplug_Confusability_Window_Tip {
            get {
                return ResourceManager.GetString("Codeplug_Confusability_Window_Tip", resourceCulture);
            }
        }
        
        public static string Codeplug_Data {
            get {
                return ResourceManager.GetString("Codeplug_Data", resourceCulture);
            }
        }
        
        public static string Codeplug_Exceeds_Capacity {
            get {
                return ResourceManager.GetString("Codeplug_Exceeds_Capacity", resourceCulture);
            }
        }
        
        public static string Codeplug_Exceeds_Size_Limit_On_Clone {
            get {
                return ResourceManager.GetString("Codeplug_Exceeds_Size_Limit_On_Clone", resourceCulture);
            }
        }
        
        public static string Codeplug_Exceeds_Size_Limit_On_Write {
            get {
                return ResourceManager.GetString("Codeplug_Exceeds_Size_Limit_On_Write", resourceCulture);
            }
        }
        
        public static string Codeplug_Feature_Set {
            get {
                return ResourceManager.GetString("Codeplug_Feature_Set", resourceCulture);
            }
        }
        
        public static string Codeplug_Fields {
            get {
                return ResourceManager.GetString("Codeplug_Fields", resourceCulture);
            }
        }
        
        public static string Codeplug_Functions {
            get {
                return ResourceManager.GetString("Codeplug_Functions", resourceCulture);
            }
        }
        
        public static string Codeplug_has_Invalid_fields_Please_correct_them_and_try_again {
            get {
                return ResourceManager.GetString("Codeplug_has_Invalid_fields_Please_correct_them_and_try_again", resourceCulture);
            }
        }
        
        public static string Codeplug_Id {
            get {
                return ResourceManager.GetString("Codeplug_Id", resourceCulture);
            }
        }
        
        public static string Codeplug_List {
            get {
                return ResourceManager.GetString("Codeplug_List", resourceCulture);
            }
        }
        
        public static string Codeplug_must_be_opened_in_order_to_perform_search_operation {
            get {
                return ResourceManager.GetString("Codeplug_must_be_opened_in_order_to_perform_search_operation", resourceCulture);
            }
        }
        
        public static string codeplug_must_open_before_Clone_Express_use {
            get {
                return ResourceManager.GetString("codeplug_must_open_before_Clone_Express_use", resourceCulture);
            }
        }
        
        public static string codeplug_must_open_before_Clone_Radio_use {
            get {
                return ResourceManager.GetString("codeplug_must_open_before_Clone_Radio_use", resourceCulture);
            }
        }
        
        public static string codeplug_must_open_before_this_function_use {
            get {
                return ResourceManager.GetString("codeplug_must_open_before_this_function_use", resourceCulture);
            }
        }
        
        public static string codeplug_must_open_before_writing_radio {
            get {
                return ResourceManager.GetString("codeplug_must_open_before_writing_radio", resourceCulture);
            }
        }
        
        public static string Codeplug_Name {
            get {
                return ResourceManager.GetString("Codeplug_Name", resourceCulture);
            }
        }
        
        public static string Codeplug_Navigation_and_Toolbar_Features {
            get {
                return ResourceManager.GetString("Codeplug_Navigation_and_Toolbar_Features", resourceCulture);
            }
        }
        
        public static string Codeplug_Not_Opened {
            get {
                return ResourceManager.GetString("Codeplug_Not_Opened", resourceCulture);
            }
        }
        
        public static string Codeplug_Object_is_null {
            get {
                return ResourceManager.GetString("Codeplug_Object_is_null", resourceCulture);
            }
        }
        
        public static string Codeplug_Packed_Size {
            get {
                return ResourceManager.GetString("Codeplug_Packed_Size", resourceCulture);
            }
        }
        
        public static string Codeplug_Password {
            get {
                return ResourceManager.GetString("Codeplug_Password", resourceCulture);
            }
        }
        
        public static string Codeplug_Password_Without_Colon {
            get {
                return ResourceManager.GetString("Codeplug_Password_Without_Colon", resourceCulture);
            }
        }
        
        public static string Codeplug_Size {
            get {
                return ResourceManager.GetString("Codeplug_Size", resourceCulture);
            }
        }
        
        public static string Codeplug_Size_Indicator {
            get {
                return ResourceManager.GetString("Codeplug_Size_Indicator", resourceCulture);
            }
        }
        
        public static string Codeplug_Size_Indicator_Window_Tip {
            get {
                return ResourceManager.GetString("Codeplug_Size_Indicator_Window_Tip", resourceCulture);
            }
        }
        
        public static string Codeplug_Storage {
            get {
                return ResourceManager.GetString("Codeplug_Storage", resourceCulture);
            }
        }
        
        public static string Codeplug_Update_Failed {
            get {
                return ResourceManager.GetString("Codeplug_Update_Failed", resourceCulture);
            }
        }
        
        public static string Codeplug_upgrade_failed {
            get {
                return ResourceManager.GetString("Codeplug_upgrade_failed", resourceCulture);
            }
        }
        
        public static string Codeplug_validation_failed {
            get {
                return ResourceManager.GetString("Codeplug_validation_failed", resourceCulture);
            }
        }
        
        public static string Codeplug_version_is_older_than_radio_codeplug_version {
            get {
                return ResourceManager.GetString("Codeplug_version_is_older_than_radio_codeplug_version", resourceCulture);
            }
        }
        
        public static string Codeplug_View {
            get {
                return ResourceManager.GetString("Codeplug_View", resourceCulture);
            }
        }
        
        public static string CodeplugVersionTooHigh {
            get {
                return ResourceManager.GetString("CodeplugVersionTooHigh", resourceCulture);
            }
        }
        
        public static string Collaborative_Phase_1 {
            get {
                return ResourceManager.GetString("Collaborative_Phase_1", resourceCulture);
            }
        }

        public static string collection_of_codeplug_items_is_null {
            get {
                return ResourceManager.GetString("collection_of_codeplug_items_is_null", resourceCulture);
            }
        }
        
        public static string Color_Id {
            get {
                return ResourceManager.GetString("Color_Id", resourceCulture);
            }
        }
        
        public static string Comma_APX6500_Comma_APX7000_Comma {
            get {
                return ResourceManager.GetString("Comma_APX6500_Comma_APX7000_Comma", resourceCulture);
            }
        }
        
        public static string Communication_Error {
            get {
                return ResourceManager.GetString("Communication_Error", resourceCulture);
            }
        }
        
        public static string Communication_Method {
            get {
                return ResourceManager.GetString("Communication_Method", resourceCulture);
            }
        }
        
        public static string Communication_with_radio_failed_Please_cycle_radio_power_and_check_connections {
            get {
                return ResourceManager.GetString("Communication_with_radio_failed_Please_cycle_radio_power_and_check_connections", resourceCulture);
            }
        }
        
        public static string Comparator_Options {
            get {
                return ResourceManager.GetString("Comparator_Options", resourceCulture);
            }
        }
        
        public static string Comparator_Report {
            get {
                return ResourceManager.GetString("Comparator_Report", resourceCulture);
            }
        }
        
        public static string Compare_Versions_Bad_Format {
            get {
                return ResourceManager.GetString("Compare_Versions_Bad_Format", resourceCulture);
            }
        }
        
        public static string Compatibility_error_The_source_codeplug_supports_expanded_MDC_ID {
            get {
                return ResourceManager.GetString("Compatibility_error_The_source_codeplug_supports_expanded_MDC_ID", resourceCulture);
            }
        }
        
        public static string Complete_CBI_Programming {
            get {
                return ResourceManager.GetString("Complete_CBI_Programming", resourceCulture);
            }
        }
        
        public static string Completed_Successfully {
            get {
                return ResourceManager.GetString("Completed_Successfully", resourceCulture);
            }
        }
        
        public static string Confirm_Deleting {
            get {
                return ResourceManager.GetString("Confirm_Deleting", resourceCulture);
            }
        }
        
        public static string Confirm_Deletion_ID {
            get {
                return ResourceManager.GetString("Confirm_Deletion_ID", resourceCulture);
            }
        }
        
        public static string Confirm_Id {
            get {
                return ResourceManager.GetString("Confirm_Id", resourceCulture);
            }
        }
        
        public static string Confirm_Initialize_Password_Cxf_File_Prompt {
            get {
                return ResourceManager.GetString("Confirm_Initialize_Password_Cxf_File_Prompt", resourceCulture);
            }
        }
        
        public static string Confirm_Password {
            get {
                return ResourceManager.GetString("Confirm_Password", resourceCulture);
            }
        }
        
        public static string Confirm_Password_No_Colon {
            get {
                return ResourceManager.GetString("Confirm_Password_No_Colon", resourceCulture);
            }
        }
        
        public static string Confirm_Saving {
            get {
                return ResourceManager.GetString("Confirm_Saving", resourceCulture);
            }
        }
        
        public static string Confusability_Data {
            get {
                return ResourceManager.GetString("Confusability_Data", resourceCulture);
            }
        }
        
        public static string Connect_Failed {
            get {
                return ResourceManager.GetString("Connect_Failed", resourceCulture);
            }
        }
        
        public static string Connect_Failed_Restart_Radio {
            get {
                return ResourceManager.GetString("Connect_Failed_Restart_Radio", resourceCulture);
            }
        }
        
        public static string Connecting_opened_to_radio {
            get {
                return ResourceManager.GetString("Connecting_opened_to_radio", resourceCulture);
            }
        }
        
        public static string Connecting_To_Radio {
            get {
                return ResourceManager.GetString("Connecting_To_Radio", resourceCulture);
            }
        }
        
        public static string Connection_Id {
            get {
                return ResourceManager.GetString("Connection_Id", resourceCulture);
            }
        }
        
        public static string Connection_Type {
            get {
                return ResourceManager.GetString("Connection_Type", resourceCulture);
            }
        }
        
        public static string Console_Aliases_List_File_Empty {
            get {
                return ResourceManager.GetString("Console_Aliases_List_File_Empty", resourceCulture);
            }
        }
        
        public static string ConsoleAliasesListSetting_Missing {
            get {
                return ResourceManager.GetString("ConsoleAliasesListSetting_Missing", resourceCulture);
            }
        }
        
        public static string Constructor_End {
            get {
                return ResourceManager.GetString("Constructor_End", resourceCulture);
            }
        }
        
        public static string Constructor_Start {
            get {
                return ResourceManager.GetString("Constructor_Start", resourceCulture);
            }
        }
        
        public static string Constructor_To_Activated {
            get {
                return ResourceManager.GetString("Constructor_To_Activated", resourceCulture);
            }
        }
        
        public static string Constructor_To_Loaded {
            get {
                return ResourceManager.GetString("Constructor_To_Loaded", resourceCulture);
            }
        }
        
        public static string Constructor_To_Shown {
            get {
                return ResourceManager.GetString("Constructor_To_Shown", resourceCulture);
            }
        }
        
        public static string Contact_Alias {
            get {
                return ResourceManager.GetString("Contact_Alias", resourceCulture);
            }
        }
        
        public static string Contact_Combined_Data_Max {
            get {
                return ResourceManager.GetString("Contact_Combined_Data_Max", resourceCulture);
            }
        }
        
        public static string Contact_Data_Order_Indicator {
            get {
                return ResourceManager.GetString("Contact_Data_Order_Indicator", resourceCulture);
            }
        }
        
        public static string Contact_Id {
            get {
                return ResourceManager.GetString("Contact_Id", resourceCulture);
            }
        }
        
        public static string Contact_Name {
            get {
                return ResourceManager.GetString("Contact_Name", resourceCulture);
            }
        }
        
        public static string Contact_Selection {
            get {
                return ResourceManager.GetString("Contact_Selection", resourceCulture);
            }
        }
        
        public static string ContactAlias_Id {
            get {
                return ResourceManager.GetString("ContactAlias_Id", resourceCulture);
            }
        }
        
        public static string Contacts_Id {
            get {
                return ResourceManager.GetString("Contacts_Id", resourceCulture);
            }
        }
        
        public static string Content_Id {
            get {
                return ResourceManager.GetString("Content_Id", resourceCulture);
            }
        }
        
        public static string Continue_Online_CPS {
            get {
                return ResourceManager.GetString("Continue_Online_CPS", resourceCulture);
            }
        }
        
        public static string Continue_Read_Write {
            get {
                return ResourceManager.GetString("Continue_Read_Write", resourceCulture);
            }
        }
        
        public static string Control_Channels {
            get {
                return ResourceManager.GetString("Control_Channels", resourceCulture);
            }
        }
        
        public static string Control_Head_O3 {
            get {
                return ResourceManager.GetString("Control_Head_O3", resourceCulture);
            }
        }
        
        public static string Control_Head_O5 {
            get {
                return ResourceManager.GetString("Control_Head_O5", resourceCulture);
            }
        }
        
        public static string Control_Head_O9 {
            get {
                return ResourceManager.GetString("Control_Head_O9", resourceCulture);
            }
        }
        
        public static string Controls_Id {
            get {
                return ResourceManager.GetString("Controls_Id", resourceCulture);
            }
        }
        
        public static string Controls_which_fields_are_visible_in_Codeplug_Configuration_Mode {
            get {
                return ResourceManager.GetString("Controls_which_fields_are_visible_in_Codeplug_Configuration_Mode", resourceCulture);
            }
        }
        
        public static string Conv_ASTRO {
            get {
                return ResourceManager.GetString("Conv_ASTRO", resourceCulture);
            }
        }
        
        public static string ConV_dot_colon {
            get {
                return ResourceManager.GetString("ConV_dot_colon", resourceCulture);
            }
        }
        
        public static string Conv_MDC {
            get {
                return ResourceManager.GetString("Conv_MDC", resourceCulture);
            }
        }
        
        public static string Conventional_Alias_Lists {
            get {
                return ResourceManager.GetString("Conventional_Alias_Lists", resourceCulture);
            }
        }
        
        public static string Conventional_Available_Menu_Items {
            get {
                return ResourceManager.GetString("Conventional_Available_Menu_Items", resourceCulture);
            }
        }
        
        public static string Conventional_Colon {
            get {
                return ResourceManager.GetString("Conventional_Colon", resourceCulture);
            }
        }
        
        public static string Conventional_Colon_space {
            get {
                return ResourceManager.GetString("Conventional_Colon_space", resourceCulture);
            }
        }
        
        public static string Conventional_Configuration {
            get {
                return ResourceManager.GetString("Conventional_Configuration", resourceCulture);
            }
        }
        
        public static string Conventional_Emergency_Profiles {
            get {
                return ResourceManager.GetString("Conventional_Emergency_Profiles", resourceCulture);
            }
        }
        
        public static string Conventional_Id {
            get {
                return ResourceManager.GetString("Conventional_Id", resourceCulture);
            }
        }
        
        public static string Conventional_Index_Colon_Space {
            get {
                return ResourceManager.GetString("Conventional_Index_Colon_Space", resourceCulture);
            }
        }
        
        public static string Conventional_Personality {
            get {
                return ResourceManager.GetString("Conventional_Personality", resourceCulture);
            }
        }
        
        public static string Conventional_Selected_Menu_Items {
            get {
                return ResourceManager.GetString("Conventional_Selected_Menu_Items", resourceCulture);
            }
        }
        
        public static string Conventional_System {
            get {
                return ResourceManager.GetString("Conventional_System", resourceCulture);
            }
        }
        
        public static string Conventional_Tactical_Rekey {
            get {
                return ResourceManager.GetString("Conventional_Tactical_Rekey", resourceCulture);
            }
        }
        
        public static string Conventional_Voting_Scan {
            get {
                return ResourceManager.GetString("Conventional_Voting_Scan", resourceCulture);
            }
        }
        
        public static string Conventional_Wide {
            get {
                return ResourceManager.GetString("Conventional_Wide", resourceCulture);
            }
        }
        
        public static string Conversion_directory_not_found {
            get {
                return ResourceManager.GetString("Conversion_directory_not_found", resourceCulture);
            }
        }
        
        public static string Convert_Id {
            get {
                return ResourceManager.GetString("Convert_Id", resourceCulture);
            }
        }
        
        public static string Convert_PBT_To_Srecord {
            get {
                return ResourceManager.GetString("Convert_PBT_To_Srecord", resourceCulture);
            }
        }
        
        public static string Convert_PBT_To_Srecord_S3 {
            get {
                return ResourceManager.GetString("Convert_PBT_To_Srecord_S3", resourceCulture);
            }
        }
        
        public static string Convert_Status {
            get {
                return ResourceManager.GetString("Convert_Status", resourceCulture);
            }
        }
        
        public static string Converts_all_selected_wav_files_in_the_input_location {
            get {
                return ResourceManager.GetString("Converts_all_selected_wav_files_in_the_input_location", resourceCulture);
            }
        }
        
        public static string Copy_All_Fields_Current_Page {
            get {
                return ResourceManager.GetString("Copy_All_Fields_Current_Page", resourceCulture);
            }
        }
        
        public static string Copy_all_fields_on_the_current_page {
            get {
                return ResourceManager.GetString("Copy_all_fields_on_the_current_page", resourceCulture);
            }
        }
        
        public static string Copy_Id {
            get {
                return ResourceManager.GetString("Copy_Id", resourceCulture);
            }
        }
        
        public static string Copy_of {
            get {
                return ResourceManager.GetString("Copy_of", resourceCulture);
            }
        }
        
        public static string Copy_Tooltip {
            get {
                return ResourceManager.GetString("Copy_Tooltip", resourceCulture);
            }
        }
        
        public static string Core_Text {
            get {
                return ResourceManager.GetString("Core_Text", resourceCulture);
            }
        }
        
        public static string could_not_be_opened {
            get {
                return ResourceManager.GetString("could_not_be_opened", resourceCulture);
            }
        }
        
        public static string could_not_be_used_Please_select_an_image_file_in_one_of_the_supported_formats {
            get {
                return ResourceManager.GetString("could_not_be_used_Please_select_an_image_file_in_one_of_the_supported_formats", resourceCulture);
            }
        }
        
        public static string Could_not_connect_to_the_radio {
            get {
                return ResourceManager.GetString("Could_not_connect_to_the_radio", resourceCulture);
            }
        }
        
        public static string Could_not_find_a_radio_connected_to_a_USB_port {
            get {
                return ResourceManager.GetString("Could_not_find_a_radio_connected_to_a_USB_port", resourceCulture);
            }
        }
        
        public static string Could_Not_Read_TXM_Certificate_ID {
            get {
                return ResourceManager.GetString("Could_Not_Read_TXM_Certificate_ID", resourceCulture);
            }
        }
        
        public static string Could_not_retrieve_Radio_Securtiry_Information {
            get {
                return ResourceManager.GetString("Could_not_retrieve_Radio_Securtiry_Information", resourceCulture);
            }
        }
        
        public static string Could_not_validate_codeplug_Owner_System_ID {
            get {
                return ResourceManager.GetString("Could_not_validate_codeplug_Owner_System_ID", resourceCulture);
            }
        }
        
        public static string Coverage_Type {
            get {
                return ResourceManager.GetString("Coverage_Type", resourceCulture);
            }
        }
        
        public static string Cpg_Nav {
            get {
                return ResourceManager.GetString("Cpg_Nav", resourceCulture);
            }
        }
        
        public static string CPS_Auto_Loads_All_Software_System_Key_files {
            get {
                return ResourceManager.GetString("CPS_Auto_Loads_All_Software_System_Key_files", resourceCulture);
            }
        }
        
        public static string CPS_Export_DVRS_XML_Files {
            get {
                return ResourceManager.GetString("CPS_Export_DVRS_XML_Files", resourceCulture);
            }
        }
        
        public static string CPS_Help {
            get {
                return ResourceManager.GetString("CPS_Help", resourceCulture);
            }
        }
        
        public static string CPS_Help_Topics {
            get {
                return ResourceManager.GetString("CPS_Help_Topics", resourceCulture);
            }
        }
        
        public static string CPS_Id {
            get {
                return ResourceManager.GetString("CPS_Id", resourceCulture);
            }
        }
        
        public static string CPS_Language {
            get {
                return ResourceManager.GetString("CPS_Language", resourceCulture);
            }
        }
        
        public static string CPS_Language_changes_will_go_into {
            get {
                return ResourceManager.GetString("CPS_Language_changes_will_go_into", resourceCulture);
            }
        }
        
        public static string CPS_Options {
            get {
                return ResourceManager.GetString("CPS_Options", resourceCulture);
            }
        }
        
        public static string CPS_Session_Inactivity_Timeout_Timer {
            get {
                return ResourceManager.GetString("CPS_Session_Inactivity_Timeout_Timer", resourceCulture);
            }
        }
        
        public static string CPS_session_Inactivity_Timer_1_to_4_minutes {
            get {
                return ResourceManager.GetString("CPS_session_Inactivity_Timer_1_to_4_minutes", resourceCulture);
            }
        }
        
        public static string CPS_version_is_not_current {
            get {
                return ResourceManager.GetString("CPS_version_is_not_current", resourceCulture);
            }
        }
        
        public static string Create_a_new_custom_view {
            get {
                return ResourceManager.GetString("Create_a_new_custom_view", resourceCulture);
            }
        }
        
        public static string Create_Batch_Radio_List {
            get {
                return ResourceManager.GetString("Create_Batch_Radio_List", resourceCulture);
            }
        }
        
        public static string Create_Codeplug {
            get {
                return ResourceManager.GetString("Create_Codeplug", resourceCulture);
            }
        }
        
        public static string Create_New_Custom_View_File {
            get {
                return ResourceManager.GetString("Create_New_Custom_View_File", resourceCulture);
            }
        }
        
        public static string Create_Template_suspension {
            get {
                return ResourceManager.GetString("Create_Template_suspension", resourceCulture);
            }
        }
        
        public static string Creating_A_New_Custom_View_File {
            get {
                return ResourceManager.GetString("Creating_A_New_Custom_View_File", resourceCulture);
            }
        }
        
        public static string Critical_App_Failure {
            get {
                return ResourceManager.GetString("Critical_App_Failure", resourceCulture);
            }
        }
        
        public static string Csv_files_Filter {
            get {
                return ResourceManager.GetString("Csv_files_Filter", resourceCulture);
            }
        }
        
        public static string Current_Codeplug_Contains_Zone_Clone_Enabled {
            get {
                return ResourceManager.GetString("Current_Codeplug_Contains_Zone_Clone_Enabled", resourceCulture);
            }
        }
        
        public static string Current_FLASHcode {
            get {
                return ResourceManager.GetString("Current_FLASHcode", resourceCulture);
            }
        }
        
        public static string Current_FLASHcode_Feature_Value {
            get {
                return ResourceManager.GetString("Current_FLASHcode_Feature_Value", resourceCulture);
            }
        }
        
        public static string Current_Id {
            get {
                return ResourceManager.GetString("Current_Id", resourceCulture);
            }
        }
        
        public static string Current_Password {
            get {
                return ResourceManager.GetString("Current_Password", resourceCulture);
            }
        }
        
        public static string Current_Serial_Number {
            get {
                return ResourceManager.GetString("Current_Serial_Number", resourceCulture);
            }
        }
        
        public static string Custom_Group_Number {
            get {
                return ResourceManager.GetString("Custom_Group_Number", resourceCulture);
            }
        }
        
        public static string Custom_Primary_ID {
            get {
                return ResourceManager.GetString("Custom_Primary_ID", resourceCulture);
            }
        }
        
        public static string Custom_Productivity_Choices {
            get {
                return ResourceManager.GetString("Custom_Productivity_Choices", resourceCulture);
            }
        }
        
        public static string Custom_System_ID {
            get {
                return ResourceManager.GetString("Custom_System_ID", resourceCulture);
            }
        }
        
        public static string Custom_View {
            get {
                return ResourceManager.GetString("Custom_View", resourceCulture);
            }
        }
        
        public static string Custom_View_Configuration {
            get {
                return ResourceManager.GetString("Custom_View_Configuration", resourceCulture);
            }
        }
        
        public static string Custom_View_Configuration_Mode_Warning {
            get {
                return ResourceManager.GetString("Custom_View_Configuration_Mode_Warning", resourceCulture);
            }
        }
        
        public static string Custom_View_Suspension {
            get {
                return ResourceManager.GetString("Custom_View_Suspension", resourceCulture);
            }
        }
        
        public static string Custom_Views {
            get {
                return ResourceManager.GetString("Custom_Views", resourceCulture);
            }
        }
        
        public static string Custom_Views_Filter {
            get {
                return ResourceManager.GetString("Custom_Views_Filter", resourceCulture);
            }
        }
        
        public static string Custom_WACN_ID {
            get {
                return ResourceManager.GetString("Custom_WACN_ID", resourceCulture);
            }
        }
        
        public static string Customize_Id {
            get {
                return ResourceManager.GetString("Customize_Id", resourceCulture);
            }
        }
        
        public static string Customized_Group_Number {
            get {
                return ResourceManager.GetString("Customized_Group_Number", resourceCulture);
            }
        }
        
        public static string Customized_Id {
            get {
                return ResourceManager.GetString("Customized_Id", resourceCulture);
            }
        }
        
        public static string Customized_System_ID {
            get {
                return ResourceManager.GetString("Customized_System_ID", resourceCulture);
            }
        }
        
        public static string Customized_WACN_ID {
            get {
                return ResourceManager.GetString("Customized_WACN_ID", resourceCulture);
            }
        }
        
        public static string CVN_file_Filter {
            get {
                return ResourceManager.GetString("CVN_file_Filter", resourceCulture);
            }
        }
        
        public static string CVN_Firmware_Extension_File_Is_Not_Supported {
            get {
                return ResourceManager.GetString("CVN_Firmware_Extension_File_Is_Not_Supported", resourceCulture);
            }
        }
        
        public static string Cxf_Codeplug_Failed_To_Open {
            get {
                return ResourceManager.GetString("Cxf_Codeplug_Failed_To_Open", resourceCulture);
            }
        }
        
        public static string d {
            get {
                return ResourceManager.GetString("d", resourceCulture);
            }
        }
        
        public static string Data_Configuration {
            get {
                return ResourceManager.GetString("Data_Configuration", resourceCulture);
            }
        }
        
        public static string Data_ID {
            get {
                return ResourceManager.GetString("Data_ID", resourceCulture);
            }
        }
        
        public static string Data_Prof_Status {
            get {
                return ResourceManager.GetString("Data_Prof_Status", resourceCulture);
            }
        }
        
        public static string Data_Profile_Name {
            get {
                return ResourceManager.GetString("Data_Profile_Name", resourceCulture);
            }
        }
        
        public static string Data_Profiles {
            get {
                return ResourceManager.GetString("Data_Profiles", resourceCulture);
            }
        }
        
        public static string Data_Profiles_List {
            get {
                return ResourceManager.GetString("Data_Profiles_List", resourceCulture);
            }
        }
        
        public static string Data_Profiles_List_Status {
            get {
                return ResourceManager.GetString("Data_Profiles_List_Status", resourceCulture);
            }
        }
        
        public static string Data_Range_Error {
            get {
                return ResourceManager.GetString("Data_Range_Error", resourceCulture);
            }
        }
        
        public static string Data_Wide {
            get {
                return ResourceManager.GetString("Data_Wide", resourceCulture);
            }
        }
        
        public static string Data_Wide_Status {
            get {
                return ResourceManager.GetString("Data_Wide_Status", resourceCulture);
            }
        }
        
        public static string DataWide_Id {
            get {
                return ResourceManager.GetString("DataWide_Id", resourceCulture);
            }
        }
    }
}
