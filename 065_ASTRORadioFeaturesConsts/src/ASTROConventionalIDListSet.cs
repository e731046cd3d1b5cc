/*
 * Holds string key constants for a conventional ID list entry. Every value shares the UclAstroCnv
 * prefix, which the field names leave out.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class ASTROConventionalIDListSet
    {
        public const string SystemName = "UclAstroCnv_SystemAlias_A00022";
        public const string IndividualID = "UclAstroCnv_IndividualID_A00024";
        public const string CallType = "UclAstroCnv_ListinfoCallType_A00025";
        public const string CustomGroupNumber = "UclAstroCnv_CustomizedSysGrpNumber_A00027";
    }
}
