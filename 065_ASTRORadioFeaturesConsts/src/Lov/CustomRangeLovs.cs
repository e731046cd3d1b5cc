using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
    // The named values of range fields: the value each name stands for among the numbers of the
    // range (from the range fields' custom values of the feature pages, 142 and 006).

    [Serializable]
    public sealed class UclAstro25Trk_IndividualID_A00013_CustomRangeLov
    {
        public static KeyValuePair<string, int?> ID_UNASSIGNED_1 = new KeyValuePair<string, int?>("ID_UNASSIGNED_1", 0);
    }

    [Serializable]
    public sealed class UclT2Trk_IndividualID_A00019_CustomRangeLov
    {
        public static KeyValuePair<string, int?> ID_UNASSIGNED_1 = new KeyValuePair<string, int?>("ID_UNASSIGNED_1", 0);
    }

    [Serializable]
    public sealed class UclAstroCnv_IndividualID_A00024_CustomRangeLov
    {
        public static KeyValuePair<string, int?> ID_UNASSIGNED_1 = new KeyValuePair<string, int?>("ID_UNASSIGNED_1", 0);
    }

    [Serializable]
    public sealed class UclMDCCnv_PrimaryID_A00030_CustomRangeLov
    {
        public static KeyValuePair<string, int?> ID_UNASSIGNED_1 = new KeyValuePair<string, int?>("ID_UNASSIGNED_1", null);
    }

    [Serializable]
    public sealed class RadErgoWideAuxControlActiveDuration_A37249_CustomRangeLov
    {
        public static KeyValuePair<string, int?> ID_MOMENTARY = new KeyValuePair<string, int?>("ID_MOMENTARY", 0);
        public static KeyValuePair<string, int?> ID_TOGGLE = new KeyValuePair<string, int?>("ID_TOGGLE", 65535);
    }
}
