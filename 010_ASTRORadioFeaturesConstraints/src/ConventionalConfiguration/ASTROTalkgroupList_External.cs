/*
 * Decides whether the talkgroup list's KMF profile index field is applicable. It reads three
 * settings from the first record of the top-level "SecureWide" set and returns true only when
 * ASTRO OTAR is enabled, general OTAR is enabled, and the general secure operation list holds the
 * hardware choice's key.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Utility;

//@@begin_user_defined
//@@end_user_defined

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    [ConstraintSettingClassAttribute("ASTROTalkgroupList", BL.Core.Interface.ConstraintLevel.SetElement)]
    public static class ASTROTalkgroupList_External
    {
        /// <summary>
        /// The interaction should be shown when 
        /// 1. Secure/OTAR/ASTROOTAR/ASTROOTAREnable/Value=true && 
        /// 2. Secure/OTAR/GeneralOTAR/GeneralOTAREnable/Value=true && 
        /// 3. Secure/OTAR/GeneralOTAR/GeneralSecureOperation/Value=Hardware
        /// </summary>
        //@@begin_user_defined
        //@@end_user_defined
        [ReferSet("SecureWide")]
        [HostNode("Applicable", "AstTlkgrpLstGeneralKMFProfileIndex_A8380")]
        public static bool ConSecKmfProfileEnAstroOtarOtarEmcEqpdExtIsEnableAndCfgSecTypeIsHW(INode self)
        {
            //@@begin_user_code
            IRecord SecureOTARECORD = self.GetRecSetOfTopLevel("SecureWide")[0];

            // The `as` casts yield null if a field of that name has another type; the return line
            // reads `.Value` on all three with no null check.
            IBoolField ASTROOTAREnable = SecureOTARECORD.GetField("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
            IBoolField GeneralOTAREnable = SecureOTARECORD.GetField("SecWideGeneralOTAREnable_A7966") as IBoolField;
            IListField GeneralSecureOperation = SecureOTARECORD.GetField("SecWideGeneralSecureOperation_A9067") as IListField;

            // The `&&` chain stops at the first false. For example, with both enables true but
            // secure operation set to any non-hardware key, the result is false.
            return ASTROOTAREnable.Value && GeneralOTAREnable.Value && GeneralSecureOperation.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
            //@@end_user_code
        }

    }
}
