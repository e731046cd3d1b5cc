/*
 * Validates and defaults the receive and transmit frequencies of trunked control channel records.
 * It does this through static constraint methods that the attributes bind to fields of those
 * records. The validity checks first accept any value when the RadioWide open frequency flag is
 * set. They then require the band to be enabled for the radio, and finally require the frequency
 * to land on the channel grid of an enabled ASTRO25FNEChannelID record in the set beside the
 * control channel set. Methods ending in _7155 repeat the same steps for another ProductCPVersion
 * value and also pass the VirtualRadioModel record to the utility helpers. The remaining methods
 * derive a transmit value from the receive value and decide when the frequency fields are
 * applicable or editable.
 */
using System;
using System.Xml.Serialization;

using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

using ASK.Interface;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
using BL.Utility;

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    /// <summary>
    /// Registered under ASTRO25FNEControlChannel at the External level. Each method's HostNode
    /// attributes name the field and the aspect it decides (Valid, Applicable, Editable,
    /// PassiveValueSetter), and its ReferSet attributes name the record sets it reads.
    /// </summary>
    [ConstraintSettingClass("ASTRO25FNEControlChannel", ConstraintLevel.External)]
    public static class ASTRO25FNEControlChannel_External
    {
        #region Control Channel Tx/Rx Frequency Validity Constraints
        /// <summary>
        /// Receive frequency check. Returns true for open frequency. Returns false with a
        /// band-not-enabled error when the band helper rejects the value. Returns true when the
        /// value sits on the grid of any enabled channel ID, and otherwise false with the same
        /// band-not-enabled error, so the error code alone does not show which test failed.
        /// </summary>
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [ProductCPVersion(Version = "-14.00.00")]
        [HostNode("Valid", "TrkSysControlChannelsRxFrequencyMHz_A9018")]
        [ReferSet("ASTRO25FNEChannelID")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        public static bool conControlChannelRxFreqValidity(INode self)
        {
            // self is the receive frequency field that hosts this constraint.
            IDecimalField rxFrequencyNode = self as IDecimalField;
            // The converted value is scaled by 5 here, and the channel ID base and spacing are
            // scaled by 5 inside each comparison below, so every comparison uses the same units.
            int rxFrequencyValue = ConstraintUtility.FrequencyConvertBack(rxFrequencyNode.Value, 1, false) * 5;

            //If we have an open frequency enabled, all frequencies are applicable, no extra logic required
            IRecSet rwRecSet = self.GetRecSetOfTopLevel("RadioWide");
            // Only the first RadioWide record is consulted.
            IRecord rw = rwRecSet[0];
            // Open frequency returns before any band or grid test, so no error is sent in that
            // case.
            if (rw != null && ((IBoolField)rw.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699")).Value == true) return true;

            // VirtualRadioOptions is an optional ReferSet, and the record found here goes
            // unchanged to the band helper.
            IRecord radioIdentity = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecSet fSplitRecs = rw.GetRecSetFromSelf("RxFrequencySplit");

            if (!ConstraintUtility.IsRxFrequencyBandEnabled(rxFrequencyValue, radioIdentity, rw, fSplitRecs))
            {
                self.SendInvalidError(CPSErrorCodes.ERROR_BAND_NOT_ENABLED_RX_FREQ);
                return false;
            }

            // Channel ID records come from the sibling of this control channel's own record set,
            // not from the top level.
            IRecSet fneIdRecs = self.RecSet.GetSibling("ASTRO25FNEChannelID") as IRecSet;
            foreach (IRecord r in fneIdRecs)
            {
                int baseFreq = ConstraintUtility.FrequencyConvertBack(((IDecimalField)r.GetChild("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546")).Value, 1, false);
                // Spacing is converted with the last argument true, while base frequency is
                // converted with false.
                int step = ConstraintUtility.FrequencyConvertBack(((IDecimalField)r.GetChild("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660")).Value, 1, true);
                bool flagEnabled = ((IBoolField)r.GetChild("TrkSysASTRO25ChannelIDIdentifierEnable_A8222")).Value;

                // Accept only when the identifier is enabled, the value lies between base*5 and
                // base*5 + step*5*4095 inclusive, and the value is a whole number of steps above
                // base. Example: base 1000 and step 2 give the range 5000 to 45950. A value of
                // 5010 is 10 above base, which divides by 10, so it is accepted; 5005 leaves a
                // remainder of 5 and is rejected. A zero step skips the modulo and shrinks the
                // range to the base value alone.
                if (flagEnabled && rxFrequencyValue >= baseFreq * 5 && rxFrequencyValue <= baseFreq * 5 + step * 5 * 4095
                    && (step == 0 || (rxFrequencyValue - baseFreq * 5) % (step * 5) == 0))
                {
                    // The first matching channel ID wins, and the remaining records are not read.
                    return true;
                }
            }

            self.SendInvalidError(CPSErrorCodes.ERROR_BAND_NOT_ENABLED_RX_FREQ);

            return false;
        }

        /// <summary>
        /// Same receive check as conControlChannelRxFreqValidity, bound to a different
        /// ProductCPVersion value. The only difference is that the VirtualRadioModel record is also
        /// passed to the band helper.
        /// </summary>
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [ProductCPVersion(Version = "14.00.00")]
        [HostNode("Valid", "TrkSysControlChannelsRxFrequencyMHz_A9018")]
        [ReferSet("ASTRO25FNEChannelID")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("VirtualRadioModel")]
        public static bool conControlChannelRxFreqValidity_7155(INode self)
        {
            IDecimalField rxFrequencyNode = self as IDecimalField;
            int rxFrequencyValue = ConstraintUtility.FrequencyConvertBack(rxFrequencyNode.Value, 1, false) * 5;

            IRecSet rwRecSet = self.GetRecSetOfTopLevel("RadioWide");
            IRecord rw = rwRecSet[0];
            if (rw != null && ((IBoolField)rw.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699")).Value == true) return true;
            IRecord radioIdentity = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecSet fSplitRecs = rw.GetRecSetFromSelf("RxFrequencySplit");
            IRecord modelOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(rxFrequencyValue, radioIdentity, rw, fSplitRecs, modelOption))
            {
                self.SendInvalidError(CPSErrorCodes.ERROR_BAND_NOT_ENABLED_RX_FREQ);
                return false;
            }

            IRecSet fneIdRecs = self.RecSet.GetSibling("ASTRO25FNEChannelID") as IRecSet;
            foreach (IRecord r in fneIdRecs)
            {
                int baseFreq = ConstraintUtility.FrequencyConvertBack(((IDecimalField)r.GetChild("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546")).Value, 1, false);
                int step = ConstraintUtility.FrequencyConvertBack(((IDecimalField)r.GetChild("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660")).Value, 1, true);
                bool flagEnabled = ((IBoolField)r.GetChild("TrkSysASTRO25ChannelIDIdentifierEnable_A8222")).Value;

                // Same grid rule as the other receive check: an enabled identifier, an inclusive
                // range of 4096 channel positions from base, and an exact multiple of the spacing
                // unless the spacing is zero.
                if (flagEnabled && rxFrequencyValue >= baseFreq * 5 && rxFrequencyValue <= baseFreq * 5 + step * 5 * 4095
                    && (step == 0 || (rxFrequencyValue - baseFreq * 5) % (step * 5) == 0))
                {
                    return true;
                }
            }

            self.SendInvalidError(CPSErrorCodes.ERROR_BAND_NOT_ENABLED_RX_FREQ);
            return false;
        }

        /// <summary>
        /// Transmit frequency check. After the band test, any failure reports
        /// ERROR_INCORRECT_TX_OFFSET, because the value must fit either a channel ID's base grid or
        /// its offset grid.
        /// </summary>
        [ReferSet("RadioWide")]
        [ReferSet("TxFrequencySplit")]
        [ProductCPVersion(Version = "-14.00.00")]
        [HostNode("Valid", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
        [ReferSet("ASTRO25FNEChannelID")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        public static bool conControlChannelTxFreqValidity(INode self)
        {
            IRecSet rwRecSet = self.GetRecSetOfTopLevel("RadioWide");
            IRecord rw = rwRecSet[0];
            // Open frequency is tested before the field value is read, so radios with it set skip
            // every conversion.
            if (rw != null && ((IBoolField)rw.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699")).Value == true) return true;

            IDecimalField txFrequencyNode = self as IDecimalField;
            int txFrequencyValue = ConstraintUtility.FrequencyConvertBack(txFrequencyNode.Value, 1, false) * 5;
            // The sibling receive frequency is read here only to pass it, with the transmit value,
            // to IsTxFrquencyBandValidOn7800And900ForAstro25.
            int rxFrequencyValue = ConstraintUtility.FrequencyConvertBack(((IDecimalField)self.GetSibling("TrkSysControlChannelsRxFrequencyMHz_A9018")).Value, 1, false) * 5;
            IRecord radioIdentity = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            // Transmit checks read TxFrequencySplit, while the receive checks read
            // RxFrequencySplit.
            IRecSet fSplitRecs = rw.GetRecSetFromSelf("TxFrequencySplit");

            if (!ConstraintUtility.IsTxFrequencyBandEnabled(txFrequencyValue, radioIdentity, rw, fSplitRecs))
            {
                self.SendInvalidError(CPSErrorCodes.ERROR_BAND_NOT_ENABLED_TX_FREQ);
                return false;
            }

            // When this helper accepts the pair, the split and grid scan below is skipped
            // entirely.
            if (ConstraintUtility.IsTxFrquencyBandValidOn7800And900ForAstro25(rxFrequencyValue, txFrequencyValue, fSplitRecs))
                return true;

            foreach (IRecord fSplit in fSplitRecs)
            {
                String splitName = ((IListField)fSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799")).Value;
                int lowTxBound = ConstraintUtility.FrequencyConvertBack(((IDecimalField)fSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571")).Value, 1, false);
                int highTxBound = ConstraintUtility.FrequencyConvertBack(((IDecimalField)fSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532")).Value, 1, false);

                // A split leads on to the channel ID scan only when its name matches the VHF, UHF1
                // or UHF2 list key and its inclusive bounds, scaled by 5, contain the transmit
                // value. A transmit value that lies in no such split falls through to the offset
                // error.
                if ((splitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key || splitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key || splitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key) &&
                    (txFrequencyValue >= lowTxBound * 5 && txFrequencyValue <= highTxBound * 5))
                {
                    // The channel ID set is fetched again for each qualifying split, so
                    // overlapping splits scan it more than once.
                    IRecSet fneIdRecs = self.RecSet.GetSibling("ASTRO25FNEChannelID") as IRecSet;
                    foreach (IRecord r in fneIdRecs)
                    {
                        // Here base, step and offset are scaled by 5 when read, so the comparisons
                        // below use them directly.
                        int baseFreq = ConstraintUtility.FrequencyConvertBack(((IDecimalField)r.GetChild("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546")).Value, 1, false) * 5;
                        int step = ConstraintUtility.FrequencyConvertBack(((IDecimalField)r.GetChild("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660")).Value, 1, true) * 5;
                        bool flagEnabled = ((IBoolField)r.GetChild("TrkSysASTRO25ChannelIDIdentifierEnable_A8222")).Value;
                        String transmitOffsetSign = ((IListField)r.GetChild("TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417")).Value;
                        int transmitOffsetFreq = ConstraintUtility.FrequencyConvertBack(((IDecimalField)r.GetChild("TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416")).Value, 1, false) * 5;
                        if (flagEnabled)
                        {
                            // A transmit value on the plain base grid is accepted, using the same
                            // test as the receive check.
                            if (txFrequencyValue >= baseFreq && txFrequencyValue <= baseFreq + step * 4095
                                && (step == 0 || (txFrequencyValue - baseFreq) % step == 0))
                                return true;
                            // The base is shifted by the transmit offset: the offset is added when
                            // the sign equals the ID_P__2 key and subtracted otherwise. Example:
                            // base 5000 and offset 250 give 5250 or 4750, and the same
                            // range-and-step test is then repeated from that point.
                            int negativeOffsetFrequency = transmitOffsetSign == TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Lov.ID_P__2.Key ? baseFreq + transmitOffsetFreq : baseFreq - transmitOffsetFreq;
                            if (txFrequencyValue >= negativeOffsetFrequency && txFrequencyValue <= negativeOffsetFrequency + step * 4095
                                    && (step == 0 || (txFrequencyValue - negativeOffsetFrequency) % step == 0))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            // Reached when no split and channel ID combination matched, including when the sets
            // are empty.
            self.SendInvalidError(CPSErrorCodes.ERROR_INCORRECT_TX_OFFSET);
            return false;
        }

        /// <summary>
        /// Variant of conControlChannelTxFreqValidity for the other ProductCPVersion value. It
        /// passes the VirtualRadioModel record to the band helper and calls the _7155 helper, which
        /// also receives the RadioWide record and that model record.
        /// </summary>
        [ReferSet("RadioWide")]
        [ReferSet("TxFrequencySplit")]
        [ProductCPVersion(Version = "14.00.00")]
        [HostNode("Valid", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
        [ReferSet("ASTRO25FNEChannelID")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("VirtualRadioModel")]
        public static bool conControlChannelTxFreqValidity_7155(INode self)
        {
            IRecSet rwRecSet = self.GetRecSetOfTopLevel("RadioWide");
            IRecord rw = rwRecSet[0];
            if (rw != null && ((IBoolField)rw.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699")).Value == true) return true;

            IDecimalField txFrequencyNode = self as IDecimalField;
            int txFrequencyValue = ConstraintUtility.FrequencyConvertBack(txFrequencyNode.Value, 1, false) * 5;
            int rxFrequencyValue = ConstraintUtility.FrequencyConvertBack(((IDecimalField)self.GetSibling("TrkSysControlChannelsRxFrequencyMHz_A9018")).Value, 1, false) * 5;
            IRecord radioIdentity = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecSet fSplitRecs = rw.GetRecSetFromSelf("TxFrequencySplit");
            IRecord radioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(txFrequencyValue, radioIdentity, rw, fSplitRecs, radioModel))
            {
                self.SendInvalidError(CPSErrorCodes.ERROR_BAND_NOT_ENABLED_TX_FREQ);
                return false;
            }

            if (ConstraintUtility.IsTxFrquencyBandValidOn7800And900ForAstro25_7155(rxFrequencyValue, txFrequencyValue, fSplitRecs, rw, radioModel))
                return true;

            foreach (IRecord fSplit in fSplitRecs)
            {
                String splitName = ((IListField)fSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799")).Value;
                int lowTxBound = ConstraintUtility.FrequencyConvertBack(((IDecimalField)fSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571")).Value, 1, false);
                int highTxBound = ConstraintUtility.FrequencyConvertBack(((IDecimalField)fSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532")).Value, 1, false);

                // Same split filter as the earlier transmit check: the VHF, UHF1 or UHF2 names
                // together with inclusive bounds scaled by 5.
                if ((splitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key || 
                    splitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key || 
                    splitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key) 
                    &&
                    (txFrequencyValue >= lowTxBound * 5 && 
                    txFrequencyValue <= highTxBound * 5))
                {
                    IRecSet fneIdRecs = self.RecSet.GetSibling("ASTRO25FNEChannelID") as IRecSet;
                    foreach (IRecord r in fneIdRecs)
                    {
                        int baseFreq = ConstraintUtility.FrequencyConvertBack(((IDecimalField)r.GetChild("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546")).Value, 1, false) * 5;
                        int step = ConstraintUtility.FrequencyConvertBack(((IDecimalField)r.GetChild("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660")).Value, 1, true) * 5;
                        bool flagEnabled = ((IBoolField)r.GetChild("TrkSysASTRO25ChannelIDIdentifierEnable_A8222")).Value;
                        String transmitOffsetSign = ((IListField)r.GetChild("TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417")).Value;
                        int transmitOffsetFreq = ConstraintUtility.FrequencyConvertBack(((IDecimalField)r.GetChild("TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416")).Value, 1, false) * 5;
                        // Disabled channel IDs are skipped for both the base grid and the offset
                        // grid.
                        if (flagEnabled)
                        {
                            if (txFrequencyValue >= baseFreq && txFrequencyValue <= baseFreq + step * 4095
                                && (step == 0 || (txFrequencyValue - baseFreq) % step == 0))
                                return true;
                            int negativeOffsetFrequency = transmitOffsetSign == TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Lov.ID_P__2.Key ? baseFreq + transmitOffsetFreq : baseFreq - transmitOffsetFreq;
                            if (txFrequencyValue >= negativeOffsetFrequency && txFrequencyValue <= negativeOffsetFrequency + step * 4095
                                    && (step == 0 || (txFrequencyValue - negativeOffsetFrequency) % step == 0))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            self.SendInvalidError(CPSErrorCodes.ERROR_INCORRECT_TX_OFFSET);
            return false;
        }

        /// <summary>
        /// Passive setter for the transmit field. It asks CheckTxFreqValueMatchRxFreqValue for a
        /// transmit value that matches the receive field, and writes that value only when the
        /// helper returns true; otherwise the field is left as it was.
        /// </summary>
        [ReferSet("RxFrequencySplit")]
        [ReferSet("RadioWide")]
        [HostNode("PassiveValueSetter", "TrkSysControlChannelsTxFrequencyMHz_A9535", Enforced = false)]
        public static void conSetValueTxFrequency(INode self)
        {
            String currentVersion = self.Document.CodeplugVersion;
            // Both initial values are replaced by the helper call on either branch.
            decimal newTxFreq = -1;
            bool bRetVal = false;
            IRecord rw = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet fSplitRecs = rw.GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField rxFreqNode = self.GetSibling("TrkSysControlChannelsRxFrequencyMHz_A9018") as IDecimalField;
            // Codeplug versions that CompareVersion orders below R15.00.00 pass false as the third
            // argument; R15.00.00 and later pass true.
            if (GlobalUtility.CompareVersion(currentVersion, "R15.00.00") < 0)        
            {
                bRetVal = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(fSplitRecs, rxFreqNode, false, out newTxFreq);
            }
            else
            {
                bRetVal = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(fSplitRecs, rxFreqNode, true, out newTxFreq);
            }

            // The helper's output is written only on success.
            if(bRetVal )
            (self as IDecimalField).Value = newTxFreq;
        }
        #endregion

        #region VirtualRadioModel constraint 
        /// <summary>
        /// Both control channel frequency fields are applicable, and the transmit field is
        /// editable, only when either of the two named option flags is set on the radio's
        /// VirtualRadioOptions record.
        /// </summary>
        [HostNode("Applicable", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Editable", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
        [HostNode("Applicable", "TrkSysControlChannelsRxFrequencyMHz_A9018")]
        public static bool conCCTxFreqApplicability_RadioIdentity(INode self)
        {
            IRecord record = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            return ((IBoolField)record.GetChild("RadInfoLabtoolH38G51Smartzone_A8185")).Value ||
                ((IBoolField)record.GetChild("RadInfoLabtoolH37G50Smartnet_A8184")).Value;
        }
        #endregion

        #region Control Channel Tx/Rx Applicability Constraints
        /// <summary>
        /// Decides from the receive frequency whether the transmit field is editable and
        /// applicable. It returns false as soon as the receive value lies inside a 700M-family,
        /// 800M or 900M receive split. It returns true otherwise, including when there are no
        /// splits.
        /// </summary>
        [HostNode("Editable", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
        [ReferSet("RxFrequencySplit")]
        [HostNode("Applicable", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
        [ReferSet("RadioWide")]
        public static bool conCCTxFreqApplicability(INode self)
        {
            IRecord rw = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet fSplitRecs = rw.GetRecSetFromSelf("RxFrequencySplit");
            // The receive value is scaled by 5, and so are the split bounds below.
            int rxFrequencyValue = ConstraintUtility.FrequencyConvertBack(((IDecimalField)self.GetSibling("TrkSysControlChannelsRxFrequencyMHz_A9018")).Value, 1, false) * 5;

            foreach (IRecord fSplit in fSplitRecs)
            {
                int lowBound = ConstraintUtility.FrequencyConvertBack(((IDecimalField)fSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032")).Value, 1, false) * 5;
                int highBound = ConstraintUtility.FrequencyConvertBack(((IDecimalField)fSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015")).Value, 1, false) * 5;
                String splitName = ((IListField)fSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797")).Value;
                // Bounds differ by band: the 700M and 900M tests exclude both ends, while the 800M
                // test includes its lower bound. Example: with an 800M split from 4000 to 4500, a
                // receive value of 4000 makes the transmit field not applicable, but in a 900M
                // split with the same bounds it would not.
                if ((splitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || splitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key ) && 
                    rxFrequencyValue > lowBound && rxFrequencyValue < highBound)
                    return false;

                if (splitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key &&
                    rxFrequencyValue >= lowBound && rxFrequencyValue < highBound)
                    return false;
                if (splitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key &&
                    rxFrequencyValue > lowBound && rxFrequencyValue < highBound)
                    return false;
            }

            // No blocking split matched, so the transmit field stays applicable and editable.
            return true;
        }
        #endregion
    }
}
