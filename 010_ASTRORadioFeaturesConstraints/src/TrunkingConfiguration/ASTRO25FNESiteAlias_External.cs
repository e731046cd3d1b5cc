/*
 * Decides whether the FNE site alias fields are applicable, and whether the RFSS alias number is
 * editable. It gets the reference fields that ListAllReferFieldsInSet reports for the
 * ASTRO25TrunkingSystem set. It then returns the site alias enable flag from the record holding
 * the first of them. With no such reference, every hosted field stays applicable and editable.
 */
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Utility;

//@@begin_user_defined
//@@end_user_defined

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    [ConstraintSettingClassAttribute("ASTRO25FNESiteAlias", BL.Core.Interface.ConstraintLevel.SetElement)]
    public static class ASTRO25FNESiteAlias_External
    {
        //@@begin_user_defined
        //@@end_user_defined
        [HostNode("Applicable", "TrkSysSiteAliasSiteAliasType_A41343")]
        [ReferSet("ASTRO25TrunkingSystem")]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [HostNode("Editable", "TrkSysSiteAliasRFSSAliasNumber_A8978")]
        [HostNode("Applicable", "TrkSysSiteAliasSiteAliasNumber_A9145")]
        [HostNode("Applicable", "TrkSysSiteAliasSiteAliasText_A9146")]
        [HostNode("Applicable", "TrkSysSiteAliasSystemNumber_A19669")]
        [HostNode("Applicable", "TrkSysSiteAliasHomeRASWACNNumber_A20169")]
        [HostNode("Applicable", "TrkSysSiteAliasRFSSAliasNumber_A8978")]
        public static bool ConSiteAlsIsEnabledAndApplicableAndSiteAliseTypeIsSite(INode self)
        {

            //@@begin_user_code
            IRecord record = self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");
            IList<IRefField> refList = record.ListAllReferFieldsInSet("ASTRO25TrunkingSystem");
            if (refList.Any<IRefField>())
            {
                // When several trunking systems hold a reference, only the first one listed
                // decides the result.
                IRefField trkRef = refList[0];

                IRecord trkRecord = (trkRef.Parent as IRecord);
                IBoolField siteAliasEnable = trkRecord.GetField("TrkSysSiteAliasSiteAliasEnable_A9148") as IBoolField;
                return siteAliasEnable.Value;
            }

            // The default of true keeps the fields usable while no trunking system holds a
            // reference.
            return true;
            //@@end_user_code
        }

    }
}
