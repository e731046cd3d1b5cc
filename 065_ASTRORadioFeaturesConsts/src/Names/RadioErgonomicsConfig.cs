using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the radio ergonomics sets.
    /// </summary>
    [Serializable]
    public static class RadioErgonomicsConfig
    {
        public const string O9ConsolidatedActionBCOList = "O9ConsolidatedActionBCOList";
    }
}
