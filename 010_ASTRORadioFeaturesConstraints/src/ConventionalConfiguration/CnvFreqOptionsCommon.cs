/*
 * Shared validation helpers for the conventional frequency-options records inside an ASTRO
 * conventional personality. ConCheckFieldValid and ConCnvTxFreqIsValid first read the owning
 * personality's mixed vote scan and Tx steering switches. When scan is on and steering is off,
 * every non-first frequency-options record must match the first record, and a differing value is
 * rejected. ConCnvTxFreqIsValid then also checks the Tx frequency against radio-wide band and step
 * rules. The talkaround helpers decide whether Direct Talkaround applies, and
 * IsDirectTalkaroundApplicable runs IsDirectTalkaroundValid_RSI first. Failures are reported
 * through SendInvalidError on the checked node, alongside a false result.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Utility;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    internal static class CnvFreqOptionsCommon
    {
        /// <summary>
        /// fieldValue is the candidate value, not the field's stored one, so it is compared against
        /// record 0 of the same set. The method returns bValid and raises at most one error per
        /// call.
        /// </summary>
        internal static bool ConCheckFieldValid(INode fieldToValidate, object fieldValue)
        {
            bool bValid = true;
            // The field's parent must be a frequency-options record. Its personality is found
            // through GetIntraTopSetRecord.
            IRecord curFreqOptions = fieldToValidate.Parent as IRecord;
            IRecord curCPer = curFreqOptions.GetIntraTopSetRecord("ASTROConvPersonality");

            IBoolField mixedVoteScanEnable = curCPer.GetField("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;
            IBoolField txSteeringEnable = curCPer.GetField("CnvPerFeaturesMixedVoteScanTxSteering_A38878") as IBoolField;

            // The record-0 comparison runs only when mixed vote scan is on and Tx steering is off.
            // In every other combination the field stays valid.
            if (mixedVoteScanEnable.Value)
            {
                /* if txSteeringEnable is false, all the FreqOptions fields should be same */
                if (!txSteeringEnable.Value)
                {

                    // Record 0 is the reference every other record is compared with. It is
                    // accepted at once, without going through the error switch below.
                    if (0 == curFreqOptions.RecNum)
                    {
                        return true;
                    }

                    // fieldValue must box exactly the type matching the field kind, or the
                    // unboxing cast throws. Fields of any other kind keep bValid true.
                    if (fieldToValidate is IIntegerField)
                    {
                        int fieldIntValue = (int)fieldValue;
                        // Example: record 0 has RxNetworkID 293 and the candidate is 294. The
                        // values differ, so bValid becomes false and the switch below raises that
                        // field's code.
                        if (fieldIntValue != ((curFreqOptions.RecSet[0].GetField(fieldToValidate.Name)) as IIntegerField).Value)
                            bValid = false;
                    }
                    else if (fieldToValidate is IListField)
                    {
                        string fieldListValue = (string)fieldValue;
                        if (fieldListValue != (curFreqOptions.RecSet[0].GetChild(fieldToValidate.Name) as IListField).Value)
                            bValid = false;

                    }
                    else if (fieldToValidate is IDecimalField)
                    {
                        decimal fieldDecimalValue = (decimal)fieldValue;
                        if (fieldDecimalValue != (curFreqOptions.RecSet[0].GetChild(fieldToValidate.Name) as IDecimalField).Value)
                            bValid = false;
                    }
                    else if (fieldToValidate is IBoolField)
                    {
                        bool fieldBoolValue = (bool)fieldValue;
                        if (fieldBoolValue != (curFreqOptions.RecSet[0].GetChild(fieldToValidate.Name) as IBoolField).Value)
                            bValid = false;
                    }
                }
            }

            // Each field name maps to its own error code. A name with no case falls to the default
            // code.
            if (!bValid)
            {
                switch (fieldToValidate.Name)
                {
                    case "CnvPerConventionalChannelOptionsRxNetworkID_A9023":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500003);
                        break;
                    case "CnvPerConventionalChannelOptionsTxNetworkID_A9550":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500004);
                        break;
                    case "CnvPerConventionalChannelOptionsRxDPLCode_A8908":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500014);
                        break;
                    case "CnvPerConventionalChannelOptionsRxDPLInvert_A8909":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500015);
                        break;
                    case "CnvPerConventionalChannelOptionsRxPLCode_A8917":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500024);
                        break;
                    case "CnvPerConventionalChannelOptionsRxPLFreq_A8918":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500023);
                        break;
                    case "CnvPerConventionalChannelOptionsRxSquelchType_A8919":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500022);
                        break;
                    case "CnvPerConventionalChannelOptionsTxDPLCode_A9409":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500021);
                        break;
                    case "CnvPerConventionalChannelOptionsTxDPLInvert_A9410":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500020);
                        break;
                    case "CnvPerConventionalChannelOptionsTxPLCode_A9418":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500019);
                        break;
                    case "CnvPerConventionalChannelOptionsTxPLFreq_A9419":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500018);
                        break;
                    case "CnvPerConventionalChannelOptionsTxSquelchType_A9426":
                        fieldToValidate.SendInvalidError((CPSErrorCodes)107500017);
                        break;
                    default:
                        fieldToValidate.SendInvalidError((CPSErrorCodes)100000001);      /* "Un-Expected error" */
                        break;

                }
            }
            return bValid;
        }

        /// <summary>
        /// The Tx frequency must "belong" to either Tx frequency ban 1, 2, 3 or 4.
        /// </summary>
        internal static bool ConCnvTxFreqIsValid(INode self, IRecord virtualRadioModel = null)
        {
            // self must be a decimal field whose parent is a frequency-options record.
            // virtualRadioModel is only passed through to the band check.
            IRecord cnvFreqOptions = self.Parent as IRecord;
            decimal inputData = (self as IDecimalField).Value;

            IRecord curCPer = cnvFreqOptions.GetIntraTopSetRecord("ASTROConvPersonality");

            IBoolField mixedVoteScanEnable = curCPer.GetChild("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;
            IBoolField txSteeringEnable = curCPer.GetChild("CnvPerFeaturesMixedVoteScanTxSteering_A38878") as IBoolField;

            if (mixedVoteScanEnable.Value)
            {
                if (!txSteeringEnable.Value)
                {
                    // Unlike ConCheckFieldValid, record 0 does not return here. It skips only the
                    // match check and still goes on to the band and step checks.
                    if (0 != cnvFreqOptions.RecNum)
                    {
                        if (inputData != (cnvFreqOptions.RecSet[0].GetChild("CnvPerConventionalChannelOptionsTxFrequency_A9414") as IDecimalField).Value)
                        {
                            self.SendInvalidError((CPSErrorCodes)107500006);
                            return false;
                        }
                    }
                }
            }

            // The integer from FrequencyConvertBack is multiplied by 5. Both the band check and
            // the step check take this scaled value.
            int inputTransmitFreq = ConstraintUtility.FrequencyConvertBack(inputData, 1, false) * 5;

            /* check tx freq. if is in range */
            if (null == self.GetRecSetOfTopLevel("RadioWide")) return true;
            // With no RadioWide set there is nothing to compare against, so the frequency is
            // accepted.
            IRecord curRadioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField txfreqRangeOpenFrequency = curRadioWide.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;
            // When open frequency ranges are on, no band or step check applies.
            if (txfreqRangeOpenFrequency.Value)
            {
                return true;
            }
            IRecord radioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            /* There is no virtual radio option so no special product. in this case no need to do constrain check. */
            if (null == radioModel) return true;
            IRecSet txSplitSet = curRadioWide.GetChild("TxFrequencySplit") as IRecSet;

            // The band check runs before the step check. An out-of-band frequency reports the band
            // code and never reaches the step check.
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(inputTransmitFreq, radioModel, curRadioWide, txSplitSet, virtualRadioModel))
            {
                self.SendInvalidError((CPSErrorCodes)107500027);
                return false;
            }

            if (!ConstraintUtility.IsConTxFrequencyBandOnStep(inputTransmitFreq, cnvFreqOptions, txSplitSet))
            {
                self.SendInvalidError((CPSErrorCodes)107500028);
                return false;
            }
            return true;
        }

        /// <summary>
        ///  Talkaround Check - Direct: A07860
        /// </summary>
        internal static bool DirectFrequencyApplicable(IRecord curFreqOptions)
        {
            // A missing ConventionalWide set makes talkaround applicable by default.
            if (null == curFreqOptions.GetRecSetOfTopLevel("ConventionalWide")) return true;
            IRecord cnvWide = curFreqOptions.GetRecSetOfTopLevel("ConventionalWide")[0];
            if (null == cnvWide) return true;
            IRecord curCPer = curFreqOptions.GetIntraTopSetRecord("ASTROConvPersonality");
            // All four conditions must hold: CheckForTalkAroundStrapped passes, the personality is
            // not receive-only, the radio-wide direct frequency is on, and this record's Direct
            // Talkaround is on.
            return
                ConstraintUtility.CheckForTalkAroundStrapped(curCPer, curFreqOptions) &&
                    (!(curCPer.GetChild("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField).Value) &&
                    ((((cnvWide.GetChild("CnvWideGeneralDirectFrequency_A7860") as IBoolField).Value) &&
                    ((curFreqOptions.GetChild("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField).Value)));

        }

        /// <summary>
        /// Checks whether Direct Talkaround is applicable for the channel of the given personality.
        /// </summary>
        internal static bool IsDirectTalkaroundApplicable(IField directTalkaroundField, IRecord cnvPer)
        {
            // The RSI check may already have sent an error. When it returns false (an RSI ASTRO
            // system with Direct Talkaround on), this method returns true, so the field stays
            // applicable and the error remains visible.
            bool result = IsDirectTalkaroundValid_RSI(directTalkaroundField, cnvPer, directTalkaroundField as IBoolField);
            if (!result)
            {
                return true;
            }

            IListField txSignalType = cnvPer.GetField("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IRefField sgAstro = cnvPer.GetField("CnvPerSignalingASTROSystem_A7498") as IRefField;
            IListField rxVoiceSignalType = cnvPer.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;

            IDecimalField rxFreqField = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsRxFrequency_A8911") as IDecimalField;
            IDecimalField txFreqField = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsTxFrequency_A9414") as IDecimalField;
            IListField rxSquelchType = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsRxSquelchType_A8919") as IListField;
            IListField txSquelchType = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsTxSquelchType_A9426") as IListField;
            IBoolField directTalkaroundSelection = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;
            IListField rxQT0 = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsRxPLFreq_A8918") as IListField;
            IListField txQT0 = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsTxPLFreq_A9419") as IListField;
            IListField rxDPL0 = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsRxDPLCode_A8908") as IListField;
            IListField txDPL0 = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsTxDPLCode_A9409") as IListField;
            IBoolField  rxDPLInvert = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsRxDPLInvert_A8909") as IBoolField;
            IBoolField  txDPLInvert = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsTxDPLInvert_A9410") as IBoolField;
            IIntegerField  rxNid = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsRxNetworkID_A9023") as IIntegerField;
            IIntegerField  txNid = directTalkaroundField.GetSibling("CnvPerConventionalChannelOptionsTxNetworkID_A9550") as IIntegerField;

            //if the system was RSI, We check DTA based on RSI rule 2
            if (sgAstro.SelRecord != null &&
                rxVoiceSignalType.Value == ASTRO.RadioFeatures.Consts.CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key &&
                (sgAstro.SelRecord.GetField("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField).Value)
            {
                // On an RSI system with ASTRO Rx voice, the result simply mirrors the current
                // Direct Talkaround selection.
                return directTalkaroundSelection.Value;
            }

            IBoolField rxOnlyEnable = cnvPer.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;


            //if enable Receive Only ,DTA is hided
            if (rxOnlyEnable.Value)
            {
                // Receive-only is checked before any frequency or squelch comparison, so it wins
                // over every rule below.
                return false;
            }

            //if rxfreq!=TxFreq
            else if (rxFreqField.Value != txFreqField.Value)
            {
                // Any difference between the Rx and Tx frequencies makes talkaround applicable,
                // whatever the squelch settings are.
                return true;
            }
            //if Rx voice type is not same || RxSquelch!=TxSquelch
            else if (txSignalType.Value == ASTRO.RadioFeatures.Consts.CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key)
            {

                // Squelch types are compared through FindCPValueByStringValue on each field's
                // choice map, not as raw strings.
                if (ElementValueExtensions.FindCPValueByStringValue(rxSquelchType.ValueChoiceMap, rxSquelchType.Value)
                    != ElementValueExtensions.FindCPValueByStringValue(txSquelchType.ValueChoiceMap, txSquelchType.Value))
                {
                    return true;
                }

                // sameRxTQT becomes false only when Rx squelch is PL and both PL frequencies map
                // to the same value. In every other case it is true.
                bool sameRxTQT = !(rxSquelchType.Value == ASTRO.RadioFeatures.Consts.CnvPerConventionalChannelOptionsRxSquelchType_A8919_Lov.ID_PL.Key
                    && ElementValueExtensions.FindCPValueByStringValue(rxQT0.ValueChoiceMap, rxQT0.Value)
                    == ElementValueExtensions.FindCPValueByStringValue(txQT0.ValueChoiceMap, txQT0.Value));
                // sameRxTDPL becomes false only when Rx squelch is DPL and both the DPL codes and
                // the invert flags match.
                bool sameRxTDPL = !(rxSquelchType.Value == ASTRO.RadioFeatures.Consts.CnvPerConventionalChannelOptionsRxSquelchType_A8919_Lov.ID_DPL.Key
                    &&
                    (
                    ElementValueExtensions.FindCPValueByStringValue(rxDPL0.ValueChoiceMap, rxDPL0.Value)
                    == ElementValueExtensions.FindCPValueByStringValue(txDPL0.ValueChoiceMap, txDPL0.Value)
                    && rxDPLInvert.Value == txDPLInvert.Value));
                //If the squelch’s are NOT identical, then Direct Talkaround cannot be branded across this channel. 
                if (rxSquelchType.Value != ASTRO.RadioFeatures.Consts.CnvPerConventionalChannelOptionsRxSquelchType_A8919_Lov.ID_CSQ.Key
                    && sameRxTQT != false
                    && sameRxTDPL != false)
                {
                    // Example: Rx and Tx squelch are both PL with equal PL frequencies. sameRxTQT
                    // is false, so this branch is skipped and the method returns false. With CSQ
                    // squelch it also returns false.
                    return true;
                }
            }

            //if is A09574.ID_ASTRO and NID is different
            ////Named as Unit ID in GUI
            else if (rxNid.Value != txNid.Value)
            {
                // This comparison is reached only when the Tx voice signal type is not NONASTRO.
                // For example, an Rx NID of 293 with a Tx NID of 294 returns true.
                return true;
            }
            //else, return false directly
            return false;
        }

        /// <summary>
        /// The DTA is invalid when the personality's ASTRO conventional system is an RSI system
        /// and Direct Talkaround is enabled.
        /// </summary>
        internal static bool IsDirectTalkaroundValid_RSI(INode self, IRecord currentPersonality, IBoolField directTalkaround)
        {

            // Only personalities whose Rx voice signal type is ASTRO are checked. All others pass.
            IListField rxVoiceSignalType = currentPersonality.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;

            if (rxVoiceSignalType.Value == ASTRO.RadioFeatures.Consts.CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
            {
                IRecord cnvSys = (currentPersonality.GetField("CnvPerSignalingASTROSystem_A7498") as IRefField).SelRecord;

                // A personality with no system selected passes.
                if (null == cnvSys)
                {
                    /* Reference may be not setted */
                    return true;
                }

                // A referenced system that is not of ASTRO type passes, even if its RSI flag is
                // set.
                if ((cnvSys.GetField("CnvSysGeneralSystemType_A13262")as IListField).Value != CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
                {
                    return true;
                }

                IBoolField rsi =cnvSys.GetChild("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
                // Only the combination of RSI and Direct Talkaround on is rejected. The error goes
                // to self, which IsDirectTalkaroundApplicable passes in as the same field as
                // directTalkaround.
                if (rsi.Value && directTalkaround.Value)
                {
                     /* Direct talkaround isn't supported on an RSI conventional system */
                    self.SendInvalidError((CPSErrorCodes)107500010);
                    return false;
                }
            }

            return true;

        }
    }
}
