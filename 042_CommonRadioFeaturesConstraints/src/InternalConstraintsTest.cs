/*
 * A placeholder validity check for the phone auto-dial holdoff field in the trunking wide record
 * set.
 */
using BL.Core.Interface;

namespace Common.RadioFeatures.Constraints
{
    [ConstraintSettingClassAttribute("CommonTrunkingWide", ConstraintLevel.InternalConstraint)]
    public static class InternalConstraintsTest
    {
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_NAME, "TrkWideGeneralPhoneAutoDialHoldoffms_A7506")]
        public static bool ConPhoneAutoDialHoldoffValid(INode self)
        {
            // Always returns true, so no holdoff value is rejected by this method.
            return true;
        }
    }
}
