/*
 * Holds string key constants for GCAI VIP settings. The key and name values use a RadioGCAI
 * prefix, while the input values use a GCAIVip one.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class GCAIVIPSet
    {
        public const string GCAI_InputBCO = "GCAIVipInputBCO_42620";
        public const string GCAI_InputFeature = "GCAIVipInputFeature_42623";
        public const string GCAI_Key = "RadioGCAIVIPKey_42621";
        public const string GCAI_Name = "RadioGCAIVipName_42622";
    }
}
