/*
 * Makes geofence latitude and longitude applicable only while location is enabled in the RadioWide
 * settings.
 */
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("Coordinates", ConstraintLevel.ByUniView)]
    public static class Coordinates_External
    {
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "McGeofenceLatitude_42894")]
        [HostNode("Applicable", "McGeofenceLongitude_42893")]
        public static bool ConLocationEnableIsEnabled(INode self)
        {
            // Only the first record of the RadioWide top-level recset is read, so that recset must
            // hold at least one record.
            IRecord topLevelRecord = (self.GetRecSetOfTopLevel("RadioWide"))[0];
            IBoolField locationEnable = topLevelRecord.GetField("RadWideLocationLocationEnable_A8448") as IBoolField;
            return locationEnable.Value;
        }
    }
}
