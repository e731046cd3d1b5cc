namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>Stored values of EmerWideImpactDetectionConfigLevel_A43384: Disabled, Radio Wide, Per Emergency Profile</summary>
    public static class ImpactDetectionLevels
    {
        public const int Off = 0;
    }
}
