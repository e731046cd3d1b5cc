namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation
{
    /// <summary>
    /// The action type values under the names the consolidation rules use (the number in each
    /// name is its value)
    /// </summary>
    internal static class RadioErgoConfigACActionType
    {
        public const int Control_0 = RadioErgoConfigACActionType_A42871_Lov.Control;
        public const int General_1 = RadioErgoConfigACActionType_A42871_Lov.General;
        public const int Exit_2 = RadioErgoConfigACActionType_A42871_Lov.ExitGeofence;
        public const int PA_3 = RadioErgoConfigACActionType_A42871_Lov.PersonnelAccountability;
        public const int VPOF_4 = RadioErgoConfigACActionType_A42871_Lov.VirtualPartner;
        public const int Invalid_Sim_5 = RadioErgoConfigACActionType_A42871_Lov.InvalidSim;
    }

    /// <summary>
    /// The action id values under the names the consolidation rules use (the number in each
    /// name is its value)
    /// </summary>
    internal static class RadioErgoConfigACActionID
    {
        public const int Emergency_Exit_42 = RadioErgoConfigACActionID_A36590_Lov.TransmitPowerLevel;
        public const int SSA_GPS_PING_Mode_Toggle_74 = RadioErgoConfigACActionID_A36590_Lov.Mode;
        public const int Emergency_75 = RadioErgoConfigACActionID_A36590_Lov.DirectStatus;
        public const int Telemetry_Msg_160 = RadioErgoConfigACActionID_A36590_Lov.TextMessage;
        public const int Console_Alert_Request_259 = RadioErgoConfigACActionID_A36590_Lov.DirectMessage;
        public const int Normal_Alert_260 = RadioErgoConfigACActionID_A36590_Lov.VoiceAnnouncement;
        public const int User_Select_262 = RadioErgoConfigACActionID_A36590_Lov.MuteSiteSelectableAlert;
    }
}
