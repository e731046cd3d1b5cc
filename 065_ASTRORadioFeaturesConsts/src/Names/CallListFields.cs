namespace ASTRO.RadioFeatures.Consts
{
    public static class UclAstro25TrkHotList_CallID_a00038
    {
        public const string path = "UclAstro25TrkHotList_CallID_a00038";
    }

    public static class UclAstro25TrkHotList_ContactAlias_A00037
    {
        public const string path = "UclAstro25TrkHotList_ContactAlias_A00037";
    }

    public static class UclAstroCnvHotList_CallID_A00044
    {
        public const string path = "UclAstroCnvHotList_CallID_A00044";
    }

    public static class UclAstroCnvHotList_ContactAlias_A00043
    {
        public const string path = "UclAstroCnvHotList_ContactAlias_A00043";
    }

    public static class UclMDCCnvHotList_CallID_A00047
    {
        public const string path = "UclMDCCnvHotList_CallID_A00047";
    }

    public static class UclMDCCnvHotList_ContactAlias_A00046
    {
        public const string path = "UclMDCCnvHotList_ContactAlias_A00046";
    }

    public static class UclPhoneHotList_CallID_A00050
    {
        public const string path = "UclPhoneHotList_CallID_A00050";
    }

    public static class UclPhoneHotList_ContactAlias_A00049
    {
        public const string path = "UclPhoneHotList_ContactAlias_A00049";
    }

    public static class UclPhone_ListinfoPhoneCategory_A00034
    {
        public const string path = "UclPhone_ListinfoPhoneCategory_A00034";

        public const string NAME = path;
    }

    public static class UclPhone_PhoneNumber_A00033
    {
        public const string path = "UclPhone_PhoneNumber_A00033";

        public const string NAME = path;
    }

    public static class UclT2TrkHotList_CallID_A00041
    {
        public const string path = "UclT2TrkHotList_CallID_A00041";
    }

    public static class UclT2TrkHotList_ContactAlias_A00040
    {
        public const string path = "UclT2TrkHotList_ContactAlias_A00040";
    }

    public static class UclT2Trk_CustomizedSystemID_A00021
    {
        public const string path = "UclT2Trk_CustomizedSystemID_A00021";

        public const string NAME = path;
    }

    public static class UclT2Trk_IndividualID_A00019
    {
        public const string path = "UclT2Trk_IndividualID_A00019";

        public const string NAME = path;
    }

    public static class UclT2Trk_SystemAlias_A00017
    {
        public const string path = "UclT2Trk_SystemAlias_A00017";

        public const string NAME = path;
    }

    public static class UclWideGen_ContactDataOrder_A00005
    {
        public const string path = "UclWideGen_ContactDataOrder_A00005";
    }

    public static class UclWideGen_HotListEdit_A00002
    {
        public const string path = "UclWideGen_HotListEdit_A00002";
    }

    public static class UclWideGen_PhoneNumEdit_A00004
    {
        public const string path = "UclWideGen_PhoneNumEdit_A00004";
    }

    public static class UclWideGen_RadioIdEdit_A00003
    {
        public const string path = "UclWideGen_RadioIdEdit_A00003";
    }

    public static class UclWideGen_UCLEdit_A00001
    {
        public const string path = "UclWideGen_UCLEdit_A00001";
    }
}
