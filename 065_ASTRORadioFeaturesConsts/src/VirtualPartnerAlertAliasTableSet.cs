/*
 * Holds three key strings, for the result code, the alias and the alert action, and each member is
 * named exactly as its key text.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for VirtualPartnerAlertAliasTable Set.
    /// </summary>
    [Serializable]
    public sealed class VirtualPartnerAlertAliasTableSet
    {
        public const string VirtualPartnerAlertListResultCode_43682 = "VirtualPartnerAlertListResultCode_43682";
        public const string VirtualPartnerAlertAlias_A43683 = "VirtualPartnerAlertAlias_A43683";
        /// <summary>
        /// Unlike its neighbours, this key shortens the prefix to VPAlertList.
        /// </summary>
        public const string VPAlertListAlertAction_A43684 = "VPAlertListAlertAction_A43684";
    }
}
