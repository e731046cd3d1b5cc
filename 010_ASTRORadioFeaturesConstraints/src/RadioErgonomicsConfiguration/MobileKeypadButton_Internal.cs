/*
 * Holds two rules for the keypad button index. A validator rejects an UNASSIGNED index and reports
 * an error. An applicability check shows the index only when the sibling keypad button feature is
 * the relay pattern choice.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// MobileKeypadButton.Designed for MobileKeypadButton decompostion. 
    /// </summary>
    [ConstraintSettingClass("MobileKeypadButton", ConstraintLevel.NonCriticalConstraint)]
    public static class MobileKeypadButton_Internal
    {
        /// <summary>
        /// MobileKeypadButton
        /// </summary>
        [HostNode("Valid_PrependValue", "RadErgCtrlKeypadGeneralKeypadButtonIndex_41415")]
        public static bool ConIsKeypadIndexValid_Prepend(INode self, string itemValue)
        {
            // Starts valid, so every value except the one UNASSIGNED key passes, and the error is
            // sent only for that key.
            bool isValid = true;
            IRefField fieldIndex = self as IRefField;

            //Clause 1: raise error if keypad button index is UNASSIGNED
            if (itemValue == RadErgCtrlHeadO9DirLightBarIndex_A36601_Lov.ID_UNASSIGNED.Key)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.KEYPAD_INDEX_INVALID);
                isValid = false;
            }
            return isValid;
        }

        [HostNode("Applicable", "RadErgCtrlKeypadGeneralKeypadButtonIndex_41415")]
        public static bool ConIsKeypadIndexApplicable_Prepend(INode self)
        {
            // Applicability follows the sibling feature field, so for every feature except relay
            // pattern the index does not apply.
            IListField button = self.GetSibling("RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071") as IListField;
            bool isApplicable = button.Value == RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_RELAYPATTERN.Key;
            return isApplicable;
        }
    }
}
