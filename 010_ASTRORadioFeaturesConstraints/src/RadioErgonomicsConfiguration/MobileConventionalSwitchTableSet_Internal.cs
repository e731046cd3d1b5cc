/*
 * Passive value setter for the mobile conventional switch table. When the virtual radio model is
 * mobile, the position-1 feature of the table's first record is overwritten with the radio-wide
 * conventional switches position-1 value. It does nothing when the node has no record set or the
 * RadioWide set is missing or empty. Non-mobile models, empty tables, and fields in any other
 * record keep their own values.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Utility;
using ASTRO.RadioFeatures.Constraints.Utility;

//@@begin_user_defined
//@@end_user_defined

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClassAttribute("MobileConventionalSwitchTable", BL.Core.Interface.ConstraintLevel.SetElement)]
    public class MobileConventionalSwitchTableSet_Internal
    {
        /// <summary>
        /// 1. If this config's radio model is mobile, then its ID must be the first ID of SwitchConventionalSwitches feature.
        /// </summary>
        //@@begin_user_defined
        //@@end_user_defined
        [ReferSet("VirtualRadioModel")]
        [HostNode("PassiveValueSetter", "SwitchConventionalSwitchTablePosition1Feature_A19655", Enforced = false)]
        [ReferSet("RadioWide")]
        public static void SyncPositionAInCnvSwitchTable_SyncPositionAInTrkSwitchTable_IgnitionSwitch(INode self)
        {
            //@@begin_user_code
            IRecord curVirtualRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            IRecSet rs = self.RecSet;
            IRecSet radioWideSet = self.GetRecSetOfTopLevel("RadioWide");

            // This guard runs before RadioWide is indexed, so radioWideSet[0] below always exists.
            if (null == rs || null == radioWideSet || 0 == radioWideSet.TotalNum)
            {
                return;
            }

            /* get switch identity position1 */
            IListField positionAConvField = radioWideSet[0].GetField("SwitchConventionalSwitchesPosition1_A12643") as IListField;
            if (UtilityMack.IsMobile(curVirtualRadioModel))
            {
                /* check switch type */
                if (rs.TotalNum > 0)
                {
                    // Comparing by reference limits the write to the first record's field. If self
                    // belongs to the second record, the comparison fails and its value is kept.
                    if (rs[0].GetField("SwitchConventionalSwitchTablePosition1Feature_A19655") == self)
                    {
                        (self as IListField).Value = positionAConvField.Value;
                    }
                }
            }

            //@@end_user_code
        }

    }
}
