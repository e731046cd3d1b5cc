using System;

namespace ASTRO.RadioFeatures.Constraints
{
    /// <summary>
    /// Names of the sets the transmit power rules refer to.
    /// </summary>
    [Serializable]
    public static class ReferSetCategory
    {
        public const string RadioWide = "RadioWide";
        public const string VirtualRadioModel = "VirtualRadioModel";
        public const string VirtualRadioOptions = "VirtualRadioOptions";
    }
}
