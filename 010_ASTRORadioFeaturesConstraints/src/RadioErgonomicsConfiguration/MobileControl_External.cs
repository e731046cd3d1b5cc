/*
 * Holds constraint handlers for control-head buttons, each tagged by HostNode attributes with the
 * item event (value check, record check, applicability, visibility or new record-set extension)
 * and the node it serves. Most handlers read related fields from the first record of the top-level
 * sets named in their ReferSet attributes, or from sibling fields of the node, and return a bool.
 * Every validator that returns false first reports a specific error code through SendInvalidError,
 * so a rejection always arrives with its reason. Several applicability and validation rules also
 * ask RadioErgoBase.ConStandaloneRadioSystemEnableApp for the shared standalone condition. The one
 * void handler fills default references into a new record's child sets by relay-pattern UUID.
 */
using System.Collections.Generic;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

using BL.Core.Interface;
using BL.Constructor.Attribute;

using ASK.Interface;

using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// MobileControl
    /// </summary>
    [ConstraintSettingClass("MobileControl", ConstraintLevel.Channel)]
    public static class MobileControl_External
    {
        /// <summary>
        /// This constraint is used for MobileControl.
        /// </summary>
        /// <param name="self">Itself aspect.</param>
        /// <param name="value">Current value.</param>
        /// <returns>Whether content is valid.</returns>
        [ReferSet(ConReferSet.RadioErgonomicsWide)]
        [ReferSet(ConReferSet.RadioWide)]
        [HostNode(ConItemEvent.Valid_ItemValue, ConNode.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754)]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConControlHeadEmergencyFeaturesSelect(INode self, string value)
        {
            // Takes the first RadioWide record; rs[0] presumes the set holds at least one record.
            // The dual-radio selection, emergency-radio choice and evacuation-tone flag are read
            // once here and shared by all the branches below.
            IRecSet rs = self.GetRecSetOfTopLevel(ConReferSet.RadioWide);
            IRecord record = rs[0];
            IListField RadWideDualRadioSelection_A42236 = record.GetField(ConNode.RadWideDualRadioSelection_A42236) as IListField;
            IListField RadWideDualRadioEmergencyRadio_A42239 = record.GetField(ConNode.RadWideDualRadioEmergencyRadio_A42239) as IListField;
            IBoolField RadWideTPSFiregroundEvacuationTone_A7980 = record.GetField(ConNode.RadWideTPSFiregroundEvacuationTone_A7980) as IBoolField;

            // The ergonomics-wide record supplies the multiple-control-head flag and style, which
            // only the FR and intercom branches consult.
            IRecSet rsErgo = self.GetRecSetOfTopLevel(ConReferSet.RadioErgonomicsWide);
            IRecord recErgo = rsErgo[0];
            IListField RadErgoWideControlHeadMultipleControlHeadStyle_A8561 = recErgo.GetField(ConNode.RadErgoWideControlHeadMultipleControlHeadStyle_A8561) as IListField;
            IBoolField RadErgoWideControlHeadMultiControlHead_A8550 = recErgo.GetField(ConNode.RadErgoWideControlHeadMultiControlHead_A8550) as IBoolField;

            // A value that matches none of the branches below stays valid, and no error is sent.
            bool isValid = true;
            if (value == CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Lov.ID_EMERGENCY.Key)
            {
                // Rejects the emergency feature only when all three conditions hold at once: dual
                // radio is primary, emergency goes to the secondary radio, and the evacuation tone
                // is on. For example, primary with secondary and the tone off gives true.
                isValid = !(((RadWideDualRadioSelection_A42236.Value == RadWideDualRadioSelection_A42236_Lov.ID_PRIMARYRADIO.Key) &&
                                    (RadWideDualRadioEmergencyRadio_A42239.Value == RadWideDualRadioEmergencyRadio_A42239_Lov.ID_SECONDARYRADIO.Key))
                                        && RadWideTPSFiregroundEvacuationTone_A7980.Value);
                if (!isValid)
                    self.SendInvalidError(CPSErrorCodes.RADIO_EMERGENCY_REQUIRE_WIDE_AREA);
            }
            else if (value == CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Lov.ID_AUXCONTROL1.Key ||
                     value == CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Lov.ID_AUXCONTROL2.Key ||
                     value == CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Lov.ID_AUXCONTROL3.Key)
            {
                // Auxiliary controls 1 to 3 are accepted only when the dual-radio selection is
                // standalone.
                isValid = (RadWideDualRadioSelection_A42236.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key);

                if (!isValid)
                    self.SendInvalidError(CPSErrorCodes.RADIO_AUXILIARY_REQUIRE_WIDE_AREA);
            }
            else if (value == CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Lov.ID_RADIOSWAP.Key)
            {
                // Radio swap is the reverse of the auxiliary case: it is rejected only when the
                // radio is standalone.
                isValid = (RadWideDualRadioSelection_A42236.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key);
                if (!isValid)
                    self.SendInvalidError(CPSErrorCodes.RADIO_SWAP_REQUIRE_WIDE_AREA);
            }

            else if (value == CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Lov.ID_FR.Key)
            {
                // FR needs multiple control heads enabled together with the one-active style. With
                // multiple heads disabled it is rejected, unlike intercom below.
                isValid = (RadErgoWideControlHeadMultiControlHead_A8550.Value == true &&
                                    RadErgoWideControlHeadMultipleControlHeadStyle_A8561.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ONEACTIVE.Key);
                if (!isValid)
                    self.SendInvalidError(CPSErrorCodes.RADIO_MULTISELECT_COHOST_FULLRIPPLE);
            }

            else if (value == CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Lov.ID_INTERCOM.Key)
            {
                // Intercom passes whenever multiple control heads are disabled. When they are
                // enabled, only the all-active style passes, so one-active with heads enabled is
                // rejected.
                isValid = (((RadErgoWideControlHeadMultiControlHead_A8550.Value == true) &&
                                    (RadErgoWideControlHeadMultipleControlHeadStyle_A8561.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ALLACTIVE.Key))
                            || (RadErgoWideControlHeadMultiControlHead_A8550.Value == false));
                if (!isValid)
                    self.SendInvalidError(CPSErrorCodes.RADIO_MULTISELECT_COHOST_INTERCOM);

            }
            return isValid;
        }
        /// <summary>
        /// Whether the control head button features are applicable.
        /// </summary>
        /// <param name="self">Current aspect.</param>
        /// <returns>Whether current item is applicable.</returns>
        [ReferSet(ConReferSet.RadioWide)]
        [HostNode(ConItemEvent.Applicable, ConNode.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754)]
        [HostNode(ConItemEvent.Applicable, ConNode.MobileNavigationControlDownButton_A41278)]
        [HostNode(ConItemEvent.Applicable, ConNode.MobileNavigationControlUpButton_A41278)]
        [HostNode(ConItemEvent.Applicable, ConNode.BtnConventionalButtonDatatButtonFeature_A22610)]
        [HostNode(ConItemEvent.Applicable, ConNode.BtnTrunkingButtonDatatButtonFeature_A22608)]
        [HostNode(ConItemEvent.Applicable, ConNode.RadErgoControlO2MFKButtonPress_A42217)]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConStandaloneRadioSystemEnableApp(INode self)
        {
            // Reads the sibling enable flag for control-head option O7. When it is set, the listed
            // button nodes are applicable without further checks. Otherwise the decision falls to
            // the shared base check. The cast result is used directly, so the sibling must exist
            // as a bool field.
            IBoolField checkbox = self.GetSibling(ConNode.CntrlHeadO7Enable_A1007) as IBoolField;
            if (checkbox.Value)
            {
                return true;
            }
            else return RadioErgoBase.ConStandaloneRadioSystemEnableApp(self);
        }
        // -12.00.00
        /// <summary>
        /// Whether the conventional data button index is applicable.
        /// </summary>
        /// <param name="self">Current aspect.</param>
        /// <returns>Whether current item is applicable.</returns>
        [ReferSet(ConReferSet.RadioWide)]
        [HostNode(ConItemEvent.Applicable, ConNode.CHO3DataButtonConvIndex_A41419)]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool ConDataButtonCnvIndexApplicable(INode self)
        {
            // Serves the same node as ConDataButtonCnvIndexApplicable_7145, under a different
            // ProductCPVersion attribute.
            bool isVisible = false;
            IBoolField cho3 = self.GetSibling(ConNode.CntrlHeadO3Enable_A1003) as IBoolField;
            IBoolField cho9 = self.GetSibling(ConNode.CntrlHeadO9Enable_A1009) as IBoolField;
            // Whichever branch runs, the result is true only when the conventional data-button
            // feature is action consolidation. The O3 and O9 flags do not change the outcome here.
            if (cho3.Value || cho9.Value)
            {
                isVisible = (((self.GetSibling(ConNode.BtnConventionalButtonDatatButtonFeature_A22610) as IListField).Value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_ACTIONCONSOLIDATION.Key));
            }
            else
            {
                isVisible =  (((self.GetSibling(ConNode.BtnConventionalButtonDatatButtonFeature_A22610) as IListField).Value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_ACTIONCONSOLIDATION.Key));
            }
            return isVisible;
        }

        /// <summary>
        /// Decides applicability of the conventional data-button index. When option O3 or O9 is
        /// enabled, the index also requires the base standalone check. With both options off, only
        /// the action-consolidation feature matters.
        /// </summary>
        [ReferSet(ConReferSet.RadioWide)]
        [HostNode(ConItemEvent.Applicable, ConNode.CHO3DataButtonConvIndex_A41419)]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConDataButtonCnvIndexApplicable_7145(INode self)
        {
            bool isVisible = false;
            IBoolField cho3 = self.GetSibling(ConNode.CntrlHeadO3Enable_A1003) as IBoolField;
            IBoolField cho9 = self.GetSibling(ConNode.CntrlHeadO9Enable_A1009) as IBoolField;
            // For example, with O3 enabled, the base check false and the feature set to action
            // consolidation, the index is hidden. With O3 and O9 both off, the same feature shows
            // it.
            if (cho3.Value || cho9.Value)
            {
                isVisible = (RadioErgoBase.ConStandaloneRadioSystemEnableApp(self) &&
                    ((self.GetSibling(ConNode.BtnConventionalButtonDatatButtonFeature_A22610) as IListField).Value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_ACTIONCONSOLIDATION.Key));
            }
            else
            {
                isVisible = (((self.GetSibling(ConNode.BtnConventionalButtonDatatButtonFeature_A22610) as IListField).Value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_ACTIONCONSOLIDATION.Key));
            }
            return isVisible;
        }

        /// <summary>
        /// Whether the trunking data button index is applicable.
        /// </summary>
        /// <param name="self">Current aspect.</param>
        /// <returns>Whether current item is applicable.</returns>
        [ReferSet(ConReferSet.RadioWide)]
        [HostNode(ConItemEvent.Applicable, ConNode.CHO3DataButtonTrkIndex_A41420)]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConDataButtonTrkIndexApplicable_R120000(INode self)
        {
            // Applies the same rule as ConDataButtonCnvIndexApplicable_7145, but to the trunking
            // data-button feature and its list keys.
            bool isVisible = false;
            IBoolField cho3 = self.GetSibling(ConNode.CntrlHeadO3Enable_A1003) as IBoolField;
            IBoolField cho9 = self.GetSibling(ConNode.CntrlHeadO9Enable_A1009) as IBoolField;
            if (cho3.Value || cho9.Value)
            {
                isVisible = (RadioErgoBase.ConStandaloneRadioSystemEnableApp(self) &&
                    ((self.GetSibling(ConNode.BtnTrunkingButtonDatatButtonFeature_A22608) as IListField).Value == BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_ACTIONCONSOLIDATION.Key));

            }
            else
            {
                isVisible = ((self.GetSibling(ConNode.BtnTrunkingButtonDatatButtonFeature_A22608) as IListField).Value == BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_ACTIONCONSOLIDATION.Key);
            }
            return isVisible;
        }

        /// <summary>
        /// Whether the trunking data button index is applicable.
        /// </summary>
        /// <param name="self">Current aspect.</param>
        /// <returns>Whether current item is applicable.</returns>
        [ReferSet(ConReferSet.RadioWide)]
        [HostNode(ConItemEvent.Applicable, ConNode.CHO3DataButtonTrkIndex_A41420)]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool ConDataButtonTrkIndexApplicable_Pre_R120000(INode self)
        {
            // Ignores the O3/O9 options and the standalone check, so visibility follows the
            // trunking feature alone.
            bool isVisible = ((self.GetSibling(ConNode.BtnTrunkingButtonDatatButtonFeature_A22608) as IListField).Value == BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_ACTIONCONSOLIDATION.Key);
            return isVisible;
        }

        /// <summary>
        /// Valid the DataButtonIndex
        /// </summary>
        /// <param name="self">Current aspect.</param>
        /// <param name="record">Current record.</param>
        /// <returns>Whether current record is valid.</returns>
        [ReferSet(ConReferSet.RadioWide)]
        [ReferSet(ConReferSet.ActionConsolidation)]
        [HostNode(ConItemEvent.Valid_Record, ConNode.CHO3DataButtonConvIndex_A41419)]
        [HostNode(ConItemEvent.Valid_Record, ConNode.CHO3DataButtonTrkIndex_A41420)]
        public static bool ConDataButtonIndexValid(INode self, IRecord record)
        {
            // The checks run as a chain in which the first failing step sends its error and skips
            // the rest. As a result, each call reports at most one error code.
            bool isValid = true;
            IRecSet RecSetActionConsolidation = self.GetRecSetOfTopLevel(ConReferSet.ActionConsolidation);
            IRecSet RecSetRadioWide = self.GetRecSetOfTopLevel(ConReferSet.RadioWide);
            // The light-bar relay patterns are the RelayPattern child set of the first RadioWide
            // record. The selected pattern is looked up in it by record number.
            IRecSet RecSetLBPattern = (RecSetRadioWide[0].GetChild(ConNode.RelayPattern) as IRecSet);

            // Step one: the record must allow general actions, otherwise the feature-license error
            // is sent.
            bool radioErgoConfigACGeneralActionAllowed = (record.GetField(ConNode.RadioErgoConfigACGeneralActionAllowed_A36579) as IBoolField).Value;
            if (radioErgoConfigACGeneralActionAllowed)
            {
                IListField radioErgoConfigACSirenType = record.GetField(ConNode.RadioErgoConfigACSirenType_A36584) as IListField;
                // Step two: the siren type must be siren-off or all-off. Any other type is
                // reported as a siren conflict.
                if (radioErgoConfigACSirenType.Value == RadioErgoConfigACSirenType_A36584_Lov.ID_SIRENOFF.Key
                        || radioErgoConfigACSirenType.Value == RadioErgoConfigACSirenType_A36584_Lov.ID_ALLOFF.Key)
                {

                    // Step three: a relay pattern must be referenced. An empty reference yields
                    // the not-selected error.
                    if ((record.GetField(ConNode.RadioErgoConfigACRelayPattern_A36582) as IRefField).SelRecord == null)
                    {
                        isValid = false;
                        self.SendInvalidError(CPSErrorCodes.RADIOERGO_CH_CO_LIGHTBAR_PAT_NOTSELECTED);
                    }
                    else
                    {
                        bool isLBPatternAllEqualOff = false;
                        // Uses the referenced record's RecNum as the index into RecSetLBPattern,
                        // which presumes that record numbers match positions in that set.
                        int nIndex = (record.GetField(ConNode.RadioErgoConfigACRelayPattern_A36582) as IRefField).SelRecord.RecNum;
                        // If no record sits at that index, the flag stays false and the all-off
                        // error below is sent.
                        if (RecSetLBPattern[nIndex] != null)
                        {
                            // Step four: all ten relays of the pattern must be OFF. Each line ANDs
                            // in one more relay, so a single relay that is not OFF makes the
                            // result false. For example, relays 1 to 4 OFF with relay 5 on yields
                            // false.
                            isLBPatternAllEqualOff = ((RecSetLBPattern[nIndex].GetField(ConNode.RadWideGenLightBarPatternRelay1_A36506) as IListField).Value == RadWideGenLightBarPatternRelay1_A36506_Lov.ID_OFF.Key);
                            isLBPatternAllEqualOff = isLBPatternAllEqualOff && ((RecSetLBPattern[nIndex].GetField(ConNode.RadWideGenLightBarPatternRelay2_A36507) as IListField).Value == RadWideGenLightBarPatternRelay2_A36507_Lov.ID_OFF.Key);
                            isLBPatternAllEqualOff = isLBPatternAllEqualOff && ((RecSetLBPattern[nIndex].GetField(ConNode.RadWideGenLightBarPatternRelay3_A36508) as IListField).Value == RadWideGenLightBarPatternRelay3_A36508_Lov.ID_OFF.Key);
                            isLBPatternAllEqualOff = isLBPatternAllEqualOff && ((RecSetLBPattern[nIndex].GetField(ConNode.RadWideGenLightBarPatternRelay4_A36509) as IListField).Value == RadWideGenLightBarPatternRelay4_A36509_Lov.ID_OFF.Key);
                            isLBPatternAllEqualOff = isLBPatternAllEqualOff && ((RecSetLBPattern[nIndex].GetField(ConNode.RadWideGenLightBarPatternRelay5_A36510) as IListField).Value == RadWideGenLightBarPatternRelay5_A36510_Lov.ID_OFF.Key);
                            isLBPatternAllEqualOff = isLBPatternAllEqualOff && ((RecSetLBPattern[nIndex].GetField(ConNode.RadWideGenLightBarPatternRelay6_A36511) as IListField).Value == RadWideGenLightBarPatternRelay6_A36511_Lov.ID_OFF.Key);
                            isLBPatternAllEqualOff = isLBPatternAllEqualOff && ((RecSetLBPattern[nIndex].GetField(ConNode.RadWideGenLightBarPatternRelay7_A36512) as IListField).Value == RadWideGenLightBarPatternRelay7_A36512_Lov.ID_OFF.Key);
                            isLBPatternAllEqualOff = isLBPatternAllEqualOff && ((RecSetLBPattern[nIndex].GetField(ConNode.RadWideGenLightBarPatternRelay8_A36513) as IListField).Value == RadWideGenLightBarPatternRelay8_A36513_Lov.ID_OFF.Key);
                            isLBPatternAllEqualOff = isLBPatternAllEqualOff && ((RecSetLBPattern[nIndex].GetField(ConNode.RadWideGenLightBarPatternRelay9_A36515) as IListField).Value == RadWideGenLightBarPatternRelay9_A36515_Lov.ID_OFF.Key);
                            isLBPatternAllEqualOff = isLBPatternAllEqualOff && ((RecSetLBPattern[nIndex].GetField(ConNode.RadWideGenLightBarPatternRelay10_A36516) as IListField).Value == RadWideGenLightBarPatternRelay10_A36516_Lov.ID_OFF.Key);
                        }
                        isValid = isLBPatternAllEqualOff;
                        if (!isValid)
                            self.SendInvalidError(CPSErrorCodes.RADIOERGO_CH_CO_LIGHTBAR_PAT_ALLOFFWITHOUTHORN);
                    }
                }
                else
                {
                    isValid = false;
                    self.SendInvalidError(CPSErrorCodes.RADIOERGO_CH_CO_SIREN_CONFLICT);
                }
            }
            else { isValid = false; self.SendInvalidError(CPSErrorCodes.RADIOERGO_CH_CO_ACTION_FEATURELICENSE_NOTENABLE); }

            return isValid;
        }
        /// <summary>
        /// Valid the DataButtonIndex
        /// </summary>
        /// <param name="self">Current aspect.</param>
        /// <param name="record">Current record.</param>
        /// <returns>Whether current record is valid.</returns>
        [ReferSet(ConReferSet.ActionConsolidation)]
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode(ConItemEvent.Valid_Record, ConNode.CHO3DataButtonConvIndex_A41419)]
        [HostNode(ConItemEvent.Valid_Record, ConNode.CHO3DataButtonTrkIndex_A41420)]
        public static bool ConDataButtonIndexValid_717(INode self, IRecord record)
        {
            // Adds a separate record-level check on the same two index nodes, which only requires
            // the record's action type to be Control.
            bool isValid = true;
            if ((record.GetField(ConNode.RadioErgoConfigACActionType_A42871) as IListField).Value != RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key)
            {
                isValid = false;
                self.SendInvalidError(CPSErrorCodes.RADIOERGO_CH_ACTION_TYPE_INVALID);
            }

            return isValid;
        }

        /// <summary>
        /// Valid the item ConSyncCnvDataBtnFeature
        /// </summary>    
        /// <param name="self">Current Aspect</param>
        /// <param name="value">Current Value</param>
        /// <returns>Whether current value is valid</returns>
        [ReferSet(ConReferSet.RadioWide)]
        [HostNode(ConItemEvent.Valid_ItemValue, ConNode.BtnTrunkingButtonDatatButtonFeature_A22608)]
        public static bool conDataBtnTrkFeatureValid_ConSyncCnvDataBtnFeature(INode self, string value)
        {
            // Validates the trunking data-button value against the conventional sibling's current
            // feature.
            bool isValid = true;
            // The comparison keys come from the RadErgCtrlHeadO9DataButtonTrkFeature_A36526 list.
            // They are matched against both the sibling's value and the new value.
            string actConsolidation = RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Lov.ID_ACTIONCONSOLIDATION.Key;
            string radioswap = RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Lov.ID_RADIOSWAP.Key;
            string thirdParty = RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Lov.ID_THIRDPARTY.Key;
            IListField feature = self.GetSibling(ConNode.BtnConventionalButtonDatatButtonFeature_A22610) as IListField;
            // If the conventional sibling is absent, the value is accepted without error.
            if (null == feature) return isValid;
            // When the conventional button is action consolidation, the trunking button must carry
            // the same key, and the radio-swap branch applies the same pairing rule.
            if (feature.Value == actConsolidation)
            {
                isValid = (value == actConsolidation);

                if (!isValid)
                {
                    self.SendInvalidError(CPSErrorCodes.RadErg_Trk_Datatbtn_Selected_ActionCons_Con_Datatbtn_Selcted_ActionCons);
                }
            }
            else if (feature.Value == radioswap)
            {
                isValid = (value == radioswap);

                if (!isValid)
                {
                    self.SendInvalidError(CPSErrorCodes.RadErg_Trk_Datatbtn_Selected_RadSwap_Con_Datatbtn_Selcted_RadSwap);
                }
            }

            else if (feature.Value == thirdParty)
            {
                // Handles third party on the conventional button. Without the standalone
                // condition, trunking must also be third party. With it, trunking may be anything
                // except action consolidation or radio swap.
                if (!RadioErgoBase.ConStandaloneRadioSystemEnableApp(self))
                {
                    isValid = (value == thirdParty);

                    if (!isValid)
                    {
                        self.SendInvalidError(CPSErrorCodes.RadErg_ActCons_Con_Datatbtn_Selected_ActCons_Trk_Datatbtn_Selected_ActCons);
                    }
                }
                else
                {
                    isValid = (value != actConsolidation && value != radioswap);

                    if (!isValid)
                    {
                        self.SendInvalidError(CPSErrorCodes.RadErg_ActCons_Con_Datatbtn_Selected_ActCons_Trk_Datatbtn_ActCons_Selected_OutOfAC);
                    }
                }
            }
            else
            {
                // Covers any other conventional feature. Trunking may never be action
                // consolidation or radio swap, and without the standalone condition it also may
                // not be third party. For example, base check false with trunking set to third
                // party is invalid and sends the StandModeNot error.
                if (!RadioErgoBase.ConStandaloneRadioSystemEnableApp(self))
                {
                    isValid = (value != thirdParty && value != actConsolidation && value != radioswap);

                    if (!isValid)
                    {
                        self.SendInvalidError(CPSErrorCodes.RadErg_Trk_Datatbtn_Conv_Datatbtn_OutofAC_StandModeNot);
                    }
                }
                else
                {
                    isValid = (value != actConsolidation && value != radioswap);

                    if (!isValid)
                    {
                        self.SendInvalidError(CPSErrorCodes.RadErg_Trk_Datatbtn_Conv_Datatbtn_OutofAC_StandMode);
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Valid the item ConSyncCnvDataBtnFeature
        /// </summary>    
        /// <param name="self">Current Aspect</param>
        /// <param name="value">Current Value</param>
        /// <returns>Whether current value is valid</returns>
        [ReferSet(ConReferSet.RadioWide)]
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode(ConItemEvent.Valid_ItemValue, ConNode.BtnConventionalButtonDatatButtonFeature_A22610)]
        public static bool ConSyncTrkDataBtnFeature_conDataBtnConvFeatureValid(INode self, string value)
        {
            IListField feature = self as IListField;
            IListField trkFeature = self.GetSibling(ConNode.BtnTrunkingButtonDatatButtonFeature_A22608) as IListField;
            string trkValue = trkFeature.Value;
            IRecord record = self.GetRecSetOfTopLevel(ConReferSet.RadioWide)[0];
            IListField DualSelect_A42236 = record.GetField(ConNode.RadWideDualRadioSelection_A42236) as IListField;
            bool isValid = true;
            // Rejects only one combination: a standalone dual-radio selection with radio swap on
            // the conventional button. Every other path returns true.
            if (DualSelect_A42236.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key
                && value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_RADIOSWAP.Key)
            {
                self.SendInvalidError(CPSErrorCodes.RadErg_StandMode_Con_Datatbtn_Selected_RadSwap_Not_Allowed);
                return false;
            }
            else if (trkValue != BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_ACTIONCONSOLIDATION.Key
                 && trkValue != BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_RADIOSWAP.Key
                 && (trkValue != BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_THIRDPARTY.Key || DualSelect_A42236.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key))
            {
                return true;
            }



            return isValid;
        }

        /// <summary>
        /// RadioErgonomics_CH_KeypadIndexDefault
        /// </summary>
        /// <param name="recSet">Current RecSet</param>
        /// <param name="blRecord">Current Record</param>
        [ReferSet(ConReferSet.VirtualRadioOptions, Optional = true)]
        [ReferSet(ConReferSet.RadioWide, Optional = true)]
        [HostNode(ConItemEvent.NewTopSetExtesion, ConNode.RecSet)]
        [ReferSet(ConReferSet.ActionConsolidation, Optional = true)]
        public static void ConSetKeypadIndexDefaultValue(IRecSet recSet, IRecord blRecord)
        {
            // Takes the options and wide sets from the document root. Both must exist and hold a
            // record, or the keypad defaults are skipped and only the later steps run.
            IRecSet RecSetOptions = blRecord.Document.Root.GetRecSetOfTopLevel(ConReferSet.VirtualRadioOptions);
            IRecSet RecSetWide = blRecord.Document.Root.GetRecSetOfTopLevel(ConReferSet.RadioWide);
            if (null != RecSetOptions && RecSetOptions.TotalNum > 0 && null != RecSetWide && RecSetWide.TotalNum > 0)
            {
                IBoolField RadWideLabtoolSirenAndLightsKeypadEnable_A41413 = RecSetOptions[0].GetField(ConNode.RadWideLabtoolSirenAndLightsKeypadEnable_A41413) as IBoolField;
                // Keypad defaults are written only when the siren-and-lights keypad enable flag is
                // set in the first options record.
                if (RadWideLabtoolSirenAndLightsKeypadEnable_A41413.Value)
                {
                    // Maps each BCO key to the record number of the relay pattern it should
                    // reference. Keypad buttons map to 0 to 5 and light buttons to 0 to 2, so
                    // ID_FRONTLIGHTBUTTON and ID_KEYPADBUTTONONE both target pattern 0.
                    Dictionary<string, int> buttons = new Dictionary<string, int>()
                    {
                        {"ID_KEYPADBUTTONONE", 0},
                        {"ID_KEYPADBUTTONTWO", 1},
                        {"ID_KEYPADBUTTONTHREE", 2},
                        {"ID_KEYPADBUTTONSTAR", 3},
                        {"ID_KEYPADBUTTONZERO", 4},
                        {"ID_KEYPADBUTTONPOUND", 5},
                        {"ID_FRONTLIGHTBUTTON", 0},
                        {"ID_LEFTLIGHTBUTTON", 1},
                        {"ID_RIGHTLIGHTBUTTON", 2}
                    };

                    foreach (KeyValuePair<string, int> kvp in buttons)
                    {
                        string kvpKey = kvp.Key;
                        int kvpValue = kvp.Value;
                        // Re-reads both child sets for every dictionary entry. They are iterated
                        // without a null check, so the new record must carry O9RelayPatternBCOList
                        // and RadioWide must carry RelayPattern.
                        IRecSet O9RelayPatternBCOList = blRecord.GetChild(ConNode.O9RelayPatternBCOList) as IRecSet;
                        IRecSet RelayPattern = RecSetWide[0].GetChild(ConNode.RelayPattern) as IRecSet;
                        foreach (IRecord O9RelayPatternBCOList_record in O9RelayPatternBCOList)
                        {
                            IListField RdEgoO9DirLtbarPatternBcoListBco_A36661 = O9RelayPatternBCOList_record.GetField(ConNode.RdEgoO9DirLtbarPatternBcoListBco_A36661) as IListField;
                            IRefField RdEgoO9DirLtbarPatternBcoListIndex_A36707 = O9RelayPatternBCOList_record.GetField(ConNode.RdEgoO9DirLtbarPatternBcoListIndex_A36707) as IRefField;
                            // Every list record whose BCO equals the current key receives the
                            // reference. Records matching no key are left untouched.
                            if (kvpKey == RdEgoO9DirLtbarPatternBcoListBco_A36661.Value)
                            {
                                foreach (IRecord RelayPattern_record in RelayPattern)
                                {
                                    // Searches linearly for the pattern whose RecNum matches. If
                                    // none exists, the reference keeps its prior value. For
                                    // example, ID_KEYPADBUTTONSTAR maps to 3 and receives the UUID
                                    // of pattern record 3.
                                    if (RelayPattern_record.RecNum == kvpValue)
                                    {
                                        RdEgoO9DirLtbarPatternBcoListIndex_A36707.Value = RelayPattern_record.UUID;
                                        break;
                                    }
                                }
                            }
                        }

                        #region Normal Config
                        // Repeats the same key-to-pattern assignment for the general mobile keypad
                        // button list.
                        IRecSet MobileKeypadButton = blRecord.GetChild(ConNode.MobileKeypadButton) as IRecSet;
                        foreach (IRecord MobileKeypadButton_record in MobileKeypadButton)
                        {
                            IListField RadErgCtrlKeypadGeneralKeypadBCO_A41070 = MobileKeypadButton_record.GetField(ConNode.RadErgCtrlKeypadGeneralKeypadBCO_A41070) as IListField;
                            IRefField RadErgCtrlKeypadGeneralKeypadButtonIndex_41415 = MobileKeypadButton_record.GetField(ConNode.RadErgCtrlKeypadGeneralKeypadButtonIndex_41415) as IRefField;
                            if (kvpKey == RadErgCtrlKeypadGeneralKeypadBCO_A41070.Value)
                            {
                                foreach (IRecord RelayPattern_record in RelayPattern)
                                {
                                    if (RelayPattern_record.RecNum == kvpValue)
                                    {
                                        RadErgCtrlKeypadGeneralKeypadButtonIndex_41415.Value = RelayPattern_record.UUID;
                                        break;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            // Unlike the option and wide sets, this set is looked up through blRecord rather than
            // the document root.
            IRecSet RecSetActionConsolidation = blRecord.GetRecSetOfTopLevel(ConReferSet.ActionConsolidation);
            if (null != RecSetActionConsolidation && RecSetActionConsolidation.TotalNum > 0)
            {
                IRecSet O9ResponseSel = blRecord.GetChild(ConNode.O9ResponseSelector) as IRecSet;
                foreach (IRecord O9ResponseSel_rec in O9ResponseSel)
                {
                    IRefField O9ResponseSeletor = O9ResponseSel_rec.GetField(ConNode.CHO9PursuitKnobIndex_A36685) as IRefField;
                    // Only response-selector record 0 gets a default, namely the UUID of the first
                    // action-consolidation record. The inner TotalNum test repeats the guard
                    // above.
                    if (0 == O9ResponseSel_rec.RecNum)
                        if (RecSetActionConsolidation.TotalNum > 0)
                            O9ResponseSeletor.Value = RecSetActionConsolidation[0].UUID;
                }
            }


            // Passes both data-button index references to the common UtilityMack routines, the
            // conventional index first and then the trunking index.
            IRefField CHO3DataButtonConvIndex_A41419 = blRecord.GetField(ConNode.CHO3DataButtonConvIndex_A41419) as IRefField;
            UtilityMack.ConValueSetIfDataTrkIndexChanged_ConventionalIndex_Common(CHO3DataButtonConvIndex_A41419);
            IRefField CHO3DataButtonTrkIndex_A41420 = blRecord.GetField(ConNode.CHO3DataButtonTrkIndex_A41420) as IRefField;
            UtilityMack.ConValueSetIfDataCnvIndexChanged_TrunkingIndex_Common(CHO3DataButtonTrkIndex_A41420);
        }

        /// <summary>
        /// Is visible for the MobilePortableControlHead
        /// </summary>
        /// <param name="self">The current node</param>
        /// <returns>If the current node should be visible</returns>
        [ReferSet(ConReferSet.PortableControl)]
        [HostNode(ConItemEvent.Visible, ConNode.RecSet)]
        public static bool ConMobilePortableControlHeadMutex(INode self)
        {
            // Hides the record set whenever the PortableControl set holds any record, and shows it
            // when that set is empty.
            IRecSet portable = self.GetRecSetOfTopLevel(ConReferSet.PortableControl);
            if (portable.TotalNum > 0)
                return false;
            return true;
        }
    }

}
