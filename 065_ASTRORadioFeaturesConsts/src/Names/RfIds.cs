using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of sets and fields of the radio ergonomics rules.
    /// </summary>
    [Serializable]
    public static class RfIds
    {
        public const string DEKVIPOutputFeature_A21346 = "DEKVIPOutputFeature_A21346";
        public const string RadErgoWideMOSCADDataEnable_A8545 = "RadErgoWideMOSCADDataEnable_A8545";
        public const string RadVipInputFeature_A21329 = "RadVipInputFeature_A21329";
        public const string RadVipOutputFeature_A20947 = "RadVipOutputFeature_A20947";
        public const string RadioErgonomicsWide = "RadioErgonomicsWide";
        public const string RadioVIP = "RadioVIP";
    }
}
