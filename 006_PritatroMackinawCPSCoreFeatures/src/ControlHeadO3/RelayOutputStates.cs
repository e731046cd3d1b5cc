namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    /// <summary>
    /// Stored values of a light bar pattern relay (RadWideGenLightBarPatternRelay*_A365xx: On
    /// Shared 0, On 1, Off 2); a relay's output is the On entry.
    /// </summary>
    public enum RelayOutputStates
    {
        Relay1Output = 1,
    }
}
