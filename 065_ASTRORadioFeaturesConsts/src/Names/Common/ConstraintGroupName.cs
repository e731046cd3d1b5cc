using System;

namespace Common.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the Type II FNE constraint groups.
    /// </summary>
    [Serializable]
    public static class ConstraintGroupName
    {
        public const string CommonTypeIIFNEControlChannel = "CommonTypeIIFNEControlChannel";
        public const string CommonTypeIIFNEMessageAlias = "CommonTypeIIFNEMessageAlias";
    }
}
