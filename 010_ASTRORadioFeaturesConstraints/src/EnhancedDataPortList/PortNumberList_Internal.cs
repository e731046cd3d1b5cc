using System.Collections.Generic;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.EnhancedDataPortList
{
    /// <summary>
    /// The constraint class of member node "PortNumberList" in internal level.
    /// </summary>
    [ConstraintSettingClass("PortNumberList", ConstraintLevel.CLevel_Internal)]
    public static class PortNumberList_Internal
    {
        #region ConPortNumberIsValid_Internal
        /// <summary>
        /// This host node is applicable when the Node exists.
        /// This constraint cannot have value of other Port Number available under the Port Number List.
        /// If this constraint is not satisfied, send invalid.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Valid", "DataWideEnhDataPortListPortNum_A42008")]
        public static bool ConPortNumberIsValid_Internal(INode self)
        {
            // The duplicate check covers only the PortNumberList of the enhanced data port list
            // that holds this node.
            IIntegerField PortNumber = self as IIntegerField;
            IRecord eclRecord = self.GetIntraTopSetRecord("EnhancedDataPortList");
            IRecSet PortNumberList = eclRecord.GetRecSetByAbsOrRelPath("PortNumberList");

            IIntegerField DataWideEnhDataPortListPortNum_A42008;
            foreach (IRecord rec in PortNumberList)
            {
                DataWideEnhDataPortListPortNum_A42008 = rec.GetField("DataWideEnhDataPortListPortNum_A42008") as IIntegerField;
                // Comparing record UUIDs skips the host's own record, so a port does not count as
                // a duplicate of itself; two records with the same value both report the error.
                if (DataWideEnhDataPortListPortNum_A42008.Value == PortNumber.Value && 
                    rec.UUID != (self.Parent as IRecord).UUID)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_TE_PORTNUMBER_EXIST);
                    return false;
                }
            }

            return true;
        }
        #endregion
    }
}
