using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class McGeofenceFixups
    {
        /// <summary>
        /// calculate the visibility of fields in the McGeofence screen. 
        /// </summary>
        public static void CalculateMcGeofenceVisibility()
        {
            // If the list is empty, exit
            IAcpRecordset recset = FeatureManager.GetFeature(4174);
            // An empty or missing recordset skips the refresh entirely.
            if (recset != null && recset.Count > 0)
            {
                // The cast to Recordset assumes the feature is a Recordset; any other type yields
                // null and the foreach throws.
                foreach (MissionCriticalGeofence data in recset as Recordset)
                {
                    // This is a workaround to refresh the load values to all the Auto Related Feature Sections
                    // Geofence Priority        
                    if (data.General.McGeofencePriority_42879.Valid)
                    {
                        // Applicability is calculated before validity so that the validity check
                        // sees the current applicability.
                        data.General.McGeofencePriority_42879.CalculateApplicability();
                        data.General.McGeofencePriority_42879.CalculateValidity();
                    }                
                }
            }
        }
    }
}
