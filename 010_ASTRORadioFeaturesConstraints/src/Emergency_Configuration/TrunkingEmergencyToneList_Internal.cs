using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.Emergency_Configuration
{
    /// <summary>
    /// The constraint class of member node "TrunkingEmergencyToneList" in internal level.
    /// </summary>
    [ConstraintSettingClass("TrunkingEmergencyToneList", ConstraintLevel.CLevel_Internal)]
    public static class TrunkingEmergencyToneList_Internal
    {
        #region conTrkEmerPrfTonePeriodInvalid
        /// <summary>
        /// If "TrkEmerTonePeriodSec_42110" is set to any of the values equal to 1 - 4, this constraint is triggered.
        /// If this constraint is not satisfied, send invalid "Trunking Tone Period" that is out of range at Trunking Emergency Profile level.
        /// </summary>
        /// <param name="self">the host node</param>
        /// <returns></returns>
        [HostNode("Valid", "TrkEmerTonePeriodSec_42110")]
        [ReferSet("TrunkingEmergencyProfiles")]
        public static bool conTrkEmerPrfTonePeriodInvalid(INode self)
        {
            // The host is the period field itself, so the cast assumes this constraint is only
            // bound to an integer field.
            IIntegerField TrkEmerTonePeriodSec_42110 = self as IIntegerField;
            // Only 1 to 4 are rejected; 0 and values of 5 or more pass, so 0 remains allowed as a
            // distinct setting.
            if (TrkEmerTonePeriodSec_42110.Value >= 1 && TrkEmerTonePeriodSec_42110.Value <= 4)
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_TE_TRKEMRPRFTONEPRD_OUTOFRANGE);
                return false;
            }
            
            return true;
        }
        #endregion
    }
}
