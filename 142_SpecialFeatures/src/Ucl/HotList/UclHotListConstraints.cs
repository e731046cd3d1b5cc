/*
 * Groups static constraint predicates for five hot list kinds (Astro, MDC, Astro25 trunking, T2
 * trunking and phone), each with a call ID check and a contact alias check. The call ID checks
 * ignore the section and reject only index 65535. The alias checks cast the section to its
 * concrete type and require the alias value to be positive.
 */
namespace SpecialFeatures.Ucl.HotList
{
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonUtility;
    
    internal class UclHotListConstraints
    {
#pragma warning disable 0219
        /// <summary>
        /// Only 65535 fails, so 0 or 65534 returns true and 65535 returns false; the self argument
        /// is not read.
        /// </summary>
        internal static bool conAstroHotListCallIDIsValid(IAcpFeatureSection self, int index)
        {
            if (index == 65535)
            {
                return false;     
            }
            return true;
        }
#pragma warning restore 0219
#pragma warning disable 0219
        /// <summary>
        /// self must be an AstroCallHotListHotListSection, because the as cast yields null for any
        /// other type and reading the alias object then throws NullReferenceException.
        /// </summary>
        internal static bool ConAstroContactAliasIsNotUnassigned(IAcpFeatureSection self)
        {
            // A Value of 0 or below counts as unassigned, so 0 gives false and 1 gives true.
            return (self as AstroCallHotListHotListSection).UclAstroCnvHotList_ContactAlias_A00043Object.Value > 0;
        }
#pragma warning restore 0219
#pragma warning disable 0219
        internal static bool conMDCHotListCallIDIsValid(IAcpFeatureSection self, int index)
        {
            if (index == 65535)
            {
                return false;     
            }
            return true;
        }
#pragma warning restore 0219
#pragma warning disable 0219
        /// <summary>
        /// Same rule as the Astro alias check, but self must be an MDCCallHotListHotListSection.
        /// </summary>
        internal static bool ConMDCContactAliasIsNotUnassigned(IAcpFeatureSection self)
        {
            return (self as MDCCallHotListHotListSection).UclMDCCnvHotList_ContactAlias_A00046Object.Value > 0;
        }
#pragma warning restore 0219
#pragma warning disable 0219
        internal static bool conAstro25HotListCallIDIsValid(IAcpFeatureSection self, int index)
        {
            if (index == 65535)
            {
                return false;     
            }
            return true;
        }
#pragma warning restore 0219
#pragma warning disable 0219
        internal static bool ConAstro25ContactAliasIsNotUnassigned(IAcpFeatureSection self)
        {
            // self must be a TrunkingCallHotListHotListSection for the cast to succeed.
            return (self as TrunkingCallHotListHotListSection).UclAstro25TrkHotList_ContactAlias_A00037Object.Value > 0;
        }
#pragma warning restore 0219
#pragma warning disable 0219
        internal static bool conTrkT2HotListCallIDIsValid(IAcpFeatureSection self, int index)
        {
            if (index == 65535)
            {
                return false;     
            }
            return true;
        }
#pragma warning restore 0219
#pragma warning disable 0219
        internal static bool ConTrkT2ContactAliasIsNotUnassigned(IAcpFeatureSection self)
        {
            return (self as TrunkingT2CallHotListHotListSection).UclT2TrkHotList_ContactAlias_A00040Object.Value > 0;
        }
#pragma warning restore 0219
#pragma warning disable 0219
        internal static bool conPhoneHotListCallIDIsValid(IAcpFeatureSection self, int index)
        {
            if (index == 65535)
            {
                return false;     
            }
            return true;
        }
#pragma warning restore 0219
#pragma warning disable 0219
        /// <summary>
        /// As with the other alias checks, any section type other than
        /// PhoneCallHotListHotListSection passed as self ends in a NullReferenceException.
        /// </summary>
        internal static bool ConPhoneContactAliasIsNotUnassigned(IAcpFeatureSection self)
        {
            return (self as PhoneCallHotListHotListSection).UclPhoneHotList_ContactAlias_A00049Object.Value > 0;
        }
#pragma warning restore 0219
    }
}
