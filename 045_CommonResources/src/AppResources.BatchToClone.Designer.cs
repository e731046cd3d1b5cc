namespace CommonResources {
    public partial class AppResources {
        
        public static string Batch_Programming_Radio_List {
            get {
                return ResourceManager.GetString("Batch_Programming_Radio_List", resourceCulture);
            }
        }
        
        public static string Batch_Programming_Scheduler {
            get {
                return ResourceManager.GetString("Batch_Programming_Scheduler", resourceCulture);
            }
        }
        
        public static string Batch_Programming_Will_Cancelled_After_Current_Radio_Programmed {
            get {
                return ResourceManager.GetString("Batch_Programming_Will_Cancelled_After_Current_Radio_Programmed", resourceCulture);
            }
        }
        
        public static string Battery_Cumulative_Over_Temperature_ID {
            get {
                return ResourceManager.GetString("Battery_Cumulative_Over_Temperature_ID", resourceCulture);
            }
        }
        
        public static string BBF_file_Filter {
            get {
                return ResourceManager.GetString("BBF_file_Filter", resourceCulture);
            }
        }
        
        public static string BBF_file_successfully_created {
            get {
                return ResourceManager.GetString("BBF_file_successfully_created", resourceCulture);
            }
        }
        
        public static string BBF_ID {
            get {
                return ResourceManager.GetString("BBF_ID", resourceCulture);
            }
        }
        
        public static string Begin_read_codeplug {
            get {
                return ResourceManager.GetString("Begin_read_codeplug", resourceCulture);
            }
        }
        
        public static string Begin_write_to_radio {
            get {
                return ResourceManager.GetString("Begin_write_to_radio", resourceCulture);
            }
        }
        
        public static string Black_Id {
            get {
                return ResourceManager.GetString("Black_Id", resourceCulture);
            }
        }
        
        public static string Blank_Read_File {
            get {
                return ResourceManager.GetString("Blank_Read_File", resourceCulture);
            }
        }
        
        public static string Blank_Read_Radio {
            get {
                return ResourceManager.GetString("Blank_Read_Radio", resourceCulture);
            }
        }
        
        public static string Blank_Write_Radio {
            get {
                return ResourceManager.GetString("Blank_Write_Radio", resourceCulture);
            }
        }
        
        public static string Block_CloneExpress_newSys_Check {
            get {
                return ResourceManager.GetString("Block_CloneExpress_newSys_Check", resourceCulture);
            }
        }
        
        public static string Block_packing_if_codeplug_has_invalid_fields {
            get {
                return ResourceManager.GetString("Block_packing_if_codeplug_has_invalid_fields", resourceCulture);
            }
        }
        
        public static string Bluetooth_Dial_Up_Networking_Addresses {
            get {
                return ResourceManager.GetString("Bluetooth_Dial_Up_Networking_Addresses", resourceCulture);
            }
        }
        
        public static string Bluetooth_DUN_Peer_IP_Address {
            get {
                return ResourceManager.GetString("Bluetooth_DUN_Peer_IP_Address", resourceCulture);
            }
        }
        
        public static string Bluetooth_DUN_Subscriber_IP_Address {
            get {
                return ResourceManager.GetString("Bluetooth_DUN_Subscriber_IP_Address", resourceCulture);
            }
        }
        
        public static string Bluetooth_Friendly_Name {
            get {
                return ResourceManager.GetString("Bluetooth_Friendly_Name", resourceCulture);
            }
        }
        
        public static string Bluetooth_Id {
            get {
                return ResourceManager.GetString("Bluetooth_Id", resourceCulture);
            }
        }
        
        public static string Bottom_Buttons {
            get {
                return ResourceManager.GetString("Bottom_Buttons", resourceCulture);
            }
        }
        
        public static string BP_Warning_Some_radios_require_the_presence_of_an_ARS_to_be_programmed {
            get {
                return ResourceManager.GetString("BP_Warning_Some_radios_require_the_presence_of_an_ARS_to_be_programmed", resourceCulture);
            }
        }
        
        public static string Browse_for_a_Codeplug {
            get {
                return ResourceManager.GetString("Browse_for_a_Codeplug", resourceCulture);
            }
        }
        
        public static string Browse_for_a_new_image_to_set_your_application_background {
            get {
                return ResourceManager.GetString("Browse_for_a_new_image_to_set_your_application_background", resourceCulture);
            }
        }
        
        public static string Browse_Id {
            get {
                return ResourceManager.GetString("Browse_Id", resourceCulture);
            }
        }
        
        public static string Browse_Suspension {
            get {
                return ResourceManager.GetString("Browse_Suspension", resourceCulture);
            }
        }
        
        public static string Browse_to_a_directory_containing_voice_announcement {
            get {
                return ResourceManager.GetString("Browse_to_a_directory_containing_voice_announcement", resourceCulture);
            }
        }
        
        public static string Browse_to_a_directory_where_voice_announcement {
            get {
                return ResourceManager.GetString("Browse_to_a_directory_where_voice_announcement", resourceCulture);
            }
        }
        
        public static string Browse_To_The_Directory_Containing_The_Radio_List_Files {
            get {
                return ResourceManager.GetString("Browse_To_The_Directory_Containing_The_Radio_List_Files", resourceCulture);
            }
        }
        
        public static string Button_1 {
            get {
                return ResourceManager.GetString("Button_1", resourceCulture);
            }
        }
        
        public static string Button_2 {
            get {
                return ResourceManager.GetString("Button_2", resourceCulture);
            }
        }
        
        public static string Button_3 {
            get {
                return ResourceManager.GetString("Button_3", resourceCulture);
            }
        }
        
        public static string Button_4 {
            get {
                return ResourceManager.GetString("Button_4", resourceCulture);
            }
        }
        
        public static string Button_5 {
            get {
                return ResourceManager.GetString("Button_5", resourceCulture);
            }
        }
        
        public static string Button_Id {
            get {
                return ResourceManager.GetString("Button_Id", resourceCulture);
            }
        }
        
        public static string Buttons_and_Controls {
            get {
                return ResourceManager.GetString("Buttons_and_Controls", resourceCulture);
            }
        }
        
        public static string Buttons_Id {
            get {
                return ResourceManager.GetString("Buttons_Id", resourceCulture);
            }
        }
        
        public static string ByteArray_file_successfully_created {
            get {
                return ResourceManager.GetString("ByteArray_file_successfully_created", resourceCulture);
            }
        }
        
        public static string Calculate_Codeplug_Size {
            get {
                return ResourceManager.GetString("Calculate_Codeplug_Size", resourceCulture);
            }
        }
        
        public static string Call_Format {
            get {
                return ResourceManager.GetString("Call_Format", resourceCulture);
            }
        }
        
        public static string Call_ID {
            get {
                return ResourceManager.GetString("Call_ID", resourceCulture);
            }
        }
        
        public static string Call_IDs_Max_Reached {
            get {
                return ResourceManager.GetString("Call_IDs_Max_Reached", resourceCulture);
            }
        }
        
        public static string Call_List {
            get {
                return ResourceManager.GetString("Call_List", resourceCulture);
            }
        }
        
        public static string Call_List_Configuration {
            get {
                return ResourceManager.GetString("Call_List_Configuration", resourceCulture);
            }
        }
        
        public static string Call_List_Import {
            get {
                return ResourceManager.GetString("Call_List_Import", resourceCulture);
            }
        }
        
        public static string Call_List_Wide {
            get {
                return ResourceManager.GetString("Call_List_Wide", resourceCulture);
            }
        }
        
        public static string Call_Page {
            get {
                return ResourceManager.GetString("Call_Page", resourceCulture);
            }
        }
        
        public static string Call_Type {
            get {
                return ResourceManager.GetString("Call_Type", resourceCulture);
            }
        }
        
        public static string CallID_Id {
            get {
                return ResourceManager.GetString("CallID_Id", resourceCulture);
            }
        }
        
        public static string Cancel_Access_Level {
            get {
                return ResourceManager.GetString("Cancel_Access_Level", resourceCulture);
            }
        }
        
        public static string Cancel_Batch_Programming {
            get {
                return ResourceManager.GetString("Cancel_Batch_Programming", resourceCulture);
            }
        }
        
        public static string Cancel_Batch_Programming_Schedule {
            get {
                return ResourceManager.GetString("Cancel_Batch_Programming_Schedule", resourceCulture);
            }
        }
        
        public static string Cancel_Id {
            get {
                return ResourceManager.GetString("Cancel_Id", resourceCulture);
            }
        }
        
        public static string Cancel_Tooltip {
            get {
                return ResourceManager.GetString("Cancel_Tooltip", resourceCulture);
            }
        }
        
        public static string Canceled_Edit {
            get {
                return ResourceManager.GetString("Canceled_Edit", resourceCulture);
            }
        }
        
        public static string Cancelled_Id {
            get {
                return ResourceManager.GetString("Cancelled_Id", resourceCulture);
            }
        }
        
        public static string Cannot_be_empty {
            get {
                return ResourceManager.GetString("Cannot_be_empty", resourceCulture);
            }
        }
        
        public static string Cannot_Calculate_Packed_Codeplug_Image_Size {
            get {
                return ResourceManager.GetString("Cannot_Calculate_Packed_Codeplug_Image_Size", resourceCulture);
            }
        }
        
        public static string Cannot_change_expiration {
            get {
                return ResourceManager.GetString("Cannot_change_expiration", resourceCulture);
            }
        }
        
        public static string Cannot_change_password_without_modifying_permissions {
            get {
                return ResourceManager.GetString("Cannot_change_password_without_modifying_permissions", resourceCulture);
            }
        }
        
        public static string Cannot_Edit_Template_File {
            get {
                return ResourceManager.GetString("Cannot_Edit_Template_File", resourceCulture);
            }
        }
        
        public static string Cannot_import_file {
            get {
                return ResourceManager.GetString("Cannot_import_file", resourceCulture);
            }
        }
        
        public static string Cannot_Log_Status_Any_Further {
            get {
                return ResourceManager.GetString("Cannot_Log_Status_Any_Further", resourceCulture);
            }
        }
        
        public static string Cannot_Open_Old_CP_NonEng {
            get {
                return ResourceManager.GetString("Cannot_Open_Old_CP_NonEng", resourceCulture);
            }
        }
        
        public static string Cannot_reformat_expired_device {
            get {
                return ResourceManager.GetString("Cannot_reformat_expired_device", resourceCulture);
            }
        }
        
        public static string Cannot_Reset_Radio_Password {
            get {
                return ResourceManager.GetString("Cannot_Reset_Radio_Password", resourceCulture);
            }
        }
        
        public static string Cannot_set_expiration {
            get {
                return ResourceManager.GetString("Cannot_set_expiration", resourceCulture);
            }
        }
        
        public static string Category_Id {
            get {
                return ResourceManager.GetString("Category_Id", resourceCulture);
            }
        }
        
        public static string CBI_Program {
            get {
                return ResourceManager.GetString("CBI_Program", resourceCulture);
            }
        }
        
        public static string CBI_Programming {
            get {
                return ResourceManager.GetString("CBI_Programming", resourceCulture);
            }
        }
        
        public static string CBI_Serial_Number {
            get {
                return ResourceManager.GetString("CBI_Serial_Number", resourceCulture);
            }
        }
        
        public static string center_ID {
            get {
                return ResourceManager.GetString("center_ID", resourceCulture);
            }
        }
        
        public static string Certificate_Warning {
            get {
                return ResourceManager.GetString("Certificate_Warning", resourceCulture);
            }
        }
        
        public static string CFF_TP_7800Failsoft_AnnouncementGroupASTRO25FailsoftFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_7800Failsoft_AnnouncementGroupASTRO25FailsoftFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_7800Failsoft_AnnouncementGroupFailsoft {
            get {
                return ResourceManager.GetString("CFF_TP_7800Failsoft_AnnouncementGroupFailsoft", resourceCulture);
            }
        }
        
        public static string CFF_TP_7800Failsoft_AnnouncementGroupFailsoftChannelId {
            get {
                return ResourceManager.GetString("CFF_TP_7800Failsoft_AnnouncementGroupFailsoftChannelId", resourceCulture);
            }
        }
        
        public static string CFF_TP_7800Failsoft_AnnouncementGroupTypeIIFailsoftFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_7800Failsoft_AnnouncementGroupTypeIIFailsoftFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_7800Failsoft_FailsoftFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_7800Failsoft_FailsoftFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_7800Failsoft_FailsoftType {
            get {
                return ResourceManager.GetString("CFF_TP_7800Failsoft_FailsoftType", resourceCulture);
            }
        }
        
        public static string CFF_TP_7800Failsoft_FleetWideFailsoft {
            get {
                return ResourceManager.GetString("CFF_TP_7800Failsoft_FleetWideFailsoft", resourceCulture);
            }
        }
        
        public static string CFF_TP_7800Failsoft_FleetWideFailsoftFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_7800Failsoft_FleetWideFailsoftFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_EmergencyRevert_EmergencyRevertSizeCodeforTypeIIi {
            get {
                return ResourceManager.GetString("CFF_TP_EmergencyRevert_EmergencyRevertSizeCodeforTypeIIi", resourceCulture);
            }
        }
        
        public static string CFF_TP_EmergencyRevert_RevertAnnouncementGroupforTypeII {
            get {
                return ResourceManager.GetString("CFF_TP_EmergencyRevert_RevertAnnouncementGroupforTypeII", resourceCulture);
            }
        }
        
        public static string CFF_TP_EmergencyRevert_RevertSubfleet {
            get {
                return ResourceManager.GetString("CFF_TP_EmergencyRevert_RevertSubfleet", resourceCulture);
            }
        }
        
        public static string CFF_TP_EmergencyRevert_RevertTalkgroup {
            get {
                return ResourceManager.GetString("CFF_TP_EmergencyRevert_RevertTalkgroup", resourceCulture);
            }
        }
        
        public static string CFF_TP_General_AnnouncementGroup {
            get {
                return ResourceManager.GetString("CFF_TP_General_AnnouncementGroup", resourceCulture);
            }
        }
        
        public static string CFF_TP_General_SizeCode {
            get {
                return ResourceManager.GetString("CFF_TP_General_SizeCode", resourceCulture);
            }
        }
        
        public static string CFF_TP_OBTFailsoft_ASTRO25ReceiveFailsoftFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_OBTFailsoft_ASTRO25ReceiveFailsoftFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_OBTFailsoft_ASTRO25TransmitFailsoftFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_OBTFailsoft_ASTRO25TransmitFailsoftFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_OBTFailsoft_OBTAnnouncementGroupFailsoft {
            get {
                return ResourceManager.GetString("CFF_TP_OBTFailsoft_OBTAnnouncementGroupFailsoft", resourceCulture);
            }
        }
        
        public static string CFF_TP_OBTFailsoft_OBTFailsoftType {
            get {
                return ResourceManager.GetString("CFF_TP_OBTFailsoft_OBTFailsoftType", resourceCulture);
            }
        }
        
        public static string CFF_TP_OBTFailsoft_ReceiveFailsoftFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_OBTFailsoft_ReceiveFailsoftFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_OBTFailsoft_TransmitFailsoftFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_OBTFailsoft_TransmitFailsoftFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_OBTFailsoft_TypeIIReceiveFailsoftFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_OBTFailsoft_TypeIIReceiveFailsoftFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_OBTFailsoft_TypeIITransmitFailsoftFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_OBTFailsoft_TypeIITransmitFailsoftFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_ASTRO25Talkgroup {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_ASTRO25Talkgroup", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_FSASTRO25RxFreq {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_FSASTRO25RxFreq", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_FSASTRO25RxFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_FSASTRO25RxFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_FSASTRO25TxFreq {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_FSASTRO25TxFreq", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_FSASTRO25TxFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_FSASTRO25TxFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_FSChanBandwidth {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_FSChanBandwidth", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_FSEnable {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_FSEnable", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_FSTypeIIRxFreq {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_FSTypeIIRxFreq", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_FSTypeIIRxFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_FSTypeIIRxFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_FSTypeIITxFreq {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_FSTypeIITxFreq", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_KeySelect {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_KeySelect", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_OBTFailsoftEnable {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_OBTFailsoftEnable", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_SecureClearStrapping {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_SecureClearStrapping", resourceCulture);
            }
        }
        
        public static string CFF_TP_TalkgroupTable_Talkgroup {
            get {
                return ResourceManager.GetString("CFF_TP_TalkgroupTable_Talkgroup", resourceCulture);
            }
        }
        
        public static string CFF_TP_TrunkPerSubfleetTbl_FSFrequency {
            get {
                return ResourceManager.GetString("CFF_TP_TrunkPerSubfleetTbl_FSFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TP_TrunkPerSubfleetTbl_Subfleet {
            get {
                return ResourceManager.GetString("CFF_TP_TrunkPerSubfleetTbl_Subfleet", resourceCulture);
            }
        }
        
        public static string CFF_TP_WACAMSSTable_RxFreq {
            get {
                return ResourceManager.GetString("CFF_TP_WACAMSSTable_RxFreq", resourceCulture);
            }
        }
        
        public static string CFF_TP_WACAMSSTable_TxFreq {
            get {
                return ResourceManager.GetString("CFF_TP_WACAMSSTable_TxFreq", resourceCulture);
            }
        }
        
        public static string CFF_TS_7800ASTRO25ControlChanTbl_ReceiveFrequency {
            get {
                return ResourceManager.GetString("CFF_TS_7800ASTRO25ControlChanTbl_ReceiveFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TS_Advanced_SplinterChannel {
            get {
                return ResourceManager.GetString("CFF_TS_Advanced_SplinterChannel", resourceCulture);
            }
        }
        
        public static string CFF_TS_ASTRO25_SiteId {
            get {
                return ResourceManager.GetString("CFF_TS_ASTRO25_SiteId", resourceCulture);
            }
        }
        
        public static string CFF_TS_ASTRO25OmniLink_RFSSId {
            get {
                return ResourceManager.GetString("CFF_TS_ASTRO25OmniLink_RFSSId", resourceCulture);
            }
        }
        
        public static string CFF_TS_ASTRO25TrunkChanIDTbl_BaseFrequency {
            get {
                return ResourceManager.GetString("CFF_TS_ASTRO25TrunkChanIDTbl_BaseFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TS_ASTRO25TrunkChanIDTbl_ChannelSpacing {
            get {
                return ResourceManager.GetString("CFF_TS_ASTRO25TrunkChanIDTbl_ChannelSpacing", resourceCulture);
            }
        }
        
        public static string CFF_TS_ASTRO25TrunkChanIDTbl_IdentifierEnable {
            get {
                return ResourceManager.GetString("CFF_TS_ASTRO25TrunkChanIDTbl_IdentifierEnable", resourceCulture);
            }
        }
        
        public static string CFF_TS_ASTRO25TrunkChanIDTbl_TransmitOffset {
            get {
                return ResourceManager.GetString("CFF_TS_ASTRO25TrunkChanIDTbl_TransmitOffset", resourceCulture);
            }
        }
        
        public static string CFF_TS_ASTRO25TrunkChanIDTbl_TransmitOffsetSign {
            get {
                return ResourceManager.GetString("CFF_TS_ASTRO25TrunkChanIDTbl_TransmitOffsetSign", resourceCulture);
            }
        }
        
        public static string CFF_TS_BandPlanTable_BandPlanChanBW {
            get {
                return ResourceManager.GetString("CFF_TS_BandPlanTable_BandPlanChanBW", resourceCulture);
            }
        }
        
        public static string CFF_TS_BandPlanTable_BandPlanChanId {
            get {
                return ResourceManager.GetString("CFF_TS_BandPlanTable_BandPlanChanId", resourceCulture);
            }
        }
        
        public static string CFF_TS_BandPlanTable_BaseFrequency {
            get {
                return ResourceManager.GetString("CFF_TS_BandPlanTable_BaseFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TS_BandPlanTable_ChannelSpacing {
            get {
                return ResourceManager.GetString("CFF_TS_BandPlanTable_ChannelSpacing", resourceCulture);
            }
        }
        
        public static string CFF_TS_BandPlanTable_MSTxOffset {
            get {
                return ResourceManager.GetString("CFF_TS_BandPlanTable_MSTxOffset", resourceCulture);
            }
        }
        
        public static string CFF_TS_BandPlanTable_MSUTxOffsetSign {
            get {
                return ResourceManager.GetString("CFF_TS_BandPlanTable_MSUTxOffsetSign", resourceCulture);
            }
        }
        
        public static string CFF_TS_Data_OTAPEnable {
            get {
                return ResourceManager.GetString("CFF_TS_Data_OTAPEnable", resourceCulture);
            }
        }
        
        public static string CFF_TS_General_HomeSystemId {
            get {
                return ResourceManager.GetString("CFF_TS_General_HomeSystemId", resourceCulture);
            }
        }
        
        public static string CFF_TS_General_HomeWACNId {
            get {
                return ResourceManager.GetString("CFF_TS_General_HomeWACNId", resourceCulture);
            }
        }
        
        public static string CFF_TS_General_HPDHomeSystemId {
            get {
                return ResourceManager.GetString("CFF_TS_General_HPDHomeSystemId", resourceCulture);
            }
        }
        
        public static string CFF_TS_General_HPDHomeWACNId {
            get {
                return ResourceManager.GetString("CFF_TS_General_HPDHomeWACNId", resourceCulture);
            }
        }
        
        public static string CFF_TS_General_HPDUnitId {
            get {
                return ResourceManager.GetString("CFF_TS_General_HPDUnitId", resourceCulture);
            }
        }
        
        public static string CFF_TS_General_TrkCoverageSiteId {
            get {
                return ResourceManager.GetString("CFF_TS_General_TrkCoverageSiteId", resourceCulture);
            }
        }
        
        public static string CFF_TS_General_TrunkingCoverageType {
            get {
                return ResourceManager.GetString("CFF_TS_General_TrunkingCoverageType", resourceCulture);
            }
        }
        
        public static string CFF_TS_General_TrunkSysConnectTone {
            get {
                return ResourceManager.GetString("CFF_TS_General_TrunkSysConnectTone", resourceCulture);
            }
        }
        
        public static string CFF_TS_General_TrunkSysConnectToneHz {
            get {
                return ResourceManager.GetString("CFF_TS_General_TrunkSysConnectToneHz", resourceCulture);
            }
        }
        
        public static string CFF_TS_General_UnitIdDecimal {
            get {
                return ResourceManager.GetString("CFF_TS_General_UnitIdDecimal", resourceCulture);
            }
        }
        
        public static string CFF_TS_OBTASTRO25ControlChanTbl_ChanBandwidth {
            get {
                return ResourceManager.GetString("CFF_TS_OBTASTRO25ControlChanTbl_ChanBandwidth", resourceCulture);
            }
        }
        
        public static string CFF_TS_OBTASTRO25ControlChanTbl_RxFreq {
            get {
                return ResourceManager.GetString("CFF_TS_OBTASTRO25ControlChanTbl_RxFreq", resourceCulture);
            }
        }
        
        public static string CFF_TS_OBTASTRO25ControlChanTbl_TxFreq {
            get {
                return ResourceManager.GetString("CFF_TS_OBTASTRO25ControlChanTbl_TxFreq", resourceCulture);
            }
        }
        
        public static string CFF_TS_StaticChannelsTable_RxChanFreq {
            get {
                return ResourceManager.GetString("CFF_TS_StaticChannelsTable_RxChanFreq", resourceCulture);
            }
        }
        
        public static string CFF_TS_StaticChannelsTable_StaticChanBW {
            get {
                return ResourceManager.GetString("CFF_TS_StaticChannelsTable_StaticChanBW", resourceCulture);
            }
        }
        
        public static string CFF_TS_StaticChannelsTable_TxChanFreq {
            get {
                return ResourceManager.GetString("CFF_TS_StaticChannelsTable_TxChanFreq", resourceCulture);
            }
        }
        
        public static string CFF_TS_TrunkOBTControlChanTbl_RxFrequency {
            get {
                return ResourceManager.GetString("CFF_TS_TrunkOBTControlChanTbl_RxFrequency", resourceCulture);
            }
        }
        
        public static string CFF_TS_TrunkOBTControlChanTbl_TxFrequency {
            get {
                return ResourceManager.GetString("CFF_TS_TrunkOBTControlChanTbl_TxFrequency", resourceCulture);
            }
        }
        
        public static string Change_Application_Logo {
            get {
                return ResourceManager.GetString("Change_Application_Logo", resourceCulture);
            }
        }
        
        public static string Change_Device_Expiration_Date_ID {
            get {
                return ResourceManager.GetString("Change_Device_Expiration_Date_ID", resourceCulture);
            }
        }
        
        public static string Change_Device_Expiration_ID {
            get {
                return ResourceManager.GetString("Change_Device_Expiration_ID", resourceCulture);
            }
        }
        
        public static string Change_Device_Expiration_Tooltip_ID {
            get {
                return ResourceManager.GetString("Change_Device_Expiration_Tooltip_ID", resourceCulture);
            }
        }
        
        public static string Change_Expiration_Date_ID {
            get {
                return ResourceManager.GetString("Change_Expiration_Date_ID", resourceCulture);
            }
        }
        
        public static string Change_Home_Screen_Logo {
            get {
                return ResourceManager.GetString("Change_Home_Screen_Logo", resourceCulture);
            }
        }
        
        public static string Change_Password {
            get {
                return ResourceManager.GetString("Change_Password", resourceCulture);
            }
        }
        
        public static string Change_Read_Write_Password {
            get {
                return ResourceManager.GetString("Change_Read_Write_Password", resourceCulture);
            }
        }
        
        public static string ChangePassword_Id {
            get {
                return ResourceManager.GetString("ChangePassword_Id", resourceCulture);
            }
        }
        
        public static string Changes_Saved {
            get {
                return ResourceManager.GetString("Changes_Saved", resourceCulture);
            }
        }
        
        public static string Changing_expiration_cancelled {
            get {
                return ResourceManager.GetString("Changing_expiration_cancelled", resourceCulture);
            }
        }
        
        public static string Changing_expiration_completed {
            get {
                return ResourceManager.GetString("Changing_expiration_completed", resourceCulture);
            }
        }
        
        public static string Changing_expiration_failed_ID {
            get {
                return ResourceManager.GetString("Changing_expiration_failed_ID", resourceCulture);
            }
        }
        
        public static string Channel_Band_width {
            get {
                return ResourceManager.GetString("Channel_Band_width", resourceCulture);
            }
        }
        
        public static string Channel_Colon_Space {
            get {
                return ResourceManager.GetString("Channel_Colon_Space", resourceCulture);
            }
        }
        
        public static string Channel_ID {
            get {
                return ResourceManager.GetString("Channel_ID", resourceCulture);
            }
        }
        
        public static string Channel_Id_Number {
            get {
                return ResourceManager.GetString("Channel_Id_Number", resourceCulture);
            }
        }
        
        public static string Channels_Id {
            get {
                return ResourceManager.GetString("Channels_Id", resourceCulture);
            }
        }
        
        public static string Check_Password_on_Read_File {
            get {
                return ResourceManager.GetString("Check_Password_on_Read_File", resourceCulture);
            }
        }
        
        public static string Check_Password_on_Read_Radio {
            get {
                return ResourceManager.GetString("Check_Password_on_Read_Radio", resourceCulture);
            }
        }
        
        public static string Check_Password_on_Write_Radio {
            get {
                return ResourceManager.GetString("Check_Password_on_Write_Radio", resourceCulture);
            }
        }
        
        public static string Chinese_ID {
            get {
                return ResourceManager.GetString("Chinese_ID", resourceCulture);
            }
        }
        
        public static string Chinese_Language_ID {
            get {
                return ResourceManager.GetString("Chinese_Language_ID", resourceCulture);
            }
        }
        
        public static string Classic_ID {
            get {
                return ResourceManager.GetString("Classic_ID", resourceCulture);
            }
        }
        
        public static string Clear_Id {
            get {
                return ResourceManager.GetString("Clear_Id", resourceCulture);
            }
        }
        
        public static string Click_to_select {
            get {
                return ResourceManager.GetString("Click_to_select", resourceCulture);
            }
        }
        
        public static string Click_to_sort {
            get {
                return ResourceManager.GetString("Click_to_sort", resourceCulture);
            }
        }
        
        public static string Clone_A_Radio {
            get {
                return ResourceManager.GetString("Clone_A_Radio", resourceCulture);
            }
        }
        
        public static string Clone_attached_device_using_Clone_Express {
            get {
                return ResourceManager.GetString("Clone_attached_device_using_Clone_Express", resourceCulture);
            }
        }
        
        public static string Clone_attached_device_using_Clone_Wizard {
            get {
                return ResourceManager.GetString("Clone_attached_device_using_Clone_Wizard", resourceCulture);
            }
        }
        
        public static string Clone_Between_SoldierMAC_FCC_And_RTTE_Cpg {
            get {
                return ResourceManager.GetString("Clone_Between_SoldierMAC_FCC_And_RTTE_Cpg", resourceCulture);
            }
        }
        
        public static string Clone_Express {
            get {
                return ResourceManager.GetString("Clone_Express", resourceCulture);
            }
        }
        
        public static string Clone_Express_Status {
            get {
                return ResourceManager.GetString("Clone_Express_Status", resourceCulture);
            }
        }
        
        public static string Clone_Id {
            get {
                return ResourceManager.GetString("Clone_Id", resourceCulture);
            }
        }
    }
}
