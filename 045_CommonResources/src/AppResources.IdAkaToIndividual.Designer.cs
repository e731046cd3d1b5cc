namespace CommonResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class AppResources {
        
        public static string ID_AKA_Product_View {
            get {
                return ResourceManager.GetString("ID_AKA_Product_View", resourceCulture);
            }
        }
        
        public static string ID_AlarmCall {
            get {
                return ResourceManager.GetString("ID_AlarmCall", resourceCulture);
            }
        }
        
        public static string ID_Alert_0 {
            get {
                return ResourceManager.GetString("ID_Alert_0", resourceCulture);
            }
        }
        
        public static string ID_Alert_1 {
            get {
                return ResourceManager.GetString("ID_Alert_1", resourceCulture);
            }
        }
        
        public static string ID_Alert_10 {
            get {
                return ResourceManager.GetString("ID_Alert_10", resourceCulture);
            }
        }
        
        public static string ID_Alert_11 {
            get {
                return ResourceManager.GetString("ID_Alert_11", resourceCulture);
            }
        }
        
        public static string ID_Alert_12 {
            get {
                return ResourceManager.GetString("ID_Alert_12", resourceCulture);
            }
        }
        
        public static string ID_Alert_13 {
            get {
                return ResourceManager.GetString("ID_Alert_13", resourceCulture);
            }
        }
        
        public static string ID_Alert_14 {
            get {
                return ResourceManager.GetString("ID_Alert_14", resourceCulture);
            }
        }
        
        public static string ID_Alert_15 {
            get {
                return ResourceManager.GetString("ID_Alert_15", resourceCulture);
            }
        }
        
        public static string ID_Alert_2 {
            get {
                return ResourceManager.GetString("ID_Alert_2", resourceCulture);
            }
        }
        
        public static string ID_Alert_3 {
            get {
                return ResourceManager.GetString("ID_Alert_3", resourceCulture);
            }
        }
        
        public static string ID_Alert_4 {
            get {
                return ResourceManager.GetString("ID_Alert_4", resourceCulture);
            }
        }
        
        public static string ID_Alert_5 {
            get {
                return ResourceManager.GetString("ID_Alert_5", resourceCulture);
            }
        }
        
        public static string ID_Alert_6 {
            get {
                return ResourceManager.GetString("ID_Alert_6", resourceCulture);
            }
        }
        
        public static string ID_Alert_7 {
            get {
                return ResourceManager.GetString("ID_Alert_7", resourceCulture);
            }
        }
        
        public static string ID_Alert_8 {
            get {
                return ResourceManager.GetString("ID_Alert_8", resourceCulture);
            }
        }
        
        public static string ID_Alert_9 {
            get {
                return ResourceManager.GetString("ID_Alert_9", resourceCulture);
            }
        }
        
        public static string ID_ALERTALIAS {
            get {
                return ResourceManager.GetString("ID_ALERTALIAS", resourceCulture);
            }
        }
        
        public static string ID_ALERTFILE {
            get {
                return ResourceManager.GetString("ID_ALERTFILE", resourceCulture);
            }
        }
        
        public static string ID_ALERTPERIODSEC {
            get {
                return ResourceManager.GetString("ID_ALERTPERIODSEC", resourceCulture);
            }
        }
        
        public static string ID_ATG {
            get {
                return ResourceManager.GetString("ID_ATG", resourceCulture);
            }
        }
        
        public static string ID_Clear_All {
            get {
                return ResourceManager.GetString("ID_Clear_All", resourceCulture);
            }
        }
        
        public static string ID_CloseParen {
            get {
                return ResourceManager.GetString("ID_CloseParen", resourceCulture);
            }
        }
        
        public static string ID_CurAccLvlParams {
            get {
                return ResourceManager.GetString("ID_CurAccLvlParams", resourceCulture);
            }
        }
        
        public static string ID_DECODEENACODE {
            get {
                return ResourceManager.GetString("ID_DECODEENACODE", resourceCulture);
            }
        }
        
        public static string ID_DECODEONLY {
            get {
                return ResourceManager.GetString("ID_DECODEONLY", resourceCulture);
            }
        }
        
        public static string ID_DefAccLvl {
            get {
                return ResourceManager.GetString("ID_DefAccLvl", resourceCulture);
            }
        }
        
        public static string ID_Device_Formatted {
            get {
                return ResourceManager.GetString("ID_Device_Formatted", resourceCulture);
            }
        }
        
        public static string ID_DIGITALTONESIGNALING {
            get {
                return ResourceManager.GetString("ID_DIGITALTONESIGNALING", resourceCulture);
            }
        }
        
        public static string ID_DONOTDISCONNECT {
            get {
                return ResourceManager.GetString("ID_DONOTDISCONNECT", resourceCulture);
            }
        }
        
        public static string ID_DYN {
            get {
                return ResourceManager.GetString("ID_DYN", resourceCulture);
            }
        }
        
        public static string ID_E5BUTTON {
            get {
                return ResourceManager.GetString("ID_E5BUTTON", resourceCulture);
            }
        }
        
        public static string ID_Exit_Upon_Error {
            get {
                return ResourceManager.GetString("ID_Exit_Upon_Error", resourceCulture);
            }
        }
        
        public static string ID_ExpandAll {
            get {
                return ResourceManager.GetString("ID_ExpandAll", resourceCulture);
            }
        }
        
        public static string ID_ExpireOn {
            get {
                return ResourceManager.GetString("ID_ExpireOn", resourceCulture);
            }
        }
        
        public static string ID_EXPORT_ENABLE {
            get {
                return ResourceManager.GetString("ID_EXPORT_ENABLE", resourceCulture);
            }
        }
        
        public static string ID_EXPORTMAPFILE {
            get {
                return ResourceManager.GetString("ID_EXPORTMAPFILE", resourceCulture);
            }
        }
        
        public static string ID_First {
            get {
                return ResourceManager.GetString("ID_First", resourceCulture);
            }
        }
        
        public static string ID_FormatDeviceFailed {
            get {
                return ResourceManager.GetString("ID_FormatDeviceFailed", resourceCulture);
            }
        }
        
        public static string ID_FormatExpDate {
            get {
                return ResourceManager.GetString("ID_FormatExpDate", resourceCulture);
            }
        }
        
        public static string ID_FormatIButton {
            get {
                return ResourceManager.GetString("ID_FormatIButton", resourceCulture);
            }
        }
        
        public static string ID_FormatIButtonCancelled {
            get {
                return ResourceManager.GetString("ID_FormatIButtonCancelled", resourceCulture);
            }
        }
        
        public static string ID_FullRestr {
            get {
                return ResourceManager.GetString("ID_FullRestr", resourceCulture);
            }
        }
        
        public static string ID_GEOFENCEHOPTION {
            get {
                return ResourceManager.GetString("ID_GEOFENCEHOPTION", resourceCulture);
            }
        }
        
        public static string ID_GUNLOCK1_2 {
            get {
                return ResourceManager.GetString("ID_GUNLOCK1_2", resourceCulture);
            }
        }
        
        public static string ID_GUNLOCK1_3 {
            get {
                return ResourceManager.GetString("ID_GUNLOCK1_3", resourceCulture);
            }
        }
        
        public static string ID_IMPORTMAPFILE {
            get {
                return ResourceManager.GetString("ID_IMPORTMAPFILE", resourceCulture);
            }
        }
        
        public static string ID_Ithasnotbeenformatted {
            get {
                return ResourceManager.GetString("ID_Ithasnotbeenformatted", resourceCulture);
            }
        }
        
        public static string ID_KMLKMZMAPFILEFORMAT {
            get {
                return ResourceManager.GetString("ID_KMLKMZMAPFILEFORMAT", resourceCulture);
            }
        }
        
        public static string ID_KMLMAPFILEFORMAT {
            get {
                return ResourceManager.GetString("ID_KMLMAPFILEFORMAT", resourceCulture);
            }
        }
        
        public static string ID_Last {
            get {
                return ResourceManager.GetString("ID_Last", resourceCulture);
            }
        }
        
        public static string ID_left {
            get {
                return ResourceManager.GetString("ID_left", resourceCulture);
            }
        }
        
        public static string ID_MasterKeyParams {
            get {
                return ResourceManager.GetString("ID_MasterKeyParams", resourceCulture);
            }
        }
        
        public static string ID_Maximum_Replay_Attempts {
            get {
                return ResourceManager.GetString("ID_Maximum_Replay_Attempts", resourceCulture);
            }
        }
        
        public static string ID_MenuItemZnChanPwr {
            get {
                return ResourceManager.GetString("ID_MenuItemZnChanPwr", resourceCulture);
            }
        }
        
        public static string ID_MODE1 {
            get {
                return ResourceManager.GetString("ID_MODE1", resourceCulture);
            }
        }
        
        public static string ID_MODE2 {
            get {
                return ResourceManager.GetString("ID_MODE2", resourceCulture);
            }
        }
        
        public static string ID_MODE3 {
            get {
                return ResourceManager.GetString("ID_MODE3", resourceCulture);
            }
        }
        
        public static string ID_Next {
            get {
                return ResourceManager.GetString("ID_Next", resourceCulture);
            }
        }
        
        public static string ID_O3BUTTON {
            get {
                return ResourceManager.GetString("ID_O3BUTTON", resourceCulture);
            }
        }
        
        public static string ID_O5BUTTON {
            get {
                return ResourceManager.GetString("ID_O5BUTTON", resourceCulture);
            }
        }
        
        public static string ID_OF {
            get {
                return ResourceManager.GetString("ID_OF", resourceCulture);
            }
        }
        
        public static string ID_PASSWORD_CHAR {
            get {
                return ResourceManager.GetString("ID_PASSWORD_CHAR", resourceCulture);
            }
        }
        
        public static string ID_Pattern4 {
            get {
                return ResourceManager.GetString("ID_Pattern4", resourceCulture);
            }
        }
        
        public static string ID_Pattern5 {
            get {
                return ResourceManager.GetString("ID_Pattern5", resourceCulture);
            }
        }
        
        public static string ID_Pattern6 {
            get {
                return ResourceManager.GetString("ID_Pattern6", resourceCulture);
            }
        }
        
        public static string ID_PeriodSpaceSpace {
            get {
                return ResourceManager.GetString("ID_PeriodSpaceSpace", resourceCulture);
            }
        }
        
        public static string ID_Pref {
            get {
                return ResourceManager.GetString("ID_Pref", resourceCulture);
            }
        }
        
        public static string ID_Prev {
            get {
                return ResourceManager.GetString("ID_Prev", resourceCulture);
            }
        }
        
        public static string ID_RAD_ERGO_BATTERY_CRITICAL {
            get {
                return ResourceManager.GetString("ID_RAD_ERGO_BATTERY_CRITICAL", resourceCulture);
            }
        }
        
        public static string ID_RAD_ERGO_BATTERY_HIGH {
            get {
                return ResourceManager.GetString("ID_RAD_ERGO_BATTERY_HIGH", resourceCulture);
            }
        }
        
        public static string ID_RAD_ERGO_BATTERY_LOW {
            get {
                return ResourceManager.GetString("ID_RAD_ERGO_BATTERY_LOW", resourceCulture);
            }
        }
        
        public static string ID_RAD_ERGO_BATTERY_MEDIUM {
            get {
                return ResourceManager.GetString("ID_RAD_ERGO_BATTERY_MEDIUM", resourceCulture);
            }
        }
        
        public static string ID_RAD_ERGO_CHANNEL_FALLBACK_OFF {
            get {
                return ResourceManager.GetString("ID_RAD_ERGO_CHANNEL_FALLBACK_OFF", resourceCulture);
            }
        }
        
        public static string ID_RAD_ERGO_CHANNEL_FALLBACK_OFF_VC {
            get {
                return ResourceManager.GetString("ID_RAD_ERGO_CHANNEL_FALLBACK_OFF_VC", resourceCulture);
            }
        }
        
        public static string ID_RAD_ERGO_CHANNEL_FALLBACK_ON {
            get {
                return ResourceManager.GetString("ID_RAD_ERGO_CHANNEL_FALLBACK_ON", resourceCulture);
            }
        }
        
        public static string ID_RAD_ERGO_CHANNEL_FALLBACK_ON_VC {
            get {
                return ResourceManager.GetString("ID_RAD_ERGO_CHANNEL_FALLBACK_ON_VC", resourceCulture);
            }
        }
        
        public static string ID_Rem {
            get {
                return ResourceManager.GetString("ID_Rem", resourceCulture);
            }
        }
        
        public static string ID_RIGHT {
            get {
                return ResourceManager.GetString("ID_RIGHT", resourceCulture);
            }
        }
        
        public static string ID_RS0 {
            get {
                return ResourceManager.GetString("ID_RS0", resourceCulture);
            }
        }
        
        public static string ID_RS1 {
            get {
                return ResourceManager.GetString("ID_RS1", resourceCulture);
            }
        }
        
        public static string ID_RS2 {
            get {
                return ResourceManager.GetString("ID_RS2", resourceCulture);
            }
        }
        
        public static string ID_RS3 {
            get {
                return ResourceManager.GetString("ID_RS3", resourceCulture);
            }
        }
        
        public static string ID_rt {
            get {
                return ResourceManager.GetString("ID_rt", resourceCulture);
            }
        }
        
        public static string ID_SelAccLvlFields {
            get {
                return ResourceManager.GetString("ID_SelAccLvlFields", resourceCulture);
            }
        }
        
        public static string ID_Select_All_Fn_Field {
            get {
                return ResourceManager.GetString("ID_Select_All_Fn_Field", resourceCulture);
            }
        }
        
        public static string ID_SelectDate {
            get {
                return ResourceManager.GetString("ID_SelectDate", resourceCulture);
            }
        }
        
        public static string ID_SIDEBOTTOMBUTTON {
            get {
                return ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", resourceCulture);
            }
        }
        
        public static string ID_SIDEMIDDLEBUTTON {
            get {
                return ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_SIRENOFF {
            get {
                return ResourceManager.GetString("ID_SIRENOFF", resourceCulture);
            }
        }
        
        public static string ID_SITESELECTABLEALERTLIST {
            get {
                return ResourceManager.GetString("ID_SITESELECTABLEALERTLIST", resourceCulture);
            }
        }
        
        public static string ID_SITESELECTABLEALERTLISTNAME {
            get {
                return ResourceManager.GetString("ID_SITESELECTABLEALERTLISTNAME", resourceCulture);
            }
        }
        
        public static string ID_SITESELECTABLEALERTLISTTABLEVIEW {
            get {
                return ResourceManager.GetString("ID_SITESELECTABLEALERTLISTTABLEVIEW", resourceCulture);
            }
        }
        
        public static string ID_SITESELECTABLEALERTTABLE {
            get {
                return ResourceManager.GetString("ID_SITESELECTABLEALERTTABLE", resourceCulture);
            }
        }
        
        public static string ID_spaceIsAModelspace {
            get {
                return ResourceManager.GetString("ID_spaceIsAModelspace", resourceCulture);
            }
        }
        
        public static string ID_SSA_ALLOWED_OUT_OF_RANGE {
            get {
                return ResourceManager.GetString("ID_SSA_ALLOWED_OUT_OF_RANGE", resourceCulture);
            }
        }
        
        public static string ID_SSA_LIST_CFG_TYPE {
            get {
                return ResourceManager.GetString("ID_SSA_LIST_CFG_TYPE", resourceCulture);
            }
        }
        
        public static string ID_SSALIST {
            get {
                return ResourceManager.GetString("ID_SSALIST", resourceCulture);
            }
        }
        
        public static string ID_SSATABLE {
            get {
                return ResourceManager.GetString("ID_SSATABLE", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_ACCESSORY_FAILURE_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_ACCESSORY_FAILURE_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_ANTENNA_FAILURE_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_ANTENNA_FAILURE_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_BATTERY_CRITICAL_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_BATTERY_CRITICAL_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_BATTERY_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_BATTERY_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_BATTERY_HIGH_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_BATTERY_HIGH_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_BATTERY_LOW_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_BATTERY_LOW_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_BATTERY_MEDIUM_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_BATTERY_MEDIUM_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_DRCT_MODE_OFF_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_DRCT_MODE_OFF_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_DRCT_MODE_ON_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_DRCT_MODE_ON_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_EMERGENCY_ON_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_EMERGENCY_ON_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_EXIT_HAZARDZONE_MODE_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_EXIT_HAZARDZONE_MODE_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_IN_CALL_USR_ALERT_OFF_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_IN_CALL_USR_ALERT_OFF_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_IN_CALL_USR_ALERT_ON_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_IN_CALL_USR_ALERT_ON_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_OFF_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_OFF_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_ON_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_ON_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_MNTR_OFF_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_MNTR_OFF_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_MNTR_ON_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_MNTR_ON_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_MULT_FUNC_BTN_PRIMARY_MODE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_MULT_FUNC_BTN_PRIMARY_MODE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_MULT_FUNC_BTN_SEC_MODE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_MULT_FUNC_BTN_SEC_MODE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_NON_HZM_ACCESSORY_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_NON_HZM_ACCESSORY_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_OPTIONAL_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_OPTIONAL_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_OUT_OF_RANGE_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_OUT_OF_RANGE_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_OVER_TEMPERATURE_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_OVER_TEMPERATURE_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_POWER_DOWN_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_POWER_DOWN_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_RF_DEVICE_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_RF_DEVICE_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_SCAN_OFF_ANCMNT_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_SCAN_OFF_ANCMNT_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_SCAN_ON_ANCMNT_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_SCAN_ON_ANCMNT_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_SECURE_TX_SELECT_OFF_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_SECURE_TX_SELECT_OFF_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_SECURE_TX_SELECT_ON_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_SECURE_TX_SELECT_ON_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_SELF_CHECK_FAILURE_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_SELF_CHECK_FAILURE_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_TX_INHIBIT_OFF_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_TX_INHIBIT_OFF_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_TX_INHIBIT_ON_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_TX_INHIBIT_ON_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_STRING_RAD_ERGO_WRONG_BATTERY_VCE_CMD {
            get {
                return ResourceManager.GetString("ID_STRING_RAD_ERGO_WRONG_BATTERY_VCE_CMD", resourceCulture);
            }
        }
        
        public static string ID_SUBSCRIBERENCODABLE {
            get {
                return ResourceManager.GetString("ID_SUBSCRIBERENCODABLE", resourceCulture);
            }
        }
        
        public static string ID_TOPCENTER {
            get {
                return ResourceManager.GetString("ID_TOPCENTER", resourceCulture);
            }
        }
        
        public static string ID_TOPMIDDLEBUTTON {
            get {
                return ResourceManager.GetString("ID_TOPMIDDLEBUTTON", resourceCulture);
            }
        }
        
        public static string ID_UNABLETOEXPORTMAPFILE {
            get {
                return ResourceManager.GetString("ID_UNABLETOEXPORTMAPFILE", resourceCulture);
            }
        }
        
        public static string ID_UNABLETOIMPORTMAPFILE {
            get {
                return ResourceManager.GetString("ID_UNABLETOIMPORTMAPFILE", resourceCulture);
            }
        }
        
        public static string ID_UPDATING {
            get {
                return ResourceManager.GetString("ID_UPDATING", resourceCulture);
            }
        }
        
        public static string ID_ViewParam1 {
            get {
                return ResourceManager.GetString("ID_ViewParam1", resourceCulture);
            }
        }
        
        public static string ID_ViewParam2 {
            get {
                return ResourceManager.GetString("ID_ViewParam2", resourceCulture);
            }
        }
        
        public static string ID_ViewParam3 {
            get {
                return ResourceManager.GetString("ID_ViewParam3", resourceCulture);
            }
        }
        
        public static string ID_ViewParam4 {
            get {
                return ResourceManager.GetString("ID_ViewParam4", resourceCulture);
            }
        }
        
        public static string ID_ViewParamExpired {
            get {
                return ResourceManager.GetString("ID_ViewParamExpired", resourceCulture);
            }
        }
        
        public static string ID_ViewParamFail {
            get {
                return ResourceManager.GetString("ID_ViewParamFail", resourceCulture);
            }
        }
        
        public static string ID_ViewParamNoExpDate {
            get {
                return ResourceManager.GetString("ID_ViewParamNoExpDate", resourceCulture);
            }
        }
        
        public static string ID_VIQIVOICECONTROL {
            get {
                return ResourceManager.GetString("ID_VIQIVOICECONTROL", resourceCulture);
            }
        }
        
        public static string ID_WAIL {
            get {
                return ResourceManager.GetString("ID_WAIL", resourceCulture);
            }
        }
        
        public static string ID_WAILON {
            get {
                return ResourceManager.GetString("ID_WAILON", resourceCulture);
            }
        }
        
        public static string If_The_OTAP_Key_Has_The_Write_Protect_Feature_Enabled {
            get {
                return ResourceManager.GetString("If_The_OTAP_Key_Has_The_Write_Protect_Feature_Enabled", resourceCulture);
            }
        }
        
        public static string Import_Call_List_Aborted {
            get {
                return ResourceManager.GetString("Import_Call_List_Aborted", resourceCulture);
            }
        }
        
        public static string Import_Call_List_Completed {
            get {
                return ResourceManager.GetString("Import_Call_List_Completed", resourceCulture);
            }
        }
        
        public static string Import_Call_List_From_Console {
            get {
                return ResourceManager.GetString("Import_Call_List_From_Console", resourceCulture);
            }
        }
        
        public static string Import_Export_Report {
            get {
                return ResourceManager.GetString("Import_Export_Report", resourceCulture);
            }
        }
        
        public static string Import_failed_Permission_denied {
            get {
                return ResourceManager.GetString("Import_failed_Permission_denied", resourceCulture);
            }
        }
        
        public static string Import_From_Console {
            get {
                return ResourceManager.GetString("Import_From_Console", resourceCulture);
            }
        }
        
        public static string Import_Id {
            get {
                return ResourceManager.GetString("Import_Id", resourceCulture);
            }
        }
        
        public static string Import_ID_Button {
            get {
                return ResourceManager.GetString("Import_ID_Button", resourceCulture);
            }
        }
        
        public static string Imported_Xml_Cointains_Zone_Clone_Enabled {
            get {
                return ResourceManager.GetString("Imported_Xml_Cointains_Zone_Clone_Enabled", resourceCulture);
            }
        }
        
        public static string In_Progress {
            get {
                return ResourceManager.GetString("In_Progress", resourceCulture);
            }
        }
        
        public static string In_Use_Access_Level_unsaved_data {
            get {
                return ResourceManager.GetString("In_Use_Access_Level_unsaved_data", resourceCulture);
            }
        }
        
        public static string In_Use_Acl_can_not_save_Are_you_sure_to_switch_tab {
            get {
                return ResourceManager.GetString("In_Use_Acl_can_not_save_Are_you_sure_to_switch_tab", resourceCulture);
            }
        }
        
        public static string In_Use_Acl_can_not_save_Are_you_sure_you_exit_ask_tool {
            get {
                return ResourceManager.GetString("In_Use_Acl_can_not_save_Are_you_sure_you_exit_ask_tool", resourceCulture);
            }
        }
        
        public static string In_Use_Unable_to_Save_Record_ID {
            get {
                return ResourceManager.GetString("In_Use_Unable_to_Save_Record_ID", resourceCulture);
            }
        }
        
        public static string Incomplete_Operation {
            get {
                return ResourceManager.GetString("Incomplete_Operation", resourceCulture);
            }
        }
        
        public static string Incorrect_Password {
            get {
                return ResourceManager.GetString("Incorrect_Password", resourceCulture);
            }
        }
        
        public static string Incorrect_Password_Lockout {
            get {
                return ResourceManager.GetString("Incorrect_Password_Lockout", resourceCulture);
            }
        }
        
        public static string Increase_Zoom {
            get {
                return ResourceManager.GetString("Increase_Zoom", resourceCulture);
            }
        }
        
        public static string Increment_Id {
            get {
                return ResourceManager.GetString("Increment_Id", resourceCulture);
            }
        }
        
        public static string Ind_Astro_Otar_Radio_ID {
            get {
                return ResourceManager.GetString("Ind_Astro_Otar_Radio_ID", resourceCulture);
            }
        }
        
        public static string Ind_Astro_Otar_Radio_ID_List {
            get {
                return ResourceManager.GetString("Ind_Astro_Otar_Radio_ID_List", resourceCulture);
            }
        }
        
        public static string Ind_Astro_Otar_Radio_ID_List_Status {
            get {
                return ResourceManager.GetString("Ind_Astro_Otar_Radio_ID_List_Status", resourceCulture);
            }
        }
        
        public static string Ind_Astro_OtarRadio_ID_Increment {
            get {
                return ResourceManager.GetString("Ind_Astro_OtarRadio_ID_Increment", resourceCulture);
            }
        }
        
        public static string Index_Colon_Space {
            get {
                return ResourceManager.GetString("Index_Colon_Space", resourceCulture);
            }
        }
        
        public static string Index_Id {
            get {
                return ResourceManager.GetString("Index_Id", resourceCulture);
            }
        }
        
        public static string Individual_ASTRO_OTAR_Radio_ID {
            get {
                return ResourceManager.GetString("Individual_ASTRO_OTAR_Radio_ID", resourceCulture);
            }
        }
        
        public static string Individual_ASTRO_OTAR_RadioID {
            get {
                return ResourceManager.GetString("Individual_ASTRO_OTAR_RadioID", resourceCulture);
            }
        }
        
        public static string Individual_Id {
            get {
                return ResourceManager.GetString("Individual_Id", resourceCulture);
            }
        }
        
        public static string Individual_ID_Id {
            get {
                return ResourceManager.GetString("Individual_ID_Id", resourceCulture);
            }
        }
        
        public static string Individual_POP25_Radio_ID {
            get {
                return ResourceManager.GetString("Individual_POP25_Radio_ID", resourceCulture);
            }
        }
        
        public static string Individual_POP25_Radio_IP_Address {
            get {
                return ResourceManager.GetString("Individual_POP25_Radio_IP_Address", resourceCulture);
            }
        }
    }
}
