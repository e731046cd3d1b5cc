/*
 * Validation rules for a bottom function programmable button record, with attributes binding each
 * method to a host field and an event name. Editable and Applicable answers for the feature and
 * index fields come from shared RadioErgoBase checks. Feature-value validity reads radio-wide
 * ergonomics settings, the mobile control VIP and DEK VIP output tables, and the relay controller
 * flag. An index is applicable only for action consolidation or relay pattern. The two index
 * record rules return false after sending a CPS error code: the older one requires the referenced
 * record to be unique across the top, bottom and directional button tables, and the later one
 * requires a control-type action.
 */
using System;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// BT: O9BottomFunctionProgrammableButton_External
    /// </summary>
    [ConstraintSettingClass("O9BottomFunctionProgrammableButton", ConstraintLevel.Public)]
    public static class O9BottomFunctionProgrammableButton_External
    {

        /// <summary>
        /// VFP: 134505337
        /// EventSet: Editable
        /// Hostnode: CHO9BottomFunctionButtonIndex, CHO9BottomFunctionButtonFeature, 
        /// </summary>
        [HostNode("Editable", "CHO9BottomFunctionButtonFeature_A36664")]
        [HostNode("Editable", "CHO9BottomFunctionButtonIndex_A36665")]
        [ProductCPVersionAttribute(Version = "12.00.00")]
        [ReferSet("RadioWide")]
        public static bool ConStandaloneRadioSystemEnableEditable(INode self)
        {
            // Editability of both the feature and index fields comes entirely from the shared
            // standalone check, so the two fields always agree on being editable.
            return RadioErgoBase.ConStandaloneRadioSystemEnable(self);
        }

        /// <summary>
        /// VFP: 134505338
        /// Event: Applicable
        /// </summary>
        [ReferSet("RadioWide")]
        [ProductCPVersionAttribute(Version = "12.00.00")]
        [HostNode("Applicable", "CHO9BottomFunctionButtonFeature_A36664")]
        public static bool ConStandaloneRadioSystemEnableApp(INode self)
        {
            // Only the feature field takes this Applicable rule; the index field has its own
            // applicability below, which also starts from the standalone check.
            return RadioErgoBase.ConStandaloneRadioSystemEnableApp(self);
        }

        /// <summary>
        /// VFP: 134505334
        /// EventSet: Valid_ItemValue
        /// Hostnode: CHO9BottomFunctionButtonFeature
        /// </summary>
        [HostNode("Valid_ItemValue", "CHO9BottomFunctionButtonFeature_A36664")]
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("RadioWide")]
        public static bool ConO9BottomProBtnFeatureValidity(INode self, string value)
        {
            // Each top-level record set is read at index 0, so each of the three sets must hold at
            // least one record before this rule runs.
            IRecord top_RadioErgo = self.GetRecSetOfTopLevel(RecordSetNames.RadioErgonomicsWide)[0];
            IListField RadErgoWideControlHeadMultipleControlHeadStyleField = top_RadioErgo.GetField(RadErgoWideControlHeadMultipleControlHeadStyleDefinition.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.Name) as IListField;
            IBoolField RadErgoWideControlHeadMultiControlHeadField = top_RadioErgo.GetField(RadErgoWideControlHeadMultiControlHeadDefinition.RadErgoWideControlHeadMultiControlHead_A8550.Name) as IBoolField;

            //Control Console Vocoder Interface Box
            IRecord top_MobileControl = self.GetRecSetOfTopLevel(RecordSetNames.MobileControl)[0];
            // These two child record sets are scanned only by the gun-lock branches below; the
            // other feature values never touch them.
            IRecSet RadioVIPRecset = top_MobileControl.GetChild(ConstraintsHelper.Attr_RadioVIP) as IRecSet;
            IRecSet DEKVIPRecset = top_MobileControl.GetChild(ConstraintsHelper.Attr_DEKVIP) as IRecSet;

            //Relay Pattern
            IRecord top_Rad = self.GetRecSetOfTopLevel(RecordSetNames.RadioWide)[0];
            // The relay-controller flag is read up front but used only by the relay pattern
            // branch.
            IBoolField RadWideUniversalRelayControllerEquippedField = top_Rad.GetField(RadWideUniversalRelayControllerEquippedDefinition.RadWideUniversalRelayControllerEquipped_A37191.Name) as IBoolField;

            // Starts as true, so a feature value that matches none of the branches below is
            // accepted with no error sent.
            bool result = true;

            //VFP: 134505334
            if (value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_FR.Key)
            {

                // The FR feature needs the multi-control-head flag on and the style set to
                // ONEACTIVE; with the flag off the result is false whatever the style, and error
                // 134505334 is sent.
                result = RadErgoWideControlHeadMultiControlHeadField.Value &&
                        (RadErgoWideControlHeadMultipleControlHeadStyleField.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ONEACTIVE.Key);

                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.VFP_134505334_Error1);
                }
            }
            //VFP: 134505335
            else if (value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_INTERCOM.Key)
            {
                // INTERCOM passes when the multi-control-head flag is off, or when it is on and
                // the style is ALLACTIVE; for example, flag on with style ONEACTIVE gives (false
                // && true) || false, so false, and error 134505335 is sent.
                result = (RadErgoWideControlHeadMultipleControlHeadStyleField.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ALLACTIVE.Key &&
                    RadErgoWideControlHeadMultiControlHeadField.Value) || !RadErgoWideControlHeadMultiControlHeadField.Value;
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.VFP_134505335_Error1);
                }
            }
            //VFP: 134505342
            else if (value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_GUNLOCK1_1.Key)
            {
                // The first radio VIP record whose output feature matches returns true at once,
                // with no error and without reaching the DEK VIP records.
                foreach (IRecord RadioVIPRecord in RadioVIPRecset)
                {
                    IListField RadVipOutputFeatureField = RadioVIPRecord.GetField(RadVipOutputFeatureDefinition.RadVipOutputFeature_A20947.Name) as IListField;
                    if (RadVipOutputFeatureField.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK1_1.Key)
                    {
                        return true;
                    }
                }
                // The DEK VIP records are searched only when no radio VIP record matched.
                foreach (IRecord DEKVIPRecord in DEKVIPRecset)
                {
                    IListField RadiDEKVIPOutputFeatureField = DEKVIPRecord.GetField(DEKVIPOutputFeatureDefinition.DEKVIPOutputFeature_A21346.Name) as IListField;
                    if (RadiDEKVIPOutputFeatureField.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK1_1.Key)
                    {
                        return true;
                    }
                }
                // Reached only when neither table has a matching output, so the error is sent
                // exactly once for this value.
                result = false;
                self.SendInvalidError(CPSErrorCodes.VFP_134505342_Error1);
            }
            else if (value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_GUNLOCK2_1.Key)
            {
                // Same two-table search as the first gun-lock value, but looking for the second
                // output; a failure sends Error2.
                foreach (IRecord RadioVIPRecord in RadioVIPRecset)
                {
                    IListField RadVipOutputFeatureField = RadioVIPRecord.GetField(RadVipOutputFeatureDefinition.RadVipOutputFeature_A20947.Name) as IListField;
                    if (RadVipOutputFeatureField.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK2_1.Key)
                    {
                        return true;
                    }
                }
                foreach (IRecord DEKVIPRecord in DEKVIPRecset)
                {
                    IListField RadiDEKVIPOutputFeatureField = DEKVIPRecord.GetField(DEKVIPOutputFeatureDefinition.DEKVIPOutputFeature_A21346.Name) as IListField;
                    if (RadiDEKVIPOutputFeatureField.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK2_1.Key)
                    {
                        return true;
                    }
                }
                result = false;
                self.SendInvalidError(CPSErrorCodes.VFP_134505342_Error2);
            }
            else if (value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_GUNLOCK3_1.Key)
            {
                // Same search for the third gun-lock output; a failure sends Error3.
                foreach (IRecord RadioVIPRecord in RadioVIPRecset)
                {
                    IListField RadVipOutputFeatureField = RadioVIPRecord.GetField(RadVipOutputFeatureDefinition.RadVipOutputFeature_A20947.Name) as IListField;
                    if (RadVipOutputFeatureField.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK3_1.Key)
                    {
                        return true;
                    }
                }
                foreach (IRecord DEKVIPRecord in DEKVIPRecset)
                {
                    IListField RadiDEKVIPOutputFeatureField = DEKVIPRecord.GetField(DEKVIPOutputFeatureDefinition.DEKVIPOutputFeature_A21346.Name) as IListField;
                    if (RadiDEKVIPOutputFeatureField.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK3_1.Key)
                    {
                        return true;
                    }
                }
                result = false;
                self.SendInvalidError(CPSErrorCodes.VFP_134505342_Error3);
            }
            else if (value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_GUNLOCKALL_1.Key)
            {
                // The "all" value is satisfied by any one of the three gun-lock outputs in either
                // table; for example, a single DEK VIP record set to the second output is enough.
                foreach (IRecord RadioVIPRecord in RadioVIPRecset)
                {
                    IListField RadVipOutputFeatureField = RadioVIPRecord.GetField(RadVipOutputFeatureDefinition.RadVipOutputFeature_A20947.Name) as IListField;
                    if (RadVipOutputFeatureField.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK1_1.Key || RadVipOutputFeatureField.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK2_1.Key || RadVipOutputFeatureField.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK3_1.Key)
                    {
                        return true;
                    }
                }
                foreach (IRecord DEKVIPRecord in DEKVIPRecset)
                {
                    IListField RadiDEKVIPOutputFeatureField = DEKVIPRecord.GetField(DEKVIPOutputFeatureDefinition.DEKVIPOutputFeature_A21346.Name) as IListField;
                    if (RadiDEKVIPOutputFeatureField.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK1_1.Key || RadiDEKVIPOutputFeatureField.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK2_1.Key || RadiDEKVIPOutputFeatureField.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK3_1.Key)
                    {
                        return true;
                    }
                }
                result = false;
                // Error4 is sent only when no record in either table carries any of the three
                // outputs.
                self.SendInvalidError(CPSErrorCodes.VFP_134505342_Error4);
            }

            //VFP: 134505338
            else if (value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_RELAYPATTERN.Key)
            {
                // Relay pattern is valid exactly when the radio-wide universal relay controller
                // flag is set.
                result = RadWideUniversalRelayControllerEquippedField.Value;
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.VFP_134505338_Error1);
                }
            }

            // Holds the branch outcome, or the initial true when no branch applied.
            return result;

        }
        /// <summary>
        /// VFP: 134505340
        /// Applicable
        /// Hostnode: CHO9BottomFunctionButtonIndex
        /// </summary>
        [HostNode("Applicable", "CHO9BottomFunctionButtonIndex_A36665")]
        [ReferSet("RadioWide")]
        [ProductCPVersionAttribute(Version = "12.00.00")]
        public static bool ConO9BottomProBtnIndexApplicability_R1200(INode self)
        {
            IListField ButtonEvent_Field = self.GetSibling(CHO9BottomFunctionButtonFeatureDefinition.CHO9BottomFunctionButtonFeature_A36664.Name) as IListField;
            // The index is applicable only when the standalone check passes and the feature is
            // action consolidation or relay pattern; any other feature value makes it not
            // applicable, regardless of the standalone result.
            return RadioErgoBase.ConStandaloneRadioSystemEnable(self) && 
                (ButtonEvent_Field.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_ACTIONCONSOLIDATION.Key || ButtonEvent_Field.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_RELAYPATTERN.Key);
        }
        /// <summary>
        /// VFP: 134796428
        /// Valid_Record
        /// Hostnode: CHO9BottomFunctionButtonIndex
        /// </summary>
        [ReferSet("RelayPattern")]
        [HostNode("Valid_Record", "CHO9BottomFunctionButtonIndex_A36665")]
        [ReferSet("ActionConsolidation")]
        [ReferSet("RadioWide")]
        public static bool ConACorRelayPatternUniqueinTopandBottomandDirLightTBL(INode self, IRecord refRecord)
        {
            bool result = true;

            // Stays empty unless the feature is one of the two kinds that take an index; the empty
            // value is what lets every other feature pass below.
            string SelectedButtonType = String.Empty;
            IRecSet self_recordSet = self.RecSet;
            // The top-button and directional-button tables are found as siblings of this button's
            // own record set, so all three tables must share a parent.
            IRecSet TopButtonRecordSet = self_recordSet.GetSibling(RecordSetNames.O9TopFunctionProgrammableButton) as IRecSet;
            IRecSet O9DirectionalButtons_recordSet = self_recordSet.GetSibling(RecordSetNames.O9DirectionalButtons) as IRecSet;
            
            IRecSet RadioRecordSet = self.GetRecSetOfTopLevel(RecordSetNames.RadioWide);
            // The relay-controller flag decides whether the directional-button table takes part in
            // the uniqueness check.
            IBoolField RadWideUniversalRelayControllerEquippedField = RadioRecordSet[0].GetField(RadWideUniversalRelayControllerEquippedDefinition.RadWideUniversalRelayControllerEquipped_A37191.Name) as IBoolField;
            IListField BottomFunctionProButtonField = self.GetSibling(CHO9BottomFunctionButtonFeatureDefinition.CHO9BottomFunctionButtonFeature_A36664.Name) as IListField;

            if (BottomFunctionProButtonField.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_ACTIONCONSOLIDATION.Key || BottomFunctionProButtonField.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_RELAYPATTERN.Key)
            {
                SelectedButtonType = BottomFunctionProButtonField.Value;
                
            }
            // With no indexed feature there is nothing to keep unique, so the rule passes without
            // reading refRecord.
            if (SelectedButtonType == String.Empty)
                return true;
            else if (refRecord == null)
            {
                // An indexed feature with no referenced record fails with the "index is needed"
                // error before any table is scanned.
                self.SendInvalidError(CPSErrorCodes.VFP_134796428_Error1); //Index is needed
                return false;
            }
            else
            {
                //Check if Top Programmable buttons has action conslolidaton or Relay Pattern enabled
                foreach (IRecord TopButtonrecord in TopButtonRecordSet)
                {
                    // A record equal to self.Parent is skipped, so the record holding this index
                    // is never compared with itself.
                    if (self.Parent == TopButtonrecord) continue;
                    IListField TopButtonTypeField = TopButtonrecord.GetField(O9CHCnvTopFunctionButtonFeatureDefinition.O9CHCnvTopFunctionButtonFeature_A36629.Name) as IListField;
                    IRefField TopButtonTypeIndexField = TopButtonrecord.GetField(O9CHCnvTopFunctionButtonIndexDefinition.O9CHCnvTopFunctionButtonIndex_A36634.Name) as IRefField;

                    // A conflict needs both the same feature value and the same referenced record;
                    // for example, a top button also set to relay pattern and pointing at the same
                    // record sends Error4, while one pointing at a different record is allowed.
                    if (TopButtonTypeField.Value == SelectedButtonType && TopButtonTypeIndexField.SelRecord == refRecord)
                    {
                        self.SendInvalidError(CPSErrorCodes.VFP_134796428_Error4);
                        return false;
                    }

                }

                //Check if any other bottom function buttons has action conslolidaton or Relay Pattern enabled
                foreach (IRecord FunctionButtonrecord in self_recordSet)
                {
                    // Other bottom buttons are checked the same way, skipping the record that owns
                    // this index field; a match sends Error2.
                    if (self.Parent == FunctionButtonrecord) continue;
                    IListField FunctionButtonTypeField = FunctionButtonrecord.GetField(CHO9BottomFunctionButtonFeatureDefinition.CHO9BottomFunctionButtonFeature_A36664.Name) as IListField;
                    IRefField FunctionButtonIndexField = FunctionButtonrecord.GetField(CHO9BottomFunctionButtonIndexDefinition.CHO9BottomFunctionButtonIndex_A36665.Name) as IRefField;

                    if (FunctionButtonTypeField.Value == SelectedButtonType && FunctionButtonIndexField.SelRecord == refRecord)
                    {
                        self.SendInvalidError(CPSErrorCodes.VFP_134796428_Error2);
                        return false;
                    }
                }

                //Check if Directional buttons has action conslolidaton or Relay Pattern enabled
                if(RadWideUniversalRelayControllerEquippedField.Value)
                {
                    // Directional buttons are checked only when the relay controller flag is set;
                    // with it off, a shared index with a directional button is not reported.
                    foreach (IRecord DirBtnrecord in O9DirectionalButtons_recordSet)
                    {
                        if (self.Parent == DirBtnrecord) continue;
                        IListField LightButtonTypeField = DirBtnrecord.GetField(RadErgCtrlHeadO9DirLightBarFeatureDefinition.RadErgCtrlHeadO9DirLightBarFeature_A36597.Name) as IListField;
                        IRefField LightButtonIndexField = DirBtnrecord.GetField(RadErgCtrlHeadO9DirLightBarIndexDefinition.RadErgCtrlHeadO9DirLightBarIndex_A36601.Name) as IRefField;

                        if (LightButtonTypeField.Value == SelectedButtonType && LightButtonIndexField.SelRecord == refRecord)
                        {
                            // Each of the three scans returns on the first conflict, so at most
                            // one error is sent per call.
                            self.SendInvalidError(CPSErrorCodes.VFP_134796428_Error5);
                            return false;
                        }
                    }
                }                

            }
            // Still true here, since every failing path returns false directly.
            return result;
        }

        /// <summary>
        /// Later variant of the index record rule: it checks the referenced record's action type
        /// instead of uniqueness across the tables.
        /// </summary>
        [ReferSet("ActionConsolidation")]
        [HostNode("Valid_Record", "CHO9BottomFunctionButtonIndex_A36665")]
        [ProductCPVersionAttribute(Version = "15.00.00")]
        public static bool ConACorRelayPatternUniqueinTopandBottomandDirLightTBL_717
           (INode self, IRecord refRecord)
        {
            bool result = true;

            string selectedButtonType = String.Empty;

            // The feature value is read from the sibling field of the same record, as in the older
            // rule.
            IListField bottemFunctionProButtonField = self.GetSibling(CHO9BottomFunctionButtonFeatureDefinition.CHO9BottomFunctionButtonFeature_A36664.Name) as IListField;
            if (bottemFunctionProButtonField.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_ACTIONCONSOLIDATION.Key || bottemFunctionProButtonField.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_RELAYPATTERN.Key)
            {
                selectedButtonType = bottemFunctionProButtonField.Value;
            }

            // Only action consolidation is checked; relay pattern or any other feature falls
            // through and returns true without looking at refRecord.
            if (selectedButtonType == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_ACTIONCONSOLIDATION.Key)
            {
                // As in the older rule, a missing referenced record raises the "index is needed"
                // error. This applies only when action consolidation is selected.
                if (refRecord == null)
                {
                    self.SendInvalidError(CPSErrorCodes.VFP_134796428_Error1); //Index is needed
                    return false;
                }
                // The referenced action consolidation record must have its action type set to
                // CONTROL; any other type sends Error7.
                IListField actionTypeField = refRecord.GetField(RadioErgoConfigACGenericActionTypeDefinition.RadioErgoConfigACActionType_A42871.Name) as IListField;
                if (actionTypeField.Value != RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.VFP_134796428_Error7);
                    return false;
                }
            }

            // True whenever the action consolidation checks passed or did not apply.
            return result;
        }
    }
}
