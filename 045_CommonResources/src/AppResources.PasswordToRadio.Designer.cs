namespace CommonResources {
    public partial class AppResources {
        
        public static string PasswordConfirmNew_Too_Short {
            get {
                return ResourceManager.GetString("PasswordConfirmNew_Too_Short", resourceCulture);
            }
        }
        
        public static string PasswordNew_Has_Invalid_Entry {
            get {
                return ResourceManager.GetString("PasswordNew_Has_Invalid_Entry", resourceCulture);
            }
        }
        
        public static string PasswordNew_Is_Empty {
            get {
                return ResourceManager.GetString("PasswordNew_Is_Empty", resourceCulture);
            }
        }
        
        public static string PasswordNew_Is_Old {
            get {
                return ResourceManager.GetString("PasswordNew_Is_Old", resourceCulture);
            }
        }
        
        public static string PasswordNew_Too_Long {
            get {
                return ResourceManager.GetString("PasswordNew_Too_Long", resourceCulture);
            }
        }
        
        public static string PasswordNew_Too_Short {
            get {
                return ResourceManager.GetString("PasswordNew_Too_Short", resourceCulture);
            }
        }
        
        public static string PasswordOld_Has_Invalid_Entry {
            get {
                return ResourceManager.GetString("PasswordOld_Has_Invalid_Entry", resourceCulture);
            }
        }
        
        public static string PasswordOld_Incorrect {
            get {
                return ResourceManager.GetString("PasswordOld_Incorrect", resourceCulture);
            }
        }
        
        public static string PasswordOld_Is_Empty {
            get {
                return ResourceManager.GetString("PasswordOld_Is_Empty", resourceCulture);
            }
        }
        
        public static string PasswordOld_Too_Long {
            get {
                return ResourceManager.GetString("PasswordOld_Too_Long", resourceCulture);
            }
        }
        
        public static string PasswordOld_Too_Short {
            get {
                return ResourceManager.GetString("PasswordOld_Too_Short", resourceCulture);
            }
        }
        
        public static string Paste_Operation {
            get {
                return ResourceManager.GetString("Paste_Operation", resourceCulture);
            }
        }
        
        public static string Pattern_1 {
            get {
                return ResourceManager.GetString("Pattern_1", resourceCulture);
            }
        }
        
        public static string Pattern_2 {
            get {
                return ResourceManager.GetString("Pattern_2", resourceCulture);
            }
        }
        
        public static string Pattern_3 {
            get {
                return ResourceManager.GetString("Pattern_3", resourceCulture);
            }
        }
        
        public static string Pattern_4 {
            get {
                return ResourceManager.GetString("Pattern_4", resourceCulture);
            }
        }
        
        public static string Pattern_5 {
            get {
                return ResourceManager.GetString("Pattern_5", resourceCulture);
            }
        }
        
        public static string Pattern_6 {
            get {
                return ResourceManager.GetString("Pattern_6", resourceCulture);
            }
        }
        
        public static string PBT_Input {
            get {
                return ResourceManager.GetString("PBT_Input", resourceCulture);
            }
        }
        
        public static string PBT_Successfully_Created_For {
            get {
                return ResourceManager.GetString("PBT_Successfully_Created_For", resourceCulture);
            }
        }
        
        public static string PCI_Compatibility_Error_For_Clone_Write_Radio {
            get {
                return ResourceManager.GetString("PCI_Compatibility_Error_For_Clone_Write_Radio", resourceCulture);
            }
        }
        
        public static string Peer_IP_Address {
            get {
                return ResourceManager.GetString("Peer_IP_Address", resourceCulture);
            }
        }
        
        public static string Peer_IP_Address_1 {
            get {
                return ResourceManager.GetString("Peer_IP_Address_1", resourceCulture);
            }
        }
        
        public static string Pending {
            get {
                return ResourceManager.GetString("Pending", resourceCulture);
            }
        }
        
        public static string Perform_Cross_Application_Drag_Drop {
            get {
                return ResourceManager.GetString("Perform_Cross_Application_Drag_Drop", resourceCulture);
            }
        }
        
        public static string Perform_FLASHport_Upgrade_Feature_Radio {
            get {
                return ResourceManager.GetString("Perform_FLASHport_Upgrade_Feature_Radio", resourceCulture);
            }
        }
        
        public static string Perform_Refresh_Of_Radio_Software {
            get {
                return ResourceManager.GetString("Perform_Refresh_Of_Radio_Software", resourceCulture);
            }
        }
        
        public static string Perform_Upgrade_Of_Feature_Set_Radio_Software {
            get {
                return ResourceManager.GetString("Perform_Upgrade_Of_Feature_Set_Radio_Software", resourceCulture);
            }
        }
        
        public static string Permanently_Enabled {
            get {
                return ResourceManager.GetString("Permanently_Enabled", resourceCulture);
            }
        }
        
        public static string Permission_Denied_ASK_Loaded_OTAP_Enabled {
            get {
                return ResourceManager.GetString("Permission_Denied_ASK_Loaded_OTAP_Enabled", resourceCulture);
            }
        }
        
        public static string Permission_Denied_ASK_Needed {
            get {
                return ResourceManager.GetString("Permission_Denied_ASK_Needed", resourceCulture);
            }
        }
        
        public static string Permission_Denied_ASK_OTAP_Enabled {
            get {
                return ResourceManager.GetString("Permission_Denied_ASK_OTAP_Enabled", resourceCulture);
            }
        }
        
        public static string Permission_Denied_Attach_FTR_DEPOT_Key {
            get {
                return ResourceManager.GetString("Permission_Denied_Attach_FTR_DEPOT_Key", resourceCulture);
            }
        }
        
        public static string Permission_Denied_Clone_For_ASK_With_Clone_Disabled {
            get {
                return ResourceManager.GetString("Permission_Denied_Clone_For_ASK_With_Clone_Disabled", resourceCulture);
            }
        }
        
        public static string Permission_Denied_Incompatible_RaCp_SK_Protection {
            get {
                return ResourceManager.GetString("Permission_Denied_Incompatible_RaCp_SK_Protection", resourceCulture);
            }
        }
        
        public static string Permission_Denied_SK_For_Trunking_Loaded {
            get {
                return ResourceManager.GetString("Permission_Denied_SK_For_Trunking_Loaded", resourceCulture);
            }
        }
        
        public static string Permission_Denied_Unlimited_ASK_Needed {
            get {
                return ResourceManager.GetString("Permission_Denied_Unlimited_ASK_Needed", resourceCulture);
            }
        }
        
        public static string Permission_Denied_Write_Without_ASK {
            get {
                return ResourceManager.GetString("Permission_Denied_Write_Without_ASK", resourceCulture);
            }
        }
        
        public static string Permissions_Id {
            get {
                return ResourceManager.GetString("Permissions_Id", resourceCulture);
            }
        }
        
        public static string Personnel_Accountability_Software {
            get {
                return ResourceManager.GetString("Personnel_Accountability_Software", resourceCulture);
            }
        }
        
        public static string Phone_Call_Hot_List {
            get {
                return ResourceManager.GetString("Phone_Call_Hot_List", resourceCulture);
            }
        }
        
        public static string Phone_Hot_List {
            get {
                return ResourceManager.GetString("Phone_Hot_List", resourceCulture);
            }
        }
        
        public static string Phone_Number {
            get {
                return ResourceManager.GetString("Phone_Number", resourceCulture);
            }
        }
        
        public static string Phone_Number_Editable {
            get {
                return ResourceManager.GetString("Phone_Number_Editable", resourceCulture);
            }
        }
        
        public static string Phone_Number_Hot_List {
            get {
                return ResourceManager.GetString("Phone_Number_Hot_List", resourceCulture);
            }
        }
        
        public static string Phone_Number_List {
            get {
                return ResourceManager.GetString("Phone_Number_List", resourceCulture);
            }
        }
        
        public static string Phone_Numbers {
            get {
                return ResourceManager.GetString("Phone_Numbers", resourceCulture);
            }
        }
        
        public static string Phone_Wide {
            get {
                return ResourceManager.GetString("Phone_Wide", resourceCulture);
            }
        }
        
        public static string PKCS12_files_Filter {
            get {
                return ResourceManager.GetString("PKCS12_files_Filter", resourceCulture);
            }
        }
        
        public static string Place_Holder {
            get {
                return ResourceManager.GetString("Place_Holder", resourceCulture);
            }
        }
        
        public static string Place_Holder_1 {
            get {
                return ResourceManager.GetString("Place_Holder_1", resourceCulture);
            }
        }
        
        public static string PlaceHolder_Id {
            get {
                return ResourceManager.GetString("PlaceHolder_Id", resourceCulture);
            }
        }
        
        public static string Please_attach_and_load_the_hardware_Key_to_proceed_with_Otap_Read_Write {
            get {
                return ResourceManager.GetString("Please_attach_and_load_the_hardware_Key_to_proceed_with_Otap_Read_Write", resourceCulture);
            }
        }
        
        public static string Please_Enter_A_Valid_IP_Address {
            get {
                return ResourceManager.GetString("Please_Enter_A_Valid_IP_Address", resourceCulture);
            }
        }
        
        public static string Please_enter_a_valid_password {
            get {
                return ResourceManager.GetString("Please_enter_a_valid_password", resourceCulture);
            }
        }
        
        public static string Please_Enter_A_Valid_Radio_ID {
            get {
                return ResourceManager.GetString("Please_Enter_A_Valid_Radio_ID", resourceCulture);
            }
        }
        
        public static string Please_Enter_Current_Password {
            get {
                return ResourceManager.GetString("Please_Enter_Current_Password", resourceCulture);
            }
        }
        
        public static string Please_Enter_New_Template_Name {
            get {
                return ResourceManager.GetString("Please_Enter_New_Template_Name", resourceCulture);
            }
        }
        
        public static string Please_enter_password {
            get {
                return ResourceManager.GetString("Please_enter_password", resourceCulture);
            }
        }
        
        public static string Please_enter_password_for_a_cxf_file_you_are_attempting_to_open {
            get {
                return ResourceManager.GetString("Please_enter_password_for_a_cxf_file_you_are_attempting_to_open", resourceCulture);
            }
        }
        
        public static string Please_Enter_Password_For_Codeplug {
            get {
                return ResourceManager.GetString("Please_Enter_Password_For_Codeplug", resourceCulture);
            }
        }
        
        public static string Please_enter_password_for_codeplug_you_are_attempting_to_read {
            get {
                return ResourceManager.GetString("Please_enter_password_for_codeplug_you_are_attempting_to_read", resourceCulture);
            }
        }
        
        public static string Please_enter_password_for_radio_to_which_you_are_writing {
            get {
                return ResourceManager.GetString("Please_enter_password_for_radio_to_which_you_are_writing", resourceCulture);
            }
        }
        
        public static string Please_initialize_password_for_a_cxf_file_you_are_attempting_to_save {
            get {
                return ResourceManager.GetString("Please_initialize_password_for_a_cxf_file_you_are_attempting_to_save", resourceCulture);
            }
        }
        
        public static string Please_Initialize_The_Password {
            get {
                return ResourceManager.GetString("Please_Initialize_The_Password", resourceCulture);
            }
        }
        
        public static string Please_perform_write_via_USB_to_correct_issue {
            get {
                return ResourceManager.GetString("Please_perform_write_via_USB_to_correct_issue", resourceCulture);
            }
        }
        
        public static string Please_perform_write_via_USB_to_receive_update {
            get {
                return ResourceManager.GetString("Please_perform_write_via_USB_to_receive_update", resourceCulture);
            }
        }
        
        public static string Please_Read_CBI_initialized_radio_first {
            get {
                return ResourceManager.GetString("Please_Read_CBI_initialized_radio_first", resourceCulture);
            }
        }
        
        public static string Please_Select_A_Radio_List_Location {
            get {
                return ResourceManager.GetString("Please_Select_A_Radio_List_Location", resourceCulture);
            }
        }
        
        public static string Please_Select_A_Radio_To_Deleted {
            get {
                return ResourceManager.GetString("Please_Select_A_Radio_To_Deleted", resourceCulture);
            }
        }
        
        public static string Please_Select_A_Time_To_Start_Batch_Programming {
            get {
                return ResourceManager.GetString("Please_Select_A_Time_To_Start_Batch_Programming", resourceCulture);
            }
        }
        
        public static string Please_Select_A_Valid_Aliases_List_CSV_file {
            get {
                return ResourceManager.GetString("Please_Select_A_Valid_Aliases_List_CSV_file", resourceCulture);
            }
        }
        
        public static string Please_Select_A_Valid_Radio_List_XML_file {
            get {
                return ResourceManager.GetString("Please_Select_A_Valid_Radio_List_XML_file", resourceCulture);
            }
        }
        
        public static string Please_Select_A_Valid_XML_File {
            get {
                return ResourceManager.GetString("Please_Select_A_Valid_XML_File", resourceCulture);
            }
        }
        
        public static string Please_Select_A_Valid_Xml_File_Or_Click_Save_As {
            get {
                return ResourceManager.GetString("Please_Select_A_Valid_Xml_File_Or_Click_Save_As", resourceCulture);
            }
        }
        
        public static string Please_Select_Radio_List_Location {
            get {
                return ResourceManager.GetString("Please_Select_Radio_List_Location", resourceCulture);
            }
        }
        
        public static string Please_Select_Voice_File_Download_Location {
            get {
                return ResourceManager.GetString("Please_Select_Voice_File_Download_Location", resourceCulture);
            }
        }
        
        public static string PO1234LI_Id {
            get {
                return ResourceManager.GetString("PO1234LI_Id", resourceCulture);
            }
        }
        
        public static string PO4567LI_Id {
            get {
                return ResourceManager.GetString("PO4567LI_Id", resourceCulture);
            }
        }
        
        public static string PO8901LI_Id {
            get {
                return ResourceManager.GetString("PO8901LI_Id", resourceCulture);
            }
        }
        
        public static string Police_Id {
            get {
                return ResourceManager.GetString("Police_Id", resourceCulture);
            }
        }
        
        public static string POP25_Access_Radio {
            get {
                return ResourceManager.GetString("POP25_Access_Radio", resourceCulture);
            }
        }
        
        public static string POP25_Batch_Programming {
            get {
                return ResourceManager.GetString("POP25_Batch_Programming", resourceCulture);
            }
        }
        
        public static string POP25_Batch_Programming_Progress {
            get {
                return ResourceManager.GetString("POP25_Batch_Programming_Progress", resourceCulture);
            }
        }
        
        public static string POP25_Batch_Programming_Radio_List {
            get {
                return ResourceManager.GetString("POP25_Batch_Programming_Radio_List", resourceCulture);
            }
        }
        
        public static string POP25_Batch_Programming_Results {
            get {
                return ResourceManager.GetString("POP25_Batch_Programming_Results", resourceCulture);
            }
        }
        
        public static string POP25_Batch_Programming_Scheduler {
            get {
                return ResourceManager.GetString("POP25_Batch_Programming_Scheduler", resourceCulture);
            }
        }
        
        public static string POP25_Enable {
            get {
                return ResourceManager.GetString("POP25_Enable", resourceCulture);
            }
        }
        
        public static string POP25_Id {
            get {
                return ResourceManager.GetString("POP25_Id", resourceCulture);
            }
        }
        
        public static string POP25_Operation_Aborted {
            get {
                return ResourceManager.GetString("POP25_Operation_Aborted", resourceCulture);
            }
        }
        
        public static string POP25_operation_was_aborted {
            get {
                return ResourceManager.GetString("POP25_operation_was_aborted", resourceCulture);
            }
        }
        
        public static string POP25_Programming_Parameters {
            get {
                return ResourceManager.GetString("POP25_Programming_Parameters", resourceCulture);
            }
        }
        
        public static string POP25_Programming_Window {
            get {
                return ResourceManager.GetString("POP25_Programming_Window", resourceCulture);
            }
        }
        
        public static string Pops_Up_Cps_Option_Window_Tip {
            get {
                return ResourceManager.GetString("Pops_Up_Cps_Option_Window_Tip", resourceCulture);
            }
        }
        
        public static string Pops_Up_Load_TXM_Certificate_Window_Tip {
            get {
                return ResourceManager.GetString("Pops_Up_Load_TXM_Certificate_Window_Tip", resourceCulture);
            }
        }
        
        public static string Pops_Up_Query_Set_Window_Tip {
            get {
                return ResourceManager.GetString("Pops_Up_Query_Set_Window_Tip", resourceCulture);
            }
        }
        
        public static string Pops_Up_Radio_Management_Window_Tip {
            get {
                return ResourceManager.GetString("Pops_Up_Radio_Management_Window_Tip", resourceCulture);
            }
        }
        
        public static string Portuguese_Language_ID {
            get {
                return ResourceManager.GetString("Portuguese_Language_ID", resourceCulture);
            }
        }
        
        public static string Position_A {
            get {
                return ResourceManager.GetString("Position_A", resourceCulture);
            }
        }
        
        public static string Position_B {
            get {
                return ResourceManager.GetString("Position_B", resourceCulture);
            }
        }
        
        public static string Position_C {
            get {
                return ResourceManager.GetString("Position_C", resourceCulture);
            }
        }
        
        public static string Position_Id {
            get {
                return ResourceManager.GetString("Position_Id", resourceCulture);
            }
        }
        
        public static string Power_Down_ID {
            get {
                return ResourceManager.GetString("Power_Down_ID", resourceCulture);
            }
        }
        
        public static string Power_Id {
            get {
                return ResourceManager.GetString("Power_Id", resourceCulture);
            }
        }
        
        public static string Power_Volume {
            get {
                return ResourceManager.GetString("Power_Volume", resourceCulture);
            }
        }
        
        public static string Power_Volume_Control_ID {
            get {
                return ResourceManager.GetString("Power_Volume_Control_ID", resourceCulture);
            }
        }
        
        public static string Preferences_Id {
            get {
                return ResourceManager.GetString("Preferences_Id", resourceCulture);
            }
        }
        
        public static string Press_ESC_to_cancel_changes {
            get {
                return ResourceManager.GetString("Press_ESC_to_cancel_changes", resourceCulture);
            }
        }
        
        public static string Press_the_Clone_Express_button_to_program_the_attached_radio {
            get {
                return ResourceManager.GetString("Press_the_Clone_Express_button_to_program_the_attached_radio", resourceCulture);
            }
        }
        
        public static string Previous_Page {
            get {
                return ResourceManager.GetString("Previous_Page", resourceCulture);
            }
        }
        
        public static string Primary_Band_800_900MHz {
            get {
                return ResourceManager.GetString("Primary_Band_800_900MHz", resourceCulture);
            }
        }
        
        public static string Primary_Function {
            get {
                return ResourceManager.GetString("Primary_Function", resourceCulture);
            }
        }
        
        public static string Primary_Function_Colon_Space {
            get {
                return ResourceManager.GetString("Primary_Function_Colon_Space", resourceCulture);
            }
        }
        
        public static string Primary_ID {
            get {
                return ResourceManager.GetString("Primary_ID", resourceCulture);
            }
        }
        
        public static string Print_Choices {
            get {
                return ResourceManager.GetString("Print_Choices", resourceCulture);
            }
        }
        
        public static string Print_Id {
            get {
                return ResourceManager.GetString("Print_Id", resourceCulture);
            }
        }
        
        public static string Print_Preview {
            get {
                return ResourceManager.GetString("Print_Preview", resourceCulture);
            }
        }
        
        public static string Print_Selection {
            get {
                return ResourceManager.GetString("Print_Selection", resourceCulture);
            }
        }
        
        public static string Print_Suspension_Points {
            get {
                return ResourceManager.GetString("Print_Suspension_Points", resourceCulture);
            }
        }
        
        public static string Process_Start_Time_To_Constructor {
            get {
                return ResourceManager.GetString("Process_Start_Time_To_Constructor", resourceCulture);
            }
        }
        
        public static string Process_Start_To_Shown {
            get {
                return ResourceManager.GetString("Process_Start_To_Shown", resourceCulture);
            }
        }
        
        public static string Program_Radio_id {
            get {
                return ResourceManager.GetString("Program_Radio_id", resourceCulture);
            }
        }
        
        public static string Prompt_For_Password_When_Attempting_To {
            get {
                return ResourceManager.GetString("Prompt_For_Password_When_Attempting_To", resourceCulture);
            }
        }
        
        public static string Prompt_Id {
            get {
                return ResourceManager.GetString("Prompt_Id", resourceCulture);
            }
        }
        
        public static string PromptReadWritePassword_Id {
            get {
                return ResourceManager.GetString("PromptReadWritePassword_Id", resourceCulture);
            }
        }
        
        public static string Provided_Codeplug_Name_already_used {
            get {
                return ResourceManager.GetString("Provided_Codeplug_Name_already_used", resourceCulture);
            }
        }
        
        public static string Psk {
            get {
                return ResourceManager.GetString("Psk", resourceCulture);
            }
        }
        
        public static string Psk_Id {
            get {
                return ResourceManager.GetString("Psk_Id", resourceCulture);
            }
        }
        
        public static string Publish {
            get {
                return ResourceManager.GetString("Publish", resourceCulture);
            }
        }
        
        public static string Publish_to_RadioCentral {
            get {
                return ResourceManager.GetString("Publish_to_RadioCentral", resourceCulture);
            }
        }
        
        public static string Publishing_Codeplug {
            get {
                return ResourceManager.GetString("Publishing_Codeplug", resourceCulture);
            }
        }
        
        public static string Purchased {
            get {
                return ResourceManager.GetString("Purchased", resourceCulture);
            }
        }
        
        public static string Purchased_Feature {
            get {
                return ResourceManager.GetString("Purchased_Feature", resourceCulture);
            }
        }
        
        public static string Purchased_Feature_Name {
            get {
                return ResourceManager.GetString("Purchased_Feature_Name", resourceCulture);
            }
        }
        
        public static string Purchased_FLASHcode {
            get {
                return ResourceManager.GetString("Purchased_FLASHcode", resourceCulture);
            }
        }
        
        public static string QC2_Tone_A {
            get {
                return ResourceManager.GetString("QC2_Tone_A", resourceCulture);
            }
        }
        
        public static string QC2_Tone_B {
            get {
                return ResourceManager.GetString("QC2_Tone_B", resourceCulture);
            }
        }
        
        public static string QC2_Tone_C {
            get {
                return ResourceManager.GetString("QC2_Tone_C", resourceCulture);
            }
        }
        
        public static string QC2_Tone_D {
            get {
                return ResourceManager.GetString("QC2_Tone_D", resourceCulture);
            }
        }
        
        public static string QCII_Call_Hot_List {
            get {
                return ResourceManager.GetString("QCII_Call_Hot_List", resourceCulture);
            }
        }
        
        public static string QCII_Call_Hot_Lists {
            get {
                return ResourceManager.GetString("QCII_Call_Hot_Lists", resourceCulture);
            }
        }
        
        public static string QCII_Call_List {
            get {
                return ResourceManager.GetString("QCII_Call_List", resourceCulture);
            }
        }
        
        public static string QCII_Conventional_Hot_List {
            get {
                return ResourceManager.GetString("QCII_Conventional_Hot_List", resourceCulture);
            }
        }
        
        public static string QCII_ID {
            get {
                return ResourceManager.GetString("QCII_ID", resourceCulture);
            }
        }
        
        public static string Query_Radio {
            get {
                return ResourceManager.GetString("Query_Radio", resourceCulture);
            }
        }
        
        public static string Query_radio_data_failed {
            get {
                return ResourceManager.GetString("Query_radio_data_failed", resourceCulture);
            }
        }
        
        public static string Query_Radio_Failed {
            get {
                return ResourceManager.GetString("Query_Radio_Failed", resourceCulture);
            }
        }
        
        public static string Query_Set_Radio {
            get {
                return ResourceManager.GetString("Query_Set_Radio", resourceCulture);
            }
        }
        
        public static string R01_00_00 {
            get {
                return ResourceManager.GetString("R01_00_00", resourceCulture);
            }
        }
        
        public static string R02_00_00 {
            get {
                return ResourceManager.GetString("R02_00_00", resourceCulture);
            }
        }
        
        public static string R03_00_00 {
            get {
                return ResourceManager.GetString("R03_00_00", resourceCulture);
            }
        }
        
        public static string Radio_Alias {
            get {
                return ResourceManager.GetString("Radio_Alias", resourceCulture);
            }
        }
        
        public static string Radio_Caught_exception_while_locating_radio_IP_Address {
            get {
                return ResourceManager.GetString("Radio_Caught_exception_while_locating_radio_IP_Address", resourceCulture);
            }
        }
        
        public static string Radio_CBI_Program_failed {
            get {
                return ResourceManager.GetString("Radio_CBI_Program_failed", resourceCulture);
            }
        }
        
        public static string Radio_CBI_Program_is_NOT_implemented_in_the_Load_One {
            get {
                return ResourceManager.GetString("Radio_CBI_Program_is_NOT_implemented_in_the_Load_One", resourceCulture);
            }
        }
        
        public static string Radio_CBI_Program_Successfully {
            get {
                return ResourceManager.GetString("Radio_CBI_Program_Successfully", resourceCulture);
            }
        }
        
        public static string Radio_CBI_Programming_failed {
            get {
                return ResourceManager.GetString("Radio_CBI_Programming_failed", resourceCulture);
            }
        }
        
        public static string Radio_Colon {
            get {
                return ResourceManager.GetString("Radio_Colon", resourceCulture);
            }
        }
        
        public static string Radio_Configuration {
            get {
                return ResourceManager.GetString("Radio_Configuration", resourceCulture);
            }
        }
        
        public static string Radio_Configuration_read_successfully {
            get {
                return ResourceManager.GetString("Radio_Configuration_read_successfully", resourceCulture);
            }
        }
        
        public static string Radio_Connection_Failed {
            get {
                return ResourceManager.GetString("Radio_Connection_Failed", resourceCulture);
            }
        }
        
        public static string Radio_contains_an_invalid_serial_number {
            get {
                return ResourceManager.GetString("Radio_contains_an_invalid_serial_number", resourceCulture);
            }
        }
        
        public static string Radio_CurrentRadioID_CurrentRadioIpAddress_Radio_look_up_has_timed_out_on_the_ARS {
            get {
                return ResourceManager.GetString("Radio_CurrentRadioID_CurrentRadioIpAddress_Radio_look_up_has_timed_out_on_the_ARS", resourceCulture);
            }
        }
        
        public static string Radio_CurrentRadioID_CurrentRadioIpAddress_Radio_presence_is_absent_on_the_ARS {
            get {
                return ResourceManager.GetString("Radio_CurrentRadioID_CurrentRadioIpAddress_Radio_presence_is_absent_on_the_ARS", resourceCulture);
            }
        }
        
        public static string Radio_CurrentRadioID_CurrentRadioIpAddress_Radio_presence_is_unknown_on_the_ARS {
            get {
                return ResourceManager.GetString("Radio_CurrentRadioID_CurrentRadioIpAddress_Radio_presence_is_unknown_on_the_ARS", resourceCulture);
            }
        }
        
        public static string Radio_denied_file_transfer {
            get {
                return ResourceManager.GetString("Radio_denied_file_transfer", resourceCulture);
            }
        }
        
        public static string Radio_Erase_in_Progress_please_wait {
            get {
                return ResourceManager.GetString("Radio_Erase_in_Progress_please_wait", resourceCulture);
            }
        }
        
        public static string Radio_Erasing_CP_Completed {
            get {
                return ResourceManager.GetString("Radio_Erasing_CP_Completed", resourceCulture);
            }
        }
        
        public static string Radio_Erasing_please_wait {
            get {
                return ResourceManager.GetString("Radio_Erasing_please_wait", resourceCulture);
            }
        }
        
        public static string Radio_Ergonomics_Configuration {
            get {
                return ResourceManager.GetString("Radio_Ergonomics_Configuration", resourceCulture);
            }
        }
        
        public static string Radio_Ergonomics_Wide {
            get {
                return ResourceManager.GetString("Radio_Ergonomics_Wide", resourceCulture);
            }
        }
        
        public static string Radio_Feat {
            get {
                return ResourceManager.GetString("Radio_Feat", resourceCulture);
            }
        }
        
        public static string Radio_firware_version_is_invalid {
            get {
                return ResourceManager.GetString("Radio_firware_version_is_invalid", resourceCulture);
            }
        }
        
        public static string Radio_FLASHcode_does_not_match_FLASHkey_FLASHcode {
            get {
                return ResourceManager.GetString("Radio_FLASHcode_does_not_match_FLASHkey_FLASHcode", resourceCulture);
            }
        }
        
        public static string Radio_Handout {
            get {
                return ResourceManager.GetString("Radio_Handout", resourceCulture);
            }
        }
        
        public static string Radio_Handout_E5 {
            get {
                return ResourceManager.GetString("Radio_Handout_E5", resourceCulture);
            }
        }
        
        public static string Radio_Handout_E5_Control_Head {
            get {
                return ResourceManager.GetString("Radio_Handout_E5_Control_Head", resourceCulture);
            }
        }
        
        public static string Radio_Handout_for_Portable_Radio {
            get {
                return ResourceManager.GetString("Radio_Handout_for_Portable_Radio", resourceCulture);
            }
        }
        
        public static string Radio_Handout_for_Portalble_Radio {
            get {
                return ResourceManager.GetString("Radio_Handout_for_Portalble_Radio", resourceCulture);
            }
        }
        
        public static string Radio_Handout_O2 {
            get {
                return ResourceManager.GetString("Radio_Handout_O2", resourceCulture);
            }
        }
        
        public static string Radio_Handout_O2_Control_Head {
            get {
                return ResourceManager.GetString("Radio_Handout_O2_Control_Head", resourceCulture);
            }
        }
        
        public static string Radio_Handout_O3 {
            get {
                return ResourceManager.GetString("Radio_Handout_O3", resourceCulture);
            }
        }
        
        public static string Radio_Handout_O3_Control_Head {
            get {
                return ResourceManager.GetString("Radio_Handout_O3_Control_Head", resourceCulture);
            }
        }
        
        public static string Radio_Handout_O5 {
            get {
                return ResourceManager.GetString("Radio_Handout_O5", resourceCulture);
            }
        }
        
        public static string Radio_Handout_O5_Control_Head {
            get {
                return ResourceManager.GetString("Radio_Handout_O5_Control_Head", resourceCulture);
            }
        }
        
        public static string Radio_Handout_O7 {
            get {
                return ResourceManager.GetString("Radio_Handout_O7", resourceCulture);
            }
        }
        
        public static string Radio_Handout_O7_Control_Head {
            get {
                return ResourceManager.GetString("Radio_Handout_O7_Control_Head", resourceCulture);
            }
        }
        
        public static string Radio_Handout_O9 {
            get {
                return ResourceManager.GetString("Radio_Handout_O9", resourceCulture);
            }
        }
        
        public static string Radio_Handout_O9_Control_Head {
            get {
                return ResourceManager.GetString("Radio_Handout_O9_Control_Head", resourceCulture);
            }
        }
        
        public static string Radio_has_CBI_serial_number {
            get {
                return ResourceManager.GetString("Radio_has_CBI_serial_number", resourceCulture);
            }
        }
        
        public static string Radio_Id {
            get {
                return ResourceManager.GetString("Radio_Id", resourceCulture);
            }
        }
        
        public static string Radio_ID_Editable {
            get {
                return ResourceManager.GetString("Radio_ID_Editable", resourceCulture);
            }
        }
        
        public static string Radio_ID_Id {
            get {
                return ResourceManager.GetString("Radio_ID_Id", resourceCulture);
            }
        }
        
        public static string Radio_ID1 {
            get {
                return ResourceManager.GetString("Radio_ID1", resourceCulture);
            }
        }
        
        public static string Radio_ID2 {
            get {
                return ResourceManager.GetString("Radio_ID2", resourceCulture);
            }
        }
        
        public static string Radio_ID3 {
            get {
                return ResourceManager.GetString("Radio_ID3", resourceCulture);
            }
        }
        
        public static string Radio_ID4 {
            get {
                return ResourceManager.GetString("Radio_ID4", resourceCulture);
            }
        }
        
        public static string Radio_ID5 {
            get {
                return ResourceManager.GetString("Radio_ID5", resourceCulture);
            }
        }
        
        public static string Radio_ID6 {
            get {
                return ResourceManager.GetString("Radio_ID6", resourceCulture);
            }
        }
        
        public static string Radio_ID7 {
            get {
                return ResourceManager.GetString("Radio_ID7", resourceCulture);
            }
        }
        
        public static string Radio_ID8 {
            get {
                return ResourceManager.GetString("Radio_ID8", resourceCulture);
            }
        }
        
        public static string Radio_ID9 {
            get {
                return ResourceManager.GetString("Radio_ID9", resourceCulture);
            }
        }
        
        public static string Radio_Information {
            get {
                return ResourceManager.GetString("Radio_Information", resourceCulture);
            }
        }
        
        public static string Radio_IO_Progress {
            get {
                return ResourceManager.GetString("Radio_IO_Progress", resourceCulture);
            }
        }
    }
}
