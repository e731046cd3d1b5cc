/*
 * Rules for the O9 bottom programmable button index, all driven by the sibling button feature. The
 * index applies only for the action consolidation or relay pattern features. An UNASSIGNED index
 * is rejected with an error only under those same two features. The list of reference set types
 * offered to the index drops the set type that belongs to the other of the two features.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// O9BottomFunctionProgrammableButton.Designed for O9BottomFunctionProgrammableButton decompostion. 
    /// </summary>
    [ConstraintSettingClass("O9BottomFunctionProgrammableButton", ConstraintLevel.NonCriticalConstraint)]
    public static class O9BottomFunctionProgrammableButton_Internal
    {
        /// <summary>
        /// Index applies if (BottomFunctionButtonFeature == ACO||LP)
        /// </summary>
        [HostNode("Applicable", "CHO9BottomFunctionButtonIndex_A36665")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool ConO9BottomProBtnIndexApplicability_Pre_R1200(INode self)
        {
            IListField field = self.GetSibling("CHO9BottomFunctionButtonFeature_A36664") as IListField;         
            // Any other feature, an empty value included, makes the index not applicable.
            return (field.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_ACTIONCONSOLIDATION.Key) || (field.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_RELAYPATTERN.Key);
        }

        /// <summary>
        /// if (BottomFunctionButtonFeature == ACO||LP) 
        ///       BottomFunctionButtonIndex must not be UNASSIGNED
        /// </summary>
        [HostNode("Valid_PrependValue", "CHO9BottomFunctionButtonIndex_A36665")]
        public static bool ConACorRelayPatternUniqueinTopandBottomandDirLightTBL_Prepend(INode self, string value)
        {
            bool isValid = true;
            IListField field = self.GetSibling("CHO9BottomFunctionButtonFeature_A36664") as IListField;
            
            // For any other feature every index value passes, UNASSIGNED included.
            if ((field.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_ACTIONCONSOLIDATION.Key) || 
                    (field.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_RELAYPATTERN.Key))
            {
                if (value == CHO9BottomFunctionButtonIndex_A36665_Lov.ID_UNASSIGNED.Key)
                {
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.O9_BOTTOM_INDEX_INVALID);
                    isValid = false;
                }                               
                
            }
            return isValid;
        }

        [HostNode("RefeSetTypeList", "CHO9BottomFunctionButtonIndex_A36665")]
        public static IList<string> ReferSetTypeList_Index(INode self)
        {
            List<string> referSetList = new List<string>();
            // Copies the original available list into a new list, so the removals below leave the
            // field's original list untouched.
            referSetList.AddRange((self as IRefField).AvaiRefSetTypeLstOriginal);
            bool removeBtnFeature = false;
            IListField field = self.GetSibling("CHO9BottomFunctionButtonFeature_A36664") as IListField;
            // Example: with action consolidation chosen, RelayPattern is removed and
            // ActionConsolidation is kept, and the reverse holds for relay pattern. List.Remove
            // drops only the first occurrence and does nothing if the name is absent.
            if (field.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_ACTIONCONSOLIDATION.Key)
            {
                removeBtnFeature = referSetList.Remove("RelayPattern");
            }
            else if (field.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_RELAYPATTERN.Key)
            {
                removeBtnFeature = referSetList.Remove("ActionConsolidation");
            }
            // Any other feature returns the full copied list unchanged.
            return referSetList;
        }
    }
}
