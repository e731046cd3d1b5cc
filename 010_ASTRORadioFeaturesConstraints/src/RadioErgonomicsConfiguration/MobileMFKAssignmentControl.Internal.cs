/*
 * Validates the feature assigned to each of the two O2 MFK records under MobileControl. It reads
 * the button-press mode and the signal-independent button list from the MobileControl record, then
 * compares the proposed value with the feature in the other record of the two-record table.
 * Emergency button-press mode bypasses every rule. Otherwise the first record may not be blank,
 * and unless a non-programmable up-arrow button is mapped to volume up, at least one of the two
 * records must hold VolumeSelect.
 */
using System;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("MobileMFKAssignmentControl", ConstraintLevel.Internal)]
    public static class MobileMFKAssignmentControl_Internal
    {
        /// <summary>
        /// Returns false if any rule fails. Both errors can be raised for a single value, because
        /// validity is cleared rather than returned early.
        /// </summary>
        [HostNode("Valid_ItemValue", "RadErgoControlO2MFKFeatureAssignment_A41275")]
        public static Boolean ConValidityMFKAssignControlO2(INode self, string value)
        {
            Boolean validity = true;
            Boolean isVolumeUp = false;
            //Get MobileControl record 
            IRecord mobileControlRecord = self.GetIntraTopSetRecord("MobileControl");    
            // Without a MobileControl record none of the later fields can be read, so the value is
            // rejected with its own error.
            if (mobileControlRecord == null)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_IND_CONSTRAINT_NO_MOBILE_CONTROL_RECORD);
                return false;
            }
            IListField MFKButtonPress = mobileControlRecord.GetField("RadErgoControlO2MFKButtonPress_A42217") as IListField;
            // In Emergency mode every assignment is accepted before any other rule runs.
            if (MFKButtonPress.Value == RadErgoControlO2MFKButtonPress_A42217_Lov.ID_EMERGENCY.Key)
            {
                return true;
            }
            //check whether the Mobile Button Table has been set the SignalIndependent Feature to Volume Up   
            IRecSet radErgoCfgSignalIndependentProductIndependentButtonConfigRecSet = mobileControlRecord.GetRecSetFromSelf("MobileSignalIndependentProductIndependentNonProgrammableButtonList");
            // A missing or empty button list leaves isVolumeUp false, so the VolumeSelect rule
            // then applies.
            if (radErgoCfgSignalIndependentProductIndependentButtonConfigRecSet != null && radErgoCfgSignalIndependentProductIndependentButtonConfigRecSet.TotalNum > 0)
            {
                foreach (IRecord radErgoCfgSignalIndependentProductIndependentButtonConfigRecord in radErgoCfgSignalIndependentProductIndependentButtonConfigRecSet)
                {
                    IListField radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777List =
                   radErgoCfgSignalIndependentProductIndependentButtonConfigRecord.GetField("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777") as IListField;
                    string radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777Value = radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777List.Value;
                    // Only buttons assigned the up-arrow code are examined for the volume-up
                    // feature.
                    if (radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777Value == RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov.ID_UPARROW.Key)
                    {
                        IListField RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778List =
                        radErgoCfgSignalIndependentProductIndependentButtonConfigRecord.GetField("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778") as IListField;
                        if (RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778List.Value == RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov.ID_VOLUMEUP.Key)
                        {
                            isVolumeUp = true;
                            // A single matching button is enough, so the scan stops at the first
                            // one.
                            break;
                        }
                    }
                }
            }
            // Index 0 and index 1 are the two rows being compared. A parent at any other index
            // matches neither branch and is accepted.
            IRecSet recSetOfTable = self.RecSet;
            //check the first record
            if (recSetOfTable[0] == self.Parent)
            {
                // When editing the first row, this holds the second row's feature, which the
                // VolumeSelect test needs.
                IListField O2MFKFeatureListFirstRecord = recSetOfTable[1].GetField("RadErgoControlO2MFKFeatureAssignment_A41275")as IListField;
                //The value of the first record to be set as blank is invalid  
                if(value == RadErgoControlO2MFKFeatureAssignment_A41275_Lov.ID_BLANK.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_SEL_MFK_CONTROL_O2FEATURE_NOT_BLANK);
                    validity = false;
                }
                //At least one of the two records should be set to volume select  
                if (!isVolumeUp && O2MFKFeatureListFirstRecord.Value != RadErgoControlO2MFKFeatureAssignment_A41275_Lov.ID_VOLUMESELECT.Key && value != RadErgoControlO2MFKFeatureAssignment_A41275_Lov.ID_VOLUMESELECT.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_2MFKFEARTURE_SHOULD_BE_VOLUMESELCT);
                    validity = false;
                }
            }
            //check the second record
            else if (recSetOfTable[1] == self.Parent)
            {
                // When editing the second row, this holds the first row's feature. The blank rule
                // is checked against that stored value rather than against the proposed one.
                IListField O2MFKFeatureListSecondRecord = recSetOfTable[0].GetField("RadErgoControlO2MFKFeatureAssignment_A41275") as IListField;
               //The value of the first record set as blank is invalid  
                if (O2MFKFeatureListSecondRecord.Value == RadErgoControlO2MFKFeatureAssignment_A41275_Lov.ID_BLANK.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_SEL_MFK_CONTROL_O1FEATURE_NOT_BLANK);
                    validity = false;
                }
                //At least one of the two records should be set to volume select  
                if (!isVolumeUp && (O2MFKFeatureListSecondRecord.Value!= RadErgoControlO2MFKFeatureAssignment_A41275_Lov.ID_VOLUMESELECT.Key && value!= RadErgoControlO2MFKFeatureAssignment_A41275_Lov.ID_VOLUMESELECT.Key))
                {
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_2MFKFEARTURE_SHOULD_BE_VOLUMESELCT);
                    validity = false;
                }
            }
            return validity;
        }
    }
}
