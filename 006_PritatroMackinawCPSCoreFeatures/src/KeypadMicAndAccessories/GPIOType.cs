namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>
    /// Stored values of a light bar pattern relay (RadWideGenLightBarPatternRelay*_A365xx: On
    /// Shared 0, On 1, Off 2); the highest is Off.
    /// </summary>
    public static class GPIOType
    {
        public const int ActionConsolidationRelayMaxValue = 2;
    }
}
