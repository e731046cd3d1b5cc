/*
 * Fixed list of localized call-type names, read from the shared application resources when the
 * class is first used.
 */
using System;
using SeldeTro;
using AcpUI;
using AcpUI.Common;
using AlteNex;
using CommonResources;

namespace SpecialFeatures.Ucl.UclWide
{
    public static  class LOVs
    {
        public static String[] CallTypeList = new String[]
        {
            AppResources.Trunk_A25,
            AppResources.Trunk_T2,
            AppResources.Definitions_Conv_MDC,
            AppResources.Conv_ASTRO,
            AppResources.Mobile_Phone,
            AppResources.Work_Phone
        };
    }
}
