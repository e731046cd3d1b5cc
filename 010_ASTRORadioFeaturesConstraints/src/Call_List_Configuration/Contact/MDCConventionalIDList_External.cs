using BL.Core.Interface;
using Common.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.Contact
{
    /// <summary>
    /// External setter used to check the system ID in the MDC conventional system ID list.
    /// </summary>
    [ConstraintSettingClass("MDCConventionalIDList", ConstraintLevel.External)]
    public static class MDCConventionalIDList_External
    {
        #region External Host Functions
        /// <summary>
        /// reference the system alias field and check if it is a ASTRO or MDC
        /// </summary>
        /// <param name="self">self</param>
        /// <param name="refRecord">refRecord</param>
        /// <returns>bool</returns>
        [ReferSet("ConventionalSystem")]
        [HostNode("Valid_Record", "UclMDCCnv_SystemAlias_A00028")]
        public static bool ConIsMDCSystemAliasValid(INode self, IRecord refRecord)
        {
            // Assumes the referenced conventional system record has a system type field; a missing
            // field throws.
            IListField sysTypeField = refRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            // Only MDC systems may be chosen as the alias of an MDC conventional ID entry.
            if (sysTypeField.Value == RadioFeatures.Consts.CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key)
            {
                return true;
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_InvalidMDCSystemAliasMessage);
                return false;
            }
        }
        #endregion
    }
}
