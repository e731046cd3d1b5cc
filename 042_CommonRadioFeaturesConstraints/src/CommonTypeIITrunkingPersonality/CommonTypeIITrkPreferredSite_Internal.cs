using Common.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Common.RadioFeatures.Constraints.CommonTypeIITrunkingPersonality
{
    [ConstraintSettingClass("CommonTypeIITrkPreferredSite")]
    public static class CommonTypeIITrkPreferredSite_Internal
    {
        /// <summary>
        /// To validate the property TrkPerPreferredSitesSiteID_A9151.
        /// </summary>
        /// <param name="self">INode instance</param>
        /// <returns> true/false based on the value range of TrkPerPreferredSitesSiteID_A9151.</returns>
        [HostNode("Valid", "TrkPerPreferredSitesSiteID_A9151")]
        public static bool conValidateSiteIDRangeBasedOnProtocolType(INode self)
        {
            // Site ID must be 1..64 inclusive, so 0 and 65 fail.
            IIntegerField self1 = self as IIntegerField;
           
                if (self1.Value < 1 || self1.Value > 64)
                {
                    self.SendInvalidError((CPSErrorCodes)600400101);
                    return false;
                }
            
            return true;
        }

        /// <summary>
        /// To validate the property TrkPerPreferredSitesSystemID_A19466.
        /// </summary>
        /// <param name="self">INode instance</param>
        /// <returns> true/false based on the value range of TrkPerPreferredSitesSystemID_A19466.</returns>
        [HostNode("Valid", "TrkPerPreferredSitesSystemID_A19466")]
        public static bool conValidateRangeForPrefSiteSystemIDBasedOnSystemType(INode self)
        {
            IIntegerField self1 = self as IIntegerField;
            // System ID accepts 0..65534. Zero is valid here, while site ID starts at 1.
            if (self1.Value < 0 || self1.Value > 65534)
            {
                self.SendInvalidError((CPSErrorCodes)600400201);
                return false;
            }

            return true;
        }
    }
} 
