/*
 * Makes the site alias number and text fields applicable only while the trunking system tied to
 * their fixed network equipment record has site alias enabled, read from that system's enable
 * flag.
 */
using System.Linq;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints;
using ASTRO.RadioFeatures.Consts;
using Common.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace Common.RadioFeatures.Constraints.CommonTypeIIFNESiteAlias
{
    [ConstraintSettingClass("CommonTypeIIFNESiteAlias", ConstraintLevel.External)]
    public static class CommonTypeIIFNESiteAlias_External
    {
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Applicable", "TrkSysSiteAliasSiteAliasNumber_A9145")]
        [HostNode("Applicable", "TrkSysSiteAliasSiteAliasText_A9146")]
        public static bool ConSiteAlsIsEnabledAndApplicableAndSiteAliseTypeIsSite(INode self)
        {
            IRecord fneRec = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            
            var refFields = fneRec.ListAllReferFieldsInSet("CommonTypeIITrunkingSystem");
            if(refFields.Any())
            {
                var trunkingSysRef = refFields[0]; //only one trunking system is referred, so only need to get the trunking reference one by one 

                // The trunking system record is the parent of the referring field, so the enable
                // flag is read from that record.
                IRecord trunkingSysRec = trunkingSysRef.Parent as IRecord;
                IBoolField siteALsEnable = trunkingSysRec.GetField("TrkSysSiteAliasSiteAliasEnable_A9148") as IBoolField;
                return siteALsEnable.Value;
            }
            else
            {
                // With no trunking system referring to this equipment there is no flag to consult,
                // so both fields stay applicable.
                return true;
            }
        }
    }
}
