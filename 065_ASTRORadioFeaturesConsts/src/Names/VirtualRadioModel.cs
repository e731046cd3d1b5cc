using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the VirtualRadioModel set.
    /// </summary>
    [Serializable]
    public static class VirtualRadioModel
    {
        public const string RIID_VIRTUALRADIOMODEL = "VirtualRadioModel";
    }
}
