namespace CommonResources {
    using System;
    
    
    public partial class AppResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Type II.
        /// </summary>
        public static string Type_II {
            get {
                return ResourceManager.GetString("Type_II", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type II Channel Setup.
        /// </summary>
        public static string Type_II_Channel_Setup {
            get {
                return ResourceManager.GetString("Type_II_Channel_Setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type II Trunking Setup.
        /// </summary>
        public static string Type_II_Trunking_Hot_List {
            get {
                return ResourceManager.GetString("Type_II_Trunking_Hot_List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type II Trunking Setup - Table View.
        /// </summary>
        public static string Type_II_Trunking_Hot_List_Table_View {
            get {
                return ResourceManager.GetString("Type_II_Trunking_Hot_List_Table_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type II Trunking ID.
        /// </summary>
        public static string Type_II_Trunking_ID {
            get {
                return ResourceManager.GetString("Type_II_Trunking_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type II Trunking ID Setup.
        /// </summary>
        public static string Type_II_Trunking_ID_List {
            get {
                return ResourceManager.GetString("Type_II_Trunking_ID_List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type II Trunking IDs.
        /// </summary>
        public static string Type_II_Trunking_IDs {
            get {
                return ResourceManager.GetString("Type_II_Trunking_IDs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List is not Editable. Please use ID Table View to add IDs.
        /// </summary>
        public static string UCL_Editable {
            get {
                return ResourceManager.GetString("UCL_Editable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max %d unit Ids are collected. Please use ID Table View to add more IDs.
        /// </summary>
        public static string UCL_Max_Reached {
            get {
                return ResourceManager.GetString("UCL_Max_Reached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit list...
        /// </summary>
        public static string UCL_Text {
            get {
                return ResourceManager.GetString("UCL_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range of digits 0-999999999.
        /// </summary>
        public static string UclContactPage_HelpText_RAS_WACN_ID {
            get {
                return ResourceManager.GetString("UclContactPage_HelpText_RAS_WACN_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unified Talk Group List Table View.
        /// </summary>
        public static string UclHot_List_Alias {
            get {
                return ResourceManager.GetString("UclHot_List_Alias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UHF-1/UHF-2.
        /// </summary>
        public static string UHF_R1_HP_Primary_Band {
            get {
                return ResourceManager.GetString("UHF_R1_HP_Primary_Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UHF-1.
        /// </summary>
        public static string UHF_R1_HP_Secondary_Band {
            get {
                return ResourceManager.GetString("UHF_R1_HP_Secondary_Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UHF-1/UHF-2.
        /// </summary>
        public static string UHF_R1_MP_Primary_Band {
            get {
                return ResourceManager.GetString("UHF_R1_MP_Primary_Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Applicable.
        /// </summary>
        public static string UHF_R1_MP_Secondary_Band {
            get {
                return ResourceManager.GetString("UHF_R1_MP_Secondary_Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UHF-2.
        /// </summary>
        public static string UHF_R2_MP_Primary_Band {
            get {
                return ResourceManager.GetString("UHF_R2_MP_Primary_Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Applicable.
        /// </summary>
        public static string UHF_R2_MP_Secondary_Band {
            get {
                return ResourceManager.GetString("UHF_R2_MP_Secondary_Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UHF-1.
        /// </summary>
        public static string UHF_Range_1 {
            get {
                return ResourceManager.GetString("UHF_Range_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UHF-1 (PP).
        /// </summary>
        public static string UHF_Range_1_Primary_Band {
            get {
                return ResourceManager.GetString("UHF_Range_1_Primary_Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Applicable.
        /// </summary>
        public static string UHF_Range_1_Secondary_Band {
            get {
                return ResourceManager.GetString("UHF_Range_1_Secondary_Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UHF-2.
        /// </summary>
        public static string UHF_Range_2 {
            get {
                return ResourceManager.GetString("UHF_Range_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Applicable.
        /// </summary>
        public static string UHF_Range_2_Primary_Band {
            get {
                return ResourceManager.GetString("UHF_Range_2_Primary_Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Applicable.
        /// </summary>
        public static string UHF_Range_2_Secondary_Band {
            get {
                return ResourceManager.GetString("UHF_Range_2_Secondary_Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error when cloning from a %d MHz to a %d MHz model.
        ///
        ///Source codeplug Reset Timers fields will be migrated to the new model using the target Stay in PTT for 2-Tone ID timer.
        ///This change should allow your codeplug to work normally.
        ///
        ///Do you wish to continue?.
        /// </summary>
        public static string ULP_Compatibility_Error_For_Clone_Write_Radio {
            get {
                return ResourceManager.GetString("ULP_Compatibility_Error_For_Clone_Write_Radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ultra-Low Power Capable.
        /// </summary>
        public static string Ultra_Low_Power_Capable {
            get {
                return ResourceManager.GetString("Ultra_Low_Power_Capable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone because the number of {0} used in source codeplug is higher than the target radio scan list pool limit..
        /// </summary>
        public static string Unable_to_clone_because_the_number_of_records_feature {
            get {
                return ResourceManager.GetString("Unable_to_clone_because_the_number_of_records_feature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone because the number of {0} used in target radio is higher than the scan list pool limit..
        /// </summary>
        public static string Unable_to_clone_because_the_number_of_records_feature_in_target {
            get {
                return ResourceManager.GetString("Unable_to_clone_because_the_number_of_records_feature_in_target", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your subscribed radio&apos;s G857 License is not compatible with the firmware version on this radio..
        /// </summary>
        public static string Unable_to_clone_due_to_G857_incompatibility {
            get {
                return ResourceManager.GetString("Unable_to_clone_due_to_G857_incompatibility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPS detected LTE enabled in the source codeplug. However, LTE service feature is not available on target radio model, cloning is not supported. Please select a different source codeplug and try again..
        /// </summary>
        public static string Unable_to_clone_due_to_lte_enabled_in_source_codeplug_and_not_available_on_target_radio {
            get {
                return ResourceManager.GetString("Unable_to_clone_due_to_lte_enabled_in_source_codeplug_and_not_available_on_target_rad" +
                        "io", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone due to the incompatibility between source and models.
        ///.
        /// </summary>
        public static string Unable_to_clone_due_to_the_incompatibility {
            get {
                return ResourceManager.GetString("Unable_to_clone_due_to_the_incompatibility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone because of incompatibility between source codeplug and target radio model due to presence of the following features in the source codeplug: 
        ///- {0}
        ///- {1}
        ///- {2}..
        /// </summary>
        public static string Unable_to_clone_due_to_the_incompatibility_between_source_and_models {
            get {
                return ResourceManager.GetString("Unable_to_clone_due_to_the_incompatibility_between_source_and_models", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone from a 3.5 watt radio to a 5 watt radio..
        /// </summary>
        public static string Unable_to_clone_from_a_model_3_5 {
            get {
                return ResourceManager.GetString("Unable_to_clone_from_a_model_3_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone from a Motorcycle radio to a 5 watt radio..
        /// </summary>
        public static string Unable_to_clone_from_a_Motorcycle_radio {
            get {
                return ResourceManager.GetString("Unable_to_clone_from_a_Motorcycle_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone from a radio with a NVG supported to a radio with no NVG capability..
        /// </summary>
        public static string Unable_to_clone_from_a_NVG_radio {
            get {
                return ResourceManager.GetString("Unable_to_clone_from_a_NVG_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone from a trunking enabled codeplug to a non-trunking enabled codeplug..
        /// </summary>
        public static string Unable_to_clone_from_a_trunking {
            get {
                return ResourceManager.GetString("Unable_to_clone_from_a_trunking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone from a Trunking SmartZone radio to a Standalone radio.
        ///.
        /// </summary>
        public static string Unable_to_clone_from_a_Trunking_SmartZone {
            get {
                return ResourceManager.GetString("Unable_to_clone_from_a_Trunking_SmartZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone from {0} model to {1} model.
        ///.
        /// </summary>
        public static string Unable_To_Clone_From_APX6000_To_APX6000XE_And_Viceversa {
            get {
                return ResourceManager.GetString("Unable_To_Clone_From_APX6000_To_APX6000XE_And_Viceversa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone from a non-APX-Lite model to an APX-Lite model due to the feature incompatibility..
        /// </summary>
        public static string Unable_to_clone_from_non_APX_Lite_model_to_APX_Lite_model {
            get {
                return ResourceManager.GetString("Unable_to_clone_from_non_APX_Lite_model_to_APX_Lite_model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone because the source codeplug has 3600-9600 trunking and the target radio only supports single trunking..
        /// </summary>
        public static string Unable_to_clone_source_has_36009600_trunking_target_single_trunking {
            get {
                return ResourceManager.GetString("Unable_to_clone_source_has_36009600_trunking_target_single_trunking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to clone from a radio with NVG supported to a radio with no NVG capability..
        /// </summary>
        public static string Unable_to_clone_to_a_12_5 {
            get {
                return ResourceManager.GetString("Unable_to_clone_to_a_12_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to convert source codeplug to S-record to recover the password. Source Codeplug will be used as it is..
        /// </summary>
        public static string Unable_to_convert_0_to_Srecord {
            get {
                return ResourceManager.GetString("Unable_to_convert_0_to_Srecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to convert pbt to srecord.
        /// </summary>
        public static string Unable_to_convert_pbt_to_srecord {
            get {
                return ResourceManager.GetString("Unable_to_convert_pbt_to_srecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to determine this User&apos;s role..
        /// </summary>
        public static string Unable_to_determine_this_Users_role {
            get {
                return ResourceManager.GetString("Unable_to_determine_this_Users_role", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find a valid FLASHkey for this model radio. Please Update the loaded FLASHkey and try again. For additional information, please contact your supplier..
        /// </summary>
        public static string Unable_to_find_a_valid_flashkey {
            get {
                return ResourceManager.GetString("Unable_to_find_a_valid_flashkey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get a valid flashkey for selected model from the loaded FLASHkeys.
        ///Please Update the loaded FLASHkey and try again. 
        ///For additional information, please contact your supplier..
        /// </summary>
        public static string Unable_to_find_a_valid_FLASHkey_for_this_radio {
            get {
                return ResourceManager.GetString("Unable_to_find_a_valid_FLASHkey_for_this_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to Flash radio. The radio firmware version is not compatible with this release of CPS. Download a compatible CPS version and try again..
        /// </summary>
        public static string Unable_to_Flash_radio_Need_Latest_CPS {
            get {
                return ResourceManager.GetString("Unable_to_Flash_radio_Need_Latest_CPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to flash radio. This radio&apos;s flash firmware version is higher than the version of the CPS. Please install the latest CPS version..
        /// </summary>
        public static string Unable_to_flash_radio_Requires_CPS_version {
            get {
                return ResourceManager.GetString("Unable_to_flash_radio_Requires_CPS_version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get valid Flashkey Id.
        /// </summary>
        public static string Unable_to_get_valid_Flashkey_Id {
            get {
                return ResourceManager.GetString("Unable_to_get_valid_Flashkey_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to pack codeplug image.
        /// </summary>
        public static string Unable_to_pack_codeplug_image {
            get {
                return ResourceManager.GetString("Unable_to_pack_codeplug_image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to pack codeplug image..
        /// </summary>
        public static string Unable_to_pack_codeplug_image_bbf {
            get {
                return ResourceManager.GetString("Unable_to_pack_codeplug_image_bbf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to perform FLASHport upgrade..
        /// </summary>
        public static string Unable_to_perform_FLASHport_upgrade {
            get {
                return ResourceManager.GetString("Unable_to_perform_FLASHport_upgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to preprend S0 line to SRec file for _0_ partition.
        /// </summary>
        public static string Unable_to_preprend_S0_line_to_srec_file_for_0_partition {
            get {
                return ResourceManager.GetString("Unable_to_preprend_S0_line_to_srec_file_for_0_partition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to read file.
        /// </summary>
        public static string Unable_to_read_file {
            get {
                return ResourceManager.GetString("Unable_to_read_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to read radio. The operation exceeds the time limit for this type of flashport connection.  To overcome this limitation the flashport cable must be on all time..
        /// </summary>
        public static string Unable_to_read_radio {
            get {
                return ResourceManager.GetString("Unable_to_read_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to read radio codeplug parameters..
        /// </summary>
        public static string Unable_to_read_radio_codeplug_parameters {
            get {
                return ResourceManager.GetString("Unable_to_read_radio_codeplug_parameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to read radio configuration.
        /// </summary>
        public static string Unable_to_read_radio_configuration {
            get {
                return ResourceManager.GetString("Unable_to_read_radio_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to read radio parameters.
        /// </summary>
        public static string Unable_to_read_Radio_Parameters {
            get {
                return ResourceManager.GetString("Unable_to_read_Radio_Parameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug as BBF. Permission denied..
        /// </summary>
        public static string Unable_to_save_Codeplug_as_BBF_Permission_denied {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_as_BBF_Permission_denied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug as PBT. Invalid codeplug image.
        /// </summary>
        public static string Unable_to_save_Codeplug_as_PBT_Invalid_codeplug_image {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_as_PBT_Invalid_codeplug_image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug as PBT. Invalid Filename..
        /// </summary>
        public static string Unable_to_save_Codeplug_as_PBT_Invalid_Filename {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_as_PBT_Invalid_Filename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug as PBT. Permission denied..
        /// </summary>
        public static string Unable_to_save_Codeplug_as_PBT_Permission_denied {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_as_PBT_Permission_denied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug as Srecord. Invalid codeplug image.
        /// </summary>
        public static string Unable_to_save_Codeplug_as_Srecord_codeplug_image {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_as_Srecord_codeplug_image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug as Srecord. Invalid Filename..
        /// </summary>
        public static string Unable_to_save_Codeplug_as_Srecord_Invalid_Filename {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_as_Srecord_Invalid_Filename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug as Srecord. Permission denied..
        /// </summary>
        public static string Unable_to_save_Codeplug_as_Srecord_Permission_denied {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_as_Srecord_Permission_denied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug. Invalid codeplug image.
        /// </summary>
        public static string Unable_to_save_Codeplug_Invalid_codeplug_image {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_Invalid_codeplug_image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug. Invalid Filename..
        /// </summary>
        public static string Unable_to_save_Codeplug_Invalid_Filename {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_Invalid_Filename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug. Invalid or empty Codeplug version..
        /// </summary>
        public static string Unable_to_save_Codeplug_Invalid_or_empty_Codeplug_version {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_Invalid_or_empty_Codeplug_version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Codeplug. Permission denied..
        /// </summary>
        public static string Unable_to_save_Codeplug_Permission_denied {
            get {
                return ResourceManager.GetString("Unable_to_save_Codeplug_Permission_denied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Partition as PBT.
        /// </summary>
        public static string Unable_to_save_Partition_as_PBT {
            get {
                return ResourceManager.GetString("Unable_to_save_Partition_as_PBT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save Partition as Srecord.
        /// </summary>
        public static string Unable_to_save_Partition_as_Srecord {
            get {
                return ResourceManager.GetString("Unable_to_save_Partition_as_Srecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to Save Record ID.
        /// </summary>
        public static string Unable_to_Save_Record_ID {
            get {
                return ResourceManager.GetString("Unable_to_Save_Record_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable To Set Theme.
        /// </summary>
        public static string Unable_To_Set_Theme {
            get {
                return ResourceManager.GetString("Unable_To_Set_Theme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to start APX CPS. Critical file missing. Reinstall the application..
        /// </summary>
        public static string Unable_to_start_APX_CPS_Critical_file_missing {
            get {
                return ResourceManager.GetString("Unable_to_start_APX_CPS_Critical_file_missing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to start APX DEPOT. Critical file missing. Reinstall the application..
        /// </summary>
        public static string Unable_to_start_APX_DEPOT_Critical_file_missing {
            get {
                return ResourceManager.GetString("Unable_to_start_APX_DEPOT_Critical_file_missing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to start APX LABTOOL. Critical file missing. Reinstall the application..
        /// </summary>
        public static string Unable_to_start_APX_LABTOOL_Critical_file_missing {
            get {
                return ResourceManager.GetString("Unable_to_start_APX_LABTOOL_Critical_file_missing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to start flash sequence.
        /// </summary>
        public static string Unable_to_start_flash_sequence {
            get {
                return ResourceManager.GetString("Unable_to_start_flash_sequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to start the APX CPS.
        /// </summary>
        public static string Unable_to_start_the_APX_CPS {
            get {
                return ResourceManager.GetString("Unable_to_start_the_APX_CPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to start the APX DEPOT.
        /// </summary>
        public static string Unable_to_start_the_APX_DEPOT {
            get {
                return ResourceManager.GetString("Unable_to_start_the_APX_DEPOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to start the APX LabTool.
        /// </summary>
        public static string Unable_to_start_the_APX_LABTOOL {
            get {
                return ResourceManager.GetString("Unable_to_start_the_APX_LABTOOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to unpack codeplug image.
        /// </summary>
        public static string Unable_to_unpack_codeplug_image {
            get {
                return ResourceManager.GetString("Unable_to_unpack_codeplug_image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to validate upgrade file..
        /// </summary>
        public static string Unable_to_validate_upgrade_file {
            get {
                return ResourceManager.GetString("Unable_to_validate_upgrade_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned.
        /// </summary>
        public static string Unassigned_ID {
            get {
                return ResourceManager.GetString("Unassigned_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned.
        /// </summary>
        public static string Unassigned_Unassigned {
            get {
                return ResourceManager.GetString("Unassigned_Unassigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned_Individual.
        /// </summary>
        public static string Unassigned_Unassigned_Individual {
            get {
                return ResourceManager.GetString("Unassigned_Unassigned_Individual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned.
        /// </summary>
        public static string Unassigned_Unassigned_Unassigned {
            get {
                return ResourceManager.GetString("Unassigned_Unassigned_Unassigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unauthorized Reproduction.
        /// </summary>
        public static string Unauthorized_Reproduction {
            get {
                return ResourceManager.GetString("Unauthorized_Reproduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unauthorized reproduction or distribution of this program or any portion of it may result in severe civil and criminal penalties, and will be prosecuted to the maximum extent possible under law..
        /// </summary>
        public static string Unauthorized_reproduction_or_distribution_of_this_program {
            get {
                return ResourceManager.GetString("Unauthorized_reproduction_or_distribution_of_this_program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo in &quot;{0}&quot;.
        /// </summary>
        public static string Undo_Id {
            get {
                return ResourceManager.GetString("Undo_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo/Redo.
        /// </summary>
        public static string Undo_Redo {
            get {
                return ResourceManager.GetString("Undo_Redo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error: Operation cannot be un-done.
        /// </summary>
        public static string Unexpected_error_Operation_cannot_be_undone {
            get {
                return ResourceManager.GetString("Unexpected_error_Operation_cannot_be_undone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected Error: Operation Cannot be Redone.
        /// </summary>
        public static string Unexpected_Error_Operation_Cannot_Redone {
            get {
                return ResourceManager.GetString("Unexpected_Error_Operation_Cannot_Redone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Un-Formatted Device.
        /// </summary>
        public static string UnFormatted_Device {
            get {
                return ResourceManager.GetString("UnFormatted_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Un&amp;Hide Matches.
        /// </summary>
        public static string UnHide_Matches {
            get {
                return ResourceManager.GetString("UnHide_Matches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unified Talk Group List.
        /// </summary>
        public static string Unified_Call_List {
            get {
                return ResourceManager.GetString("Unified_Call_List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unified Talk Group List Table View.
        /// </summary>
        public static string Unified_Call_List_Table_View {
            get {
                return ResourceManager.GetString("Unified_Call_List_Table_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Id.
        /// </summary>
        public static string Unit_ID {
            get {
                return ResourceManager.GetString("Unit_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit ID out of range. Valid Unit ID range is 1024 - 268429481 decimal..
        /// </summary>
        public static string Unit_ID_out_of_range {
            get {
                return ResourceManager.GetString("Unit_ID_out_of_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unkown Error.
        /// </summary>
        public static string Unkown_Error {
            get {
                return ResourceManager.GetString("Unkown_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UnKown ID.
        /// </summary>
        public static string Unkown_Id {
            get {
                return ResourceManager.GetString("Unkown_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlimited Access ID.
        /// </summary>
        public static string Unlimited_Access_ID {
            get {
                return ResourceManager.GetString("Unlimited_Access_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlimited Access Without Write Protect ID.
        /// </summary>
        public static string Unlimited_Access_Without_Write_Protect_ID {
            get {
                return ResourceManager.GetString("Unlimited_Access_Without_Write_Protect_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlimited key check for radio owner system ID.
        /// </summary>
        public static string Unlimited_key_check_for_radio_owner_system_ID {
            get {
                return ResourceManager.GetString("Unlimited_key_check_for_radio_owner_system_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlimited Owner System Advanced Key (0xFFFF) type must be loaded and attached to the selected authorized key for portable radio..
        /// </summary>
        public static string Unlimited_Owner_System_Advanced_Key_must_be_loaded_and_attached {
            get {
                return ResourceManager.GetString("Unlimited_Owner_System_Advanced_Key_must_be_loaded_and_attached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unpack failure during read..
        /// </summary>
        public static string Unpack_failure_during_read {
            get {
                return ResourceManager.GetString("Unpack_failure_during_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unpacking the radio codeplug.
        /// </summary>
        public static string Unpacking_the_radio_codeplug {
            get {
                return ResourceManager.GetString("Unpacking_the_radio_codeplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unregistered ID.
        /// </summary>
        public static string Unregistered_ID {
            get {
                return ResourceManager.GetString("Unregistered_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsaved changes detected. ACL table will not be opened..
        /// </summary>
        public static string Unsaved_changes_Acl_Are_you_sure_you_exit_ask_tool {
            get {
                return ResourceManager.GetString("Unsaved_changes_Acl_Are_you_sure_you_exit_ask_tool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsaved changes detected. Are you sure you wish to switch to the ACL tab?.
        /// </summary>
        public static string Unsaved_changes_Acl_Are_you_sure_you_switch_tab {
            get {
                return ResourceManager.GetString("Unsaved_changes_Acl_Are_you_sure_you_switch_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsaved changes detected with required feature not loaded. Are you sure you wish to switch to the ACL tab?.
        /// </summary>
        public static string Unsaved_changes_Acl_can_not_save_Are_you_sure_to_switch_tab {
            get {
                return ResourceManager.GetString("Unsaved_changes_Acl_can_not_save_Are_you_sure_to_switch_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsaved changes detected with required feature not loaded. ACL table will not be opened..
        /// </summary>
        public static string Unsaved_changes_Acl_can_not_save_Are_you_sure_you_exit_ask_tool {
            get {
                return ResourceManager.GetString("Unsaved_changes_Acl_can_not_save_Are_you_sure_you_exit_ask_tool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string Unsaved_changes_Acl_yes_no_cancel.
        /// </summary>
        public static string Unsaved_changes_Acl_yes_no_cancel {
            get {
                return ResourceManager.GetString("Unsaved_changes_Acl_yes_no_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsaved changes detected. ACL Tool is recommended to be closed prior to Aka load. Are you sure you want to proceed?.
        /// </summary>
        public static string Unsaved_changes_Aka_Are_you_sure_you_exit_ask_tool {
            get {
                return ResourceManager.GetString("Unsaved_changes_Aka_Are_you_sure_you_exit_ask_tool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsaved changes detected. Are you sure you want to exit this tool?.
        /// </summary>
        public static string Unsaved_changes_detected_Are_you_sure_you_exit_ask_tool {
            get {
                return ResourceManager.GetString("Unsaved_changes_detected_Are_you_sure_you_exit_ask_tool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UnSelect All.
        /// </summary>
        public static string UnSelect_All {
            get {
                return ResourceManager.GetString("UnSelect_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UnSelect Checkbox All to save.
        /// </summary>
        public static string UnSelect_Checkbox_All_to_save {
            get {
                return ResourceManager.GetString("UnSelect_Checkbox_All_to_save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Range Field.
        /// </summary>
        public static string Unsupported_Range_Field {
            get {
                return ResourceManager.GetString("Unsupported_Range_Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Call List.
        /// </summary>
        public static string Update_Call_List_Option {
            get {
                return ResourceManager.GetString("Update_Call_List_Option", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Codeplug.
        /// </summary>
        public static string Update_Codeplug {
            get {
                return ResourceManager.GetString("Update_Codeplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Expiration For DS1963.
        /// </summary>
        public static string Update_Expiration_For_DS1963 {
            get {
                return ResourceManager.GetString("Update_Expiration_For_DS1963", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Key Type, Owner, System ID, Write Protect.
        /// </summary>
        public static string Update_Key_Type_Owner_System_ID_Write_Protect {
            get {
                return ResourceManager.GetString("Update_Key_Type_Owner_System_ID_Write_Protect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update radio.
        /// </summary>
        public static string Update_radio {
            get {
                return ResourceManager.GetString("Update_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update radio data failed.
        /// </summary>
        public static string Update_radio_data_failed {
            get {
                return ResourceManager.GetString("Update_radio_data_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Radio Failed.
        /// </summary>
        public static string Update_Radio_Failed {
            get {
                return ResourceManager.GetString("Update_Radio_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Codeplug.
        /// </summary>
        public static string Upgrade_Codeplug {
            get {
                return ResourceManager.GetString("Upgrade_Codeplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Codeplug completed successfully..
        /// </summary>
        public static string Upgrade_Codeplug_Completed_Successfully {
            get {
                return ResourceManager.GetString("Upgrade_Codeplug_Completed_Successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade completed successfully, exceptions detected.
        ///
        ///AT hardware will now allow the application of AB software,which will be skipped. AB hardware will now allow the application of AT and AS software, which will be skipped..
        /// </summary>
        public static string Upgrade_Completed_Successfully_Exception_AB_No_AB_SW {
            get {
                return ResourceManager.GetString("Upgrade_Completed_Successfully_Exception_AB_No_AB_SW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade completed successfully, exceptions detected.
        ///
        ///AB/OE hardware will now allow the application of OE software, which will be skipped..
        /// </summary>
        public static string Upgrade_Completed_Successfully_Exception_AB_OE_No_SW {
            get {
                return ResourceManager.GetString("Upgrade_Completed_Successfully_Exception_AB_OE_No_SW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade completed successfully, exceptions detected.
        ///
        ///OE/AS hardware will now allow the application of AB/OE software, which will be skipped..
        /// </summary>
        public static string Upgrade_Completed_Successfully_Exception_OE_No_OE_SW {
            get {
                return ResourceManager.GetString("Upgrade_Completed_Successfully_Exception_OE_No_OE_SW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Expiration For 1963 Before Writing.
        /// </summary>
        public static string Upgrade_Expiration_For_1963_Before_Writing {
            get {
                return ResourceManager.GetString("Upgrade_Expiration_For_1963_Before_Writing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not find the FLASHport upgrade file folder..
        /// </summary>
        public static string Upgrade_Folder_Not_Exist {
            get {
                return ResourceManager.GetString("Upgrade_Folder_Not_Exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Radio.
        /// </summary>
        public static string Upgrade_Radio {
            get {
                return ResourceManager.GetString("Upgrade_Radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpGrade Radio Completed Successfully.
        /// </summary>
        public static string Upgrade_Radio_completed_successfully {
            get {
                return ResourceManager.GetString("Upgrade_Radio_completed_successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Radio Progress.
        /// </summary>
        public static string Upgrade_Radio_Progress {
            get {
                return ResourceManager.GetString("Upgrade_Radio_Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpgradeCodeplug_ID.
        /// </summary>
        public static string UpgradeCodeplug_ID {
            get {
                return ResourceManager.GetString("UpgradeCodeplug_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unload is disabled during radio upgrade.
        /// </summary>
        public static string UpgradeRadio_Ucd {
            get {
                return ResourceManager.GetString("UpgradeRadio_Ucd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpGrade is cancelled.
        /// </summary>
        public static string UpgradeRadio_UFcanv {
            get {
                return ResourceManager.GetString("UpgradeRadio_UFcanv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpGrade is failed : FLASHport File(s) Do Not Exist.
        /// </summary>
        public static string UpgradeRadio_UFdne {
            get {
                return ResourceManager.GetString("UpgradeRadio_UFdne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpGrade is failed : Invalid Package Files Received.
        /// </summary>
        public static string UpgradeRadio_UFinvftp {
            get {
                return ResourceManager.GetString("UpgradeRadio_UFinvftp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrades Purchased.
        /// </summary>
        public static string Upgrades_Purchased {
            get {
                return ResourceManager.GetString("Upgrades_Purchased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrades Remaining.
        /// </summary>
        public static string Upgrades_Remaining {
            get {
                return ResourceManager.GetString("Upgrades_Remaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrading codeplug.
        /// </summary>
        public static string Upgrading_codeplug {
            get {
                return ResourceManager.GetString("Upgrading_codeplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrading Radio, Please Be Patient.
        /// </summary>
        public static string Upgrading_Radio_Please_be_patient {
            get {
                return ResourceManager.GetString("Upgrading_Radio_Please_be_patient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload Log To Remote Server.
        /// </summary>
        public static string Upload_Log_To_Remote_Server {
            get {
                return ResourceManager.GetString("Upload_Log_To_Remote_Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploading file to radio.
        /// </summary>
        public static string Uploading_file_to_radio {
            get {
                return ResourceManager.GetString("Uploading_file_to_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploading Password Reset File to radio.
        /// </summary>
        public static string Uploading_password_reset_file_to_radio {
            get {
                return ResourceManager.GetString("Uploading_password_reset_file_to_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB Cable.
        /// </summary>
        public static string USB_Cable {
            get {
                return ResourceManager.GetString("USB_Cable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB ID: {0}.
        /// </summary>
        public static string USB_ID {
            get {
                return ResourceManager.GetString("USB_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB Read Radio.
        /// </summary>
        public static string USB_Read_Radio {
            get {
                return ResourceManager.GetString("USB_Read_Radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB Write Radio.
        /// </summary>
        public static string USB_Write_Radio {
            get {
                return ResourceManager.GetString("USB_Write_Radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Id.
        /// </summary>
        public static string USBProgrammingWindow_Id {
            get {
                return ResourceManager.GetString("USBProgrammingWindow_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Used FLASHcode.
        /// </summary>
        public static string Used_FLASHcode {
            get {
                return ResourceManager.GetString("Used_FLASHcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Used In Codeplug).
        /// </summary>
        public static string Used_In_Codeplug {
            get {
                return ResourceManager.GetString("Used_In_Codeplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Action Batch Programming Cancelled.
        /// </summary>
        public static string User_Action_Batch_Programming_Cancelled {
            get {
                return ResourceManager.GetString("User_Action_Batch_Programming_Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Config File Delete.
        /// </summary>
        public static string User_Config_File_Delete {
            get {
                return ResourceManager.GetString("User_Config_File_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Defined Report.
        /// </summary>
        public static string User_Defined_Report {
            get {
                return ResourceManager.GetString("User_Defined_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Defined Reports.
        /// </summary>
        public static string User_Defined_Reports {
            get {
                return ResourceManager.GetString("User_Defined_Reports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Final Msg Id.
        /// </summary>
        public static string User_Final_Msg_ID {
            get {
                return ResourceManager.GetString("User_Final_Msg_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Id.
        /// </summary>
        public static string User_ID {
            get {
                return ResourceManager.GetString("User_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Info.
        /// </summary>
        public static string User_Info {
            get {
                return ResourceManager.GetString("User_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Information.
        /// </summary>
        public static string User_Information {
            get {
                return ResourceManager.GetString("User_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Information (&amp;PIN).
        /// </summary>
        public static string User_Information_PIN {
            get {
                return ResourceManager.GetString("User_Information_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Interface.
        /// </summary>
        public static string User_Interface {
            get {
                return ResourceManager.GetString("User_Interface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Views.
        /// </summary>
        public static string User_Views {
            get {
                return ResourceManager.GetString("User_Views", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V24 Software-Enable.
        /// </summary>
        public static string V24_Software_Enable {
            get {
                return ResourceManager.GetString("V24_Software_Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Codeplug Usage.
        /// </summary>
        public static string VA_Codeplug_Usage {
            get {
                return ResourceManager.GetString("VA_Codeplug_Usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Converter.
        /// </summary>
        public static string VA_Converter_Utility {
            get {
                return ResourceManager.GetString("VA_Converter_Utility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Codeplug Download.
        /// </summary>
        public static string VA_Download_Utility {
            get {
                return ResourceManager.GetString("VA_Download_Utility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downloaded.
        /// </summary>
        public static string VADownloadStatus_Downloaded {
            get {
                return ResourceManager.GetString("VADownloadStatus_Downloaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downloading.
        /// </summary>
        public static string VADownloadStatus_Downloading {
            get {
                return ResourceManager.GetString("VADownloadStatus_Downloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On Server.
        /// </summary>
        public static string VADownloadStatus_OnServer {
            get {
                return ResourceManager.GetString("VADownloadStatus_OnServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validating codeplug.
        /// </summary>
        public static string Validating_codeplug {
            get {
                return ResourceManager.GetString("Validating_codeplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validating firmware.
        /// </summary>
        public static string Validating_firmware {
            get {
                return ResourceManager.GetString("Validating_firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validating Password Reset File.
        /// </summary>
        public static string Validating_Password_Reset_File {
            get {
                return ResourceManager.GetString("Validating_Password_Reset_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validating Update.
        /// </summary>
        public static string Validating_Update {
            get {
                return ResourceManager.GetString("Validating_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validating user parameters.
        /// </summary>
        public static string Validating_user_parameters {
            get {
                return ResourceManager.GetString("Validating_user_parameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validation Complete.
        /// </summary>
        public static string Validation_Complete {
            get {
                return ResourceManager.GetString("Validation_Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validation Failed.
        /// </summary>
        public static string Validation_Failed {
            get {
                return ResourceManager.GetString("Validation_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value is not a valid integer.
        /// </summary>
        public static string Value_is_not_a_valid_integer {
            get {
                return ResourceManager.GetString("Value_is_not_a_valid_integer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to voice channel out of range.
        /// </summary>
        public static string VC_OUT_OF_RANGE {
            get {
                return ResourceManager.GetString("VC_OUT_OF_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verification Id.
        /// </summary>
        public static string Verification_ID {
            get {
                return ResourceManager.GetString("Verification_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify FLASHCode Failed.
        /// </summary>
        public static string Verify_Flashcode_Failed {
            get {
                return ResourceManager.GetString("Verify_Flashcode_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version ID.
        /// </summary>
        public static string Version_ID {
            get {
                return ResourceManager.GetString("Version_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized file filter for codeplug files (*.BBF, *.DVP, *.DBF, *.VDPU, *.VDPH) and all files.
        /// </summary>
        public static string Vertex_Codeplug_All_files {
            get {
                return ResourceManager.GetString("Vertex_Codeplug_All_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Codeplug Files |*.bbf|Binary Files |*.dvp;*.dbf|EDP Files |*.vdpu;*.vdph|All files|*.*.
        /// </summary>
        public static string Vertex_Codeplug_Filter {
            get {
                return ResourceManager.GetString("Vertex_Codeplug_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized notice that this CPS should only be selected under guidance.
        /// </summary>
        public static string Vertex_Should_only_be_selected_under_guidance {
            get {
                return ResourceManager.GetString("Vertex_Should_only_be_selected_under_guidance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized CPS product title.
        /// </summary>
        public static string VERTEX_STANDARD_CPS {
            get {
                return ResourceManager.GetString("VERTEX_STANDARD_CPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized file filter for template files (*.TEMPLATE, *.VST) and all files.
        /// </summary>
        public static string Vertex_Standard_Template_File_Filter {
            get {
                return ResourceManager.GetString("Vertex_Standard_Template_File_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VHF.
        /// </summary>
        public static string VHF {
            get {
                return ResourceManager.GetString("VHF", resourceCulture);
            }
        }
    }
}
