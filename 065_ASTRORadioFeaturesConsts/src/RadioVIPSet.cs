/*
 * Holds six string keys for one VIP entry: input and output BCO keys, input and output feature
 * keys, and the entry's key and name.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    sealed public class RadioVIPSet
    {
         public const string OutputBCO ="RadVipOutputBCO_A20946";
         public const string InputBCO ="RadVipInputBCO_A21328";
         public const string InputFeature ="RadVipInputFeature_A21329";
         public const string Key ="RadVipKey_A22500";
         public const string Name ="RadVipName_A22501";
         public const string OutputFeature ="RadVipOutputFeature_A20947";
    }
}
