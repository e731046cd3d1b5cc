using BL.Core.Interface;
using Common.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.Contact
{
    /// <summary>
    /// External setter used to check the system ID in the ASTRO conventional system ID list.
    /// </summary>
    [ConstraintSettingClass("ASTROConventionalIDList", ConstraintLevel.External)]
    public static class ASTROConventionalIDList_External
    {
        #region External Host Functions

        /// <summary>
        /// reference the system alias field and check if it is a ASTRO or MDC
        /// </summary>
        /// <param name="self">self</param>
        /// <param name="refRecord">refRecord</param>
        /// <returns>bool</returns>
        [ReferSet("ConventionalSystem")]
        [HostNode("Valid_Record", "UclAstroCnv_SystemAlias_A00022")]
        public static bool ConIsAstroSystemAliasValid(INode self, IRecord refRecord)
        {
            // Assumes both fields exist on the referenced system record; a missing field throws.
            IListField sysTypeField = refRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField useRsiToIdentifyAstroField = refRecord.GetField("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            // ASTRO systems qualify only when RSI is not used to identify them; DVRS systems
            // always qualify.
            if ((sysTypeField.Value == RadioFeatures.Consts.CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key && !useRsiToIdentifyAstroField.Value)
                || sysTypeField.Value == RadioFeatures.Consts.CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
            {
                return true;
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_InvalidASTROSystemAliasMessage);
                return false;
            }

        }
        #endregion
    }
}
