/*
 * Static rules that the constraint framework binds, through HostNode attributes, to fields of a
 * conventional channel's frequency options record. Each rule decides one state of a field, such as
 * Visible, Editable, Applicable, Valid or the validity of a single item, and one rule is an
 * ActiveValueSetter. Each rule reads its own node, sibling fields in the same channel record, the
 * owning ASTRO conventional personality, or the first record of a top-level set such as RadioWide,
 * and keeps no state between calls. Failing checks written here call SendInvalidError and return
 * false at once, so later checks in that rule never run. Several fields have paired rules tagged
 * with different ProductCPVersion ranges; the later-tagged ones also read the VirtualRadioModel
 * record, and some branch on UtilityMack.IsFreon.
 */
using System;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Utility;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    /// <summary>
    /// The ConstraintSettingClass attribute files every rule below under ConventionalFreqOptions at
    /// RECORD level, so each rule is evaluated against one channel options record through its self
    /// node.
    /// </summary>
    [ConstraintSettingClass("ConventionalFreqOptions", ConstraintLevel.RECORD)]
    public static class ConventionalFreqOptions_External
    {
        #region Conventional Channel - Frequency Options 
        #region Tx Deviation/Channel Spacing 
        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192' feild editable or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192' node</param>
        /// <returns>if true ,means editable</returns>
        [ReferSet("RadioWide")]
        [ReferSet("TxFrequencySplit")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192")]
        public static bool ConIsTxDeviationChannelSpacingEditible(INode self)
        {
            // Indexing [0] needs RadioWide to hold at least one record. The Tx split set is the
            // TxFrequencySplit child of that first record.
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet txFreqSplitTmpRecSet = radioWideRec.GetChild("TxFrequencySplit") as IRecSet;

            // Becomes true when the channel's Tx frequency lies strictly inside any Tx split named
            // 900M_1 or 900M_2. Once set it stays true for the rest of the scan, so the order of
            // the splits does not matter.
            bool isValidDeviation = false;
            // The Tx frequency sibling goes through FrequencyConvertBack() and is multiplied by 5,
            // the same scaling applied to the split bounds below, so the comparisons stay on one
            // scale.
            int tmpChannelFreq = (self.GetSibling("CnvPerConventionalChannelOptionsTxFrequency_A9414") as IDecimalField).Value.FrequencyConvertBack() * 5;

            foreach (IRecord sepcifiedRec in txFreqSplitTmpRecSet)
            {
                // Null entries in the split set are skipped, so they can neither set nor clear the
                // flag.
                if (sepcifiedRec == null)
                {
                    continue;
                }

                if ((sepcifiedRec.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_1.Key 
                    || (sepcifiedRec.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_2.Key)
                {
                    // Both bounds are exclusive. With a split running from S to E, a Tx frequency
                    // equal to S or to E leaves the flag false, while any value strictly between
                    // them sets it.
                    if(tmpChannelFreq > (sepcifiedRec.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value.FrequencyConvertBack() * 5 
                        && tmpChannelFreq < (sepcifiedRec.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value.FrequencyConvertBack() * 5)
                    {
                        isValidDeviation = true;
                    }
                }

            }
            
            // The field is locked only when both conditions hold: its current value is the
            // 25KHZ125KHZ item, and the Tx frequency falls inside a 900M split. For example,
            // 25KHZ125KHZ inside such a split returns false. The same item outside every 900M
            // split, or any other item inside one, returns true.
            if ((self.GetSibling("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192") as IListField).Value == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key
                && isValidDeviation)
            {
                return false;
            }
            
            return true;
        }
        #endregion 
        #region Talk-Around  
        /// <summary>
        /// This function is used for the talk-around fields visible, editable or applicable
        /// </summary>
        /// <param name="self">talk-around field node</param>
        /// <returns>if true ,means the direct frequency is enabled</returns>
        [ReferSet("ConventionalWide")]
        [HostNode("Visible", "CnvPerConventionalChannelOptionsTADPLCode_A9256")]
        [HostNode("Visible", "CnvPerConventionalChannelOptionsTADPLInvert_A9259")]
        [HostNode("Visible", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        [HostNode("Visible", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        [HostNode("Visible", "CnvPerConventionalChannelOptionsTASquelchType_A9265")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]

        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAFrequency_A9260")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTADPLCode_A9256")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTADPLInvert_A9259")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTASquelchType_A9265")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        [HostNode("Visible", "CnvPerConventionalChannelOptionsTANetworkID_A7863")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTANetworkID_A7863")]
        public static bool ConIsDirectFreqEn(INode self)
        {
            // One rule serves the Visible, Editable and Applicable states of many talk-around
            // fields. They all follow the direct frequency flag of the first ConventionalWide
            // record, so turning that flag on or off changes all of them together.
            IRecord conRadioWideRec = self.GetRecSetOfTopLevel("ConventionalWide")[0];

            // The flag is read through GetChild and cast to a bool field. The rule takes no input
            // from the channel record itself.
            return (conRadioWideRec.GetChild("CnvWideGeneralDirectFrequency_A7860") as IBoolField).Value;
        }


        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsTAFrequency_A9260' feild visible or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsTAFrequency_A9260' node</param>
        /// <returns>if true ,means visible</returns>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "13.00.00")]
        [ReferSet("ConventionalWide")]
        [HostNode("Visible", "CnvPerConventionalChannelOptionsTAFrequency_A9260")]  
        public static bool conIsDirectFreqEnAndMPLDisabled(INode self)
        {
            // The Talk-Around frequency is visible when either the radio-wide direct frequency
            // flag or this channel's user selectable PL/MPL sibling is on. With both off it is
            // hidden.
            IRecord conRadioWideRec = self.GetRecSetOfTopLevel("ConventionalWide")[0];
            // GetSibling resolves the PL/MPL bool in the same channel record as self, so each
            // channel decides its own visibility.
            IBoolField userMPL = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;

            return (conRadioWideRec.GetChild("CnvWideGeneralDirectFrequency_A7860") as IBoolField).Value ||  userMPL.Value;
        }



        #endregion 

        #region Item Choice  
        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359' feild visible or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359' node</param>
        /// <returns>if true ,means visible</returns>
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-14.00.00")]
        [HostNode("Visible", "CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359")]
        public static bool visconIs700800MHzEnAndAllowInvFreqEn(INode self)
        {
            // Band data comes from two places. The primary and secondary band lists and the dual
            // band flag come from the VirtualRadioOptions identity record; the allow-invalid and
            // band-used flags come from the first RadioWide record.
            IRecord conRadioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecord primaryBandsRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions"); 

            IListField params7800_1 = primaryBandsRec.GetChild("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField params7800_2 = primaryBandsRec.GetChild("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField params7800_3 = primaryBandsRec.GetChild("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;

            IBoolField params7800_4 = conRadioWideRec.GetChild("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField params7800_5 = conRadioWideRec.GetChild("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512") as IBoolField;


            // Visible in any of three cases: the primary band is the 7800 item; the secondary band
            // is the 7800 item with dual band enabled; or the allow-invalid-frequencies and
            // 7800-used-in-codeplug flags are both on. A 7800 secondary band with dual band off,
            // and no other case matching, hides the field.
            return (params7800_1.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key
                        || (params7800_2.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key && params7800_3.Value == true))
                        || (params7800_4.Value == true && params7800_5.Value == true);
        }

        /// <summary>
        /// Same visibility rule for the itinerant channel frequency under the 14.00.00 tag. This
        /// rule also fetches the VirtualRadioModel record and chooses a branch with
        /// UtilityMack.IsFreon.
        /// </summary>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("VirtualRadioModel")]
        [HostNode("Visible", "CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359")]
        public static bool visconIs700800MHzEnAndAllowInvFreqEn_7155(INode self)
        {
            IRecord conRadioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecord primaryBandsRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            IListField params7800_1 = primaryBandsRec.GetChild("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField params7800_2 = primaryBandsRec.GetChild("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField params7800_3 = primaryBandsRec.GetChild("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;

            IBoolField params7800_4 = conRadioWideRec.GetChild("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField params7800_5 = conRadioWideRec.GetChild("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512") as IBoolField;

            // The model record is read only to pick the branch; neither branch reads any of its
            // fields.
            IRecord virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // When IsFreon is false, the expression is identical to the one in
            // visconIs700800MHzEnAndAllowInvFreqEn.
            if (!UtilityMack.IsFreon(virtualRadioModelRecord))
            {
                return (params7800_1.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key
                        || (params7800_2.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key && params7800_3.Value == true))
                        || (params7800_4.Value == true && params7800_5.Value == true);
            }
            else
            {
                // In this branch, a single band option list field on the options record takes the
                // place of the primary/secondary lists and the dual band flag.
                IListField params7800_6 = primaryBandsRec.GetChild("RadInfoLabtoolQA00569_7800MHZ_A42596") as IListField;

                // bQA005693 holds for the 700 or 7800 item, and bQA005698 for the 800 or 7800
                // item. The field has one value, so both hold together only when that value
                // matches a key in both pairs. With distinct keys, that means the 7800 item alone.
                bool bQA005693 = (params7800_6.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_700MHZ.Key) || (params7800_6.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key);

                bool bQA005698 = (params7800_6.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_800MHZ.Key) || (params7800_6.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key);

                // These separate 700 and 800 used-in-codeplug flags on RadioWide take the place of
                // the 7800-used flag in this branch.
                IBoolField params7800_7 = conRadioWideRec.GetChild("RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551") as IBoolField;
                IBoolField params7800_8 = conRadioWideRec.GetChild("RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552") as IBoolField;

                // Otherwise the field is visible only when allow-invalid is on and both the 700
                // and 800 used flags are on. For example, allow-invalid on with only the 700 flag
                // set hides the field.
                return (bQA005693 && bQA005698) || (params7800_4.Value == true && (params7800_7.Value == true && params7800_8.Value == true));
            }           
        }

        #region 45182
        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsRxFrequency_A8911' and 'CnvPerConventionalChannelOptionsTAFrequency_A9260' feild valid or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsRxFrequency_A8911' and 'CnvPerConventionalChannelOptionsTAFrequency_A9260' node</param> 
        /// <returns>if true ,means valid</returns>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-14.00.00")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("RxFrequencySplit")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsRxFrequency_A8911")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsTAFrequency_A9260")]
        public static bool conCnvRxFreqIsValid(INode self)
        {
            // self must be the decimal frequency field itself. Its value is converted and
            // multiplied by 5 before it goes to the band and step checks.
            int freqVal = ((self as IDecimalField).Value).FrequencyConvertBack() * 5;
            IRecord conRadioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreq = conRadioWideRec.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            // With open frequency on in the first RadioWide record, every value is valid and no
            // band or step check runs.
            if (openFreq.Value)
                return true;

            // The options record goes to IsRxFrequencyBandEnabled together with the RadioWide
            // record, its RxFrequencySplit child set and null in place of a model record.
            IRecord primaryBandsRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecord conRadioWideRec2 = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxFreqSplitRecSet = conRadioWideRec2.GetChild("RxFrequencySplit") as IRecSet;
            // The band check runs first. A value outside every enabled band reports only the
            // unsupported band error; the step error can appear only for an in-band value.
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(freqVal, primaryBandsRec, conRadioWideRec2, rxFreqSplitRecSet, null))
            {
                (self as INodeInteraction).SendInvalidError(enumCommonAstroFreqOptionError.ERROR_FREQVALIDTYPE_UNSUPPORTED_BAND);
                // The node receives the band error before false is returned, so the step check is
                // not reached.
                return false;
            }
  

            // The step check receives the scaled value, the channel record (self.Parent) and the
            // Rx split set.
            if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqVal, self.Parent, rxFreqSplitRecSet))
            {
                (self as INodeInteraction).SendInvalidError(enumCommonAstroFreqOptionError.ERROR_DVR_FREQVALIDTYPE_WRONG_STEP);
                return false;
            }

            // A value that passes both checks is valid without any further condition.
            return true;
        }




        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsRxFrequency_A8911' and 'CnvPerConventionalChannelOptionsTAFrequency_A9260' feild valid or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsRxFrequency_A8911' and 'CnvPerConventionalChannelOptionsTAFrequency_A9260' node</param> 
        /// <returns>if true ,means valid</returns>
        [ReferSet("RadioWide")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00-15.00.00")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("RxFrequencySplit")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsRxFrequency_A8911")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsTAFrequency_A9260")]
        public static bool conCnvRxFreqIsValid_7155(INode self)
        {
            // Same flow as conCnvRxFreqIsValid: scale the value, return early on open frequency,
            // then run the band check and the step check in that order.
            int freqVal = ((self as IDecimalField).Value).FrequencyConvertBack()* 5;
            IRecord conRadioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreq = conRadioWideRec.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            if (openFreq.Value)
                return true;

            IRecord primaryBandsRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecord conRadioWideRec2 = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxFreqSplitRecSet = conRadioWideRec2.GetChild("RxFrequencySplit") as IRecSet;
            // Here the VirtualRadioModel record is fetched and passed to the band check where
            // conCnvRxFreqIsValid passes null.
            IRecord virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");   
            
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(freqVal, primaryBandsRec, conRadioWideRec2, rxFreqSplitRecSet, virtualRadioModelRecord))
            {
                (self as INodeInteraction).SendInvalidError(enumCommonAstroFreqOptionError.ERROR_FREQVALIDTYPE_UNSUPPORTED_BAND);
                return false;
            }


            // The step check is called the same way as in conCnvRxFreqIsValid; only the band check
            // differs.
            if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqVal, self.Parent, rxFreqSplitRecSet))
            {
                (self as INodeInteraction).SendInvalidError(enumCommonAstroFreqOptionError.ERROR_DVR_FREQVALIDTYPE_WRONG_STEP);
                return false;
            }

            return true;
        }



        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsRxFrequency_A8911' and 'CnvPerConventionalChannelOptionsTAFrequency_A9260' feild valid or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsRxFrequency_A8911' and 'CnvPerConventionalChannelOptionsTAFrequency_A9260' node</param> 
        /// <returns>if true ,means valid</returns>
        [ReferSet("RadioWide")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "15.00.00")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("RxFrequencySplit")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsRxFrequency_A8911")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsTAFrequency_A9260")]
        public static bool conCnvRxFreqIsValid_717(INode self)
        {
            // Same flow again. The only change is the extra true argument to
            // IsRxFrequencyBandEnabled, and its effect is decided inside ConstraintUtility.
            int freqVal = ((self as IDecimalField).Value).FrequencyConvertBack() * 5;
            IRecord conRadioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreq = conRadioWideRec.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            if (openFreq.Value)
                return true;

            IRecord primaryBandsRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecord conRadioWideRec2 = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxFreqSplitRecSet = conRadioWideRec2.GetChild("RxFrequencySplit") as IRecSet;
            IRecord virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            if (!ConstraintUtility.IsRxFrequencyBandEnabled(freqVal, primaryBandsRec, conRadioWideRec2, rxFreqSplitRecSet, virtualRadioModelRecord, true))
            {
                (self as INodeInteraction).SendInvalidError(enumCommonAstroFreqOptionError.ERROR_FREQVALIDTYPE_UNSUPPORTED_BAND);
                return false;
            }


            // As in the other two Rx rules, a wrong step is reported only after the band check has
            // passed.
            if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqVal, self.Parent, rxFreqSplitRecSet))
            {
                (self as INodeInteraction).SendInvalidError(enumCommonAstroFreqOptionError.ERROR_DVR_FREQVALIDTYPE_WRONG_STEP);
                return false;
            }

            return true;
        }
        #endregion


        #endregion

        #endregion

        #region Conventional Channel - Features - Talk-Around  

        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsTANetworkID_A7863' feild applicable or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsTANetworkID_A7863' node</param>
        /// <returns>if true ,means applicable</returns>
        [ReferSet("ASTROConvPersonality")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTANetworkID_A7863")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotNonAstro(INode self)
        {
            // The personality record is reached through GetIntraTopSetRecord from self, not from a
            // top-level set.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            IListField voiceSigTypeObj = astroRec.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField; //2
            IBoolField reciveOnlyObj = astroRec.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;

            // Applicable only when all three conditions hold: CheckForTalkAroundStrapped accepts
            // the personality and this channel record, the Rx voice signal type is not the
            // NONASTRO item, and the personality is not receive-only. The && chain stops at the
            // first false, so the later fields matter only once talk-around is strapped.
            return (ConstraintUtility.CheckForTalkAroundStrapped(astroRec, (self.Parent as IRecord))
                && (voiceSigTypeObj.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)   //if rx voice signal type (2) = Non-ASTRO (0) ,disable transmit network id/
                && !reciveOnlyObj.Value);
        }

        [ReferSet("ASTROConvPersonality")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTADPLCode_A9256")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTADPLInvert_A9259")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsDPL(INode self)
        {
            // Same structure as the talk-around network ID rule, but aimed at the talk-around DPL
            // code and invert fields.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            IListField voiceSigTypeObj = astroRec.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField; //2
            IBoolField reciveOnlyObj = astroRec.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            // The only change is the signal type test: the voice signal type must not be ASTRO. A
            // NONASTRO personality with strapped talk-around that can transmit therefore gets
            // these fields.
            return (ConstraintUtility.CheckForTalkAroundStrapped(astroRec, (self.Parent as IRecord))
                && (voiceSigTypeObj.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                && !reciveOnlyObj.Value);
        }
        #endregion
        #region Conventional Channel - Features - Talk-Around - Direct Squelch Type 
        [ReferSet("ASTROConvPersonality")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTxPLCode_A9418")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxPLCode_A9418")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTxPLFreq_A9419")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxPLFreq_A9419")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxSquelchType_A9426")]
        public static bool ConTxSqueTypeIsPLAndRxOnlyPerDisabledAndUseSelPLDisabled(INode self)
        {
            // Tx PL code, Tx PL frequency and Tx squelch type follow only the personality. No
            // talk-around or channel-level condition is read.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");

            #region direct squelch type

            IListField voiceSigTypeObj = astroRec.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField; //2
            IBoolField reciveOnlyObj = astroRec.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField; 
            #endregion
            #region return
            // Example: a NONASTRO personality that is not receive-only returns true; the same
            // personality set to receive-only, or any ASTRO personality, returns false.
            return ((voiceSigTypeObj.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key) && !reciveOnlyObj.Value);
            #endregion
        }
        #endregion
        #region Conventional Channel - Features - Signaling 
        [ReferSet("ASTROConvPersonality")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsPLDeviation_A8708")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxFrequency_A9414")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxDPLCode_A9409")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxDPLInvert_A9410")]
        public static bool ConReceiveOnlyIsDisabledAndTxSquelchTypeNotDisabled(INode self)
        {
            // Every Tx-side field listed on this rule, including Tx frequency and spacing, is
            // applicable exactly when the personality is not receive-only.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            IBoolField reciveOnlyObj = astroRec.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField; 

            // Turning receive-only on therefore makes all of these Tx fields not applicable at
            // once.
            return (!reciveOnlyObj.Value);
        }
        #endregion
        #region Conventional Channel - Features - Receive Squelch   
        /// <summary>
        /// This function is used to set the CnvPerConventionalChannelOptionsRxPLCode_A8917 CnvPerConventionalChannelOptionsRxPLFreq_A8918 CnvPerConventionalChannelOptionsRxSquelchType_A8919 CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606 CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029 editable or not
        /// </summary>
        /// <param name="self">CnvPerConventionalChannelOptionsRxPLCode_A8917 CnvPerConventionalChannelOptionsRxPLFreq_A8918 CnvPerConventionalChannelOptionsRxSquelchType_A8919 CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606 CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029 node</param> 
        /// <returns>if true ,means editable</returns>
        [ReferSet("ASTROConvPersonality")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsRxPLCode_A8917")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsRxPLFreq_A8918")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxPLFreq_A8918")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxPLCode_A8917")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxSquelchType_A8919")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029")]
        public static bool ConRxTASquelchTypeIsPLAndZnChanAssignUsrSelPlIsDisable(INode self)
        {
            // The Rx squelch fields and both user selectable PL/MPL fields depend only on the
            // voice signal type. Any value other than the ASTRO item enables them, even on a
            // receive-only personality.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            IListField voiceSigTypeObj = astroRec.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField ; //2

            return voiceSigTypeObj.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key;
        }
        #endregion
        #region Conventional Channel - Features - Receive Squelch - Signalling
        /// <summary>
        /// This function is used to set the CnvPerConventionalChannelOptionsRxNetworkID_A9023 CnvPerConventionalChannelOptionsTxNetworkID_A9550  applicalbe or not
        /// </summary>
        /// <param name="self">CnvPerConventionalChannelOptionsRxNetworkID_A9023 CnvPerConventionalChannelOptionsTxNetworkID_A9550 node</param> 
        /// <returns>if true ,means applicable</returns>
        [ReferSet("ASTROConvPersonality")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxNetworkID_A9023")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxNetworkID_A9550")]
        public static bool ConCnvPerRxSigTypeNonASTRO(INode self)
        { 
            // Rx and Tx network IDs are applicable for any voice signal type except NONASTRO, so
            // ASTRO personalities keep them.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            IListField voiceSigTypeObj = astroRec.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField; //2

            return (voiceSigTypeObj.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key);
        }
        #endregion
 
        #region Conventional Channel - Features - Direct Frequency/Direct Talkaround Configuration

        /// <summary>
        /// This function is used to set the CnvPerConventionalChannelOptionsDirectTalkaround_A9255 editable or not
        /// </summary>
        /// <param name="self">CnvPerConventionalChannelOptionsDirectTalkaround_A9255  node</param> 
        /// <returns>if true ,means editable</returns>
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("ConventionalSystem")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsDirectTalkaround_A9255")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsDirectTalkaround_A9255")]
        public static bool ConConvUserSelectableDefDirCheckAndZnChanPersTypeCnv(INode self)
        {
            // The whole decision is delegated to
            // CnvFreqOptionsCommon.IsDirectTalkaroundApplicable, which gets self as the talkaround
            // bool field and the personality record. The same helper is used in the Tx spacing
            // rules below to decide whether talk-around frequencies are tested against FCC splits.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            return CnvFreqOptionsCommon.IsDirectTalkaroundApplicable(self as IBoolField, astroRec); 
        }

        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsTAFrequency_A9260'  feild applicable or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsTAFrequency_A9260'    node</param>
        /// <returns>if true ,means applicable</returns>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-15.00.00")]
        [ReferSet("ASTROConvPersonality")]

        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAFrequency_A9260")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabled(INode self)
        {
            // The Talk-Around frequency applies when talk-around is strapped or the user
            // selectable PL/MPL bool sibling is on, and only while the personality is not
            // receive-only.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            IBoolField selectableMPLObj = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField; //4
            IBoolField reciveOnlyObj = astroRec.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField; //1

            // Example: PL/MPL on with talk-around not strapped is applicable. Receive-only makes
            // the field not applicable whatever the other two conditions are.
            return ((ConstraintUtility.CheckForTalkAroundStrapped(astroRec, (self.Parent as IRecord)) || selectableMPLObj.Value)
                && !reciveOnlyObj.Value);
        }


        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsTAFrequency_A9260'  feild applicable or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsTAFrequency_A9260'    node</param>
        /// <returns>if true ,means applicable</returns>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "15.00.00")]
        [ReferSet("ASTROConvPersonality")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAFrequency_A9260")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabled_717(INode self)
        {
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            // Here the setting comes from the enhanced PL/MPL list sibling. Any item other than
            // DISABLED counts as on, just as the bool being true does in
            // ConDirectFrequencyEnabledAndDirectTalkaroundEnabled.
            IListField selectableMPLObj = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField; //4
            IBoolField reciveOnlyObj = astroRec.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField; //1

            return ((ConstraintUtility.CheckForTalkAroundStrapped(astroRec, (self.Parent as IRecord)) || selectableMPLObj.Value != CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key)
                && !reciveOnlyObj.Value);
        }


        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsTAPLCode_A9261' and 'CnvPerConventionalChannelOptionsTAPLFreq_A9264' feild editable or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsTAPLCode_A9261' and 'CnvPerConventionalChannelOptionsTAPLFreq_A9264' node</param>
        /// <returns>if true ,means editable</returns>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-15.00.00")]
        [ReferSet("ASTROConvPersonality")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTASquelchType_A9265")]
       
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsPLEditbl(INode self)
        {
            // Talk-Around PL code and PL frequency require all three conditions together:
            // talk-around strapped, voice signal type not ASTRO, and the personality not
            // receive-only.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");

            #region direct squelch type

            IBoolField reciveOnlyObj = astroRec.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField ;
            IListField voiceSigTypeObj = astroRec.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField ;
            #endregion
            #region return
            // The Talk-Around squelch type shares this rule for Applicable only, so it appears
            // together with the PL code and frequency fields.
            return ConstraintUtility.CheckForTalkAroundStrapped(astroRec, (self.Parent as IRecord))
                && voiceSigTypeObj.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key
                && !reciveOnlyObj.Value;
            #endregion
        }

        [ReferSet("ASTROConvPersonality")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTASquelchType_A9265")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "15.00.00")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsPLEditbl_717(INode self)
        {
            // This rule reads the enhanced PL/MPL list sibling of the channel record in addition
            // to the personality fields.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");

            #region direct squelch type

            IBoolField reciveOnlyObj = astroRec.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField selectableMPLObj = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField; //4
            IListField voiceSigTypeObj = astroRec.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            #endregion
            #region return
            // Operator precedence groups the condition as ((strapped and MPL DISABLED) or MPL RX),
            // and not ASTRO, and not receive-only. Example: MPL RX with talk-around not strapped
            // passes on a non-ASTRO personality that can transmit; MPL DISABLED needs talk-around
            // strapped; any other MPL item fails whatever the strapping.
            return ((ConstraintUtility.CheckForTalkAroundStrapped(astroRec, (self.Parent as IRecord))
                && selectableMPLObj.Value == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key) || selectableMPLObj.Value == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_RX.Key)
                && voiceSigTypeObj.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key
                && !reciveOnlyObj.Value;
            #endregion
        }

        #endregion

        #region Conventional Channel - Features - Miscellaneous Features
        [ReferSet("ASTROConvPersonality")]
        [HostNode("Applicable", "CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726")]
        public static bool ConMixedVoteScanEnabled(INode self)
        {
            // The mixed vote scan persistent member field applies only while the personality's
            // mixed vote scan enable flag is on.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            IBoolField mixedVoteScanEnableObj = astroRec.GetField("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;
            return mixedVoteScanEnableObj.Value;
        }

        #endregion
        #region Conventional Channel - Features - Talk-Around - Valid
        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsRxNetworkID_A9023' 'CnvPerConventionalChannelOptionsTxNetworkID_A9550' 'CnvPerConventionalChannelOptionsRxDPLInvert_A8909' 'CnvPerConventionalChannelOptionsTxDPLInvert_A9410' feild valid or not
        /// </summary>
        /// <param name="self">'node</param>
        /// <returns>if true ,means valid</returns>
        [ReferSet("ASTROConvPersonality")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsRxNetworkID_A9023")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsTxNetworkID_A9550")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsRxDPLInvert_A8909")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsTxDPLInvert_A9410")]
        public static bool ConIsRxTANetworkIDValid(INode self)
        {
            //valuaite for both astro and nonastro
            if (self.Name == "CnvPerConventionalChannelOptionsRxNetworkID_A9023" || self.Name == "CnvPerConventionalChannelOptionsTxNetworkID_A9550")
            {
                // self.Name decides how the field is read. The two network ID fields pass their
                // integer value to ConCheckFieldValid, and the two DPL invert fields pass their
                // bool value. Any other host node name falls through to true.
                return CnvFreqOptionsCommon.ConCheckFieldValid(self, (self as IIntegerField).Value);
            }
            else if (self.Name == "CnvPerConventionalChannelOptionsRxDPLInvert_A8909" || self.Name == "CnvPerConventionalChannelOptionsTxDPLInvert_A9410")
            {
                return CnvFreqOptionsCommon.ConCheckFieldValid(self, (self as IBoolField).Value);
            }
            // Only the four names bound by the HostNode attributes above can reach this rule, so
            // this return covers no listed field.
            return true;

        }
        #endregion
        #region Tx Frquency
        [ReferSet("RadioWide", Optional = true)]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("ASTROConvPersonality")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-14.00.00")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsTxFrequency_A9414")]
        public static bool ConCnvTxFreqIsValid(INode self)
        {
            // All Tx frequency checks live in CnvFreqOptionsCommon.ConCnvTxFreqIsValid. This rule
            // passes null for the model record.
            return CnvFreqOptionsCommon.ConCnvTxFreqIsValid(self,null);
        }


        /// <summary>
        /// This function is used for  'CnvPerConventionalChannelOptionsTxFrequency_A9414' feild valid or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsTxFrequency_A9414' node</param>
        /// <returns>if true ,means valid</returns>
        [ReferSet("RadioWide", Optional = true)]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("VirtualRadioModel")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsTxFrequency_A9414")]
        public static bool ConCnvTxFreqIsValid_7155(INode self)
        {
            IRecord virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // Same check as ConCnvTxFreqIsValid, except that the VirtualRadioModel record is
            // passed in place of null.
            return CnvFreqOptionsCommon.ConCnvTxFreqIsValid(self, virtualRadioModelRecord);
        }
        #endregion

        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsTxPLCode_A9418','CnvPerConventionalChannelOptionsRxDPLCode_A8908','CnvPerConventionalChannelOptionsTxDPLCode_A9409', 'CnvPerConventionalChannelOptionsRxPLCode_A8917','CnvPerConventionalChannelOptionsRxPLFreq_A8918','CnvPerConventionalChannelOptionsRxSquelchType_A8919','CnvPerConventionalChannelOptionsTxSquelchType_A9426' and 'CnvPerConventionalChannelOptionsTxPLFreq_A9419', feild valid or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsTxPLCode_A9418','CnvPerConventionalChannelOptionsRxDPLCode_A8908','CnvPerConventionalChannelOptionsTxDPLCode_A9409', 'CnvPerConventionalChannelOptionsRxPLCode_A8917','CnvPerConventionalChannelOptionsRxPLFreq_A8918','CnvPerConventionalChannelOptionsRxSquelchType_A8919','CnvPerConventionalChannelOptionsTxSquelchType_A9426' and 'CnvPerConventionalChannelOptionsTxPLFreq_A9419' node</param>
        /// <param name="item">The item value to check</param>
        /// <returns>if true ,means valid</returns>
        [ReferSet("ASTROConvPersonality")]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsTxPLCode_A9418")]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsRxDPLCode_A8908")]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsTxDPLCode_A9409")]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsRxPLCode_A8917")]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsRxPLFreq_A8918")]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsRxSquelchType_A8919")]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsTxSquelchType_A9426")]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsTxPLFreq_A9419")]
        public static bool ConIsRxTADPLCodeValid(INode self, string item)
        {
            // Item-level check for the listed PL, DPL and squelch fields. The candidate item
            // string, not the field's stored value, is handed to ConCheckFieldValid.
            return CnvFreqOptionsCommon.ConCheckFieldValid(self, item);
        }
        #region Conventional Channel - Features  -User Selectable PL/MPL
        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606' feild valid or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606' node</param>
        /// <returns>if true ,means valid</returns>

        [ReferSet("ASTROConvPersonality")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606")]
        public static bool conIsUserSelectablePLMPLValid(INode self)
        {
            // A true user selectable PL/MPL value is invalid while mixed vote scan is enabled on
            // the personality. Every other combination is valid.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");

            IBoolField valueObj = self as IBoolField;
            IBoolField mixedVoteScanEnableObj = astroRec.GetChild("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;

            // Example: mixed vote scan on with PL/MPL on fails with the voting scan error; turning
            // either one off makes the field valid.
            if (mixedVoteScanEnableObj.Value == true  && valueObj.Value == true)
            {
                (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERR_TALKAROUND_FREQ_OPTIONS_VOTINGSCAN);
                return false;
            }

            return true;
        }

        [ReferSet("ASTROConvPersonality")]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029")]
        
        public static bool ConIsNewUserSelectablePLMPLValid(INode self,string value)
        {
            // The enhanced list field is checked through the candidate value passed in, not
            // through a stored value.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            IBoolField mixedVoteScanEnableObj = astroRec.GetField("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;

            // With mixed vote scan enabled, only the DISABLED item is accepted; for example, the
            // RX item fails with the MPL enhance voting scan error. With mixed vote scan off, any
            // item passes.
            if (mixedVoteScanEnableObj.Value == true && value != CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key)
            {
                (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERR_TALKAROUND_FREQ_OPTIONS_VOTINGSCAN_MPLENHANCE);
                return false;
            }
            return true;
        }
        #endregion
        #region Conventional Channel - Features - Signaling - ASTRO Talkgroup ID module

        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281' feild valid or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281' node</param>
        /// <param name="curRecord">The selected talkgroup record</param>
        /// <returns>if true ,means valid</returns>
        [ReferSet("TalkgroupTable")]
        [HostNode("Valid_Record", "CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281")]
        public static bool ConIsAstroTalkgrpIdValid(INode self, IRecord curRecord)
        {
            // result starts true and is cleared only by the alert tone check below. curRecord is
            // the talkgroup record the user selected, not the record that holds self.
            bool result = true;

            #region 1. variable and get field

            // talkgroupTablePt is the set that holds self. Its Parent, cast to a record, supplies
            // the talkgroup enable, the selection type and the unmute rule read below.
            IRecSet talkgroupTablePt = self.RecSet;
            IRecord astroRec = talkgroupTablePt.Parent as IRecord;
            // The rule fires only when talkgroups are enabled and the selection type is strapped.
            // It then rejects a selected talkgroup of 65535 unless the unmute rule is normal
            // squelch, and a talkgroup of 0 when the rule is selective squelch. For example, TG
            // 65535 under selective squelch is invalid, and so is TG 0 under selective squelch.
            IListField rxUnMuteRuleObj = astroRec.GetChild("CnvPerSignalingASTRORxUnmuteRule_A9042") as IListField; //
            #endregion
            //NORMAL SQUELCH alert tone TG=65535 SELECTIVE SQUELCH alert tone TG may be anything but zero
            if ((astroRec.GetChild("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField).Value  &&
                (astroRec.GetChild("CnvPerASTROTalkgroupOptionsSelectionType_A9112") as IListField).Value == CnvPerASTROTalkgroupOptionsSelectionType_A9112_Lov.ID_STRAPPED.Key
                  &&
                  (((curRecord.GetChild("AstTlkgrpLstTalkgroupListTalkgroupID_A9282") as IIntegerField).Value == 65535 &&
                  rxUnMuteRuleObj.Value != CnvPerSignalingASTRORxUnmuteRule_A9042_Lov.ID_NORMALSQUELCH.Key)
                  ||
                  ((curRecord.GetChild("AstTlkgrpLstTalkgroupListTalkgroupID_A9282") as IIntegerField).Value == 0 &&
                  rxUnMuteRuleObj.Value == CnvPerSignalingASTRORxUnmuteRule_A9042_Lov.ID_SELECTIVESQUELCH.Key)))
            {
                (self as INodeInteraction).SendInvalidError(enumASTROfeaError.ERROR_ASTRO_DEFAULT_ALERT_TONE_TG_INVALID);
                result = false;

            }

            // Results for an enabled, strapped talkgroup: under normal squelch both 65535 and 0
            // pass; under a rule other than normal or selective squelch, 65535 fails and 0 passes.
            // With talkgroups disabled or not strapped, every ID passes.
            return result;

        }

        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281' feild valid or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281' node</param>
        /// <param name="index">The prepended value</param>
        /// <returns>if true ,means valid</returns>
        [ReferSet("ConventionalSystem")]
        [ReferSet("Channel")]
        [ReferSet("Zones")]
        [ConsException(Source = ConsExceptionType.ASTRO)]
        [HostNode("Valid_PrependValue", "CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281")]
        public static bool ConIsAstroTalkgrpIdValid_Prepend(INode self, string index)
        {
            // curRecord is the record that owns self's record set. Its ASTRO system reference may
            // be missing, so SelRecord is read with ?. and both values are null-checked before
            // system is used.
            IRecord curRecord = (self.RecSet.Parent as IRecord);
            IRefField system_ref = curRecord.GetChild("CnvPerSignalingASTROSystem_A7498") as IRefField;
            IRecord system = system_ref?.SelRecord;
            // The Zones set is fetched up front but is searched only for the DYN prepend value.
            IRecSet zone = self.GetRecSetOfTopLevel("Zones");
            // Only the DYN and ATG prepend values are checked. Any other prepend value returns
            // true at the end.
            if (index == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_DYN.Key)
            {
                //1.check dynamic regroup in a DVRS system
                if (system_ref != null && system != null
                    && (system.GetField("CnvSysGeneralSystemType_A13262") as IListField).Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key
                    && (system.GetChild("CnvSysFeatureDynRegroupEn_A40146") as IBoolField).Value)
                {
                    // The search covers every zone's Channel records for one entry that meets all
                    // of these: it is of the CNV type, it refers to this personality and to this
                    // channel record, and it is the record that the system's dynamic regroup
                    // channel reference selects. The first match returns true.
                    foreach (IRecord zonerec in zone)
                    {
                        IRecSet ZChanCfgTables = zonerec.GetRecSetFromSelf("Channel");
                        foreach (IRecord ZChanCfg in ZChanCfgTables)
                        {
                            IListField typeobj = ZChanCfg.GetField("ZnChanCfgChannelsChannelType_A22241") as IListField;
                            IRefField personalityobj = ZChanCfg.GetChild("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                            IRefField conchanrefobj = ZChanCfg.GetChild("ZnChanCfgChannelsConventionalChannelReference_A20560") as IRefField;
                            // The dynamic regroup channel reference is read from the system
                            // record, so every zone channel is compared against the same target.
                            IRefField dynreg = system.GetChild("CnvSysFeatureDynRegroupChannel_A40144") as IRefField;
                            // All references are compared by UUID, which makes the match one of
                            // identity. For example, a zone channel that points at a different
                            // personality with identical settings does not count.
                            if (personalityobj != null && personalityobj.SelRecord != null && personalityobj.SelRecord.UUID == curRecord.UUID
                                && conchanrefobj != null && conchanrefobj.SelRecord != null && conchanrefobj.SelRecord.UUID == ((self.Parent as IRecord).UUID)
                                && dynreg != null && dynreg.SelRecord != null && dynreg.SelRecord.UUID == ZChanCfg.UUID 
                                && typeobj.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                                return true;
                        }
                    }

                }
                (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERROR_ASTRO_DYN_INVALID_IN_CHAN);
                // This point is reached when the system is not a DVRS system with dynamic regroup
                // on, or when no zone channel matches. Either way DYN is rejected with the
                // in-channel error.
                return false;
            }
            else if (index == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_ATG.Key)
            {
                #region 2 . check ATG
                // ATG is valid only on a DVRS system with talkgroups enabled on the owning record
                // and a nonzero AGAG talkgroup ID. An ID of 0, talkgroups off, or a missing system
                // gives the ATG error.
                if (system_ref != null && system != null
                    && (system.GetField("CnvSysGeneralSystemType_A13262") as IListField).Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key
                    && (curRecord.GetChild("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField).Value
                    && (curRecord.GetChild("CnvPerAGAGTalkgroupID_A40157") as IIntegerField).Value  != 0)
                    return true;
                (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERROR_ASTRO_ATG_INVALID_IN_CHAN);
                return false;
                #endregion
            }
            // Prepend values other than DYN and ATG carry no constraint here.
            return true;

        }


        /// <summary>
        /// Runs against the channel options record set whenever the personality's receive-only flag
        /// changes. When the flag is true, direct talkaround is forced to false on every record in
        /// the set. Turning receive-only off restores nothing, so channels keep talkaround off
        /// until it is set again.
        /// </summary>
        [HostNode("ActiveValueSetter", "RecSet", Trigger = "CnvPerRxOptionsReceiveOnlyPersonality_A8916")]
        [ReferSet("ASTROConvPersonality")]
        public static void ConSetDirectTalkaroudToFalseWhileRxOnly(INode self, INode trigger)
        {
            IRecSet talkgroupTableRecSet = self as IRecSet;
            // The receive-only flag is read from the parent record of the set, which is the record
            // that carries the trigger field.
            IBoolField reciveOnlyObj = (talkgroupTableRecSet.Parent as IRecord).GetChild("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            if (reciveOnlyObj.Value == true)
            {
                IBoolField tADirectObj;

                // Every record in the set is cleared, not only the record being edited.
                foreach (IRecord record in talkgroupTableRecSet)
                {
                    tADirectObj = record.GetField("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;
                    tADirectObj.Value = false;
                }
            }

       
        }
        /// <summary>
        /// This function is used for CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192 feild valid or not
        /// </summary>
        /// <param name="self">CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192 node</param>
        /// <param name="item">The item value to check</param>
        /// <returns>if true ,means valid</returns>
        /// 
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-14.00.00")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("FCCNarrowBandingFrequencySplit")]
        [ReferSet("SecureWide", Optional = true)]
        [ReferSet("ConventionalWide", Optional = true)]
        [ReferSet("ConventionalSystem", Optional = true)]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192")]
        public static bool ConIsTxDeviationChannelSpacingValid(INode self, string item)
        {
            // Checks a candidate spacing item in stages and stops at the first failure. The stages
            // are: the 900M Tx split rule; mixed vote scan consistency; then, only when both the
            // FCC split set and the VirtualRadioOptions record exist, the FCC narrow band rule and
            // the signal type and secure rules.
            bool isRep = false;
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet txFreqSplitTmpRecSet = radioWideRec.GetChild("TxFrequencySplit") as IRecSet;

            // The Tx frequency is scaled the same way as in ConIsTxDeviationChannelSpacingEditible
            // so that it can be compared with the split bounds.
            int tmpChannelFreq = (self.GetSibling("CnvPerConventionalChannelOptionsTxFrequency_A9414") as IDecimalField).Value.FrequencyConvertBack() * 5;
            // A missing Tx split set skips the 900M scan and leaves isRep false.
            if (txFreqSplitTmpRecSet != null)
            {
                foreach (IRecord sepcifiedRec in txFreqSplitTmpRecSet)
                {
                    if ((sepcifiedRec.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_1.Key 
                        || (sepcifiedRec.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_2.Key)
                    {
                        // Same exclusive-bound test as the editability rule: a Tx frequency
                        // strictly inside a 900M_1 or 900M_2 split sets isRep.
                        if (tmpChannelFreq > (sepcifiedRec.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value.FrequencyConvertBack() * 5
                            && tmpChannelFreq < (sepcifiedRec.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value.FrequencyConvertBack() * 5)
                        {
                            isRep = true;
                        }
                    }

                }
            }
            // Inside a 900M split only the 25KHZ125KHZ item is valid. Choosing it returns true
            // straight away and skips every later check; any other item reports the channel
            // spacing error.
            if (isRep)
            {
                if (item != CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                {
                    (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERROR_CON_LTRRCHANNELSPACING);
                    return false;
                }
                return true;
            }

            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            IBoolField mixedVoteScanEnableObj = astroRec.GetChild("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField; //4 //4
            IBoolField mixedVoteScanTxSteeringObj = astroRec.GetChild("CnvPerFeaturesMixedVoteScanTxSteering_A38878") as IBoolField; //4

            // With mixed vote scan on and Tx steering off, every channel record except RecNum 0
            // must use the same spacing as the first record of the set. Example: the first record
            // holds 25KHZ125KHZ and record 3 picks another item, so record 3 fails. Record 0
            // itself may pick anything.
            if (mixedVoteScanEnableObj.Value == true && mixedVoteScanTxSteeringObj.Value == false)
            {
               // self.RecSet[0] is the first record of the set that self belongs to, and its
               // spacing is the reference value.
               IRecord prevRecord = self.RecSet[0];
               if ((self.Parent as IRecord).RecNum != 0 && prevRecord != null && item != (prevRecord.GetChild("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192") as IListField).Value)
               {
                    (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERR_TALKAROUND_FREQ_OPTIONS_VOTINGSCANTXSTEERING);
                    return false;
                }
            } 

            // avoid null 
            IRecSet fccSplitRecSet = radioWideRec.GetChild("FCCNarrowBandingFrequencySplit") as IRecSet;
            // If the FCC split set or the VirtualRadioOptions record is missing, the FCC,
            // modulator and secure checks are all skipped and the item is valid.
            if (fccSplitRecSet != null && self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions") != null)
            {

                IRecord virtualModelOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                // The narrow band checks run only when the FCC mandate flag is on and the
                // candidate is not 25KHZ125KHZ. Choosing 25KHZ125KHZ skips them.
                if ((virtualModelOption.GetChild("RadInfoLabtoolQ507G507FCCMANDATE_A38198") as IBoolField).Value && item != CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                {
                    // The Rx, Tx and talk-around siblings are all scaled the same way, so they can
                    // be compared with the split bounds below.
                    int rxFreqVal = (self.GetSibling("CnvPerConventionalChannelOptionsRxFrequency_A8911") as IDecimalField).Value.FrequencyConvertBack() * 5;
                    int txFreqVal = (self.GetSibling("CnvPerConventionalChannelOptionsTxFrequency_A9414") as IDecimalField).Value.FrequencyConvertBack() * 5;
                    int talkAroundfreqVal = (self.GetSibling("CnvPerConventionalChannelOptionsTAFrequency_A9260") as IDecimalField).Value.FrequencyConvertBack() * 5;
                    IBoolField TAField = self.GetSibling("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;
                    bool directFreqIsapplicable = CnvFreqOptionsCommon.DirectFrequencyApplicable(self.Parent as IRecord);
                    // The talk-around tests below require talkaround to be both applicable and
                    // turned on. Direct frequency applicability then decides whether the
                    // talk-around frequency or the Rx frequency is tested.
                    bool directTalkAroundIsapplicable = CnvFreqOptionsCommon.IsDirectTalkaroundApplicable(TAField, astroRec) && TAField.Value;
                    // isNeedCheck exempts a frequency of exactly 470000000 on this scale. It holds
                    // when the primary band is the UHF range 2 item, or when the secondary band is
                    // its UHF range 2 item with dual band on.
                    bool isNeedCheck = (virtualModelOption.GetChild("RadInfoLabtoolPrimaryBands_A23987") as IListField).Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key
                                          || ((virtualModelOption.GetChild("RadInfoLabtoolSecondaryBands_A23988") as IListField).Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key
                                          && (virtualModelOption.GetChild("RadInfoLabtoolDualBandEnable_A23986") as IBoolField).Value);



                    // Each FCC split is tested with inclusive bounds. The Tx frequency is checked
                    // first, then the talk-around or Rx frequency. The first hit in any split
                    // fails with the same narrow band error.
                    foreach (IRecord spcrec in fccSplitRecSet)
                    {
                        // Split bounds are converted here and multiplied by 5 only in the
                        // comparisons, which puts them on the same scale as the channel
                        // frequencies.
                        int narrowStartFrequency = (spcrec.GetChild("RadWideLabtoolFCCNarrowBandStartFrequency_A38270") as IDecimalField).Value.FrequencyConvertBack();
                        int narrowEndFrequency = (spcrec.GetChild("RadWideLabtoolFCCNarrowBandEndFrequency_A38271") as IDecimalField).Value.FrequencyConvertBack();
                   
                        // Example: for a split running from S to E, a Tx value equal to S fails.
                        // It passes only if it is exactly 470000000 with isNeedCheck set, or if
                        // FreqValueIsFCCExceptionPoints accepts it.
                        if (txFreqVal >= narrowStartFrequency * 5 && txFreqVal <= narrowEndFrequency * 5 && !(txFreqVal == 470000000 && isNeedCheck ) && !ConstraintUtility.FreqValueIsFCCExceptionPoints(txFreqVal))
                        {
                            (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERR_NARROWBANDTX_SPERATE25K_MANDATORY);
                            return false;
                        }
                        if (directTalkAroundIsapplicable)
                        {
                            if (directFreqIsapplicable)
                            {
                                if (talkAroundfreqVal >= narrowStartFrequency * 5 && talkAroundfreqVal <= narrowEndFrequency * 5 && !(talkAroundfreqVal == 470000000 && isNeedCheck) && !ConstraintUtility.FreqValueIsFCCExceptionPoints(talkAroundfreqVal))
                                {
                                    (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERR_NARROWBANDTX_SPERATE25K_MANDATORY);
                                    return false;
                                }
                            }
                            else
                            {
                                // When direct frequency is not applicable, the Rx frequency is
                                // tested in place of the talk-around frequency, with the same
                                // bounds and exemptions.
                                if (rxFreqVal >= narrowStartFrequency * 5  && rxFreqVal <= narrowEndFrequency * 5 && !(rxFreqVal == 470000000 && isNeedCheck) && !ConstraintUtility.FreqValueIsFCCExceptionPoints(rxFreqVal))
                                {
                                    (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERR_NARROWBANDTX_SPERATE25K_MANDATORY);
                                    return false;
                                }
                            }
                        }
                    }
                }
                // secObj stays null when the SecureWide top-level set is missing, and the NONASTRO
                // check below treats that the same as hardware secure operation.
                IRecord secObj = null;
                if (self.GetRecSetOfTopLevel("SecureWide") != null)
                {
                    secObj = self.GetRecSetOfTopLevel("SecureWide")[0];
                }
                // The checks from here run for every item that got past the 900M rule and the
                // mixed vote scan rule, whether or not the FCC mandate applied.
                IListField voiceSigTypeObj = astroRec.GetChild("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
                // Any signal type other than NONASTRO rejects 25KHZ125KHZ when the digital
                // modulator type is WIDE.
                if (voiceSigTypeObj.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                {
                    if (item == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key &&
                        (astroRec.GetChild("CnvPerSignalingDigitalModulatorType_A7857") as IListField).Value == CnvPerSignalingDigitalModulatorType_A7857_Lov.ID_WIDE.Key)
                    {
                        (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERROR_CON_125KTXDEVIATION_MULTICODE);
                        return false;
                    }
                }
                else
                {
                    // For NONASTRO, 25KHZ125KHZ is rejected when secure operation is hardware or
                    // SecureWide is missing, and the secure/clear strapping is anything but CLEAR.
                    // For example, with no SecureWide set and strapping CLEAR, the item passes.
                    if (item == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                        if ((secObj == null
                            || (secObj.GetChild("SecWideGeneralSecureOperation_A9067") as IListField).Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)
                            && (astroRec.GetChild("CnvPerSecureSecureClearStrapping1_A9090") as IListField).Value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key)
                        {
                            (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERROR_CON_ASTROTX_NO_SUPPORT);
                            return false;
                        }
                }
                return true;
            }
            return true;
        }



        /// <summary>
        /// This function is used for CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192 feild valid or not
        /// </summary>
        /// <param name="self">CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192 node</param>
        /// <param name="item">The item value to check</param>
        /// <returns>if true ,means valid</returns>
        /// 

        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("FCCNarrowBandingFrequencySplit")]
        [ReferSet("SecureWide", Optional = true)]
        [ReferSet("ConventionalWide", Optional = true)]
        [ReferSet("ConventionalSystem", Optional = true)]
        [HostNode("Valid_ItemValue", "CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192")]
        public static bool ConIsTxDeviationChannelSpacingValid_7155(INode self, string item)
        {
            // Same staged checks as ConIsTxDeviationChannelSpacingValid, with two differences.
            // Accepting 25KHZ125KHZ inside a 900M split does not return early, and isNeedCheck
            // comes from a single bool when UtilityMack.IsFreon holds for the VirtualRadioModel
            // record.
            bool isRep = false;
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet txFreqSplitTmpRecSet = radioWideRec.GetChild("TxFrequencySplit") as IRecSet;

            int tmpChannelFreq = (self.GetSibling("CnvPerConventionalChannelOptionsTxFrequency_A9414") as IDecimalField).Value.FrequencyConvertBack() * 5;
            if (txFreqSplitTmpRecSet != null)
            {
                foreach (IRecord sepcifiedRec in txFreqSplitTmpRecSet)
                {
                    if ((sepcifiedRec.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_1.Key 
                        || (sepcifiedRec.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_2.Key)
                    {
                        if (tmpChannelFreq > (sepcifiedRec.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value.FrequencyConvertBack() * 5
                            && tmpChannelFreq < (sepcifiedRec.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value.FrequencyConvertBack() * 5)
                        {
                            isRep = true;
                        }
                    }

                }
            }
            // An allowed 25KHZ125KHZ item inside a 900M split falls through, so it can still fail
            // later stages. For example, if the FCC split set and options record exist, a
            // non-NONASTRO personality with a WIDE modulator ends with the multicode error.
            if (isRep)
            {
                if (item != CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                {
                    (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERROR_CON_LTRRCHANNELSPACING);
                    return false;
                }
            }

            // The mixed vote scan consistency rule below is the same as in
            // ConIsTxDeviationChannelSpacingValid: records other than RecNum 0 must match the
            // first record's spacing.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            IBoolField mixedVoteScanEnableObj = astroRec.GetChild("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField; //4 //4
            IBoolField mixedVoteScanTxSteeringObj = astroRec.GetChild("CnvPerFeaturesMixedVoteScanTxSteering_A38878") as IBoolField; //4

            if (mixedVoteScanEnableObj.Value == true && mixedVoteScanTxSteeringObj.Value == false)
            {
                IRecord prevRecord = self.RecSet[0];
                if ((self.Parent as IRecord).RecNum != 0 && prevRecord != null && item != (prevRecord.GetChild("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192") as IListField).Value)
                {
                    (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERR_TALKAROUND_FREQ_OPTIONS_VOTINGSCANTXSTEERING);
                    return false;
                }
            }

            // avoid null 
            IRecSet fccSplitRecSet = radioWideRec.GetChild("FCCNarrowBandingFrequencySplit") as IRecSet;
            // As before, a missing FCC split set or options record skips every remaining check and
            // returns true.
            if (fccSplitRecSet != null && self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions") != null)
            {

                IRecord virtualModelOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                if ((virtualModelOption.GetChild("RadInfoLabtoolQ507G507FCCMANDATE_A38198") as IBoolField).Value && item != CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                {
                    int rxFreqVal = (self.GetSibling("CnvPerConventionalChannelOptionsRxFrequency_A8911") as IDecimalField).Value.FrequencyConvertBack() * 5;
                    int txFreqVal = (self.GetSibling("CnvPerConventionalChannelOptionsTxFrequency_A9414") as IDecimalField).Value.FrequencyConvertBack() * 5;
                    int talkAroundfreqVal = (self.GetSibling("CnvPerConventionalChannelOptionsTAFrequency_A9260") as IDecimalField).Value.FrequencyConvertBack() * 5;
                    IBoolField TAField = self.GetSibling("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;
                    bool directFreqIsapplicable = CnvFreqOptionsCommon.DirectFrequencyApplicable(self.Parent as IRecord);
                    bool directTalkAroundIsapplicable = CnvFreqOptionsCommon.IsDirectTalkaroundApplicable(TAField, astroRec) && TAField.Value;
                    // isNeedCheck starts false, so the 470000000 exemption applies only when one
                    // of the branches below sets it.
                    bool isNeedCheck = false;
                    IRecord virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
                    // When IsFreon holds, the exemption flag is simply the UHF range 2 bool on the
                    // options record. Otherwise it is derived from the primary and secondary band
                    // lists and the dual band flag.
                    if (UtilityMack.IsFreon(virtualRadioModelRecord))
                    {
                        IBoolField QA00572UHFRangeObj = virtualModelOption.GetChild("RadInfoLabtoolQA00572UHFRange2_A42595") as IBoolField;
                        isNeedCheck = QA00572UHFRangeObj.Value;
                    }
                    else
                    {
                        isNeedCheck = (virtualModelOption.GetChild("RadInfoLabtoolPrimaryBands_A23987") as IListField).Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key
                                          || ((virtualModelOption.GetChild("RadInfoLabtoolSecondaryBands_A23988") as IListField).Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key
                                          && (virtualModelOption.GetChild("RadInfoLabtoolDualBandEnable_A23986") as IBoolField).Value);
                    }


                   

                    // The narrow band loop is the same as in ConIsTxDeviationChannelSpacingValid:
                    // inclusive bounds, the Tx frequency first, then the talk-around or Rx
                    // frequency, with the same exemptions.
                    foreach (IRecord spcrec in fccSplitRecSet)
                    {
                        int narrowStartFrequency = (spcrec.GetChild("RadWideLabtoolFCCNarrowBandStartFrequency_A38270") as IDecimalField).Value.FrequencyConvertBack();
                        int narrowEndFrequency = (spcrec.GetChild("RadWideLabtoolFCCNarrowBandEndFrequency_A38271") as IDecimalField).Value.FrequencyConvertBack();

                        if (txFreqVal >= narrowStartFrequency * 5 && txFreqVal <= narrowEndFrequency * 5 && !(txFreqVal == 470000000 && isNeedCheck ) && !ConstraintUtility.FreqValueIsFCCExceptionPoints(txFreqVal))
                            
                        {
                            (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERR_NARROWBANDTX_SPERATE25K_MANDATORY);
                            return false;
                        }
                        if (directTalkAroundIsapplicable)
                        {
                            if (directFreqIsapplicable)
                            {
                                if (talkAroundfreqVal >= narrowStartFrequency * 5 && talkAroundfreqVal <= narrowEndFrequency * 5 && !(talkAroundfreqVal == 470000000 && isNeedCheck) && !ConstraintUtility.FreqValueIsFCCExceptionPoints(talkAroundfreqVal))
                                {
                                    (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERR_NARROWBANDTX_SPERATE25K_MANDATORY);
                                    return false;
                                }
                            }
                            else
                            {
                                if (rxFreqVal >= narrowStartFrequency * 5 && rxFreqVal <= narrowEndFrequency * 5 && !(rxFreqVal == 470000000 && isNeedCheck) && !ConstraintUtility.FreqValueIsFCCExceptionPoints(rxFreqVal))
                                {
                                    (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERR_NARROWBANDTX_SPERATE25K_MANDATORY);
                                    return false;
                                }
                            }
                        }
                    }
                }
                // The secure and signal type checks from here on match
                // ConIsTxDeviationChannelSpacingValid exactly, including treating a missing
                // SecureWide set like hardware secure operation.
                IRecord secObj = null;
                if (self.GetRecSetOfTopLevel("SecureWide") != null)
                {
                    secObj = self.GetRecSetOfTopLevel("SecureWide")[0];
                }
                IListField voiceSigTypeObj = astroRec.GetChild("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
                if (voiceSigTypeObj.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                {
                    if (item == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key &&
                        (astroRec.GetChild("CnvPerSignalingDigitalModulatorType_A7857") as IListField).Value == CnvPerSignalingDigitalModulatorType_A7857_Lov.ID_WIDE.Key)
                    {
                        (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERROR_CON_125KTXDEVIATION_MULTICODE);
                        return false;
                    }
                }
                else
                {
                    // For NONASTRO, 25KHZ125KHZ fails only when secure operation is hardware or
                    // SecureWide is missing, and the strapping is not CLEAR.
                    if (item == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                        if ((secObj == null
                            || (secObj.GetChild("SecWideGeneralSecureOperation_A9067") as IListField).Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)
                            && (astroRec.GetChild("CnvPerSecureSecureClearStrapping1_A9090") as IListField).Value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key)
                        {
                            (self as INodeInteraction).SendInvalidError(enumConventionalChannelError.ERROR_CON_ASTROTX_NO_SUPPORT);
                            return false;
                        }
                }
                return true;
            }
            // Reached when the FCC split set or the options record is missing. The item is then
            // valid once the 900M and mixed vote scan rules have passed.
            return true;
        }

        /// <summary>
        /// This function is used for 'CnvPerConventionalChannelOptionsDirectTalkaround_A9255' feild valid or not
        /// </summary>
        /// <param name="self">'CnvPerConventionalChannelOptionsDirectTalkaround_A9255'    node</param>
        /// <returns>if true ,means valid</returns>
        [HostNode("Valid", "CnvPerConventionalChannelOptionsDirectTalkaround_A9255")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("ConventionalSystem")]
        public static bool ConSetCnvAstroOtarValue(INode self)
        {
            // Validity of the direct talkaround bool is delegated to
            // CnvFreqOptionsCommon.IsDirectTalkaroundValid_RSI. It receives the node, the
            // personality record and the same node cast to a bool field.
            IRecord astroRec = self.GetIntraTopSetRecord("ASTROConvPersonality");
            return CnvFreqOptionsCommon.IsDirectTalkaroundValid_RSI(self, astroRec, self as IBoolField);
        }
        #endregion
    }
}
