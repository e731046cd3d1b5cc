/*
 * Keeps a mission-critical geofence radius consistent with its Coordinates record set. When
 * exactly two coordinates exist, the radius is derived from their great-circle distance through
 * GeoCoordinate. The passive setter writes that distance, the editable check locks the field, and
 * the validator requires the stored value to match it. With any other number of coordinates, the
 * user may edit the radius, subject only to a range rule.
 */
using System;
using System.Linq;
using System.Device.Location;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClassAttribute("MissionCriticalGeofence", ConstraintLevel.Internal)]
    public static class MissionCriticalGeofence_Internal
    {
        ///<summary> This function is called when MissionCriticalGeofence is created,opened ,or the value within is changed in a created MissionCriticalGeofence.</summary>
        ///<remarks>Value of the field will be valid if it matches this constraint.</remarks>
        [HostNode("Valid","McGeofenceRadiusInMeters_42890")]
        public static Boolean ConGeofenceRadiusValid(INode self)
        {
            IIntegerField McGeofenceRadiusInMeters_42890 = self as IIntegerField;
            IRecSet coordinatesItems = self.GetRecSetFromSelf("Coordinates");
            // If the node has no Coordinates set, nothing is checked and the radius is valid.
            if (coordinatesItems != null)
            {
                if (coordinatesItems.Count() != 2)
                {
                    // The range rule rejects values from 1 to 9 and values above 5,000,000, while
                    // 0 and anything from 10 to 5,000,000 pass. For example, 5 fails and 0 passes.
                    if ((0 < McGeofenceRadiusInMeters_42890.Value && McGeofenceRadiusInMeters_42890.Value < 10) || McGeofenceRadiusInMeters_42890.Value > 5000000)
                    {
                        self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_MCGEOFENCE_RADIUS_OUT_OF_RANGE);
                        return false;
                    }
                }
                else
                {
                    // With two points, the radius must equal the freshly computed distance, and
                    // the range rule is applied as well. Both failures share the wrong-radius
                    // error code.
                    int coordinatesDistance = ConGetDistance(coordinatesItems);

                    if (McGeofenceRadiusInMeters_42890.Value != coordinatesDistance || ((0 < McGeofenceRadiusInMeters_42890.Value && McGeofenceRadiusInMeters_42890.Value < 10) || McGeofenceRadiusInMeters_42890.Value > 5000000))
                    {
                        self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_WRONG_GEOFENCE_RADIUS_VALUE);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Set value for McGeofenceRadiusInMeters_42890.
        /// </summary>
        /// <param name="self">McGeofenceRadiusInMeters_42890 node</param>
        [HostNode("PassiveValueSetter", "McGeofenceRadiusInMeters_42890")]
        public static void ConSetGeofenceRadius(INode self)
        {
            IRecSet coordinatesItems = self.GetRecSetFromSelf("Coordinates");
            IIntegerField McGeofenceRadiusInMeters_42890 = self as IIntegerField;
            if (coordinatesItems != null)
            {
                // Count() is called up to three times because each branch enumerates the set
                // again.
                if (coordinatesItems.Count() == 2)
                {
                    McGeofenceRadiusInMeters_42890.Value = ConGetDistance(coordinatesItems);
                    return;
                }
                else if (coordinatesItems.Count() > 2)
                {
                    // For more than two coordinates, the radius is set to 0.
                    McGeofenceRadiusInMeters_42890.Value = 0;
                    return;
                }
                else if (coordinatesItems.Count() == 0)
                {
                    // For an empty set, the radius defaults to 10. For exactly one coordinate,
                    // none of the branches match and the value is left as it was.
                    McGeofenceRadiusInMeters_42890.Value = 10;
                    return;
                }
            }
        }

        /// <summary>
        /// Reads the first two records only, so the caller must supply at least two. It returns 0
        /// when either point fails the latitude or longitude bounds.
        /// </summary>
        public static int ConGetDistance(IRecSet coordinatesItems)
        {
            GeoCoordinate CoordinatesLocation1 = null;
            GeoCoordinate CoordinatesLocation2 = null;
            IRecord firstRecord = coordinatesItems[0];
            double longitude1 = Convert.ToDouble((firstRecord.GetField("McGeofenceLongitude_42893") as IDecimalField).Value);
            double latitude1 = Convert.ToDouble((firstRecord.GetField("McGeofenceLatitude_42894") as IDecimalField).Value);
            // A point outside -180 to 180 longitude or -90 to 90 latitude leaves its GeoCoordinate
            // null, which leads to the 0 result below.
            if (longitude1 >= -180 && longitude1 <= 180 && latitude1 >= -90 && latitude1 <= 90)
            {
                CoordinatesLocation1 = new GeoCoordinate(latitude1, longitude1);
            }
            IRecord secondRecord = coordinatesItems[1];
            double longitude2 = Convert.ToDouble((secondRecord.GetField("McGeofenceLongitude_42893") as IDecimalField).Value);
            double latitude2 = Convert.ToDouble((secondRecord.GetField("McGeofenceLatitude_42894") as IDecimalField).Value);
            if (longitude2 >= -180 && longitude2 <= 180 && latitude2 >= -90 && latitude2 <= 90)
            {
                CoordinatesLocation2 = new GeoCoordinate(latitude2, longitude2);
            }

            if (CoordinatesLocation1 != null && CoordinatesLocation2 != null)
            {
                // GetDistanceTo returns metres as a double. Convert.ToInt32 rounds it to the
                // nearest integer, with ties going to even, so 1234.5 becomes 1234.
                return Convert.ToInt32(CoordinatesLocation1.GetDistanceTo(CoordinatesLocation2));
            }
            return 0;
        }

        /// <summary>
        /// To check if the Geofence radius can be editable.
        /// </summary>
        /// <param name="self">McGeofenceRadiusInMeters_42890 node</param>
        /// <returns>True: editable; False: non-editable</returns>
        [HostNode("Editable", "McGeofenceRadiusInMeters_42890")]
        public static Boolean conGeofenceRadiusEditable(INode self)
        {
            IRecSet recSet = self.GetRecSetFromSelf("Coordinates");
            // The radius is locked exactly when the passive setter derives it from two
            // coordinates.
            if (recSet != null && recSet.Count() == 2)
            {
                return false;
            }
            return true;
        }
    }
}
