namespace CommonResources {
    public partial class AppResources {
        
        public static string Decrease_Zoom {
            get {
                return ResourceManager.GetString("Decrease_Zoom", resourceCulture);
            }
        }
        
        public static string Decrement_Id {
            get {
                return ResourceManager.GetString("Decrement_Id", resourceCulture);
            }
        }
        
        public static string DEFAULT_Id {
            get {
                return ResourceManager.GetString("DEFAULT_Id", resourceCulture);
            }
        }
        
        public static string Define_Access_Level {
            get {
                return ResourceManager.GetString("Define_Access_Level", resourceCulture);
            }
        }
        
        public static string Definitions_Conv_MDC {
            get {
                return ResourceManager.GetString("Definitions_Conv_MDC", resourceCulture);
            }
        }
        
        public static string DEK_Id {
            get {
                return ResourceManager.GetString("DEK_Id", resourceCulture);
            }
        }
        
        public static string Delete_Access_Level_ID {
            get {
                return ResourceManager.GetString("Delete_Access_Level_ID", resourceCulture);
            }
        }
        
        public static string Delete_All {
            get {
                return ResourceManager.GetString("Delete_All", resourceCulture);
            }
        }
        
        public static string Delete_Codeplug {
            get {
                return ResourceManager.GetString("Delete_Codeplug", resourceCulture);
            }
        }
        
        public static string Delete_Extra_CallIDs_Or_Contacts {
            get {
                return ResourceManager.GetString("Delete_Extra_CallIDs_Or_Contacts", resourceCulture);
            }
        }
        
        public static string Delete_Id {
            get {
                return ResourceManager.GetString("Delete_Id", resourceCulture);
            }
        }
        
        public static string DEPOT_colon {
            get {
                return ResourceManager.GetString("DEPOT_colon", resourceCulture);
            }
        }
        
        public static string Depot_ID {
            get {
                return ResourceManager.GetString("Depot_ID", resourceCulture);
            }
        }
        
        public static string Depot_View {
            get {
                return ResourceManager.GetString("Depot_View", resourceCulture);
            }
        }
        
        public static string Description_Id {
            get {
                return ResourceManager.GetString("Description_Id", resourceCulture);
            }
        }
        
        public static string Details_MultiCodeplug_FW_Update {
            get {
                return ResourceManager.GetString("Details_MultiCodeplug_FW_Update", resourceCulture);
            }
        }
        
        public static string Device_Access_Password_Abort {
            get {
                return ResourceManager.GetString("Device_Access_Password_Abort", resourceCulture);
            }
        }
        
        public static string Device_already_formatted {
            get {
                return ResourceManager.GetString("Device_already_formatted", resourceCulture);
            }
        }
        
        public static string Device_cannot_be_formatted {
            get {
                return ResourceManager.GetString("Device_cannot_be_formatted", resourceCulture);
            }
        }
        
        public static string Device_Certificates_id {
            get {
                return ResourceManager.GetString("Device_Certificates_id", resourceCulture);
            }
        }
        
        public static string Device_Corrupted {
            get {
                return ResourceManager.GetString("Device_Corrupted", resourceCulture);
            }
        }
        
        public static string Device_Id {
            get {
                return ResourceManager.GetString("Device_Id", resourceCulture);
            }
        }
        
        public static string Device_Incompatible_Version {
            get {
                return ResourceManager.GetString("Device_Incompatible_Version", resourceCulture);
            }
        }
        
        public static string Device_is_expired {
            get {
                return ResourceManager.GetString("Device_is_expired", resourceCulture);
            }
        }
        
        public static string Device_Management {
            get {
                return ResourceManager.GetString("Device_Management", resourceCulture);
            }
        }
        
        public static string Device_Management_Mode {
            get {
                return ResourceManager.GetString("Device_Management_Mode", resourceCulture);
            }
        }
        
        public static string Device_not_found {
            get {
                return ResourceManager.GetString("Device_not_found", resourceCulture);
            }
        }
        
        public static string Device_not_reformatted {
            get {
                return ResourceManager.GetString("Device_not_reformatted", resourceCulture);
            }
        }
        
        public static string Device_Operation_Status {
            get {
                return ResourceManager.GetString("Device_Operation_Status", resourceCulture);
            }
        }
        
        public static string Device_Password_Setup {
            get {
                return ResourceManager.GetString("Device_Password_Setup", resourceCulture);
            }
        }
        
        public static string Device_write_Abort {
            get {
                return ResourceManager.GetString("Device_write_Abort", resourceCulture);
            }
        }
        
        public static string DeviceName_Id {
            get {
                return ResourceManager.GetString("DeviceName_Id", resourceCulture);
            }
        }
        
        public static string DINC_PLUS_AUDIO {
            get {
                return ResourceManager.GetString("DINC_PLUS_AUDIO", resourceCulture);
            }
        }
        
        public static string Direct_Mode_Off {
            get {
                return ResourceManager.GetString("Direct_Mode_Off", resourceCulture);
            }
        }
        
        public static string Direct_Mode_On {
            get {
                return ResourceManager.GetString("Direct_Mode_On", resourceCulture);
            }
        }
        
        public static string Directional_Buttons {
            get {
                return ResourceManager.GetString("Directional_Buttons", resourceCulture);
            }
        }
        
        public static string Disable_Emergency_Call_Indications_Capable {
            get {
                return ResourceManager.GetString("Disable_Emergency_Call_Indications_Capable", resourceCulture);
            }
        }
        
        public static string Disable_Password {
            get {
                return ResourceManager.GetString("Disable_Password", resourceCulture);
            }
        }
        
        public static string Disabled_Id {
            get {
                return ResourceManager.GetString("Disabled_Id", resourceCulture);
            }
        }
        
        public static string Disconnect_Radio_but_do_not_turn_off {
            get {
                return ResourceManager.GetString("Disconnect_Radio_but_do_not_turn_off", resourceCulture);
            }
        }
        
        public static string Display_Codeplug_data {
            get {
                return ResourceManager.GetString("Display_Codeplug_data", resourceCulture);
            }
        }
        
        public static string Display_Id {
            get {
                return ResourceManager.GetString("Display_Id", resourceCulture);
            }
        }
        
        public static string Dlg_Key_Type {
            get {
                return ResourceManager.GetString("Dlg_Key_Type", resourceCulture);
            }
        }
        
        public static string Dlg_Owner_System_ID {
            get {
                return ResourceManager.GetString("Dlg_Owner_System_ID", resourceCulture);
            }
        }
        
        public static string Dlg_Write_Protect {
            get {
                return ResourceManager.GetString("Dlg_Write_Protect", resourceCulture);
            }
        }
        
        public static string Do_Not_Ask_Again_CPS_Session {
            get {
                return ResourceManager.GetString("Do_Not_Ask_Again_CPS_Session", resourceCulture);
            }
        }
        
        public static string Do_you_want_to_reformat_device {
            get {
                return ResourceManager.GetString("Do_you_want_to_reformat_device", resourceCulture);
            }
        }
        
        public static string Do_you_want_to_reformat_expired_device {
            get {
                return ResourceManager.GetString("Do_you_want_to_reformat_expired_device", resourceCulture);
            }
        }
        
        public static string Do_You_Want_To_Save_The_Radio_List {
            get {
                return ResourceManager.GetString("Do_You_Want_To_Save_The_Radio_List", resourceCulture);
            }
        }
        
        public static string Document_being_Modified {
            get {
                return ResourceManager.GetString("Document_being_Modified", resourceCulture);
            }
        }
        
        public static string Done_Id {
            get {
                return ResourceManager.GetString("Done_Id", resourceCulture);
            }
        }
        
        public static string Dont_show_again {
            get {
                return ResourceManager.GetString("Dont_show_again", resourceCulture);
            }
        }
        
        public static string Double_Less_Than_Remove_All {
            get {
                return ResourceManager.GetString("Double_Less_Than_Remove_All", resourceCulture);
            }
        }
        
        public static string Doulbe_copy_is_not_allowed {
            get {
                return ResourceManager.GetString("Doulbe_copy_is_not_allowed", resourceCulture);
            }
        }
        
        public static string Down_Button {
            get {
                return ResourceManager.GetString("Down_Button", resourceCulture);
            }
        }
        
        public static string Download_directory_not_found {
            get {
                return ResourceManager.GetString("Download_directory_not_found", resourceCulture);
            }
        }
        
        public static string Download_Id {
            get {
                return ResourceManager.GetString("Download_Id", resourceCulture);
            }
        }
        
        public static string Download_Status {
            get {
                return ResourceManager.GetString("Download_Status", resourceCulture);
            }
        }
        
        public static string Downloads_selected_voice_files_to_output_file_location {
            get {
                return ResourceManager.GetString("Downloads_selected_voice_files_to_output_file_location", resourceCulture);
            }
        }
        
        public static string Drag_And_Drop_Report {
            get {
                return ResourceManager.GetString("Drag_And_Drop_Report", resourceCulture);
            }
        }
        
        public static string Drag_To_Resize_ID {
            get {
                return ResourceManager.GetString("Drag_To_Resize_ID", resourceCulture);
            }
        }
        
        public static string DTMF_Call_Hot_List {
            get {
                return ResourceManager.GetString("DTMF_Call_Hot_List", resourceCulture);
            }
        }
        
        public static string DTMF_CALL_HOT_LIST_capital {
            get {
                return ResourceManager.GetString("DTMF_CALL_HOT_LIST_capital", resourceCulture);
            }
        }
        
        public static string DTMF_Call_List {
            get {
                return ResourceManager.GetString("DTMF_Call_List", resourceCulture);
            }
        }
        
        public static string DTMF_Conventional_Hot_List {
            get {
                return ResourceManager.GetString("DTMF_Conventional_Hot_List", resourceCulture);
            }
        }
        
        public static string Dual_Radio_Operation {
            get {
                return ResourceManager.GetString("Dual_Radio_Operation", resourceCulture);
            }
        }
        
        public static string Dummy_Id {
            get {
                return ResourceManager.GetString("Dummy_Id", resourceCulture);
            }
        }
        
        public static string Dup_Access_Level_can_not_be_saved {
            get {
                return ResourceManager.GetString("Dup_Access_Level_can_not_be_saved", resourceCulture);
            }
        }
        
        public static string Dup_Access_Level_name_can_not_be_saved {
            get {
                return ResourceManager.GetString("Dup_Access_Level_name_can_not_be_saved", resourceCulture);
            }
        }
        
        public static string Duplicate_ASTRO_Conventional_System_Strings {
            get {
                return ResourceManager.GetString("Duplicate_ASTRO_Conventional_System_Strings", resourceCulture);
            }
        }
        
        public static string Duplicate_Dtmf_System_Strings {
            get {
                return ResourceManager.GetString("Duplicate_Dtmf_System_Strings", resourceCulture);
            }
        }
        
        public static string Duplicate_DVRS_Conventional_System_Strings {
            get {
                return ResourceManager.GetString("Duplicate_DVRS_Conventional_System_Strings", resourceCulture);
            }
        }
        
        public static string Duplicate_MDC_Conventional_System_Strings {
            get {
                return ResourceManager.GetString("Duplicate_MDC_Conventional_System_Strings", resourceCulture);
            }
        }
        
        public static string Duplicate_Secure_Kmf_Profile_Strings {
            get {
                return ResourceManager.GetString("Duplicate_Secure_Kmf_Profile_Strings", resourceCulture);
            }
        }
        
        public static string Duplicate_Trunking_System_Strings {
            get {
                return ResourceManager.GetString("Duplicate_Trunking_System_Strings", resourceCulture);
            }
        }
        
        public static string DVRS_Export {
            get {
                return ResourceManager.GetString("DVRS_Export", resourceCulture);
            }
        }
        
        public static string DVRS_Export_Location {
            get {
                return ResourceManager.GetString("DVRS_Export_Location", resourceCulture);
            }
        }
        
        public static string DVRS_Export_Location_Not_Exist_Or_Not_Reachable {
            get {
                return ResourceManager.GetString("DVRS_Export_Location_Not_Exist_Or_Not_Reachable", resourceCulture);
            }
        }
        
        public static string DVRS_File_Data_ID {
            get {
                return ResourceManager.GetString("DVRS_File_Data_ID", resourceCulture);
            }
        }
        
        public static string DVRS_File_List_ID {
            get {
                return ResourceManager.GetString("DVRS_File_List_ID", resourceCulture);
            }
        }
        
        public static string DVRS_File_List_Table_View_ID {
            get {
                return ResourceManager.GetString("DVRS_File_List_Table_View_ID", resourceCulture);
            }
        }
        
        public static string DVRS_Filename_ID {
            get {
                return ResourceManager.GetString("DVRS_Filename_ID", resourceCulture);
            }
        }
        
        public static string DVRS_Id {
            get {
                return ResourceManager.GetString("DVRS_Id", resourceCulture);
            }
        }
        
        public static string DVRS_MSU {
            get {
                return ResourceManager.GetString("DVRS_MSU", resourceCulture);
            }
        }
        
        public static string DVRS_MSU_Operation {
            get {
                return ResourceManager.GetString("DVRS_MSU_Operation", resourceCulture);
            }
        }
        
        public static string DVRS_PSU_Activation {
            get {
                return ResourceManager.GetString("DVRS_PSU_Activation", resourceCulture);
            }
        }
        
        public static string DVRS_PSU_CONVENTIONAL_SCAN_ENABLED {
            get {
                return ResourceManager.GetString("DVRS_PSU_CONVENTIONAL_SCAN_ENABLED", resourceCulture);
            }
        }
        
        public static string DVRS_Trunking_Status_ID {
            get {
                return ResourceManager.GetString("DVRS_Trunking_Status_ID", resourceCulture);
            }
        }
        
        public static string Edit_Contacts {
            get {
                return ResourceManager.GetString("Edit_Contacts", resourceCulture);
            }
        }
        
        public static string Edit_Hot_List {
            get {
                return ResourceManager.GetString("Edit_Hot_List", resourceCulture);
            }
        }
        
        public static string Edit_Id {
            get {
                return ResourceManager.GetString("Edit_Id", resourceCulture);
            }
        }
        
        public static string Edit_Phone_Number {
            get {
                return ResourceManager.GetString("Edit_Phone_Number", resourceCulture);
            }
        }
        
        public static string Edit_Radio_Id {
            get {
                return ResourceManager.GetString("Edit_Radio_Id", resourceCulture);
            }
        }
        
        public static string Edit_Template_Suspension {
            get {
                return ResourceManager.GetString("Edit_Template_Suspension", resourceCulture);
            }
        }
        
        public static string EM1234TA_Id {
            get {
                return ResourceManager.GetString("EM1234TA_Id", resourceCulture);
            }
        }
        
        public static string EM5678TB_Id {
            get {
                return ResourceManager.GetString("EM5678TB_Id", resourceCulture);
            }
        }
        
        public static string Emer_Tone_Cfg {
            get {
                return ResourceManager.GetString("Emer_Tone_Cfg", resourceCulture);
            }
        }
        
        public static string Emergency_Configuration {
            get {
                return ResourceManager.GetString("Emergency_Configuration", resourceCulture);
            }
        }
        
        public static string Emergency_Hot_Aux_Mic_ID {
            get {
                return ResourceManager.GetString("Emergency_Hot_Aux_Mic_ID", resourceCulture);
            }
        }
        
        public static string Emergency_On_ID {
            get {
                return ResourceManager.GetString("Emergency_On_ID", resourceCulture);
            }
        }
        
        public static string Emergency_Revert {
            get {
                return ResourceManager.GetString("Emergency_Revert", resourceCulture);
            }
        }
        
        public static string Emergency_Revert_Capable {
            get {
                return ResourceManager.GetString("Emergency_Revert_Capable", resourceCulture);
            }
        }
        
        public static string Emergency_Wide {
            get {
                return ResourceManager.GetString("Emergency_Wide", resourceCulture);
            }
        }
        
        public static string Empty_Entries_Not_Allowed_Please_Remove_Before_Continuing {
            get {
                return ResourceManager.GetString("Empty_Entries_Not_Allowed_Please_Remove_Before_Continuing", resourceCulture);
            }
        }
        
        public static string EMT_Id {
            get {
                return ResourceManager.GetString("EMT_Id", resourceCulture);
            }
        }
        
        public static string Enable_ARS_Server_IP_Address {
            get {
                return ResourceManager.GetString("Enable_ARS_Server_IP_Address", resourceCulture);
            }
        }
        
        public static string Enable_Dual_Band_Operation {
            get {
                return ResourceManager.GetString("Enable_Dual_Band_Operation", resourceCulture);
            }
        }
        
        public static string Enabled_Features {
            get {
                return ResourceManager.GetString("Enabled_Features", resourceCulture);
            }
        }
        
        public static string Enabled_Id {
            get {
                return ResourceManager.GetString("Enabled_Id", resourceCulture);
            }
        }
        
        public static string Enabled_in_Used_FLASHcode {
            get {
                return ResourceManager.GetString("Enabled_in_Used_FLASHcode", resourceCulture);
            }
        }
        
        public static string Encode_Type {
            get {
                return ResourceManager.GetString("Encode_Type", resourceCulture);
            }
        }
        
        public static string Encrypted_Tactical_Inhibit {
            get {
                return ResourceManager.GetString("Encrypted_Tactical_Inhibit", resourceCulture);
            }
        }
        
        public static string Encrypted_VPN_Gateway {
            get {
                return ResourceManager.GetString("Encrypted_VPN_Gateway", resourceCulture);
            }
        }
        
        public static string End_Comparator {
            get {
                return ResourceManager.GetString("End_Comparator", resourceCulture);
            }
        }
        
        public static string English_Language_ID {
            get {
                return ResourceManager.GetString("English_Language_ID", resourceCulture);
            }
        }
        
        public static string Enhanced_Data_Operation {
            get {
                return ResourceManager.GetString("Enhanced_Data_Operation", resourceCulture);
            }
        }
        
        public static string Enhanced_Zone_Bank {
            get {
                return ResourceManager.GetString("Enhanced_Zone_Bank", resourceCulture);
            }
        }
        
        public static string Enhancement_Level_1 {
            get {
                return ResourceManager.GetString("Enhancement_Level_1", resourceCulture);
            }
        }
        
        public static string Enhancement_Level_2 {
            get {
                return ResourceManager.GetString("Enhancement_Level_2", resourceCulture);
            }
        }
        
        public static string Enter_a_Server_Timeout_5_60_seconds {
            get {
                return ResourceManager.GetString("Enter_a_Server_Timeout_5_60_seconds", resourceCulture);
            }
        }
        
        public static string Enter_Access_Level {
            get {
                return ResourceManager.GetString("Enter_Access_Level", resourceCulture);
            }
        }
        
        public static string Enter_Cxf_File_Password {
            get {
                return ResourceManager.GetString("Enter_Cxf_File_Password", resourceCulture);
            }
        }
        
        public static string Enter_Owner_System_ID {
            get {
                return ResourceManager.GetString("Enter_Owner_System_ID", resourceCulture);
            }
        }
        
        public static string Enter_Password {
            get {
                return ResourceManager.GetString("Enter_Password", resourceCulture);
            }
        }
        
        public static string Enter_Read_Write_Password {
            get {
                return ResourceManager.GetString("Enter_Read_Write_Password", resourceCulture);
            }
        }
        
        public static string Enter_Serial_Number {
            get {
                return ResourceManager.GetString("Enter_Serial_Number", resourceCulture);
            }
        }
        
        public static string Enter_The_ARS_Server_IP_Address {
            get {
                return ResourceManager.GetString("Enter_The_ARS_Server_IP_Address", resourceCulture);
            }
        }
        
        public static string Enter_The_Radio_IP_s_Address {
            get {
                return ResourceManager.GetString("Enter_The_Radio_IP_s_Address", resourceCulture);
            }
        }
        
        public static string Enter_The_Radios_ID {
            get {
                return ResourceManager.GetString("Enter_The_Radios_ID", resourceCulture);
            }
        }
        
        public static string Enter_Valid_IP_For_Auto_Registration_Server {
            get {
                return ResourceManager.GetString("Enter_Valid_IP_For_Auto_Registration_Server", resourceCulture);
            }
        }
        
        public static string Enter_Valid_IP_For_Radio {
            get {
                return ResourceManager.GetString("Enter_Valid_IP_For_Radio", resourceCulture);
            }
        }
        
        public static string Enter_Valid_Radio_Device_ID {
            get {
                return ResourceManager.GetString("Enter_Valid_Radio_Device_ID", resourceCulture);
            }
        }
        
        public static string Enter_Valid_Serial_Number {
            get {
                return ResourceManager.GetString("Enter_Valid_Serial_Number", resourceCulture);
            }
        }
        
        public static string Erasing {
            get {
                return ResourceManager.GetString("Erasing", resourceCulture);
            }
        }
        
        public static string Error_Creating_Custom_View {
            get {
                return ResourceManager.GetString("Error_Creating_Custom_View", resourceCulture);
            }
        }
        
        public static string Error_encountered_while_counting_devices {
            get {
                return ResourceManager.GetString("Error_encountered_while_counting_devices", resourceCulture);
            }
        }
        
        public static string Error_excalmatory_mark {
            get {
                return ResourceManager.GetString("Error_excalmatory_mark", resourceCulture);
            }
        }
        
        public static string error_Id {
            get {
                return ResourceManager.GetString("error_Id", resourceCulture);
            }
        }
        
        public static string Error_Information {
            get {
                return ResourceManager.GetString("Error_Information", resourceCulture);
            }
        }
        
        public static string Error_loading_Custom_View {
            get {
                return ResourceManager.GetString("Error_loading_Custom_View", resourceCulture);
            }
        }
        
        public static string Error_loading_Custom_View_file_The_codeplug_document_is_not_initalized {
            get {
                return ResourceManager.GetString("Error_loading_Custom_View_file_The_codeplug_document_is_not_initalized", resourceCulture);
            }
        }
        
        public static string Error_Opening_Custom_View {
            get {
                return ResourceManager.GetString("Error_Opening_Custom_View", resourceCulture);
            }
        }
        
        public static string Error_Opening_Custom_View_file {
            get {
                return ResourceManager.GetString("Error_Opening_Custom_View_file", resourceCulture);
            }
        }
        
        public static string Error_Opening_pba_file {
            get {
                return ResourceManager.GetString("Error_Opening_pba_file", resourceCulture);
            }
        }
        
        public static string Error_saving_Custom_View_file {
            get {
                return ResourceManager.GetString("Error_saving_Custom_View_file", resourceCulture);
            }
        }
        
        public static string Error_saving_Custom_View_file_must_have_xml_extension {
            get {
                return ResourceManager.GetString("Error_saving_Custom_View_file_must_have_xml_extension", resourceCulture);
            }
        }
        
        public static string Error_saving_Custom_View_file_should_not_have_Hidden_Attribute {
            get {
                return ResourceManager.GetString("Error_saving_Custom_View_file_should_not_have_Hidden_Attribute", resourceCulture);
            }
        }
        
        public static string Error_saving_Custom_View_file_should_not_have_Read_only_Attribute {
            get {
                return ResourceManager.GetString("Error_saving_Custom_View_file_should_not_have_Read_only_Attribute", resourceCulture);
            }
        }
        
        public static string Error_Saving_Langauge_Settings {
            get {
                return ResourceManager.GetString("Error_Saving_Langauge_Settings", resourceCulture);
            }
        }
        
        public static string Error_Saving_Radio_List_File {
            get {
                return ResourceManager.GetString("Error_Saving_Radio_List_File", resourceCulture);
            }
        }
        
        public static string Error_saving_Radio_List_File_Is_Hidden {
            get {
                return ResourceManager.GetString("Error_saving_Radio_List_File_Is_Hidden", resourceCulture);
            }
        }
        
        public static string Error_Saving_Radio_List_File_Is_Read_Only {
            get {
                return ResourceManager.GetString("Error_Saving_Radio_List_File_Is_Read_Only", resourceCulture);
            }
        }
        
        public static string Error_Saving_Radio_List_File_Must_Have_Xml_Extension {
            get {
                return ResourceManager.GetString("Error_Saving_Radio_List_File_Must_Have_Xml_Extension", resourceCulture);
            }
        }
        
        public static string Error_Saving_Radio_List_File_Without_Excalmatory {
            get {
                return ResourceManager.GetString("Error_Saving_Radio_List_File_Without_Excalmatory", resourceCulture);
            }
        }
        
        public static string Error_Saving_The_Log_File {
            get {
                return ResourceManager.GetString("Error_Saving_The_Log_File", resourceCulture);
            }
        }
        
        public static string Error_Unable_to_remove_destination_Word_document {
            get {
                return ResourceManager.GetString("Error_Unable_to_remove_destination_Word_document", resourceCulture);
            }
        }
        
        public static string Error_updating_Shuffled_Band_Plan {
            get {
                return ResourceManager.GetString("Error_updating_Shuffled_Band_Plan", resourceCulture);
            }
        }
        
        public static string ETSI_REGULATORY_REGION_ENABLED {
            get {
                return ResourceManager.GetString("ETSI_REGULATORY_REGION_ENABLED", resourceCulture);
            }
        }
        
        public static string Event_Logger_Not_Enabled {
            get {
                return ResourceManager.GetString("Event_Logger_Not_Enabled", resourceCulture);
            }
        }
        
        public static string Exit_Custom_View_action_describe {
            get {
                return ResourceManager.GetString("Exit_Custom_View_action_describe", resourceCulture);
            }
        }
        
        public static string Exit_custom_view_mode {
            get {
                return ResourceManager.GetString("Exit_custom_view_mode", resourceCulture);
            }
        }
        
        public static string Exit_Hazard_Zone_Mode {
            get {
                return ResourceManager.GetString("Exit_Hazard_Zone_Mode", resourceCulture);
            }
        }
        
        public static string Exit_Id {
            get {
                return ResourceManager.GetString("Exit_Id", resourceCulture);
            }
        }
        
        public static string Exit_ID_UnderScore {
            get {
                return ResourceManager.GetString("Exit_ID_UnderScore", resourceCulture);
            }
        }
        
        public static string Exit_RibbonPad {
            get {
                return ResourceManager.GetString("Exit_RibbonPad", resourceCulture);
            }
        }
        
        public static string Exiting_Custom_View_Configuration_Mode {
            get {
                return ResourceManager.GetString("Exiting_Custom_View_Configuration_Mode", resourceCulture);
            }
        }
        
        public static string Expanded_MDC_ID_Capable {
            get {
                return ResourceManager.GetString("Expanded_MDC_ID_Capable", resourceCulture);
            }
        }
        
        public static string Expert_View {
            get {
                return ResourceManager.GetString("Expert_View", resourceCulture);
            }
        }
        
        public static string Expired_iButton {
            get {
                return ResourceManager.GetString("Expired_iButton", resourceCulture);
            }
        }
        
        public static string Export_Data_File_IO_Error {
            get {
                return ResourceManager.GetString("Export_Data_File_IO_Error", resourceCulture);
            }
        }
        
        public static string Export_Data_Internal_Error {
            get {
                return ResourceManager.GetString("Export_Data_Internal_Error", resourceCulture);
            }
        }
        
        public static string Export_Data_Successful {
            get {
                return ResourceManager.GetString("Export_Data_Successful", resourceCulture);
            }
        }
        
        public static string Export_DVRS {
            get {
                return ResourceManager.GetString("Export_DVRS", resourceCulture);
            }
        }
        
        public static string Export_DVRS_MSU_Data_Completed {
            get {
                return ResourceManager.GetString("Export_DVRS_MSU_Data_Completed", resourceCulture);
            }
        }
        
        public static string Export_DVRS_MSU_Data_Failed_DVRS_Disabled {
            get {
                return ResourceManager.GetString("Export_DVRS_MSU_Data_Failed_DVRS_Disabled", resourceCulture);
            }
        }
        
        public static string Export_DVRS_MSU_Data_Failed_Error_Writing_File {
            get {
                return ResourceManager.GetString("Export_DVRS_MSU_Data_Failed_Error_Writing_File", resourceCulture);
            }
        }
        
        public static string Export_DVRS_MSU_Data_Failed_Intermediate_File_Corrupted {
            get {
                return ResourceManager.GetString("Export_DVRS_MSU_Data_Failed_Intermediate_File_Corrupted", resourceCulture);
            }
        }
        
        public static string Export_DVRS_MSU_Data_Failed_The_Codeplug_Contains_Invalid_Fields {
            get {
                return ResourceManager.GetString("Export_DVRS_MSU_Data_Failed_The_Codeplug_Contains_Invalid_Fields", resourceCulture);
            }
        }
        
        public static string Export_DVRS_MSU_Data_Failed_Unable_To_Calculate_Hash_Code {
            get {
                return ResourceManager.GetString("Export_DVRS_MSU_Data_Failed_Unable_To_Calculate_Hash_Code", resourceCulture);
            }
        }
        
        public static string Export_DVRS_Xml_File {
            get {
                return ResourceManager.GetString("Export_DVRS_Xml_File", resourceCulture);
            }
        }
        
        public static string Export_Save_Dialog_Filter_ID {
            get {
                return ResourceManager.GetString("Export_Save_Dialog_Filter_ID", resourceCulture);
            }
        }
        
        public static string Export_Save_Dialog_Title_ID {
            get {
                return ResourceManager.GetString("Export_Save_Dialog_Title_ID", resourceCulture);
            }
        }
        
        public static string Export_Suspension {
            get {
                return ResourceManager.GetString("Export_Suspension", resourceCulture);
            }
        }
        
        public static string Extended_Dispatch_Enable {
            get {
                return ResourceManager.GetString("Extended_Dispatch_Enable", resourceCulture);
            }
        }
        
        public static string Extended_Feature_Name {
            get {
                return ResourceManager.GetString("Extended_Feature_Name", resourceCulture);
            }
        }
        
        public static string Extended_Feature_Set {
            get {
                return ResourceManager.GetString("Extended_Feature_Set", resourceCulture);
            }
        }
        
        public static string Extended_UHF_R1_Capable {
            get {
                return ResourceManager.GetString("Extended_UHF_R1_Capable", resourceCulture);
            }
        }
        
        public static string Extended_UHFR1480MHz_Capable {
            get {
                return ResourceManager.GetString("Extended_UHFR1480MHz_Capable", resourceCulture);
            }
        }
        
        public static string External_Mic_Noise_Reduction_Profile {
            get {
                return ResourceManager.GetString("External_Mic_Noise_Reduction_Profile", resourceCulture);
            }
        }
        
        public static string Extreme_Noise_Reduction {
            get {
                return ResourceManager.GetString("Extreme_Noise_Reduction", resourceCulture);
            }
        }
        
        public static string F_Id {
            get {
                return ResourceManager.GetString("F_Id", resourceCulture);
            }
        }
        
        public static string Factory_Order_Number {
            get {
                return ResourceManager.GetString("Factory_Order_Number", resourceCulture);
            }
        }
        
        public static string Factory_Overrides {
            get {
                return ResourceManager.GetString("Factory_Overrides", resourceCulture);
            }
        }
        
        public static string FAILED_All_UpperCase_Id {
            get {
                return ResourceManager.GetString("FAILED_All_UpperCase_Id", resourceCulture);
            }
        }
        
        public static string Failed_Id {
            get {
                return ResourceManager.GetString("Failed_Id", resourceCulture);
            }
        }
        
        public static string Failed_Input_wav_file_does_not_exist {
            get {
                return ResourceManager.GetString("Failed_Input_wav_file_does_not_exist", resourceCulture);
            }
        }
        
        public static string Failed_Input_wav_file_error {
            get {
                return ResourceManager.GetString("Failed_Input_wav_file_error", resourceCulture);
            }
        }
        
        public static string Failed_Radio_Serial_Number_read {
            get {
                return ResourceManager.GetString("Failed_Radio_Serial_Number_read", resourceCulture);
            }
        }
        
        public static string Failed_to_communicate_with_Devices {
            get {
                return ResourceManager.GetString("Failed_to_communicate_with_Devices", resourceCulture);
            }
        }
        
        public static string Failed_to_communicate_with_the_radio {
            get {
                return ResourceManager.GetString("Failed_to_communicate_with_the_radio", resourceCulture);
            }
        }
        
        public static string Failed_to_determine_if_upgrade_is_needed {
            get {
                return ResourceManager.GetString("Failed_to_determine_if_upgrade_is_needed", resourceCulture);
            }
        }
        
        public static string Failed_to_generate_file {
            get {
                return ResourceManager.GetString("Failed_to_generate_file", resourceCulture);
            }
        }
        
        public static string Failed_To_Launch_Advanced_Keys_Administrator {
            get {
                return ResourceManager.GetString("Failed_To_Launch_Advanced_Keys_Administrator", resourceCulture);
            }
        }
        
        public static string Failed_To_Launch_ARS_Data_Administrator {
            get {
                return ResourceManager.GetString("Failed_To_Launch_ARS_Data_Administrator", resourceCulture);
            }
        }
        
        public static string Failed_to_open {
            get {
                return ResourceManager.GetString("Failed_to_open", resourceCulture);
            }
        }
    }
}
