/*
 * Decides when mission-critical geofence fields apply and whether their values fit. The priority,
 * entry, exit, alias and radius fields depend on the location enable flag in the first RadioWide
 * record, and the radius also needs one or two Coordinates records. Priority must differ from that
 * of every other geofence record. The entry and exit action references must point at action
 * records of a fitting type.
 */
using System;
using System.Linq;

using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.Common.CustomException;
using ASTRO.SpecialFeatures;


using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("MissionCriticalGeofence", ConstraintLevel.BLExternal)]
    public static class MissionCriticalGeofence_External
    {
        #region Internal funtions
        /// <summary>
        /// Reads the first record of the RadioWide top-level set and returns its location flag as
        /// is.
        /// </summary>
        public static bool LocationEnableIsEnabled(INode self)
        {
            IRecord upperRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField location = upperRecord.GetField("RadWideLocationLocationEnable_A8448") as IBoolField;
            return location.Value;
        }
        #endregion
        #region HostNode Applicable

        [HostNode("Applicable", "McGeofencePriority_42879")]
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "McGeofenceExitAction_42888")]
        [HostNode("Applicable", "GeofenceAliasName_42867")]
        [HostNode("Applicable", "McGeofenceEntryAction_42887")]
        public static bool ConLocationEnableIsEnabled(INode self)
        {
            return LocationEnableIsEnabled(self);
        }
        [HostNode("Applicable", "McGeofenceRadiusInMeters_42890")]
        [ReferSet("RadioWide")]
        public static bool ConGeofenceRadiusApplicable(INode self)
        {
            bool locationEnable = LocationEnableIsEnabled(self);
            IRecSet coordinatesRecs = self.GetRecSetFromSelf("Coordinates");
            // Example: with location enabled and 2 coordinate records, the radius applies. With 0
            // or 3 records, a null Coordinates set, or location disabled, it does not.
            if (locationEnable && coordinatesRecs != null && (coordinatesRecs.Count() == 1 || coordinatesRecs.Count() == 2))
            {
                return true;
            }
            return false;
        }
        #endregion
        // McGeofencePriority is only meaningful in overlapping
        #region HostNode valid
        [HostNode("Valid", "McGeofencePriority_42879")]
        [ReferSet("MissionCriticalGeofence")]
        public static bool ConGeofencePriorityValid(INode self)
        {
            // Compares against each record except the one holding this field and stops at the
            // first equal priority. With priorities 1, 2 and 2, both records holding 2 fail when
            // validated.
            IRecSet recSet = self.GetRecSetOfTopLevel("MissionCriticalGeofence");
            IIntegerField curPriority = self.Parent.GetField("McGeofencePriority_42879") as IIntegerField;
            IIntegerField tarPriority;
            foreach (IRecord r in recSet)
            {
                // Records are compared by reference, which is how the field's own record is
                // skipped.
                if (self.Parent == r)
                {
                    continue;
                }
                tarPriority = r.GetField("McGeofencePriority_42879") as IIntegerField;
                if (tarPriority.Value == curPriority.Value)
                 {
                     self.SendInvalidError(CPSErrorCodes.GeofencePriorityIsSame);
                     return false;
                 }
            }
            return true;
        }
        #endregion
        //Refers to CQQTCsm00158573: [FL2] error message when click geofence button under channelwide
        #region HostNode valid
        [HostNode("Valid_Record", "McGeofenceExitAction_42888")]
        [ReferSet("ActionConsolidation")]
        public static bool ConExitActionValid(INode self, IRecord refRecord)
        {
            // An exit action may reference only an action whose type is exit geofence; any other
            // type is rejected.
            IListField acType = refRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            if(acType.Value != RadioErgoConfigACActionType_A42871_Lov.ID_EXITGEOFENCE.Key)
            {
                self.SendInvalidError(CPSErrorCodes.GeofenceExitActionInvalid);
                return false;
            }
             return true;
        }
        [HostNode("Valid_Record", "McGeofenceEntryAction_42887")]
        [ReferSet("ActionConsolidation")]
        public static bool ConEntryActionValid(INode self, IRecord refRecord)
        {
            // Unlike the exit check, which allows a single type, this check forbids a single type:
            // any action type except control is accepted.
            IListField acType = refRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            if (acType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key)
            {
                self.SendInvalidError(CPSErrorCodes.GeofenceEntryActionInvalid);
                return false;
            }
            return true;
        }
        #endregion
    }
}
