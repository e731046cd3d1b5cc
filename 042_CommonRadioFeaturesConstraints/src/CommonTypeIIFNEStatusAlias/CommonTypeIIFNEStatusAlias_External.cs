/*
 * Makes the status alias number and text fields applicable only while the trunking system
 * referring to their fixed network equipment record has status alias enabled; with no such
 * trunking system they stay applicable.
 */
using System.Linq;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints;
using Common.RadioFeatures.Consts;


namespace Common.RadioFeatures.Constraints.CommonTypeIIFNEStatusAlias
{
    [ConstraintSettingClass("CommonTypeIIFNEStatusAlias", ConstraintLevel.External)]
    public static class CommonTypeIIFNEStatusAlias_External
    {
        [HostNode("Applicable", "TrkSysStatusAliasStatusAliasNumber_A9190")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Applicable", "TrkSysStatusAliasStatusAliasText_A9193")]
        public static bool ConBoolTrkSysTrkStsAlsIndicatorIsEnable(INode self)
        {
            IRecord fneRec = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");

            var refFields = fneRec.ListAllReferFieldsInSet("CommonTypeIITrunkingSystem");
            if (refFields.Any())
            {
                // Only the first referring trunking system is read; any others are ignored.
                var trunkingSysRef = refFields[0]; //only one trunking system is referred, so only need to get the trunking reference one by one 

                IRecord trunkingSysRec = trunkingSysRef.Parent as IRecord;
                // Despite the variable's name, this reads the status alias enable flag, not the
                // site alias one.
                IBoolField siteALsEnable = trunkingSysRec.GetField("TrkSysStatusAliasStatusAliasEnable_A9195") as IBoolField;
                return siteALsEnable.Value;
            }
            else
            {
                return true;
            }
        }
    }
}
