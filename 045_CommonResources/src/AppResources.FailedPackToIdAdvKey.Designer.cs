namespace CommonResources {
    
    
    public partial class AppResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to pack the radio codeplug..
        /// </summary>
        public static string Failed_to_pack_the_radio_codeplug {
            get {
                return ResourceManager.GetString("Failed_to_pack_the_radio_codeplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to program the radio codeplug..
        /// </summary>
        public static string Failed_to_program_the_radio_codeplug {
            get {
                return ResourceManager.GetString("Failed_to_program_the_radio_codeplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to read installed certificate identifier..
        /// </summary>
        public static string Failed_to_read_installed_certificate_id {
            get {
                return ResourceManager.GetString("Failed_to_read_installed_certificate_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to read the radio codeplug..
        /// </summary>
        public static string Failed_to_read_the_radio_codeplug {
            get {
                return ResourceManager.GetString("Failed_to_read_the_radio_codeplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to unpack the radio codeplug..
        /// </summary>
        public static string Failed_to_unpack_the_radio_codeplug {
            get {
                return ResourceManager.GetString("Failed_to_unpack_the_radio_codeplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed: Unable to generate output .mva file..
        /// </summary>
        public static string Failed_Unable_to_generate_output_mva_file {
            get {
                return ResourceManager.GetString("Failed_Unable_to_generate_output_mva_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed: Wav file format needs to be 8 KHz Sample rate, 16-bit resolution, and 1 Channel (Mono)..
        /// </summary>
        public static string Failed_Wav_file_format_needs_to_be {
            get {
                return ResourceManager.GetString("Failed_Wav_file_format_needs_to_be", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failsoft 700/800.
        /// </summary>
        public static string Failsoft_700_800 {
            get {
                return ResourceManager.GetString("Failsoft_700_800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failsoft Id.
        /// </summary>
        public static string Failsoft_Id {
            get {
                return ResourceManager.GetString("Failsoft_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failsoft Rx Frequency.
        /// </summary>
        public static string Failsoft_Rx_Frequency {
            get {
                return ResourceManager.GetString("Failsoft_Rx_Frequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failsoft Tx Frequency.
        /// </summary>
        public static string Failsoft_Tx_Frequency {
            get {
                return ResourceManager.GetString("Failsoft_Tx_Frequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failure due to mismatch of Codeplug &apos;Used FLASHcode&apos; and Radio &apos;FLASHcode&apos;..
        /// </summary>
        public static string Failure_due_to_mismatch_of_Codeplug_Used_FLASHcode_and_Radio_FLASHcode {
            get {
                return ResourceManager.GetString("Failure_due_to_mismatch_of_Codeplug_Used_FLASHcode_and_Radio_FLASHcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failure due to mismatch of Codeplug &apos;FLASHcode (prchases)&apos; and Radio &apos;Purchased FLASHcode&apos;..
        /// </summary>
        public static string Failure_due_to_mismatch_of_Codeplug_Used_FLASHcode_and_Radio_Purchased_FLASHcode {
            get {
                return ResourceManager.GetString("Failure_due_to_mismatch_of_Codeplug_Used_FLASHcode_and_Radio_Purchased_FLASHcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failure when attempting opening connection.
        /// </summary>
        public static string Failure_when_attempting_opening_connection {
            get {
                return ResourceManager.GetString("Failure_when_attempting_opening_connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FCC - Conventional Front Panel Programming.
        /// </summary>
        public static string FCC_Conventional_Front_Panel_Programming {
            get {
                return ResourceManager.GetString("FCC_Conventional_Front_Panel_Programming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOLNEREL Emergency Rx/Tx Tone Set.
        /// </summary>
        public static string SOLNEREL_Emergency_Rx_Tx_Tone_Set {
            get {
                return ResourceManager.GetString("SOLNEREL_Emergency_Rx_Tx_Tone_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feature:.
        /// </summary>
        public static string Feature_Colon_Space {
            get {
                return ResourceManager.GetString("Feature_Colon_Space", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feature Name.
        /// </summary>
        public static string Feature_Name {
            get {
                return ResourceManager.GetString("Feature_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feature_Name.
        /// </summary>
        public static string Feature_Name_Error {
            get {
                return ResourceManager.GetString("Feature_Name_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feature Set.
        /// </summary>
        public static string Feature_Set {
            get {
                return ResourceManager.GetString("Feature_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Features.
        /// </summary>
        public static string Features_Id {
            get {
                return ResourceManager.GetString("Features_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feature Set Template.
        /// </summary>
        public static string Features_Id_Template {
            get {
                return ResourceManager.GetString("Features_Id_Template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feature Set Templates.
        /// </summary>
        public static string Features_Id_Templates {
            get {
                return ResourceManager.GetString("Features_Id_Templates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feature Sets.
        /// </summary>
        public static string FeatureSet_Id {
            get {
                return ResourceManager.GetString("FeatureSet_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Federal Government - Front Panel Programming Enhancement.
        /// </summary>
        public static string Federal_Government_Front_Panel_Programming_Enhancement {
            get {
                return ResourceManager.GetString("Federal_Government_Front_Panel_Programming_Enhancement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FI1234RE_Id {
            get {
                return ResourceManager.GetString("FI1234RE_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FI5678RE_Id {
            get {
                return ResourceManager.GetString("FI5678RE_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FI9012RE_Id {
            get {
                return ResourceManager.GetString("FI9012RE_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are about to delete range {0} - {1} named:
        ///{2}
        ///
        ///Are you sure?.
        /// </summary>
        public static string Field_Data_Range_Deletion_Warning {
            get {
                return ResourceManager.GetString("Field_Data_Range_Deletion_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING - Serial Number is invalid!
        ///
        ///Warning:[id: {0}] warned: Record ({1}) of instance ({2}) in model view ({3}) has a {4} defined as {5} bytes in the spec, but {6} bytes are configured..
        /// </summary>
        public static string Field_Data_Range_Warning {
            get {
                return ResourceManager.GetString("Field_Data_Range_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field Information.
        /// </summary>
        public static string Field_Information {
            get {
                return ResourceManager.GetString("Field_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field Name.
        /// </summary>
        public static string Field_Name {
            get {
                return ResourceManager.GetString("Field_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field=&lt;{0}&gt; Value=&lt;{1}&gt; Valid=&lt;{2}, {3}&gt;.
        /// </summary>
        public static string Field_Name_and_Value {
            get {
                return ResourceManager.GetString("Field_Name_and_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field reference is null.
        /// </summary>
        public static string Field_reference_is_null {
            get {
                return ResourceManager.GetString("Field_reference_is_null", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File:.
        /// </summary>
        public static string File_colon {
            get {
                return ResourceManager.GetString("File_colon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos;.
        /// </summary>
        public static string File_colon_Cannot_Open_Old_CP_NonEng {
            get {
                return ResourceManager.GetString("File_colon_Cannot_Open_Old_CP_NonEng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File:&apos;{0}&apos; could not be opened.
        /// </summary>
        public static string File_colon_could_not_be_opened {
            get {
                return ResourceManager.GetString("File_colon_could_not_be_opened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Corrupted.
        /// </summary>
        public static string File_Corrupted {
            get {
                return ResourceManager.GetString("File_Corrupted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Does Not Exist.
        /// </summary>
        public static string File_Does_Not_Exist {
            get {
                return ResourceManager.GetString("File_Does_Not_Exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Error.
        /// </summary>
        public static string File_Error {
            get {
                return ResourceManager.GetString("File_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        public static string File_Id {
            get {
                return ResourceManager.GetString("File_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file.
        /// </summary>
        public static string file_Id_lowcase {
            get {
                return ResourceManager.GetString("file_Id_lowcase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File type is not found in File_def.xml.
        /// </summary>
        public static string File_Id_not_found {
            get {
                return ResourceManager.GetString("File_Id_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file_Id.
        /// </summary>
        public static string File_ID_UnderScore {
            get {
                return ResourceManager.GetString("File_ID_UnderScore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Must Have A .xml Extension.
        /// </summary>
        public static string File_Must_Have_A_Xml_Extension {
            get {
                return ResourceManager.GetString("File_Must_Have_A_Xml_Extension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File not found.
        /// </summary>
        public static string File_not_found {
            get {
                return ResourceManager.GetString("File_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File permissions issue.
        /// </summary>
        public static string File_Permissions_Error {
            get {
                return ResourceManager.GetString("File_Permissions_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File you are attempting to save is set to &apos;Hidden&apos;. Please select another file..
        /// </summary>
        public static string File_You_Save_Is_Hidden {
            get {
                return ResourceManager.GetString("File_You_Save_Is_Hidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File you are attempting to save is &apos;Readonly&apos;. Please select another file..
        /// </summary>
        public static string File_You_Save_Is_Readonly {
            get {
                return ResourceManager.GetString("File_You_Save_Is_Readonly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Clone.
        /// </summary>
        public static string FileClone_Expander_Header {
            get {
                return ResourceManager.GetString("FileClone_Expander_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Clone failed or was cancelled..
        /// </summary>
        public static string FileClone_failed_or_cancelled {
            get {
                return ResourceManager.GetString("FileClone_failed_or_cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Clone is Enabled.
        /// </summary>
        public static string FileClone_File_Clone_Enable {
            get {
                return ResourceManager.GetString("FileClone_File_Clone_Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid serial number.
        /// </summary>
        public static string FileClone_Invalid_Serial_Number {
            get {
                return ResourceManager.GetString("FileClone_Invalid_Serial_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        public static string FileClone_Serial_Number {
            get {
                return ResourceManager.GetString("FileClone_Serial_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Clone was Successful..
        /// </summary>
        public static string FileClone_Successful {
            get {
                return ResourceManager.GetString("FileClone_Successful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of CXF file where codeplug was loaded from.
        /// </summary>
        public static string FileName_Cxf_File_Prompt {
            get {
                return ResourceManager.GetString("FileName_Cxf_File_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FileName.
        /// </summary>
        public static string FileName_Id {
            get {
                return ResourceManager.GetString("FileName_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password for cxf file (.cpm) was was entered previously (only if saved with a password).
        /// </summary>
        public static string FilePassword_Cxf_File_Prompt {
            get {
                return ResourceManager.GetString("FilePassword_Cxf_File_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Files.
        /// </summary>
        public static string Files_Id {
            get {
                return ResourceManager.GetString("Files_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill Up/Fill Down Report.
        /// </summary>
        public static string Fill_Up_Fill_Down_Report {
            get {
                return ResourceManager.GetString("Fill_Up_Fill_Down_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter By.
        /// </summary>
        public static string Filter_By {
            get {
                return ResourceManager.GetString("Filter_By", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Final upgrade validation.
        /// </summary>
        public static string Final_upgrade_validation {
            get {
                return ResourceManager.GetString("Final_upgrade_validation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find A Field In The Customer Programming Software.
        /// </summary>
        public static string Find_A_Field_In_The_CPS {
            get {
                return ResourceManager.GetString("Find_A_Field_In_The_CPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find.
        /// </summary>
        public static string Find_Id {
            get {
                return ResourceManager.GetString("Find_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find Results.
        /// </summary>
        public static string Find_Results {
            get {
                return ResourceManager.GetString("Find_Results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please ensure the radio is properly connected or an included radio is selected. Loading information from an attached radio might not be possible..
        /// </summary>
        public static string Find_valid_device {
            get {
                return ResourceManager.GetString("Find_valid_device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Id.
        /// </summary>
        public static string Fire_Id {
            get {
                return ResourceManager.GetString("Fire_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Positive.
        /// </summary>
        public static string Firmware_Compatible {
            get {
                return ResourceManager.GetString("Firmware_Compatible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware validation failed..
        /// </summary>
        public static string Firmware_Validation_Failed {
            get {
                return ResourceManager.GetString("Firmware_Validation_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware Version Is Not Supported By Radio With The Model Number.
        /// </summary>
        public static string Firmware_Version_Is_Not_Supported_By_Radio_With_The_Model_Number {
            get {
                return ResourceManager.GetString("Firmware_Version_Is_Not_Supported_By_Radio_With_The_Model_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Page.
        /// </summary>
        public static string First_Page {
            get {
                return ResourceManager.GetString("First_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fix the invalid entries and save the file again or use &apos;Fix\Delete the Invalid Entries&apos; and save the file again..
        /// </summary>
        public static string Fix_Delete_The_Invalid_Entries_Before_Saving_The_File {
            get {
                return ResourceManager.GetString("Fix_Delete_The_Invalid_Entries_Before_Saving_The_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fix The Invalid Entries Before Saving File.
        /// </summary>
        public static string Fix_The_Invalid_Entries_Before_Saving_File {
            get {
                return ResourceManager.GetString("Fix_The_Invalid_Entries_Before_Saving_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flash A Radio.
        /// </summary>
        public static string Flash_A_Radio {
            get {
                return ResourceManager.GetString("Flash_A_Radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flash Radio.
        /// </summary>
        public static string Flash_Radio {
            get {
                return ResourceManager.GetString("Flash_Radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flashcode:.
        /// </summary>
        public static string FLASHcode_colon {
            get {
                return ResourceManager.GetString("FLASHcode_colon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flashcode Features.
        /// </summary>
        public static string FLASHcode_Features {
            get {
                return ResourceManager.GetString("FLASHcode_Features", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flashcode.
        /// </summary>
        public static string FLASHcode_Id {
            get {
                return ResourceManager.GetString("FLASHcode_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flashcode Information.
        /// </summary>
        public static string FLASHcode_Information {
            get {
                return ResourceManager.GetString("FLASHcode_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hardware capabilities do not match the radio&apos;s installed software entitlements.  Please contact Support.
        /// </summary>
        public static string FlashCode_mismatch_cannot_write_to_radio {
            get {
                return ResourceManager.GetString("FlashCode_mismatch_cannot_write_to_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AccyBrd.
        /// </summary>
        public static string Flashing_AccyBrd {
            get {
                return ResourceManager.GetString("Flashing_AccyBrd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flashing Components.
        /// </summary>
        public static string Flashing_Components {
            get {
                return ResourceManager.GetString("Flashing_Components", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dsp.
        /// </summary>
        public static string Flashing_Dsp {
            get {
                return ResourceManager.GetString("Flashing_Dsp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        public static string Flashing_Host {
            get {
                return ResourceManager.GetString("Flashing_Host", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mace.
        /// </summary>
        public static string Flashing_Mace {
            get {
                return ResourceManager.GetString("Flashing_Mace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptBrd.
        /// </summary>
        public static string Flashing_OptBrd {
            get {
                return ResourceManager.GetString("Flashing_OptBrd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flashing process failed..
        /// </summary>
        public static string Flashing_process_failed {
            get {
                return ResourceManager.GetString("Flashing_process_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PSDT.
        /// </summary>
        public static string Flashing_Psdt {
            get {
                return ResourceManager.GetString("Flashing_Psdt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flashing Radio Software.
        /// </summary>
        public static string Flashing_radio_software {
            get {
                return ResourceManager.GetString("Flashing_radio_software", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radio Sw.
        /// </summary>
        public static string Flashing_Radio_Sw {
            get {
                return ResourceManager.GetString("Flashing_Radio_Sw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASHkey Configuration.
        /// </summary>
        public static string FLASHkey_Configuration {
            get {
                return ResourceManager.GetString("FLASHkey_Configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASHkey Configuration read successfully..
        /// </summary>
        public static string FLASHkey_Configuration_read_successfully {
            get {
                return ResourceManager.GetString("FLASHkey_Configuration_read_successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASHkey validation failed.
        /// </summary>
        public static string FLASHkey_Validation_failed {
            get {
                return ResourceManager.GetString("FLASHkey_Validation_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to uMACe feature does not allow uMACe radio to use flashport entitlement. Please use SAP for uMACe authentication..
        /// </summary>
        public static string Flashport_Blocked_For_uMACE_Radio {
            get {
                return ResourceManager.GetString("Flashport_Blocked_For_uMACE_Radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notice: The FLASHport Upgrade has been disabled due to an FCC-mandated modification of the grant condition.  Please contact Pritatro Solutions to find out more information..
        /// </summary>
        public static string FLASHport_FCC_Warning {
            get {
                return ResourceManager.GetString("FLASHport_FCC_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASHport.
        /// </summary>
        public static string FLASHport_Id {
            get {
                return ResourceManager.GetString("FLASHport_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASHport Upgrade Completed Successfully..
        /// </summary>
        public static string FLASHport_Progress {
            get {
                return ResourceManager.GetString("FLASHport_Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to
        ///
        ///FLASHport Radio Upgrade.
        /// </summary>
        public static string FLASHport_Upgrade {
            get {
                return ResourceManager.GetString("FLASHport_Upgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASHport Upgrade Completed Successfully..
        /// </summary>
        public static string FLASHport_Upgrade_Completed_Successfully {
            get {
                return ResourceManager.GetString("FLASHport_Upgrade_Completed_Successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASHport Upgrade File.
        /// </summary>
        public static string FLASHport_Upgrade_File {
            get {
                return ResourceManager.GetString("FLASHport_Upgrade_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASHport Upgrade Files.
        /// </summary>
        public static string FLASHport_Upgrade_Files {
            get {
                return ResourceManager.GetString("FLASHport_Upgrade_Files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASHport Upgrade (*.fpv)|*.fpv.
        /// </summary>
        public static string FLASHport_Upgrade_Files_Extension {
            get {
                return ResourceManager.GetString("FLASHport_Upgrade_Files_Extension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASHport Upgrade Progress.
        /// </summary>
        public static string FLASHport_Upgrade_Progress {
            get {
                return ResourceManager.GetString("FLASHport_Upgrade_Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FlashportLauncherPage.
        /// </summary>
        public static string FlashportLauncherPage_Id {
            get {
                return ResourceManager.GetString("FlashportLauncherPage_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fleet.
        /// </summary>
        public static string Fleet_Id {
            get {
                return ResourceManager.GetString("Fleet_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FlyIn.
        /// </summary>
        public static string Fly_In {
            get {
                return ResourceManager.GetString("Fly_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For Field.
        /// </summary>
        public static string For_Field {
            get {
                return ResourceManager.GetString("For_Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force Write Radio.
        /// </summary>
        public static string Force_Write_Radio {
            get {
                return ResourceManager.GetString("Force_Write_Radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force Write Radio Status.
        /// </summary>
        public static string Force_Write_Radio_Status {
            get {
                return ResourceManager.GetString("Force_Write_Radio_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force Write to a attached device.
        /// </summary>
        public static string Force_Write_to_a_attached_device {
            get {
                return ResourceManager.GetString("Force_Write_to_a_attached_device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format.
        /// </summary>
        public static string Format {
            get {
                return ResourceManager.GetString("Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to format the iButton before using it ?.
        /// </summary>
        public static string Format_Device_Before_Writting_Question {
            get {
                return ResourceManager.GetString("Format_Device_Before_Writting_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format Device ID.
        /// </summary>
        public static string Format_Device_ID {
            get {
                return ResourceManager.GetString("Format_Device_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format iButton.
        /// </summary>
        public static string Format_iButton {
            get {
                return ResourceManager.GetString("Format_iButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to iButton formatting completed successfully..
        /// </summary>
        public static string Formatting_device_completed_successfully {
            get {
                return ResourceManager.GetString("Formatting_device_completed_successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free Text.
        /// </summary>
        public static string Free_Text {
            get {
                return ResourceManager.GetString("Free_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Français.
        /// </summary>
        public static string French_Language_ID {
            get {
                return ResourceManager.GetString("French_Language_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frequency.
        /// </summary>
        public static string Frequency_Id {
            get {
                return ResourceManager.GetString("Frequency_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front Display and Full Keypad.
        /// </summary>
        public static string Front_Display_and_Full_Keypad {
            get {
                return ResourceManager.GetString("Front_Display_and_Full_Keypad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Color.
        /// </summary>
        public static string Full_Color {
            get {
                return ResourceManager.GetString("Full_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full View.
        /// </summary>
        public static string Full_View {
            get {
                return ResourceManager.GetString("Full_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CA Island.
        /// </summary>
        public static string GCAI_VIP_ID {
            get {
                return ResourceManager.GetString("GCAI_VIP_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string General_Id {
            get {
                return ResourceManager.GetString("General_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Codeplug Report.
        /// </summary>
        public static string Generate_Codeplug_Report {
            get {
                return ResourceManager.GetString("Generate_Codeplug_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geofence Mode.
        /// </summary>
        public static string Geofence_Mode {
            get {
                return ResourceManager.GetString("Geofence_Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GERMAN FED GOV ENABLED.
        /// </summary>
        public static string GERMANFEDGOVENABLED_ID {
            get {
                return ResourceManager.GetString("GERMANFEDGOVENABLED_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get IP Only.
        /// </summary>
        public static string Get_IP_Only {
            get {
                return ResourceManager.GetString("Get_IP_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Radio IP Address From The Automatic Registration Server.
        /// </summary>
        public static string Get_Radio_IP_Address_From_The_Automatic_Registration_Server {
            get {
                return ResourceManager.GetString("Get_Radio_IP_Address_From_The_Automatic_Registration_Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Radio IP From ARS Server.
        /// </summary>
        public static string Get_Radio_IP_From_ARS_Server {
            get {
                return ResourceManager.GetString("Get_Radio_IP_From_ARS_Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flashcode Server Error - Got Invalid Parameter from Server.
        /// </summary>
        public static string GetFlashcodeFromFDB_Got_Invalid_Parameter {
            get {
                return ResourceManager.GetString("GetFlashcodeFromFDB_Got_Invalid_Parameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting Started.
        /// </summary>
        public static string Getting_Started {
            get {
                return ResourceManager.GetString("Getting_Started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Noise Reduction List.
        /// </summary>
        public static string Global_Noise_Reduction_List {
            get {
                return ResourceManager.GetString("Global_Noise_Reduction_List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go To Page.
        /// </summary>
        public static string Go_To_Page {
            get {
                return ResourceManager.GetString("Go_To_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go To Page Suspension Points.
        /// </summary>
        public static string Go_To_Page_Suspension_Points {
            get {
                return ResourceManager.GetString("Go_To_Page_Suspension_Points", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GPS Activation.
        /// </summary>
        public static string GPS_Activation {
            get {
                return ResourceManager.GetString("GPS_Activation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Graphical View.
        /// </summary>
        public static string Graphical_View {
            get {
                return ResourceManager.GetString("Graphical_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string Group_Id {
            get {
                return ResourceManager.GetString("Group_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Services.
        /// </summary>
        public static string Group_Services {
            get {
                return ResourceManager.GetString("Group_Services", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hebrew.
        /// </summary>
        public static string Hebrew_Id {
            get {
                return ResourceManager.GetString("Hebrew_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to עִברִית Language.
        /// </summary>
        public static string Hebrew_Language_ID {
            get {
                return ResourceManager.GetString("Hebrew_Language_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adaptive Key Agility featured was enabled, but it is not found in the Codeplug Disk..
        /// </summary>
        public static string Help_AKA_Not_Installed {
            get {
                return ResourceManager.GetString("Help_AKA_Not_Installed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Help for this window is not yet available) No target found for page: {0}.
        /// </summary>
        public static string Help_for_this_window_is_not_yet_available {
            get {
                return ResourceManager.GetString("Help_for_this_window_is_not_yet_available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HelpId.
        /// </summary>
        public static string Help_Id {
            get {
                return ResourceManager.GetString("Help_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help_Id.
        /// </summary>
        public static string Help_ID_UnderScore {
            get {
                return ResourceManager.GetString("Help_ID_UnderScore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help Unavailable.
        /// </summary>
        public static string Help_Unavailable {
            get {
                return ResourceManager.GetString("Help_Unavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help Window could not be opened - the requested resource is in use..
        /// </summary>
        public static string Help_Window_could_not_be_opened_the_requested_resource_is_in_use {
            get {
                return ResourceManager.GetString("Help_Window_could_not_be_opened_the_requested_resource_is_in_use", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide.
        /// </summary>
        public static string Hide_Id {
            get {
                return ResourceManager.GetString("Hide_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide Matches.
        /// </summary>
        public static string Hide_Matches {
            get {
                return ResourceManager.GetString("Hide_Matches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide/UnHide fields that Match.
        /// </summary>
        public static string Hide_UnHide_fields_that_Match {
            get {
                return ResourceManager.GetString("Hide_UnHide_fields_that_Match", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A security violation has occurred.
        ///
        ///Do not attempt to flash this device.
        ///
        ///Some features, such as programming the radio with an Hz step will be disabled
        ///as recently there has been an attempt of flashing this radio with firmware software which is not supported..
        /// </summary>
        public static string HighWaterMark_Security_Violation {
            get {
                return ResourceManager.GetString("HighWaterMark_Security_Violation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password Must Contain 10 to 32 Characters.
        /// </summary>
        public static string Hint_Password_Must_Contain_10_to_32_Characters {
            get {
                return ResourceManager.GetString("Hint_Password_Must_Contain_10_to_32_Characters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home Base.
        /// </summary>
        public static string Home_Base {
            get {
                return ResourceManager.GetString("Home_Base", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home Mode.
        /// </summary>
        public static string Home_Mode {
            get {
                return ResourceManager.GetString("Home_Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home Screen Logo.
        /// </summary>
        public static string Home_Screen_Logo {
            get {
                return ResourceManager.GetString("Home_Screen_Logo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Security.
        /// </summary>
        public static string HomeBase_ApplicationSecurity {
            get {
                return ResourceManager.GetString("HomeBase_ApplicationSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Codeplug Comparison.
        /// </summary>
        public static string HomeBase_CodeplugComparison {
            get {
                return ResourceManager.GetString("HomeBase_CodeplugComparison", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Views.
        /// </summary>
        public static string HomeBase_CustomViews {
            get {
                return ResourceManager.GetString("HomeBase_CustomViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Management.
        /// </summary>
        public static string HomeBase_DeviceManagement {
            get {
                return ResourceManager.GetString("HomeBase_DeviceManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New FCC Mandate Rule.
        /// </summary>
        public static string HomeBase_NewFCCMandateRule {
            get {
                return ResourceManager.GetString("HomeBase_NewFCCMandateRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore To Default.
        /// </summary>
        public static string HomeBase_RestoreToDefault {
            get {
                return ResourceManager.GetString("HomeBase_RestoreToDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Themes.
        /// </summary>
        public static string HomeBase_Themes {
            get {
                return ResourceManager.GetString("HomeBase_Themes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo/Redo.
        /// </summary>
        public static string HomeBase_UndoRedo {
            get {
                return ResourceManager.GetString("HomeBase_UndoRedo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Views.
        /// </summary>
        public static string HomeBase_UserViews {
            get {
                return ResourceManager.GetString("HomeBase_UserViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home System.
        /// </summary>
        public static string HomeSystem_ID {
            get {
                return ResourceManager.GetString("HomeSystem_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host/DSP.
        /// </summary>
        public static string Host_DSP_Version {
            get {
                return ResourceManager.GetString("Host_DSP_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot List.
        /// </summary>
        public static string Hot_List {
            get {
                return ResourceManager.GetString("Hot_List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot List Alias.
        /// </summary>
        public static string Hot_List_Alias {
            get {
                return ResourceManager.GetString("Hot_List_Alias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot List Editable.
        /// </summary>
        public static string Hot_List_Editable {
            get {
                return ResourceManager.GetString("Hot_List_Editable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot Listed.
        /// </summary>
        public static string Hot_Listed {
            get {
                return ResourceManager.GetString("Hot_Listed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How To.
        /// </summary>
        public static string How_To {
            get {
                return ResourceManager.GetString("How_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How To Change Language.
        /// </summary>
        public static string How_To_Change_Language {
            get {
                return ResourceManager.GetString("How_To_Change_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar To Find A Field In The CPS.
        /// </summary>
        public static string How_To_Find_A_Field_In_The_CPS {
            get {
                return ResourceManager.GetString("How_To_Find_A_Field_In_The_CPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How To Gen Rpt of Codeplug Data.
        /// </summary>
        public static string How_to_Gen_Rpt_of_Codeplug_Data {
            get {
                return ResourceManager.GetString("How_to_Gen_Rpt_of_Codeplug_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How To Open MC File.
        /// </summary>
        public static string How_To_Open_MC_File {
            get {
                return ResourceManager.GetString("How_To_Open_MC_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How To Perform Cross-App Dnd.
        /// </summary>
        public static string How_To_Perform_Cross_App_Dnd {
            get {
                return ResourceManager.GetString("How_To_Perform_Cross_App_Dnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How To Change CPS Language.
        /// </summary>
        public static string HowTo_HowToChangeCPSLanguage {
            get {
                return ResourceManager.GetString("HowTo_HowToChangeCPSLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How To Change CPS Language..
        /// </summary>
        public static string HowTo_HowToChangeCPSLanguageTitle {
            get {
                return ResourceManager.GetString("HowTo_HowToChangeCPSLanguageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How To Perform Cross-App Drag And Drop.
        /// </summary>
        public static string HowTo_HowToDndList {
            get {
                return ResourceManager.GetString("HowTo_HowToDndList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How To &apos;Find&apos; A Field In The Code Plug.
        /// </summary>
        public static string HowTO_HowToFindFieldList {
            get {
                return ResourceManager.GetString("HowTO_HowToFindFieldList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How To Generate A Codeplug Report.
        /// </summary>
        public static string HowTo_HowToGenerateReportList {
            get {
                return ResourceManager.GetString("HowTo_HowToGenerateReportList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How to open MC file in other language.
        /// </summary>
        public static string HowTo_HowToOpenMCFileInOtherLanguage {
            get {
                return ResourceManager.GetString("HowTo_HowToOpenMCFileInOtherLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How to open MC File in other language..
        /// </summary>
        public static string HowTo_HowToOpenMCFileInOtherLanguageTitle {
            get {
                return ResourceManager.GetString("HowTo_HowToOpenMCFileInOtherLanguageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access denied..
        /// </summary>
        public static string iButton_Access_Denied {
            get {
                return ResourceManager.GetString("iButton_Access_Denied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Out of memory error while reading from/writing to the iButton..
        /// </summary>
        public static string iButton_Out_of_Memory {
            get {
                return ResourceManager.GetString("iButton_Out_of_Memory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to iButton memory read failed..
        /// </summary>
        public static string iButton_read_Failed {
            get {
                return ResourceManager.GetString("iButton_read_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to iButton memory Read successful..
        /// </summary>
        public static string iButton_Read_Successful {
            get {
                return ResourceManager.GetString("iButton_Read_Successful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device Serial Number.  The format is 1-Wire style registration number as in 0x00-0x00-0x00-0x00-0x00-0x00-0x00-0x00.
        /// </summary>
        public static string IButton_Serial_Number {
            get {
                return ResourceManager.GetString("IButton_Serial_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to iButton memory write aborted..
        /// </summary>
        public static string iButton_write_abort {
            get {
                return ResourceManager.GetString("iButton_write_abort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to iButton memory Write failed..
        /// </summary>
        public static string iButton_Write_Failed {
            get {
                return ResourceManager.GetString("iButton_Write_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to iButton memory Write successful..
        /// </summary>
        public static string iButton_Write_Sucess {
            get {
                return ResourceManager.GetString("iButton_Write_Sucess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ICUA Off.
        /// </summary>
        public static string ICUA_Off_ID {
            get {
                return ResourceManager.GetString("ICUA_Off_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ICUA On.
        /// </summary>
        public static string ICUA_On_ID {
            get {
                return ResourceManager.GetString("ICUA_On_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID: .
        /// </summary>
        public static string ID_1 {
            get {
                return ResourceManager.GetString("ID_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1528.55.000.
        /// </summary>
        public static string ID_152855000 {
            get {
                return ResourceManager.GetString("ID_152855000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1702.55.000.
        /// </summary>
        public static string ID_170255000 {
            get {
                return ResourceManager.GetString("ID_170255000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1738.55.000.
        /// </summary>
        public static string ID_173855000 {
            get {
                return ResourceManager.GetString("ID_173855000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID: .
        /// </summary>
        public static string ID_3 {
            get {
                return ResourceManager.GetString("ID_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 764.275.125.
        /// </summary>
        public static string ID_764275125 {
            get {
                return ResourceManager.GetString("ID_764275125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 764.275.125 - CAMO.
        /// </summary>
        public static string ID_764275125_C {
            get {
                return ResourceManager.GetString("ID_764275125_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 764.27525.000.
        /// </summary>
        public static string ID_76427525 {
            get {
                return ResourceManager.GetString("ID_76427525", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 764.27525.000 - CAMO.
        /// </summary>
        public static string ID_76427525_C {
            get {
                return ResourceManager.GetString("ID_76427525_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 851.275.125.
        /// </summary>
        public static string ID_851275125 {
            get {
                return ResourceManager.GetString("ID_851275125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 851.275.125 - CAMO.
        /// </summary>
        public static string ID_851275125_C {
            get {
                return ResourceManager.GetString("ID_851275125_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 851.27525.000.
        /// </summary>
        public static string ID_85127525 {
            get {
                return ResourceManager.GetString("ID_85127525", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 851.27525.000 - CAMO.
        /// </summary>
        public static string ID_85127525_C {
            get {
                return ResourceManager.GetString("ID_85127525_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 869.275.125.
        /// </summary>
        public static string ID_869275125 {
            get {
                return ResourceManager.GetString("ID_869275125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 869.275.125 - CAMO.
        /// </summary>
        public static string ID_869275125_C {
            get {
                return ResourceManager.GetString("ID_869275125_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 869.27525.000.
        /// </summary>
        public static string ID_86927525 {
            get {
                return ResourceManager.GetString("ID_86927525", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 869.27525.000 - CAMO.
        /// </summary>
        public static string ID_86927525_C {
            get {
                return ResourceManager.GetString("ID_86927525_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access Definitions.
        /// </summary>
        public static string ID_AccessDefinitions {
            get {
                return ResourceManager.GetString("ID_AccessDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access Level Name.
        /// </summary>
        public static string ID_AccLvlName {
            get {
                return ResourceManager.GetString("ID_AccLvlName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string ID_Add {
            get {
                return ResourceManager.GetString("ID_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add All.
        /// </summary>
        public static string ID_AddAll {
            get {
                return ResourceManager.GetString("ID_AddAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Digital Privacy.
        /// </summary>
        public static string ID_ADVANCEDDIGITALPRIVACY {
            get {
                return ResourceManager.GetString("ID_ADVANCEDDIGITALPRIVACY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Key Parameters.
        /// </summary>
        public static string ID_AdvKey_Parameters {
            get {
                return ResourceManager.GetString("ID_AdvKey_Parameters", resourceCulture);
            }
        }
    }
}
