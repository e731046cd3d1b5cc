/*
 * Holds rules that read only other fields of the same DVRS profile record. Two validity checks
 * each reject one combination of the local-mode flags and send their own CPS error before
 * returning false. One applicability rule ties the status-change holdoff field to its sibling
 * flag.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using static ASTRO.RadioFeatures.Consts.DVRSSet;

namespace ASTRO.RadioFeatures.Constraints.DVRS_Configuration.DVRS_Profiles
{
    [ConstraintSettingClass(DVRSProfilesRecord, ConstraintLevel.LEVEL_1st)]
    public static class DVRSProfiles_Internal
    {
        [HostNode("Valid", DVRSProfGeneralMSUSysPTTInLocalMode_A41803)]
        public static bool ConOutBoundSysRepLocalMode(INode self)
        {
            IBoolField Value2 = self.GetSibling(DVRSProfGeneralOutSysRepLocalMode_A41804) as IBoolField;
            // Fails only when MSU system PTT in local mode is on while outbound system repeat in
            // local mode is off; true/true passes, and so does any case where this flag is off.
            if ((self as IBoolField).Value && !Value2.Value)
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.CPS_DVRSProfVarRec_DVRSProfGeneralMSUSysPTTInLocalModeInvalid_42421);
                return false;
            }

            return true;
        }

        [HostNode("Valid", DVRSProfGeneralLocalTxFallback_A41806)]
        public static bool ConMSUSysPTTLocalMode(INode self)
        {
            IBoolField Value2 = self.GetSibling(DVRSProfGeneralMSUSysPTTInLocalMode_A41803) as IBoolField;
            // Local TX fallback and MSU system PTT in local mode may not both be on; if either is
            // off the rule passes.
            if ((self as IBoolField).Value && Value2.Value)
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.CPS_DVRSProfVarRec_DVRSProfGeneralMSUSysPTTInLocalModeInvalid_42420);
                return false;
            }

            return true;
        }

        [HostNode("Applicable", DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869)]
        public static bool ConDVRSHardWareIsEnabledAndHoldoffIsEnabled(INode self)
        {
            IBoolField dvrsGenStatusChangeHoldoff = self.GetSibling(DVRSProfGeneralGenStsOnDVRSModChg_A41801) as IBoolField;

            // Only the sibling generate-status-on-mode-change flag is checked here, so the holdoff
            // field is applicable exactly while that flag is set.
            return dvrsGenStatusChangeHoldoff.Value;
        }
    }
}
