/*
 * Keeps the feature of a non-programmable button in step with other controls in the MobileControl
 * record, chosen by the sibling button BCO value. Up and down arrows take the mobile navigation up
 * or down button feature. That feature is translated through the shared numeric codeplug value,
 * because the two fields use different choice lists. The combined volume and channel change button
 * copies the O2 MFK button press feature. Any other button copies the feature of the PA siren
 * button that has the same BCO. The MobileControl record and its PASirenButtons child are read
 * once at the start and shared by the branches.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using System.Collections.Generic;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// MobileSignalIndependentProductIndependentNonProgrammableButtonList.Designed for MobileSignalIndependentProductIndependentNonProgrammableButtonList decompostion. 
    /// </summary>
    [ConstraintSettingClass("MobileSignalIndependentProductIndependentNonProgrammableButtonList", ConstraintLevel.NonCriticalConstraint)]
    public static class MobileSignalIndependentProductIndependentNonProgrammableButtonList_Internal
    {
        /// <summary>
        /// MobileSignalIndependentProductIndependentNonProgrammableButtonList
        /// </summary>
        [HostNode("PassiveValueSetter", "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778")]
        public static void ConSetNullIfHiloAirhornToneDisabled_conSetSirenPASystemLookupAndSirenPAOnly_ConSynSirenPAtoShepherd_ConSyncUpDownBtnFeature(INode self)
        {
            string selectedButton = ((IListField)self.GetSibling("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777")).Value;

            IRecord controlRecord = ((INodePath)self).GetIntraTopSetRecord("MobileControl");
            IRecSet sirenButtons = controlRecord.GetChild("PASirenButtons") as IRecSet;

            string upButtonFeiture = ((IListField)((INodePath)controlRecord).GetField("MobileNavigationControlUpButton_A41278")).Value;
            // Read before branching, but only the combined volume and channel change branch uses
            // it. That branch copies the string as it is, without translating it through the
            // codeplug value map.
            string fkbFeiture = ((IListField)((INodePath)controlRecord).GetField("RadErgoControlO2MFKButtonPress_A42217")).Value;

            if (((IListField)self.GetSibling("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777")).Value == RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov.ID_UPARROW.Key)
            {
                // Codeplug values are compared, not strings. For example, if this field's value
                // maps to 3 and the navigation up button's value maps to 5, this field becomes its
                // own choice whose codeplug value is 5. If both map to 3, nothing is written.
                IList<KeyValuePair<int, ValueChoiceInfo>> valueChoiceMapCURR = (self as IListField).ValueChoiceMap;
                int uparrowCvValueCURR = valueChoiceMapCURR.FindCPValueByStringValue((self as IListField).Value);

                IList<KeyValuePair<int, ValueChoiceInfo>> valueChoiceMapPrefered = (((INodePath)controlRecord).GetField("MobileNavigationControlUpButton_A41278") as IListField).ValueChoiceMap;
                int uparrowCvValuePrefered = valueChoiceMapPrefered.FindCPValueByStringValue((((INodePath)controlRecord).GetField("MobileNavigationControlUpButton_A41278") as IListField).Value);
                //Requirement 1: if new button is same to other feature button, keep CURR
                if (uparrowCvValueCURR != uparrowCvValuePrefered) (self as IListField).Value = valueChoiceMapCURR.FindStringValueByCPValue(uparrowCvValuePrefered);
            }
            else if (((IListField)self.GetSibling("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777")).Value == RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov.ID_DOWNARROW.Key)
            {
                IList<KeyValuePair<int, ValueChoiceInfo>> valueChoiceMapCURR = (self as IListField).ValueChoiceMap;
                int downarrowCvValueCURR = valueChoiceMapCURR.FindCPValueByStringValue((self as IListField).Value);

                // Same translation as the up arrow branch, but against the navigation down button
                // field.
                IList<KeyValuePair<int, ValueChoiceInfo>> valueChoiceMapPrefered = (((INodePath)controlRecord).GetField("MobileNavigationControlDownButton_A41278") as IListField).ValueChoiceMap;
                int downarrowCvValuePrefered = valueChoiceMapPrefered.FindCPValueByStringValue((((INodePath)controlRecord).GetField("MobileNavigationControlDownButton_A41278") as IListField).Value);
                //Requirement 1: if new button is same to other feature button, keep CURR
                if (downarrowCvValueCURR != downarrowCvValuePrefered) (self as IListField).Value = valueChoiceMapCURR.FindStringValueByCPValue(downarrowCvValuePrefered);
            }
            //Requirement 3: Sync 'Combined Volume and Channel Change' with  'Memory O2-- MFK Button Press'
            else if (((IListField)self.GetSibling("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777")).Value == RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov.ID_COMBINEDVOLUMEANDCHANNELCHANGE.Key)
            {
                (self as IListField).Value = fkbFeiture;
            }
            else
            {
                // Each siren button whose BCO equals the selected button overwrites this field, so
                // if several match, the last one in the set wins. With no match the field keeps
                // its value.
                foreach (IRecord item in sirenButtons)
                {
                    IListField buttonBCO = (item as INodePath).GetField("CHO9PASirenButtonsBCO_A41538") as IListField;

                    //Requirement 4: only when the selected buttons is in siren button, then Sync button to siren button.
                    if (((IListField)self.GetSibling("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777")).Value == buttonBCO.Value)
                    {
                        // A blank siren feature is written as this field's CP null choice instead
                        // of being copied. Any other siren feature is copied as its string key.
                        if(((IListField)buttonBCO.GetSibling("CHO9PASirenButtonsFeature_A41540")).Value == ASTRO.RadioFeatures.Consts.CHO9PASirenButtonsFeature_A41540_Lov.ID_BLANK.Key)
                            (self as IListField).Value = RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov.ID_CP_NULL.Key;
                        else
                            (self as IListField).Value = ((IListField)buttonBCO.GetSibling("CHO9PASirenButtonsFeature_A41540")).Value;
                    }
                }
            }
        }
    }
}
