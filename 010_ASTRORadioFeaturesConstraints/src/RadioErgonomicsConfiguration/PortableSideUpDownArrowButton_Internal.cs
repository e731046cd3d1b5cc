/*
 * Governs the primary and secondary function lists of the side up/down arrow button records:
 * record 0 is the up button and record 1 is the down button. Two validators stop the first record
 * from using the same value in both lists. One method is registered as both Editable and
 * Applicable for both lists and locks them on the down record. Two setters derive the down
 * record's value from the up record's value, mapping channel, zone or volume up to the matching
 * down function. The net effect is that only the up button is set directly and the down button
 * follows it.
 */
using BL.Core.Interface;
using BL.Utility;
using Common.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("PortableSideUpDownArrowButton", ConstraintLevel.Internal)]
    public static class PortableSideUpDownArrowButton_Internal
    {
        /// <summary>
        /// Validates a candidate primary function. It fails with an error only when the value
        /// equals the secondary list's value and this field sits on the first record. Every other
        /// record passes.
        /// </summary>
        [HostNode("Valid_ItemValue", "BtnSideUpDownArrowButtonPrimaryFunction_A41568")]
        public static bool ConSideArrowButtonPrimaryIsValid(INode self, string value)
        {
            bool ret = false;
            IListField _secondaryButton = self.GetSibling("BtnSideUpDownArrowButtonSecondaryFunction_A41592") as IListField;
            // If the grandparent is not a record set, ret stays false and the method returns false
            // without sending an error.
            IRecSet records = self.Parent.Parent as IRecSet;
            if (records != null)
            {
                // The record test compares references, so it holds only when this field's own
                // parent record is the first element of the set.
                if (value == _secondaryButton.Value && records[0] == self.Parent)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_BTNFUNCSELA1FAILED);
                    ret = false;
                }
                else
                {
                    ret = true;
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Returns false only for record 1, the down button, so the same answer drives both
        /// editability and applicability of both lists. A record that is missing or has no parent
        /// gets true.
        /// </summary>
        [HostNode("Editable", "BtnSideUpDownArrowButtonSecondaryFunction_A41592")]
        [HostNode("Applicable", "BtnSideUpDownArrowButtonPrimaryFunction_A41568")]
        [HostNode("Applicable", "BtnSideUpDownArrowButtonSecondaryFunction_A41592")]
        [HostNode("Editable", "BtnSideUpDownArrowButtonPrimaryFunction_A41568")]
        public static bool ConSideArrowDownButtonIsEdit(INode self)
        {
            IRecord _record = self.Parent as IRecord; 
            if (_record != null && _record.Parent != null)
            {
                //Record Id 1 is the down button
                if (_record.RecNum == 1)
                {
                    return false;
                }
            }
            return true; 
        }
        
        /// <summary>
        /// Mirror of the primary validator: the roles of the two lists are swapped, and a failure
        /// sends the A2 error code.
        /// </summary>
        [HostNode("Valid_ItemValue", "BtnSideUpDownArrowButtonSecondaryFunction_A41592")]
        public static bool ConSideArrowButtonSecondaryIsValid(INode self, string value)
        {
            bool ret = false;
            IListField _primaryButton = self.GetSibling("BtnSideUpDownArrowButtonPrimaryFunction_A41568") as IListField;
            // As in the primary validator, a grandparent that is not a record set makes this
            // method return false without an error.
            IRecSet records = self.Parent.Parent as IRecSet;
            if (records != null)
            {
                if (value == _primaryButton.Value && records[0] == self.Parent)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_BTNFUNCSELA2FAILED);
                    ret = false;
                }
                else
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Sets the down button's primary function from the up button's primary function. The null
        /// guards return early when the node has no record, or the record has no parent set.
        /// </summary>
        [HostNode("PassiveValueSetter", "BtnSideUpDownArrowButtonPrimaryFunction_A41568", RecordPos = 1)]
        public static void conSetSideArrowButtonPrimaryFunctionDownButton(INode self)
        {
            if (self == null)
            {
                return;
            }
            IRecord _record = self.Parent as IRecord;
            if (_record == null || _record.Parent == null)
            {
                return;
            }
            int recordNumber = _record.RecNum;
            IRecSet records = _record.Parent as IRecSet;
            //Record Id 1 is the down button

            if (recordNumber == 1)
            {
                // The source is always records[0], the up button. Example: if the up button holds
                // ZONEUP, this field becomes ZONEDOWN.
                IRecord _upRecord = records[0];
                IListField _up = _upRecord.GetField("BtnSideUpDownArrowButtonPrimaryFunction_A41568") as IListField;
                // The three ifs cannot both match because they all test the same value. Any other
                // up value leaves this field unchanged.
                if (_up.Value == BtnSideUpDownArrowButtonPrimaryFunction_A41568_Lov.ID_CHANNELUP.Key)
                {
                    (self as IListField).Value = BtnSideUpDownArrowButtonPrimaryFunction_A41568_Lov.ID_CHANNELDOWN.Key;
                }
                if (_up.Value == BtnSideUpDownArrowButtonPrimaryFunction_A41568_Lov.ID_ZONEUP.Key)
                {
                    (self as IListField).Value = BtnSideUpDownArrowButtonPrimaryFunction_A41568_Lov.ID_ZONEDOWN.Key;
                }
                if (_up.Value == BtnSideUpDownArrowButtonPrimaryFunction_A41568_Lov.ID_VOLUMEUP.Key)
                {
                    (self as IListField).Value = BtnSideUpDownArrowButtonPrimaryFunction_A41568_Lov.ID_VOLUMEDOWN.Key;
                }
            }
        }

        /// <summary>
        /// Same derivation for the secondary list, written as an else-if chain. Unlike the primary
        /// setter, it also copies blank to blank, so clearing the up button's secondary function
        /// clears the down button's as well.
        /// </summary>
        [HostNode("PassiveValueSetter", "BtnSideUpDownArrowButtonSecondaryFunction_A41592", RecordPos = 1)]
        public static void conSetSideArrowButtonSecondaryFunction(INode self)
        {
            if (self == null)
            {
                return;
            }
            IRecord _record = self.Parent as IRecord;
            if (_record == null || _record.Parent == null)
            {
                return;
            }
            int recordNumber = _record.RecNum;
            IRecSet records = _record.Parent as IRecSet;
            //Record Id 1 is the down button
            if (recordNumber == 1)
            {
                IRecord _upRecord = records[0];
                IListField _up = _upRecord.GetField("BtnSideUpDownArrowButtonSecondaryFunction_A41592") as IListField;
                if (_up.Value == BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov.ID_CHANNELUP.Key)
                {
                    (self as IListField).Value = BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov.ID_CHANNELDOWN.Key;
                }
                else if (_up.Value == BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov.ID_ZONEUP.Key)
                {
                    (self as IListField).Value = BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov.ID_ZONEDOWN.Key;
                }
                else if (_up.Value == BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov.ID_VOLUMEUP.Key)
                {
                    (self as IListField).Value = BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov.ID_VOLUMEDOWN.Key;
                }
                else if (_up.Value == BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov.ID_BLANK.Key)
                {
                    (self as IListField).Value = BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov.ID_BLANK.Key;
                }
            }
        }
    }
}
