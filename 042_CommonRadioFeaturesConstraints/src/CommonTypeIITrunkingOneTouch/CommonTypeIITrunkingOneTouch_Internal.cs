using Common.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Common.RadioFeatures.Constraints.CommonTypeIITrunkingOneTouch
{
    [ConstraintSettingClass("CommonTypeIITrunkingOneTouch")]
    public static class CommonTypeIITrunkingOneTouch_Internal
    {
        /// <summary>
        /// To set the applicability for the node TrkSysOneTouchIndex_A8618.
        /// </summary>
        /// <param name="self">INode instance</param>
        /// <returns>true/false to set the applicability of the node TrkSysOneTouchIndex_A8618.</returns>
        [HostNode("Applicable", "TrkSysOneTouchIndex_A8618")]
        public static bool ConOneTouchBtnIsNotSetToDisabled(INode self)
        {
            // The index applies whenever a feature other than disabled is chosen.
            IListField _fe = self.GetSibling("TrkSysOneTouchFeature_A8614") as IListField;
            return (_fe.Value != CommonTrkSysOneTouchFeature_A8614_Lov.ID_DISABLED.Key);
        }
    }
} 
