using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;

namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
    /// <summary>
    /// Stored values of the action type (RadioErgoConfigACActionType_A42871_Lov: Control, General,
    /// Exit Geofence, Personnel Accountability, Virtual Partner, Invalid SIM). The list holds no
    /// entry geofence, so it is given a value outside it (negative) and no action equals it.
    /// </summary>
    public enum Actiontype
    {
        ExitGeofence = RadioErgoConfigACActionType_A42871_Lov.ExitGeofence,
        EntryGeofence = -1,
    }
}
