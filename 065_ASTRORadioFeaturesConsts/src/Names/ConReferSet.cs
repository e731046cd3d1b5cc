using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the sets the mobile control rules refer to.
    /// </summary>
    [Serializable]
    public static class ConReferSet
    {
        public const string ActionConsolidation = "ActionConsolidation";
        public const string PortableControl = "PortableControl";
        public const string RadioErgonomicsWide = "RadioErgonomicsWide";
        public const string RadioWide = "RadioWide";
        public const string VirtualRadioOptions = "VirtualRadioOptions";
    }
}
