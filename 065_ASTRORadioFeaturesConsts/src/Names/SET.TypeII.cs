using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the sets the Type II rules refer to.
    /// </summary>
    [Serializable]
    public static class SET
    {
        public const string CommonTypeIIFixedNetworkEquipment = "CommonTypeIIFixedNetworkEquipment";
    }
}
