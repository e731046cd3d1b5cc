/*
 * Internal rules for site alias fields: the site alias number is valid only from 1 to 64, and both
 * the number and text are applicable only when the fixed network equipment coverage type is the
 * SMARTZONE 1 entry.
 */
using BL.Core.Interface;
using Common.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace Common.RadioFeatures.Constraints.CommonTypeIIFNESiteAlias
{
    [ConstraintSettingClass("CommonTypeIIFNESiteAlias", ConstraintLevel.Internal)]
    public static class CommonTypeIIFNESiteAlias_Internal
    {
        [HostNode("Valid", "TrkSysSiteAliasSiteAliasNumber_A9145")]
        public static bool conValidateSiteIDBasedOnSystemType(INode self)
        {
            IIntegerField siteAliasNum = self as IIntegerField;
            // valid range must be 1 - 64
            if (siteAliasNum.Value >= 1 && siteAliasNum.Value <= 64)
            {
                return true;
            }
            else
            {
                // The error is raised on the node itself before false marks it invalid.
                self.SendInvalidError(CPSErrorCodes.SiteNumberOutOfRange); // Site Number out of range (1 ~ 64)
                return false;
            }
        }

        [HostNode("Applicable", "TrkSysSiteAliasSiteAliasNumber_A9145")]
        [HostNode("Applicable", "TrkSysSiteAliasSiteAliasText_A9146")]
        public static bool ConSiteAlsIsEnabledAndApplicable(INode self)
        {
            IRecord fneRec = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            IListField coverageType = fneRec.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            // Any other coverage type makes both alias fields not applicable.
            return coverageType.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key;
        }
    }
}
