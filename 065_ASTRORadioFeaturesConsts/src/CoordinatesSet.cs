/*
 * Holds string key constants for the longitude and latitude of a geofence.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class CoordinatesSet
    {
        public const string GeofenceLongitude = "McGeofenceLongitude_42893";
        public const string GeofenceLatitude = "McGeofenceLatitude_42894";
    }
}
