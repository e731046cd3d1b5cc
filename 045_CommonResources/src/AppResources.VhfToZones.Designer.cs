namespace CommonResources {
    public partial class AppResources {

        public static string VHF_HP_Primary_Band {
            get {
                return ResourceManager.GetString("VHF_HP_Primary_Band", resourceCulture);
            }
        }
        
        public static string VHF_HP_Secondary_Band {
            get {
                return ResourceManager.GetString("VHF_HP_Secondary_Band", resourceCulture);
            }
        }
        
        public static string VHF_MP_Primary_Band {
            get {
                return ResourceManager.GetString("VHF_MP_Primary_Band", resourceCulture);
            }
        }
        
        public static string VHF_MPZ_Secondary_Band {
            get {
                return ResourceManager.GetString("VHF_MPZ_Secondary_Band", resourceCulture);
            }
        }
        
        public static string VHF_Primary_Band {
            get {
                return ResourceManager.GetString("VHF_Primary_Band", resourceCulture);
            }
        }
        
        public static string VHF_Secondary_Band {
            get {
                return ResourceManager.GetString("VHF_Secondary_Band", resourceCulture);
            }
        }
        
        public static string View_Device_Parameters {
            get {
                return ResourceManager.GetString("View_Device_Parameters", resourceCulture);
            }
        }
        
        public static string View_Help {
            get {
                return ResourceManager.GetString("View_Help", resourceCulture);
            }
        }
        
        public static string View_iButton_Parameters {
            get {
                return ResourceManager.GetString("View_iButton_Parameters", resourceCulture);
            }
        }
        
        public static string View_ID {
            get {
                return ResourceManager.GetString("View_ID", resourceCulture);
            }
        }
        
        public static string View_Manager {
            get {
                return ResourceManager.GetString("View_Manager", resourceCulture);
            }
        }
        
        public static string View_Parameters_1_Day_Expire {
            get {
                return ResourceManager.GetString("View_Parameters_1_Day_Expire", resourceCulture);
            }
        }
        
        public static string View_Parameters_Days_Expire {
            get {
                return ResourceManager.GetString("View_Parameters_Days_Expire", resourceCulture);
            }
        }
        
        public static string View_Parameters_Expired_ID {
            get {
                return ResourceManager.GetString("View_Parameters_Expired_ID", resourceCulture);
            }
        }
        
        public static string View_Parameters_Expiring_Today {
            get {
                return ResourceManager.GetString("View_Parameters_Expiring_Today", resourceCulture);
            }
        }
        
        public static string View_Parameters_Legacy_1963_Keys {
            get {
                return ResourceManager.GetString("View_Parameters_Legacy_1963_Keys", resourceCulture);
            }
        }
        
        public static string View_Parameters_Master_Keys {
            get {
                return ResourceManager.GetString("View_Parameters_Master_Keys", resourceCulture);
            }
        }
        
        public static string View_Parameters_Not_Formatted_ID {
            get {
                return ResourceManager.GetString("View_Parameters_Not_Formatted_ID", resourceCulture);
            }
        }

        public static string Voice_Announcement {
            get {
                return ResourceManager.GetString("Voice_Announcement", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_Already_Exists {
            get {
                return ResourceManager.GetString("Voice_Announcement_Already_Exists", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_Codeplug_Usage {
            get {
                return ResourceManager.GetString("Voice_Announcement_Codeplug_Usage", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_Converter_Utility {
            get {
                return ResourceManager.GetString("Voice_Announcement_Converter_Utility", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_Download_Results {
            get {
                return ResourceManager.GetString("Voice_Announcement_Download_Results", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_Download_Utility {
            get {
                return ResourceManager.GetString("Voice_Announcement_Download_Utility", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_File_Convert_Results {
            get {
                return ResourceManager.GetString("Voice_Announcement_File_Convert_Results", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_File_Converter_Utility {
            get {
                return ResourceManager.GetString("Voice_Announcement_File_Converter_Utility", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_FileDownloadFailed {
            get {
                return ResourceManager.GetString("Voice_Announcement_FileDownloadFailed", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_List {
            get {
                return ResourceManager.GetString("Voice_Announcement_List", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_List_Table_View {
            get {
                return ResourceManager.GetString("Voice_Announcement_List_Table_View", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_Output_Directory {
            get {
                return ResourceManager.GetString("Voice_Announcement_Output_Directory", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_Priority {
            get {
                return ResourceManager.GetString("Voice_Announcement_Priority", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_Source_File_Location {
            get {
                return ResourceManager.GetString("Voice_Announcement_Source_File_Location", resourceCulture);
            }
        }
        
        public static string Voice_Announcement_Wide {
            get {
                return ResourceManager.GetString("Voice_Announcement_Wide", resourceCulture);
            }
        }
        
        public static string Voice_Announcements {
            get {
                return ResourceManager.GetString("Voice_Announcements", resourceCulture);
            }
        }
        
        public static string Voice_Announcements_Text {
            get {
                return ResourceManager.GetString("Voice_Announcements_Text", resourceCulture);
            }
        }
        
        public static string Voice_Data {
            get {
                return ResourceManager.GetString("Voice_Data", resourceCulture);
            }
        }
        
        public static string Voice_Filename {
            get {
                return ResourceManager.GetString("Voice_Filename", resourceCulture);
            }
        }
        
        public static string Voice_Hashcode {
            get {
                return ResourceManager.GetString("Voice_Hashcode", resourceCulture);
            }
        }
        
        public static string VoiceAnnouncementDownload_Caught_a_parent_closing_event {
            get {
                return ResourceManager.GetString("VoiceAnnouncementDownload_Caught_a_parent_closing_event", resourceCulture);
            }
        }

        public static string WAC_AMSS_Table {
            get {
                return ResourceManager.GetString("WAC_AMSS_Table", resourceCulture);
            }
        }

        public static string Wait_For_Radio_Eject {
            get {
                return ResourceManager.GetString("Wait_For_Radio_Eject", resourceCulture);
            }
        }
        
        public static string WaitForRadioEject_Id {
            get {
                return ResourceManager.GetString("WaitForRadioEject_Id", resourceCulture);
            }
        }
        
        public static string Warning_A_Batch_Programming_Schedule_Has_Already_Setup {
            get {
                return ResourceManager.GetString("Warning_A_Batch_Programming_Schedule_Has_Already_Setup", resourceCulture);
            }
        }
        
        public static string Warning_Batch_Programming_Is_Currently_Running_Do_You_Want_Cancel {
            get {
                return ResourceManager.GetString("Warning_Batch_Programming_Is_Currently_Running_Do_You_Want_Cancel", resourceCulture);
            }
        }
        
        public static string Warning_Id {
            get {
                return ResourceManager.GetString("Warning_Id", resourceCulture);
            }
        }
        
        public static string Warning_MultiCodeplug_FW_Update {
            get {
                return ResourceManager.GetString("Warning_MultiCodeplug_FW_Update", resourceCulture);
            }
        }

        public static string Warning_One_Or_More_WPEd_Advanced_Key_Loaded {
            get {
                return ResourceManager.GetString("Warning_One_Or_More_WPEd_Advanced_Key_Loaded", resourceCulture);
            }
        }
        
        public static string Warning_System_Type_Not_Match_While_Batch_Clone {
            get {
                return ResourceManager.GetString("Warning_System_Type_Not_Match_While_Batch_Clone", resourceCulture);
            }
        }
        
        public static string Warning_System_Type_Not_Match_While_Clone_Express {
            get {
                return ResourceManager.GetString("Warning_System_Type_Not_Match_While_Clone_Express", resourceCulture);
            }
        }
        
        public static string Warning_The_ARS_IP_Address_is_invalid {
            get {
                return ResourceManager.GetString("Warning_The_ARS_IP_Address_is_invalid", resourceCulture);
            }
        }
        
        public static string Warning_The_ARS_Server_IP_Address_Invalid {
            get {
                return ResourceManager.GetString("Warning_The_ARS_Server_IP_Address_Invalid", resourceCulture);
            }
        }
        
        public static string Warning_The_following_radios_require_the_presence_of_an_ARS_to_be_programmed {
            get {
                return ResourceManager.GetString("Warning_The_following_radios_require_the_presence_of_an_ARS_to_be_programmed", resourceCulture);
            }
        }

        public static string Warning_The_System_Keys_Loaded_Write_Protect_Enabled {
            get {
                return ResourceManager.GetString("Warning_The_System_Keys_Loaded_Write_Protect_Enabled", resourceCulture);
            }
        }
        
        public static string Warning_There_is_no_ARS_selected {
            get {
                return ResourceManager.GetString("Warning_There_is_no_ARS_selected", resourceCulture);
            }
        }
        
        public static string Warning_This_Computer {
            get {
                return ResourceManager.GetString("Warning_This_Computer", resourceCulture);
            }
        }
        
        public static string Warning_This_computer_program_is_protected_by_copyright {
            get {
                return ResourceManager.GetString("Warning_This_computer_program_is_protected_by_copyright", resourceCulture);
            }
        }
        
        public static string Warning_you_are_about_to_publish_a_Release {
            get {
                return ResourceManager.GetString("Warning_you_are_about_to_publish_a_Release", resourceCulture);
            }
        }
        
        public static string Warning_you_are_about_to_save_a_Release {
            get {
                return ResourceManager.GetString("Warning_you_are_about_to_save_a_Release", resourceCulture);
            }
        }
        
        public static string Warning_You_are_about_to_write_protect_the_attached_radio {
            get {
                return ResourceManager.GetString("Warning_You_are_about_to_write_protect_the_attached_radio", resourceCulture);
            }
        }
        
        public static string Warning_You_are_about_to_write_protect_the_attached_radio_Press_OK_write_Cancel_to_abort {
            get {
                return ResourceManager.GetString("Warning_You_are_about_to_write_protect_the_attached_radio_Press_OK_write_Cancel_" +
                        "to_abort", resourceCulture);
            }
        }
    
        public static string Welcome_to_Custom_View_Configuration {
            get {
                return ResourceManager.GetString("Welcome_to_Custom_View_Configuration", resourceCulture);
            }
        }
        
        public static string WiFi_Capability {
            get {
                return ResourceManager.GetString("WiFi_Capability", resourceCulture);
            }
        }
        
        public static string WiFi_Password_Validation {
            get {
                return ResourceManager.GetString("WiFi_Password_Validation", resourceCulture);
            }
        }

        public static string WiFi_Password_Validation_Description {
            get {
                return ResourceManager.GetString("WiFi_Password_Validation_Description", resourceCulture);
            }
        }
        
        public static string Windows_Event_Log {
            get {
                return ResourceManager.GetString("Windows_Event_Log", resourceCulture);
            }
        }
        
        public static string Windows_Event_Log_Source {
            get {
                return ResourceManager.GetString("Windows_Event_Log_Source", resourceCulture);
            }
        }
        
        public static string Windows_ID {
            get {
                return ResourceManager.GetString("Windows_ID", resourceCulture);
            }
        }
        
        public static string with_the_currently_open_codeplug_template {
            get {
                return ResourceManager.GetString("with_the_currently_open_codeplug_template", resourceCulture);
            }
        }
        
        public static string Work_ID {
            get {
                return ResourceManager.GetString("Work_ID", resourceCulture);
            }
        }
        
        public static string Work_Phone {
            get {
                return ResourceManager.GetString("Work_Phone", resourceCulture);
            }
        }
        
        public static string Would_you_like_cancel_changes {
            get {
                return ResourceManager.GetString("Would_you_like_cancel_changes", resourceCulture);
            }
        }
        
        public static string Would_you_like_swap_values {
            get {
                return ResourceManager.GetString("Would_you_like_swap_values", resourceCulture);
            }
        }
        
        public static string Would_you_like_to_merge {
            get {
                return ResourceManager.GetString("Would_you_like_to_merge", resourceCulture);
            }
        }

        public static string Write_A_Radio {
            get {
                return ResourceManager.GetString("Write_A_Radio", resourceCulture);
            }
        }
        
        public static string Write_Between_SoldierMAC_FCC_And_RTTE_Cpg {
            get {
                return ResourceManager.GetString("Write_Between_SoldierMAC_FCC_And_RTTE_Cpg", resourceCulture);
            }
        }
        
        public static string Write_Complete {
            get {
                return ResourceManager.GetString("Write_Complete", resourceCulture);
            }
        }
        
        public static string Write_Device {
            get {
                return ResourceManager.GetString("Write_Device", resourceCulture);
            }
        }
        
        public static string Write_Ids_to_Device {
            get {
                return ResourceManager.GetString("Write_Ids_to_Device", resourceCulture);
            }
        }
        
        public static string Write_Ids_to_Device_No_Acc {
            get {
                return ResourceManager.GetString("Write_Ids_to_Device_No_Acc", resourceCulture);
            }
        }
        
        public static string Write_protec_value_copies_over {
            get {
                return ResourceManager.GetString("Write_protec_value_copies_over", resourceCulture);
            }
        }
        
        public static string WRITE_PROTECT_RADIOS {
            get {
                return ResourceManager.GetString("WRITE_PROTECT_RADIOS", resourceCulture);
            }
        }
        
        public static string Write_Radio {
            get {
                return ResourceManager.GetString("Write_Radio", resourceCulture);
            }
        }
        
        public static string Write_radio_complete_LP_Radio_display_Lng_Not_Supported_By_this_radio {
            get {
                return ResourceManager.GetString("Write_radio_complete_LP_Radio_display_Lng_Not_Supported_By_this_radio", resourceCulture);
            }
        }
        
        public static string Write_Radio_Operation_Aborted_WP_Canceled_by_Batch {
            get {
                return ResourceManager.GetString("Write_Radio_Operation_Aborted_WP_Canceled_by_Batch", resourceCulture);
            }
        }
        
        public static string Write_Radio_Operation_Aborted_WP_Canceled_by_User {
            get {
                return ResourceManager.GetString("Write_Radio_Operation_Aborted_WP_Canceled_by_User", resourceCulture);
            }
        }
        
        public static string Write_Radio_Operation_Failed {
            get {
                return ResourceManager.GetString("Write_Radio_Operation_Failed", resourceCulture);
            }
        }
        
        public static string Write_Radio_Operation_Successful {
            get {
                return ResourceManager.GetString("Write_Radio_Operation_Successful", resourceCulture);
            }
        }
        
        public static string Write_radio_release_complete {
            get {
                return ResourceManager.GetString("Write_radio_release_complete", resourceCulture);
            }
        }
        
        public static string Write_radio_releasing_radio {
            get {
                return ResourceManager.GetString("Write_radio_releasing_radio", resourceCulture);
            }
        }

        public static string Write_to_an_attached_device {
            get {
                return ResourceManager.GetString("Write_to_an_attached_device", resourceCulture);
            }
        }
        
        public static string Write_To_iButton {
            get {
                return ResourceManager.GetString("Write_To_iButton", resourceCulture);
            }
        }

        public static string Write_to_radio_complete {
            get {
                return ResourceManager.GetString("Write_to_radio_complete", resourceCulture);
            }
        }
        
        public static string Write_to_radio_in_progress {
            get {
                return ResourceManager.GetString("Write_to_radio_in_progress", resourceCulture);
            }
        }
        
        public static string Write_Unsuccessful_Access_Level_Not_Set {
            get {
                return ResourceManager.GetString("Write_Unsuccessful_Access_Level_Not_Set", resourceCulture);
            }
        }
        
        public static string WriteLanguagePack_Astro_WriteRadioLanguagePackFailed {
            get {
                return ResourceManager.GetString("WriteLanguagePack_Astro_WriteRadioLanguagePackFailed", resourceCulture);
            }
        }
        
        public static string WriteRadio_Close_Port {
            get {
                return ResourceManager.GetString("WriteRadio_Close_Port", resourceCulture);
            }
        }
        
        public static string WriteRadio_eject_radio {
            get {
                return ResourceManager.GetString("WriteRadio_eject_radio", resourceCulture);
            }
        }

        public static string WriteRadio_Writing_codeplug_to_radio {
            get {
                return ResourceManager.GetString("WriteRadio_Writing_codeplug_to_radio", resourceCulture);
            }
        }
        
        public static string Writing_Codeplug {
            get {
                return ResourceManager.GetString("Writing_Codeplug", resourceCulture);
            }
        }
        
        public static string Writing_device_Please_be_patient {
            get {
                return ResourceManager.GetString("Writing_device_Please_be_patient", resourceCulture);
            }
        }
        
        public static string Writing_failed_ISR_Keys {
            get {
                return ResourceManager.GetString("Writing_failed_ISR_Keys", resourceCulture);
            }
        }
        
        public static string Writing_failed_Master_Keys {
            get {
                return ResourceManager.GetString("Writing_failed_Master_Keys", resourceCulture);
            }
        }
        
        public static string Writing_radio_codeplug {
            get {
                return ResourceManager.GetString("Writing_radio_codeplug", resourceCulture);
            }
        }
        
        public static string Writing_radio_codeplug_completed {
            get {
                return ResourceManager.GetString("Writing_radio_codeplug_completed", resourceCulture);
            }
        }
        
        public static string Writing_the_radio_codeplug {
            get {
                return ResourceManager.GetString("Writing_the_radio_codeplug", resourceCulture);
            }
        }
        
        public static string Wrong_Battery_ID {
            get {
                return ResourceManager.GetString("Wrong_Battery_ID", resourceCulture);
            }
        }
        
        public static string WWP_2_Knobs_Capable {
            get {
                return ResourceManager.GetString("WWP_2_Knobs_Capable", resourceCulture);
            }
        }
        
        public static string XTL1500_ID {
            get {
                return ResourceManager.GetString("XTL1500_ID", resourceCulture);
            }
        }
        
        public static string XTL1500_588008_000480 {
            get {
                return ResourceManager.GetString("XTL1500_588008_000480", resourceCulture);
            }
        }
        
        public static string XTL2500_ID {
            get {
                return ResourceManager.GetString("XTL2500_ID", resourceCulture);
            }
        }
        
        public static string XTL2500_588008_000480 {
            get {
                return ResourceManager.GetString("XTL2500_588008_000480", resourceCulture);
            }
        }
        
        public static string XTL5000_ID {
            get {
                return ResourceManager.GetString("XTL5000_ID", resourceCulture);
            }
        }

        public static string X_ID {
            get {
                return ResourceManager.GetString("X_ID", resourceCulture);
            }
        }
        
        public static string XE_Id {
            get {
                return ResourceManager.GetString("XE_Id", resourceCulture);
            }
        }
        
        public static string XTL5000_588008_000480 {
            get {
                return ResourceManager.GetString("XTL5000_588008_000480", resourceCulture);
            }
        }
        
        public static string XML_Document_Filter {
            get {
                return ResourceManager.GetString("XML_Document_Filter", resourceCulture);
            }
        }
        
        public static string Xml_files_Filter {
            get {
                return ResourceManager.GetString("Xml_files_Filter", resourceCulture);
            }
        }
        
        public static string XPS_Document_files_Filter {
            get {
                return ResourceManager.GetString("XPS_Document_files_Filter", resourceCulture);
            }
        }
        
        public static string XTS_XTL_Family_Of {
            get {
                return ResourceManager.GetString("XTS_XTL_Family_Of", resourceCulture);
            }
        }

        public static string Yes_Id {
            get {
                return ResourceManager.GetString("Yes_Id", resourceCulture);
            }
        }
        
        public static string You_are_about_to_Continue {
            get {
                return ResourceManager.GetString("You_are_about_to_Continue", resourceCulture);
            }
        }

        public static string You_Are_About_To_Disable_All_Read_Write_Protections {
            get {
                return ResourceManager.GetString("You_Are_About_To_Disable_All_Read_Write_Protections", resourceCulture);
            }
        }
        
        public static string You_Are_Trying_Select_An_Invalid_Radio {
            get {
                return ResourceManager.GetString("You_Are_Trying_Select_An_Invalid_Radio", resourceCulture);
            }
        }
        
        public static string You_do_not_have_access_to_open_the_configuration {
            get {
                return ResourceManager.GetString("You_do_not_have_access_to_open_the_configuration", resourceCulture);
            }
        }
        
        public static string You_do_not_have_again {
            get {
                return ResourceManager.GetString("You_do_not_have_again", resourceCulture);
            }
        }
        
        public static string You_do_not_have_Network {
            get {
                return ResourceManager.GetString("You_do_not_have_Network", resourceCulture);
            }
        }
        
        public static string You_must_select_a_range {
            get {
                return ResourceManager.GetString("You_must_select_a_range", resourceCulture);
            }
        }
        
        public static string You_must_select_an_expiration_date {
            get {
                return ResourceManager.GetString("You_must_select_an_expiration_date", resourceCulture);
            }
        }
        
        public static string Your_currently_have_unsaved_continue {
            get {
                return ResourceManager.GetString("Your_currently_have_unsaved_continue", resourceCulture);
            }
        }
        
        public static string Zero0_Id {
            get {
                return ResourceManager.GetString("Zero0_Id", resourceCulture);
            }
        }
        
        public static string Zone_Channel_Assignment {
            get {
                return ResourceManager.GetString("Zone_Channel_Assignment", resourceCulture);
            }
        }
        
        public static string Zone_Clone_Enable_Astro_Talk_Group {
            get {
                return ResourceManager.GetString("Zone_Clone_Enable_Astro_Talk_Group", resourceCulture);
            }
        }
        
        public static string Zone_Clone_Enable_Con_Sys_Full {
            get {
                return ResourceManager.GetString("Zone_Clone_Enable_Con_Sys_Full", resourceCulture);
            }
        }
        
        public static string Zone_Colon_Space {
            get {
                return ResourceManager.GetString("Zone_Colon_Space", resourceCulture);
            }
        }
        
        public static string Zone_Reserved {
            get {
                return ResourceManager.GetString("Zone_Reserved", resourceCulture);
            }
        }
        
        public static string Zone1_ID {
            get {
                return ResourceManager.GetString("Zone1_ID", resourceCulture);
            }
        }
        
        public static string Zone2_ID {
            get {
                return ResourceManager.GetString("Zone2_ID", resourceCulture);
            }
        }
        
        public static string Zone3_ID {
            get {
                return ResourceManager.GetString("Zone3_ID", resourceCulture);
            }
        }
        
        public static string Zone4_ID {
            get {
                return ResourceManager.GetString("Zone4_ID", resourceCulture);
            }
        }
        
        public static string Zone5_ID {
            get {
                return ResourceManager.GetString("Zone5_ID", resourceCulture);
            }
        }
        
        public static string Zone6_ID {
            get {
                return ResourceManager.GetString("Zone6_ID", resourceCulture);
            }
        }
        
        public static string Zones_and_Channels {
            get {
                return ResourceManager.GetString("Zones_and_Channels", resourceCulture);
            }
        }
    }
}
