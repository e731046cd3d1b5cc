namespace RFResourceRepository
{
    /// <summary>
    /// The English texts of the radio features that the compile fixups write into new records
    /// (alert, button and key names) and that the rules report.
    /// </summary>
    public partial class RFResources
    {
        public const string Cnv_check_for_owner_system_ID = "Check the owner system ID: the radio's system key was not found.";
        public const string Query_Radio_Failed = "Querying the radio failed.";
        public const string CUSTOMER_HANDOUT = "Customer Handout";
        public const string PERSONALITIES_SUMMARY = "Personalities Summary";
        public const string REPORT_SAVE_FILTER_MHT = "Web Archive (*.mht)|*.mht";
        public const string Radio_Handout = "Radio Handout";
        public const string Radio_Handout_O2 = "Radio Handout (O2 Control Head)";
        public const string Radio_Handout_O3 = "Radio Handout (O3 Control Head)";
        public const string Radio_Handout_O5 = "Radio Handout (O5 Control Head)";
        public const string Radio_Handout_O7 = "Radio Handout (O7 Control Head)";
        public const string Radio_Handout_O9 = "Radio Handout (O9 Control Head)";
        public const string WhiteList_Already_Exists_MSG = "White list entry {1} has the same label, ID, version and hash as entry {0}.";
        public const string ID_Alert_0 = "Alert 0";
        public const string ID_Alert_1 = "Alert 1";
        public const string ID_Alert_2 = "Alert 2";
        public const string ID_Alert_3 = "Alert 3";
        public const string ID_Alert_4 = "Alert 4";
        public const string ID_Alert_5 = "Alert 5";
        public const string ID_Alert_6 = "Alert 6";
        public const string ID_Alert_7 = "Alert 7";
        public const string ID_Alert_8 = "Alert 8";
        public const string ID_Alert_9 = "Alert 9";
        public const string ID_Alert_10 = "Alert 10";
        public const string ID_Alert_11 = "Alert 11";
        public const string ID_Alert_12 = "Alert 12";
        public const string ID_Alert_13 = "Alert 13";
        public const string ID_Alert_14 = "Alert 14";
        public const string ID_Alert_15 = "Alert 15";
        public const string ID_ZERO0 = "0";
        public const string One1_Id = "1";
        public const string Two2_Id = "2";
        public const string Three3_Id = "3";
        public const string Four4_Id = "4";
        public const string Five5_Id = "5";
        public const string Six6_Id = "6";
        public const string Seven7_Id = "7";
        public const string Eight8_Id = "8";
        public const string Nine9_Id = "9";
        public const string Star_Id = "*";
        public const string PoundHash_Id = "#";
        public const string Lock_up = "Lock Up";
        public const string Lock_down = "Lock Down";
        public const string Unlock_up = "Unlock Up";
        public const string Unlock_down = "Unlock Down";
        public const string Unlock_trunk = "Unlock Trunk";
        public const string ID_ALARM = "Alarm";
        public const string ID_GROUP = "Group";
        public const string ID_INDIVIDUAL = "Individual";
        public const string ID_UPARROW = "Up Arrow";
        public const string ID_DOWNARROW = "Down Arrow";
        public const string Secondary_Function = "Secondary Function";
    }
}
