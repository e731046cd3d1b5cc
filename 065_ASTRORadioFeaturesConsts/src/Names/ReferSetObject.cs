using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the sets the conventional system rules refer to.
    /// </summary>
    [Serializable]
    public static class ReferSetObject
    {
        public const string ASTROConvPersonality = "ASTROConvPersonality";
        public const string Channel = "Channel";
        public const string ConventionalEmergencyProfiles = "ConventionalEmergencyProfiles";
        public const string DACList = "DACList";
        public const string DVRSWide = "DVRSWide";
        public const string DataProfiles = "DataProfiles";
        public const string EmergencyWide = "EmergencyWide";
        public const string RadioWide = "RadioWide";
        public const string Radios = "Radios";
        public const string SecureKMFProfile = "SecureKMFProfile";
        public const string SecureWide = "SecureWide";
        public const string VirtualRadioModel = "VirtualRadioModel";
        public const string Zones = "Zones";
    }
}
