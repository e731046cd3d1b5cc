using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for UnifiedCallList Set.
    /// </summary>
    [Serializable]
    public sealed class UnifiedCallListSet
    {
    }
}
