/*
 * Display strings for the DVRS remote activation option list, ordered disabled then via call
 * alert.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles
{
    public static class LOVs
    {

        public static string[] DVRSProfGeneralDVRSRemoteActivation_A41800LovStrs = 
        {
         CommonResources.AcgResources.ID_DISABLED,
         CommonResources.AcgResources.ID_VIACALLALERT,
       };

    }
    
}
