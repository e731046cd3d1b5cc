/*
 * Validates and fills in the failsoft receive and transmit frequencies of a Type II fixed-network
 * talkgroup against the radio's band splits and the network equipment's frequency band. Each
 * public method is a constraint hook that the attributes bind to a named field and a check kind
 * (Valid, Applicable, Editable or PassiveValueSetter), with the referenced record sets listed
 * alongside. Paired methods with and without the _7155 suffix carry different ProductCPVersion
 * tags; the _7155 receive check also passes the radio model record and accepts the P-700M_1 split.
 * Receive values are scaled by FrequencyConvertBack times 5 so they can be compared with the split
 * and channel bounds. Transmit checks read the matching receive field through GetSibling and hand
 * off to CommonTypeIIConstraintUtility.
 */
using System;
using System.Reflection;
using Common.RadioFeatures.Constraints.Utility;
using Common.RadioFeatures.Consts;
using BL.Core.Interface;
using BL.Utility;
using ASTRO.RadioFeatures.Constraints.Utility;
using System.Diagnostics.CodeAnalysis;
using ASTRO.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;

namespace Common.RadioFeatures.Constraints.CommonTypeIIFNETalkgroup
{
    /// <summary>
    /// Static holder of constraint hooks; the class-level ConstraintSettingClass attribute ties
    /// every method here to the CommonTypeIIFNETalkgroup set at the External level, and no state is
    /// kept between calls.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "TG")]
    [SuppressMessage("Microsoft.Naming", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "self")]
    [ConstraintSettingClass("CommonTypeIIFNETalkgroup", ConstraintLevel.External)]
    public static class CommonTypeIIFNETalkgroup_External
    {
        /// <summary>
        /// This method will be executed in Client side, don't add any logic that can't be processed at client side.
        /// </summary>
        /// <param name="self">the node that raise this method execution.</param>
        /// <returns>false means invalid value while true means valid.</returns>
        /// <ExpectedResults>
        /// return false meaning the base field conFailsoftRxFreqIsValid  is invalid, while true will be valid.
        /// </ExpectedResults>
        [ProductCPVersion(Version = "-14.00.00")]
        [ReferSet("RadioWide")]
        [HostNode("Valid", "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")]
        [HostNode("Valid", "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        public static bool conTGFailsoftRxFreqIsValid(INode self)
        {
            // Index 0 is read without a count check, so a RadioWide record must exist whenever
            // this constraint runs.
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreqRangeField = radioWideRec.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;
            // When the open-frequency flag is set, every value is accepted and none of the band
            // checks below run.
            if (openFreqRangeField.Value)
                return true;

            // The options record is declared Optional in the ReferSet attributes and is passed
            // straight on to IsRxFrequencyBandEnabled, which receives it whether or not it was
            // found.
            IRecord irec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecSet rxFrequencySplit = radioWideRec.GetChild("RxFrequencySplit") as IRecSet;
            IDecimalField valueField = self as IDecimalField;
            // The field value and every split or channel bound below go through the same
            // FrequencyConvertBack(...) * 5 step, so all comparisons are between integers on one
            // scale; for example, a converted value of 170000 becomes 850000.
            int intValue = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(valueField.Value) * 5;
            // First gate: the value must fall in a receive band the radio has enabled; this
            // version passes null for the model argument, unlike the _7155 variant.
            if (!ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.IsRxFrequencyBandEnabled(intValue, irec, radioWideRec, rxFrequencySplit, null))
            {
                // The error is chosen by the host field's name, so one method serves both the
                // primary and the secondary failsoft receive field; any other name gets false with
                // no error sent.
                if (self.Name == "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")
                    self.SendInvalidError(CPSErrorCodes.E_CONSTRAINT_TG_FAILSOFT_RX_UNSUPPORTED);
                if (self.Name == "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")
                    self.SendInvalidError(CPSErrorCodes.E_CONSTRAINT_TG_SECONDARY_FAILSOFT_RX_UNSUPPORTED);
                return false;
            }

            // With no fixed-network equipment record there is no band to check against, so any
            // value that passed the enabled-band gate is valid.
            IRecord trkParams = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            if (trkParams == null)
                return true;

            IListField bandParam = trkParams.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;

            // Each band branch below returns true on its first match and otherwise falls through
            // to the shared error at the end, so a band value matching none of the branches also
            // ends up invalid.
            if (bandParam.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                foreach (IRecord record in rxFrequencySplit)
                {
                    // 700 MHz splits accept values strictly inside the split on a 6250 step, while
                    // 800 MHz splits include the start bound, exclude the end and need a 12500
                    // step; e.g. 850000 passes both step tests, while 856250 passes only the 6250
                    // one.
                    if (((record.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key &&
                        intValue > ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(((record.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value)) * 5 &&
                        intValue < ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(((record.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value)) * 5 &&
                        intValue % 6250 == 0) ||
                        ((record.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key &&
                        intValue >= ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(((record.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value)) * 5 &&
                        intValue < ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(((record.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value)) * 5 &&
                        intValue % 12500 == 0))
                    {
                        return true;
                    }
                }
            }

            if (bandParam.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                foreach (IRecord record in rxFrequencySplit)
                {
                    // The 900 MHz band accepts only values strictly between the split bounds that
                    // are multiples of 12500.
                    if (((record.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key &&
                        intValue > ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(((record.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value)) * 5 &&
                        intValue < ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(((record.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value)) * 5 &&
                        intValue % 12500 == 0))
                    {
                        return true;
                    }
                }
            }

            // UHF and VHF bands are checked against the equipment's channel assignment list rather
            // than the radio's band splits.
            if (bandParam.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key ||
                bandParam.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key ||
                bandParam.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key)
            {
                // The child set is enumerated without a null check, so these bands rely on the
                // channel assignment set being present.
                IRecSet childrecords = trkParams.GetChild("CommonTypeIIFNEOBTChanAssign") as IRecSet;
                foreach (IRecord record in childrecords)
                {
                    IBoolField rxEnable = record.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
                    int startFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(((record.GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField).Value)) * 5;
                    int endFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(((record.GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField).Value)) * 5;
                    IListField rxSpacing = record.GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    // The displayed spacing string is mapped back to its stored value; multiplying
                    // it by 5 below keeps the step on the same scale as the frequencies.
                    int intspacing = rxSpacing.ValueChoiceMap.FindCPValueByStringValue(rxSpacing.Value);

                    // Both range ends are inclusive and the step is counted from the range start,
                    // not from zero; e.g. start 850000 and spacing 2500 give a step of 12500, so
                    // 862500 passes and 856250 does not. Disabled channel rows never match.
                    if (rxEnable.Value &&
                        intValue >= startFrequency &&
                        intValue <= endFrequency &&
                        (intValue - startFrequency) % (intspacing * 5) == 0)
                    {
                        return true;
                    }
                }
            }

            // This error differs from the one in the enabled-band gate: here the radio supports
            // the band, but no split or channel of the equipment's configured band contains the
            // value.
            if (self.Name == "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")
                self.SendInvalidError(CPSErrorCodes.E_CONSTRAINT_TG_FAILSOFT_RX_UNSUPPORTED_OPTAVCE_BANDS);
            if (self.Name == "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")
                self.SendInvalidError(CPSErrorCodes.E_CONSTRAINT_TG_SECONDARY_FAILSOFT_RX_UNSUPPORTED_OPTAVCE_BANDS);
            return false;
        }

        /// <summary>
        /// Checks the failsoft RX frequency against the enabled bands, also honouring the radio model and the P-700M_1 band split.
        /// </summary>
        /// <param name="self">the node that raise this method execution.</param>
        /// <returns>false means invalid value while true means valid.</returns>
        [ProductCPVersion(Version = "14.00.00")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("VirtualRadioModel")]
        [HostNode("Valid", "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")]
        [HostNode("Valid", "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")]
        public static bool conTGFailsoftRxFreqIsValid_7155(INode self)
        {
            // Same flow as conTGFailsoftRxFreqIsValid: open-range bypass, enabled-band gate,
            // equipment lookup, then per-band matching with the same boundary and step rules.
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreqRangeField = radioWideRec.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;
            if (openFreqRangeField.Value)
                return true;

            IRecord optionRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecSet rxFrequencySplit = radioWideRec.GetChild("RxFrequencySplit") as IRecSet;
            IDecimalField valueField = self as IDecimalField;
            int intValue = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(valueField.Value) * 5;
            // The radio model record is fetched here and passed as the last argument of
            // IsRxFrequencyBandEnabled, where the older variant passes null.
            IRecord modelRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (!ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.IsRxFrequencyBandEnabled(intValue, optionRec, radioWideRec, rxFrequencySplit, modelRec))
            {
                if (self.Name == "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")
                    self.SendInvalidError(CPSErrorCodes.E_CONSTRAINT_TG_FAILSOFT_RX_UNSUPPORTED);
                if (self.Name == "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")
                    self.SendInvalidError(CPSErrorCodes.E_CONSTRAINT_TG_SECONDARY_FAILSOFT_RX_UNSUPPORTED);
                return false;
            }

            // A missing equipment record means the value is valid once the enabled-band gate has
            // passed.
            IRecord fneRec = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            if (fneRec == null)
                return true;

            IListField frequencyBand = fneRec.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;

            if (frequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                foreach (IRecord splitRec in rxFrequencySplit)
                {
                    string bandName = (splitRec.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                    int splitStart = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((splitRec.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5;
                    int splitEnd = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((splitRec.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5;

                    // P-700M and P-700M_1 splits share one rule: strictly inside the split bounds
                    // and a multiple of 6250.
                    bool in700Band = (bandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key ||
                        bandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key) &&
                        intValue > splitStart && intValue < splitEnd;
                    if (in700Band && intValue % 6250 == 0)
                        return true;

                    // Checked for every split, not only when the 700 MHz test failed; a split with
                    // an 800 MHz name uses an inclusive start, an exclusive end and a 12500 step.
                    bool in800Band = bandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key &&
                        intValue >= splitStart && intValue < splitEnd;
                    if (in800Band && intValue % 12500 == 0)
                        return true;
                }
            }

            if (frequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                foreach (IRecord splitRec in rxFrequencySplit)
                {
                    string bandName = (splitRec.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                    // Splits with other names are skipped before their bounds are read.
                    if (bandName != RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                        continue;

                    int splitStart = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((splitRec.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5;
                    int splitEnd = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((splitRec.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5;
                    if (intValue > splitStart && intValue < splitEnd && intValue % 12500 == 0)
                        return true;
                }
            }

            // UHF and VHF bands take the channel assignment path, with the same inclusive bounds
            // and start-based step as the older variant.
            if (frequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key ||
                frequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key ||
                frequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key)
            {
                IRecSet channelAssignments = fneRec.GetChild("CommonTypeIIFNEOBTChanAssign") as IRecSet;
                foreach (IRecord channelRec in channelAssignments)
                {
                    IBoolField enableField = channelRec.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
                    int rangeStart = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((channelRec.GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField).Value) * 5;
                    int rangeEnd = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((channelRec.GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField).Value) * 5;
                    IListField spacingField = channelRec.GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    int spacing = spacingField.ValueChoiceMap.FindCPValueByStringValue(spacingField.Value);

                    // The enable flag is tested as part of inRange, so a disabled row never
                    // matches even when the value sits on its grid.
                    bool inRange = enableField.Value && intValue >= rangeStart && intValue <= rangeEnd;
                    if (inRange && (intValue - rangeStart) % (spacing * 5) == 0)
                        return true;
                }
            }

            // Reached when the configured band has no matching split or enabled channel, or when
            // the band is none of the five handled values.
            if (self.Name == "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")
                self.SendInvalidError(CPSErrorCodes.E_CONSTRAINT_TG_FAILSOFT_RX_UNSUPPORTED_OPTAVCE_BANDS);
            if (self.Name == "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")
                self.SendInvalidError(CPSErrorCodes.E_CONSTRAINT_TG_SECONDARY_FAILSOFT_RX_UNSUPPORTED_OPTAVCE_BANDS);
            return false;
        }


        /// <summary>
        /// Primary failsoft transmit validation: it pairs the transmit field with the primary
        /// receive sibling A8001 and the equipment record, and the utility method produces the
        /// result.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", MessageId = "Tg")]
        [ProductCPVersion(Version = "-14.00.00")]
        [ReferSet("TxFrequencySplit")]
        [HostNode("Valid", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("RadioWide")]        
        public static bool conTGFailsoftTxFreqIsValid(INode self)
        {
            // The receive sibling must be the primary one; the secondary transmit methods pass
            // A8900 instead.
            IDecimalField rxfreqField = self.GetSibling("TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001") as IDecimalField;
            IRecord trkparams = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid(self, rxfreqField, trkparams);
        }

        /// <summary>
        /// Version 14.00.00 counterpart of conTGFailsoftTxFreqIsValid, delegating to the _7155
        /// utility method with the same inputs.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", MessageId = "Tg")]
        [ReferSet("VirtualRadioModel")]
        [HostNode("Valid", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [ProductCPVersion(Version = "14.00.00")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("RadioWide")]
        [ReferSet("TxFrequencySplit")]
        public static bool conTGFailsoftTxFreqIsValid_7155(INode self)
        {
            IDecimalField rxfreqField = self.GetSibling("TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001") as IDecimalField;
            IRecord trkparams = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid_7155(self, rxfreqField, trkparams);
        }


        /// <summary>
        /// The applicability rule includes hidden and disable split-mode TX.
        /// </summary>
        /// <param name="self">Self element.</param>
        /// <returns>The condition result.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", MessageId = "Tg")]
        [ProductCPVersion(Product = ProductFamily.WAVE_CPG)]
        [HostNode("Applicable", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [HostNode("Editable", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("RadioWide")]
        public static bool conTGFailsoftTxFreqApplicability(INode self)
        {
            // The transmit field's applicability and editability depend on the primary receive
            // sibling, converted to the same integer scale used by the split bounds.
            IDecimalField rxfreqField = self.GetSibling("TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001") as IDecimalField;
            int intFreqValue = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(rxfreqField.Value) * 5;
            return BaseTGFailsoftTxFreqApplicability(self, intFreqValue);
        }

        /// <summary>
        /// The applicability rule includes hidden and disable split-mode TX
        /// </summary>
        /// <param name="self">Self element.</param>
        /// <param name="intFreqValue">Int value.</param>
        /// <returns>The condition result.</returns>
        public static bool BaseTGFailsoftTxFreqApplicability(INode self, int intFreqValue)
        {
            // Walks the radio's receive band splits; being inside a 700, 700_1, 900 or 800 MHz
            // split means the transmit field is neither applicable nor editable.
            IRecSet rxFrequencySplit = (self.GetRecSetOfTopLevel("RadioWide")[0].GetChild("RxFrequencySplit") as IRecSet);
            foreach (IRecord record in rxFrequencySplit)
            {
                string strbandName = (record.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                int intRxRange1Begin = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(((record.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value)) * 5;
                int intRxRange1End = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(((record.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value)) * 5;
                // 700, 700_1 and 900 MHz splits use exclusive bounds on both ends; e.g. with
                // bounds 850000 to 900000, a value of 850000 stays applicable while 850001 does
                // not.
                if ((strbandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key ||
                    strbandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key || // to allow the band name P-700M_1 in the constraint
                    strbandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key) &&
                    (intFreqValue > intRxRange1Begin && intFreqValue < intRxRange1End))
                {
                    return false;
                }
                // 800 MHz splits include the start bound, so a value equal to the split start
                // already makes the transmit field inapplicable.
                if (strbandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key &&
                    (intFreqValue >= intRxRange1Begin && intFreqValue < intRxRange1End))
                {
                    return false;
                }
            }

            // Reached when no split contains the value, including when the split set is empty.
            return true;
        }


        /// <summary>
        /// Applicability of the secure/clear strapping and key select fields; the result depends
        /// only on whether SecureWide's secure operation setting equals the hardware choice.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", MessageId = "Tg")]
        [ProductCPVersion(Product = ProductFamily.WAVE_CPG)]
        [HostNode("Applicable", "TrkPerTalkgroupSecureClearStrapping_A9095")]
        [HostNode("Applicable", "TrkPerTalkgroupKeySelect_A8365")]
        [ReferSet("SecureWide")]
        public static bool ConSecOpHwAndTGNotClearOrSecOpAdpAndTGNotClearAndASTRO25(INode self)
        {
            // The first SecureWide record is read without a count check, so it must exist when
            // this runs.
            IRecord radioWideRec = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField secOperationAlg = radioWideRec.GetField("SecWideGeneralSecureOperation_A9067") as IListField;

            return (secOperationAlg.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key);
        }

        /// <summary>
        /// Secondary failsoft transmit validation: the same delegation as the primary method, but
        /// paired with the secondary receive sibling A8900.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", MessageId = "Tg")]
        [ProductCPVersion(Version = "-14.00.00")]
        [ReferSet("TxFrequencySplit")]
        [HostNode("Valid", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("RadioWide")]
        public static bool conTGFailsoftSecTxFreqIsValid(INode self)
        {
            IDecimalField rxfreqField = self.GetSibling("TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900") as IDecimalField;
            IRecord trkparams = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid(self, rxfreqField, trkparams);
        }

        /// <summary>
        /// Version 14.00.00 counterpart for the secondary transmit field, delegating to the _7155
        /// utility method.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", MessageId = "Tg")]
        [ReferSet("VirtualRadioModel")]
        [ProductCPVersion(Version = "14.00.00")]
        [HostNode("Valid", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("RadioWide")]
        public static bool conTGFailsoftSecTxFreqIsValid_7155(INode self)
        {
            IDecimalField rxfreqField = self.GetSibling("TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900") as IDecimalField;
            IRecord trkparams = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid_7155(self, rxfreqField, trkparams);
        }


        /// <summary>
        /// Applicability and editability of the secondary transmit field, driven by the secondary
        /// receive sibling through the shared split test.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", MessageId = "Tg")]
        [ProductCPVersion(Product = ProductFamily.WAVE_CPG)]
        [HostNode("Applicable", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [HostNode("Editable", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("RadioWide")]
        public static bool conTGSecondaryFailsoftTxFreqApplicability(INode self)
        {
            IDecimalField rxfreqField = self.GetSibling("TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900") as IDecimalField;
            int intFreqValue = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(rxfreqField.Value) * 5;
            return BaseTGFailsoftTxFreqApplicability(self, intFreqValue);
        }

        /// <summary>
        /// Passive setter for the primary transmit field: it asks the utility whether the primary
        /// receive value matches a split and, when it does, writes the value the utility returns.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", MessageId = "Tg")]
        [HostNode("PassiveValueSetter", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003", Enforced=false)]
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        public static void conSetValueTGFailsoftTxFrequency(INode self)
        {
            string codeplugversion = self.Document.CodeplugVersion;
            // The -1 start value is only a placeholder; it is never written to the field because
            // the write below happens only on a match.
            decimal fullForeplan = -1;
            bool isMatch = false;

            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxFrequencySplit = radioWideRec.GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField rxfreqField = self.GetSibling("TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001") as IDecimalField;

            // Codeplugs older than R15.00.00 pass false as the third argument and later ones pass
            // true; the other arguments are the same in both calls.
            if (GlobalUtility.CompareVersion(codeplugversion, "R15.00.00") < 0)
            {
                isMatch = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFrequencySplit, rxfreqField, false, out fullForeplan);
            }
            else
            {
                isMatch = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFrequencySplit, rxfreqField, true, out fullForeplan);
            }

            // When there is no match, the transmit field keeps its current value.
            if (isMatch)
                (self as IDecimalField).Value = fullForeplan;
        }

        /// <summary>
        /// Passive setter for the secondary transmit field, identical to the primary one except
        /// that it reads the secondary receive sibling A8900.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", MessageId = "Tg")]
        [ReferSet("RadioWide")]
        [HostNode("PassiveValueSetter", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902", Enforced=false)]
        [ReferSet("RxFrequencySplit")]
        public static void conSetValueTGSecondaryFailsoftTxFrequency(INode self)
        {
            string codeplugversion = self.Document.CodeplugVersion;
            decimal fullForeplan = -1;
            bool isMatch = false;

            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxFrequencySplit = radioWideRec.GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField rxfreqField = self.GetSibling("TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900") as IDecimalField;

            // Same version split as the primary setter: below R15.00.00 passes false, otherwise
            // true.
            if (GlobalUtility.CompareVersion(codeplugversion, "R15.00.00") < 0)
            {
                isMatch = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFrequencySplit, rxfreqField, false, out fullForeplan);
            }
            else
            {
                isMatch = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFrequencySplit, rxfreqField, true, out fullForeplan);
            }

            // The secondary transmit value is overwritten only on a match and left unchanged
            // otherwise.
            if (isMatch)
                (self as IDecimalField).Value = fullForeplan;
        }


    }
}
