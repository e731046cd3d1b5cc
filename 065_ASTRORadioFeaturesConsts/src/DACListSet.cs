/*
 * Defines two identifier strings as compile-time constants, read through the class name; the class
 * holds no instance state.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class DACListSet
    {
        public const string OperationalMode = "DataProfilesDACOperationalMode_A36199";
        public const string SlotSize = "DataProfilesDACSlotSize_A36203";
    }
}
