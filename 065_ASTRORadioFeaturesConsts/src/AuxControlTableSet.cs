/*
 * Holds string key constants for one row of an aux control table, all under the
 * RadErgoWideAuxControl prefix. The ms in ActiveDurationms appears only in the field name.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class AuxControlTableSet
    {
        public const string ActiveDurationms = "RadErgoWideAuxControlActiveDuration_A37249";
        public const string AuxOnAlias = "RadErgoWideAuxControlAuxOnAlias_A37250";
        public const string AuxOffAlias = "RadErgoWideAuxControlAuxOffAlias_A37252";
        public const string AbbreviatedAuxOnAlias = "RadErgoWideAuxControlAbbrAuxOnAlias_A37612";
        public const string Name = "RadErgoWideAuxControlAuxCtrlName_A37714";
    }
}
