/*
 * Decides whether the FNE status alias number and text are applicable. It takes the first
 * reference field that ListAllReferFieldsInSet reports for the ASTRO25TrunkingSystem set and
 * returns the status alias enable flag from that reference's parent record. It returns true when
 * there is no reference, and ignores any references after the first.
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
    [ConstraintSettingClassAttribute("ASTRO25FNEStatusAlias", BL.Core.Interface.ConstraintLevel.SetElement)]
    public static class ASTRO25FNEStatusAlias_External
    {
        /// <summary>
        /// the status'tooltip will be apply when TrkStsAlsEnable indicator is enable!
        /// </summary>
        //@@begin_user_defined
        //@@end_user_defined
        [ReferSet("ASTRO25TrunkingSystem")]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [HostNode("Applicable", "TrkSysStatusAliasStatusAliasText_A9193")]
        [HostNode("Applicable", "TrkSysStatusAliasStatusAliasNumber_A9190")]
        public static bool ConBoolTrkSysTrkStsAlsIndicatorIsEnable(INode self)
        {
            //@@begin_user_code
            IRecord record = self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");
            IList<IRefField> refList = record.ListAllReferFieldsInSet("ASTRO25TrunkingSystem");
            if (refList.Any<IRefField>())
            {
                IRefField trkRef = refList[0];
                // The flag is read from the trunking system record holding the reference, not from
                // the FNE record.
                IRecord trkRecord = (trkRef.Parent as IRecord);
                IBoolField indicator = trkRecord.GetField("TrkSysStatusAliasStatusAliasEnable_A9195") as IBoolField;
                return indicator.Value;
            }

            return true;
            //@@end_user_code
        }

    }
}
