/*
 * Fixed lists of resource labels: call types (individual and group IDs) and phone categories
 * (mobile and work IDs).
 */
using System;

namespace SpecialFeatures.Ucl.Contact
{
    public static class LOVs
    {
        public static String[] CallTypeList = {CommonResources.AppResources.Individual_Id,CommonResources.AppResources.Group_Id};
        public static String[] PhoneCategoryList = {CommonResources.AppResources.Mobile_Id,CommonResources.AppResources.Work_ID};
    }
}
