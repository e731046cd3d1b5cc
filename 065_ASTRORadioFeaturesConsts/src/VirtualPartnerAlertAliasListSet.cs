/*
 * Holds one key string, for the list name, and its member name repeats the key text exactly.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for VirtualPartnerAlertAliasList Set.
    /// </summary>
    [Serializable]
    public sealed class VirtualPartnerAlertAliasListSet
    {
        public const string VirtualPartnerAlertListName_A43679 = "VirtualPartnerAlertListName_A43679";
    }
}
