namespace ASTRO.RadioFeatures.Consts
{
    // The fields a call list entry's call ID is made from, and the system and radio information
    // fields they fall back to.
    public static class UclAstro25Trk_IndividualID_A00013
    {
        public const string path = "UclAstro25Trk_IndividualID_A00013";

        public const string NAME = path;
    }

    public static class UclAstro25Trk_SystemAlias_A00010
    {
        public const string path = "UclAstro25Trk_SystemAlias_A00010";

        public const string NAME = path;
    }

    public static class UclAstro25Trk_CustomizedWACNID_A00015
    {
        public const string path = "UclAstro25Trk_CustomizedWACNID_A00015";

        public const string NAME = path;
    }

    public static class UclAstro25Trk_CustomizedHomeSystemID_A00016
    {
        public const string path = "UclAstro25Trk_CustomizedHomeSystemID_A00016";

        public const string NAME = path;
    }

    public static class UclAstroCnv_IndividualID_A00024
    {
        public const string path = "UclAstroCnv_IndividualID_A00024";

        public const string NAME = path;
    }

    public static class UclAstroCnv_ListinfoCallType_A00025
    {
        public const string path = "UclAstroCnv_ListinfoCallType_A00025";

        public const string NAME = path;
    }

    public static class UclAstroCnv_SystemAlias_A00022
    {
        public const string path = "UclAstroCnv_SystemAlias_A00022";

        public const string NAME = path;
    }

    public static class UclAstroCnv_CustomizedSysGrpNumber_A00027
    {
        public const string path = "UclAstroCnv_CustomizedSysGrpNumber_A00027";

        public const string NAME = path;
    }

    public static class UclMDCCnv_PrimaryID_A00030
    {
        public const string path = "UclMDCCnv_PrimaryID_A00030";

        public const string NAME = path;
    }

    public static class UclMDCCnv_SystemAlias_A00028
    {
        public const string path = "UclMDCCnv_SystemAlias_A00028";

        public const string NAME = path;
    }

    public static class UclMDCCnv_CustomizedSysGrpNumber_A00032
    {
        public const string path = "UclMDCCnv_CustomizedSysGrpNumber_A00032";

        public const string NAME = path;
    }

    public static class TrkSysGeneralHomeWACNID_A8205
    {
        public const string path = "TrkSysGeneralHomeWACNID_A8205";

        public const string NAME = path;
    }

    public static class TrkSysGeneralSystemID_A9239
    {
        public const string path = "TrkSysGeneralSystemID_A9239";

        public const string NAME = path;
    }

    public static class CnvSysGeneralSystemGroupNumber_A21960
    {
        public const string path = "CnvSysGeneralSystemGroupNumber_A21960";

        public const string NAME = path;
    }

    public static class RadInfoLabtoolSecurePartitionVersionNumber_A9076
    {
        public const string path = "RadInfoLabtoolSecurePartitionVersionNumber_A9076";

        public const string NAME = path;
    }
}
