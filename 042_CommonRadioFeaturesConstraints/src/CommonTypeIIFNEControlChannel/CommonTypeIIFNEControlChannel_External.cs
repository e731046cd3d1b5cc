/*
 * Constraint callbacks decide whether the trunking control-channel Rx and Tx frequency fields are
 * applicable, editable and valid, cap how many control-channel records a set may hold, and fill in
 * the Tx frequency from the Rx frequency. Each validity check converts the field value with
 * ConstraintUtility.FrequencyConvertBack and multiplies by 5, and converts every bound it compares
 * against the same way, so all comparisons use one integer scale. A check returns true at once if
 * the radio-wide open-frequency flag is set. Otherwise it asks the band-enabled helper, then tests
 * the value against the rule for the system's Type II frequency band, and raises the same error
 * code on every failure. The Tx checks read the sibling Rx field, so Tx validity depends on the Rx
 * value already stored.
 */
namespace Common.RadioFeatures.Constraints.CommonTypeIIFNEControlChannel
{
    using ASTRO.RadioFeatures.Consts;
    using ASTRO.RadioFeatures.Constraints.Utility;

    using Common.RadioFeatures.Constraints.Utility;
    using Common.RadioFeatures.Consts;

    using BL.Core.Interface;
    using BL.Utility;
    using Pritatro.Common.CustomException;

    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// The class attribute registers these static methods as constraints under this name and level;
    /// each HostNode attribute binds a method to a field or set and a role such as Applicable,
    /// Valid, MaxNum or PassiveValueSetter.
    /// </summary>
    [ConstraintSettingClassAttribute("CommonTypeIIFNEControlChannel", ConstraintLevel.aar)]
    public class CommonTypeIIFNEControlChannel_External
    {
        #region ConIsSmartZoneOrSmartNet

        /// <summary>
        /// Makes the Rx frequency field applicable only when the virtual radio options have either
        /// the Smartzone or the Smartnet flag set.
        /// </summary>
        [HostNodeAttribute("Applicable", "TrkSysControlChannelsRxFrequencyMHz_A9018")]
        [ReferSetAttribute("VirtualRadioOptions")]
        [ProductCPVersionAttribute(Product = ProductFamily.R4)]
        public static bool ConIsSmartZoneOrSmartNet(INode self)
        {
            IRecord virtualRadioOptionsRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            // The two flags are combined with OR, so either option alone makes the field
            // applicable.
            return ((virtualRadioOptionsRecord.GetChild("RadInfoLabtoolH38G51Smartzone_A8185") as IBoolField).Value || (virtualRadioOptionsRecord.GetChild("RadInfoLabtoolH37G50Smartnet_A8184") as IBoolField).Value);
        }

        #endregion

        #region conControlChannelRxFreqValidity

        /// <summary>
        /// Checks the control-channel Rx frequency. Its twin below carries the other version
        /// attribute value, adds the virtual radio model to the band check, and changes only the
        /// 700/800 rule.
        /// </summary>
        [HostNodeAttribute("Valid", "TrkSysControlChannelsRxFrequencyMHz_A9018")]
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("CommonTypeIIFNEOBTChanAssign")]
        [ReferSetAttribute("VirtualRadioOptions", Optional = true)]
        [ReferSetAttribute("RxFrequencySplit")]
        [ProductCPVersionAttribute(Version = "-14.00.00")]
        public static bool conControlChannelRxFreqValidity(INode self)
        {
            // The field's record set hangs under the trunking-system general record, which holds
            // both the frequency band choice and the channel-assignment set used for the VHF/UHF
            // rule.
            IRecord trkSysGeneral = (self.RecSet.Parent) as IRecord;
            IListField trkSysGeneralTypeIIFrequencyBand = trkSysGeneral.GetChild("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            IRecSet trkSysOBTChannelAssignmentListRecSet = self.RecSet.Parent.GetChild("CommonTypeIIFNEOBTChanAssign") as IRecSet;

            // The field value and every bound below go through the same conversion and the same
            // factor of 5, so the range, step and modulo tests compare like with like.
            int targetFrequency = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value) * 5;

            // Only the first RadioWide record is read.
            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];

            // An open-frequency radio skips every band and step test, and no error is raised on
            // this path.
            if ((radioWide.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField).Value)
            {
                return true;
            }

            IRecord virtualRadioOptionSetting = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecSet rxFrequencySplitList = radioWide.GetChild("RxFrequencySplit") as IRecSet;

            // Failing the band-enabled test ends the check with an error before any band-specific
            // rule runs.
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(targetFrequency, virtualRadioOptionSetting, radioWide, rxFrequencySplitList))
            {
                self.SendInvalidError((CPSErrorCodes)107500000);
                return false;
            }

            // Exactly one of the band branches below can match the list value. A branch that finds
            // no passing record falls through to the shared error at the end instead of returning
            // false itself.
            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                // Split records whose name matches neither the 700M nor the 800M key are skipped.
                // Any single passing record makes the value valid.
                foreach (IRecord rxBandSplitRecord in rxFrequencySplitList)
                {
                    // In the 700M split both ends are exclusive, so a value equal to the split's
                    // start or end fails this test.
                    if (((rxBandSplitRecord.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == ASTRO.RadioFeatures.Consts.RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key)
                        && targetFrequency > (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5)
                        && targetFrequency < (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5))
                    {
                        // The step test uses the absolute scaled value and not the offset from the
                        // split start. For example, 6250 × 3 = 18750 passes and 18751 does not.
                        if ((targetFrequency % 6250) == 0)
                        {
                            return true;
                        }
                    }

                    // The 800M split includes its start and excludes its end, unlike the 700M test
                    // above.
                    if (((rxBandSplitRecord.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == ASTRO.RadioFeatures.Consts.RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key)
                        && targetFrequency >= (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5)
                        && targetFrequency < (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5))
                    {
                        // The 800M step is twice the 700M step: 25000 passes, and 18750 fails with
                        // a remainder of 6250.
                        if ((targetFrequency % 12500) == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            // The 900M split uses exclusive bounds at both ends and the same 12500 step as 800M.
            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                foreach (IRecord rxBandSplitRecord in rxFrequencySplitList)
                {
                    if (((rxBandSplitRecord.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == ASTRO.RadioFeatures.Consts.RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                        && targetFrequency > (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5)
                        && targetFrequency < (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5))
                    {
                        if ((targetFrequency % 12500) == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            // The VHF and both UHF bands are not tested against the radio-wide splits. They use
            // the system's own channel-assignment records, each with a start, an end and a
            // spacing.
            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key || trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key || trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                // Any enabled assignment whose range and step grid contain the value makes it
                // valid.
                foreach (IRecord trkSysOBTChannelAssignment in trkSysOBTChannelAssignmentListRecSet)
                {
                    IListField trkSysOBTChanelSpacingRx = trkSysOBTChannelAssignment.GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    // The spacing list stores a string choice. The choice map turns it into a
                    // number, which is scaled by 5 to match the frequencies.
                    int steadyendianChanelSpacingRx = (trkSysOBTChanelSpacingRx.ValueChoiceMap.FindCPValueByStringValue(trkSysOBTChanelSpacingRx.Value)) * 5;

                    // Disabled assignments are ignored. Here both the start and the end of the
                    // range are inclusive.
                    if ((trkSysOBTChannelAssignment.GetChild("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField).Value && targetFrequency >= ConstraintUtility.FrequencyConvertBack((trkSysOBTChannelAssignment.GetChild("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField).Value) * 5 && targetFrequency <= ConstraintUtility.FrequencyConvertBack((trkSysOBTChannelAssignment.GetChild("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField).Value) * 5)
                    {
                        // Unlike the split rules, the step is counted from the assignment's own
                        // start. With a scaled start of 1000 and a scaled spacing of 25, the value
                        // 1075 passes (75 % 25 = 0) and 1080 fails.
                        if ((targetFrequency - ConstraintUtility.FrequencyConvertBack((trkSysOBTChannelAssignment.GetChild("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField).Value) * 5) % steadyendianChanelSpacingRx == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            // Reached when the band matched no branch, or when no record in its branch accepted
            // the value.
            self.SendInvalidError((CPSErrorCodes)107500000);
            return false;
        }

        #endregion

        #region conControlChannelRxFreqValidity_7155 for MAG7155 R14

        /// <summary>
        /// Same checks as conControlChannelRxFreqValidity, except that the band helper also
        /// receives the virtual radio model and a false flag. The 700M test runs only when the
        /// codeplug uses 7/800 MHz, and it also accepts the ID_P_700M_1 split.
        /// </summary>
        [HostNodeAttribute("Valid", "TrkSysControlChannelsRxFrequencyMHz_A9018")]
        [ReferSetAttribute("CommonTypeIIFNEOBTChanAssign")]
        [ReferSetAttribute("RxFrequencySplit")]
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [ReferSetAttribute("VirtualRadioOptions", Optional = true)]
        [ReferSetAttribute("VirtualRadioModel")]
        [ProductCPVersionAttribute(Version = "14.00.00")]
        [ReferSetAttribute("RadioWide")]
        public static bool conControlChannelRxFreqValidity_7155(INode self)
        {
            IRecord trkSysGeneral = (self.RecSet.Parent) as IRecord;
            IListField trkSysGeneralTypeIIFrequencyBand = trkSysGeneral.GetChild("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            IRecSet trkSysOBTChannelAssignmentListRecSet = self.RecSet.Parent.GetChild("CommonTypeIIFNEOBTChanAssign") as IRecSet;

            int targetFrequency = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value) * 5;

            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];

            if ((radioWide.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField).Value)
            {
                return true;
            }

            IRecord virtualRadioOptionSetting = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            // The model record is read here only to pass it to the band-enabled helper.
            IRecord virtualRadioModelSetting = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            IRecSet rxFrequencySplitList = radioWide.GetChild("RxFrequencySplit") as IRecSet;

            // Failing the band test stops the check before the 700/800 rule, as in the other
            // version.
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(targetFrequency, virtualRadioOptionSetting, radioWide, rxFrequencySplitList, virtualRadioModelSetting, false))
            {
                self.SendInvalidError((CPSErrorCodes)107500000);
                return false;
            }

            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                // Computed once before the loop because the answer does not depend on the split
                // record.
                bool is7800MHzUsedinCodeplug = CommonTypeIIConstraintUtility.Is7800MHzUsedinCodeplug(self);

                foreach (IRecord rxBandSplitRecord in rxFrequencySplitList)
                {
                    // When this flag is false, 700M splits can never validate the value; only the
                    // 800M test below can.
                    if (is7800MHzUsedinCodeplug)
                    {
                        string rxBandSplitName = (rxBandSplitRecord.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                        // Both 700M split names share one rule: exclusive bounds and a 6250 step.
                        if ((rxBandSplitName == ASTRO.RadioFeatures.Consts.RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || rxBandSplitName == ASTRO.RadioFeatures.Consts.RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key)
                        && targetFrequency > (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5)
                         && targetFrequency < (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5))
                        {
                            if ((targetFrequency % 6250) == 0)
                            {
                                return true;
                            }
                        }
                    }

                    // The 800M test runs whatever the 7/800 flag is.
                    if (((rxBandSplitRecord.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == ASTRO.RadioFeatures.Consts.RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key)
                        && targetFrequency >= (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5)
                        && targetFrequency < (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5))
                    {
                        if ((targetFrequency % 12500) == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                foreach (IRecord rxBandSplitRecord in rxFrequencySplitList)
                {
                    if (((rxBandSplitRecord.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == ASTRO.RadioFeatures.Consts.RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                        && targetFrequency > (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5)
                        && targetFrequency < (ConstraintUtility.FrequencyConvertBack((rxBandSplitRecord.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5))
                    {
                        if ((targetFrequency % 12500) == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            // The VHF/UHF rule is unchanged from the other version: enabled channel assignments,
            // inclusive range, and a step counted from the assignment start.
            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key || trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key || trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                foreach (IRecord trkSysOBTChannelAssignment in trkSysOBTChannelAssignmentListRecSet)
                {
                    IListField trkSysOBTChanelSpacingRx = trkSysOBTChannelAssignment.GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    int steadyendianChanelSpacingRx = (trkSysOBTChanelSpacingRx.ValueChoiceMap.FindCPValueByStringValue(trkSysOBTChanelSpacingRx.Value)) * 5;

                    if ((trkSysOBTChannelAssignment.GetChild("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField).Value && targetFrequency >= ConstraintUtility.FrequencyConvertBack((trkSysOBTChannelAssignment.GetChild("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField).Value) * 5 && targetFrequency <= ConstraintUtility.FrequencyConvertBack((trkSysOBTChannelAssignment.GetChild("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField).Value) * 5)
                    {
                        if ((targetFrequency - ConstraintUtility.FrequencyConvertBack((trkSysOBTChannelAssignment.GetChild("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField).Value) * 5) % steadyendianChanelSpacingRx == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            // The same error code as every other failure, so the caller cannot tell which rule
            // rejected the value.
            self.SendInvalidError((CPSErrorCodes)107500000);
            return false;
        }

        #endregion

        #region conCCTxFreqApplicability

        /// <summary>
        /// One method serves both the Applicable and the Editable role of the Tx frequency field,
        /// so both always agree.
        /// </summary>
        [HostNodeAttribute("Applicable", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [ReferSetAttribute("VirtualRadioOptions", Optional = true)]
        [ReferSetAttribute("RadioWide", Optional = true)]
        [ReferSetAttribute("RxFrequencySplit", Optional = true)]
        [HostNodeAttribute("Editable", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
        [ProductCPVersionAttribute(Product = ProductFamily.R4)]
        public static bool conCCTxFreqApplicability(INode self)
        {
            // The general record is found through the intra-top-set lookup here, not through the
            // field's parent as in the validity checks.
            IRecord trkSysGeneral = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            IListField trkSysGeneralTypeIIFrequencyBand = (trkSysGeneral as INodePath).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;

            // On the 700/800 and 900 bands the Tx field is never applicable. Those bands derive Tx
            // from Rx with a fixed offset in the validity checks below.
            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key || trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                return false;
            }

            IRecord virtualRadioOptionsRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            // With no virtual radio options record the field is applicable, so a missing options
            // set does not hide it.
            if (virtualRadioOptionsRecord == null)
            {
                return true;
            }

            // The same Smartzone-or-Smartnet test as ConIsSmartZoneOrSmartNet, run only after the
            // band and null checks.
            if (!((virtualRadioOptionsRecord.GetChild("RadInfoLabtoolH38G51Smartzone_A8185") as IBoolField).Value || (virtualRadioOptionsRecord.GetChild("RadInfoLabtoolH37G50Smartnet_A8184") as IBoolField).Value))
            {
                return false;
            }

            return true;
        }

        #endregion

        #region conControlChannelTxFreqValidity

        /// <summary>
        /// Checks the control-channel Tx frequency against the paired Rx value. The twin below
        /// differs only in passing the virtual radio model to the band helper.
        /// </summary>
        [HostNodeAttribute("Valid", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("VirtualRadioOptions", Optional = true)]
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [ReferSetAttribute("TxFrequencySplit")]
        [ReferSetAttribute("CommonTypeIIFNEOBTChanAssign")]
        [ProductCPVersionAttribute(Version = "-14.00.00")]
        public static bool conControlChannelTxFreqValidity(INode self)
        {
            IRecord trkSysGeneral = (self.RecSet.Parent) as IRecord;
            IListField trkSysGeneralTypeIIFrequencyBand = (trkSysGeneral).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            // The Rx frequency of the same control-channel record supplies the base for the
            // fixed-offset rules.
            IDecimalField tramitRecieveFreq = (self.GetSibling("TrkSysControlChannelsRxFrequencyMHz_A9018")) as IDecimalField;
            IRecSet trkSysOBTChannelAssignmentListRecSet = trkSysGeneral.GetRecSetByAbsOrRelPath("CommonTypeIIFNEOBTChanAssign");

            int targetFrequency = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value) * 5;

            // The Rx value gets the same conversion and factor as the Tx value, so the offsets
            // below apply on the same scale.
            int tramitRecieveFreqByte = ConstraintUtility.FrequencyConvertBack(tramitRecieveFreq.Value) * 5;

            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];

            // The open-frequency short-circuit comes before the band test, matching the Rx checks.
            if ((radioWide.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField).Value)
            {
                return true;
            }

            IRecord virtualRadioOptionSetting = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecSet txFrequencySplitList = radioWide.GetChild("TxFrequencySplit") as IRecSet;

            // This version passes null for the model record.
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(targetFrequency, virtualRadioOptionSetting, radioWide, txFrequencySplitList, null))
            {
                self.SendInvalidError((CPSErrorCodes)107500000);
                return false;
            }

            // Under 700/800 a Tx value is valid only when it lies in the matching Tx split and
            // sits at the fixed offset from the Rx value that belongs to that split.
            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                foreach (IRecord txBandSplitRecord in txFrequencySplitList)
                {
                    // The ID_P_700M_2 Tx split has exclusive bounds and requires Tx = Rx +
                    // 30000000 on the scaled values; with a scaled Rx of 100000000 only 130000000
                    // passes.
                    if (((txBandSplitRecord.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == ASTRO.RadioFeatures.Consts.RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_2.Key)
                        && targetFrequency > (ConstraintUtility.FrequencyConvertBack((txBandSplitRecord.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5)
                        && targetFrequency < (ConstraintUtility.FrequencyConvertBack((txBandSplitRecord.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5)
                        && targetFrequency == (tramitRecieveFreqByte + 30000000))
                    {
                        return true;
                    }

                    // The ID_P_800M_1 Tx split has an inclusive start, an exclusive end, and
                    // requires Tx = Rx − 45000000 on the scaled values.
                    if (((txBandSplitRecord.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == ASTRO.RadioFeatures.Consts.RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_1.Key)
                        && targetFrequency >= (ConstraintUtility.FrequencyConvertBack((txBandSplitRecord.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5)
                        && targetFrequency < (ConstraintUtility.FrequencyConvertBack((txBandSplitRecord.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5)
                        && targetFrequency == (tramitRecieveFreqByte - 45000000))
                    {
                        return true;
                    }
                }
            }

            // The 900 band does not consult any Tx split range, only the fixed offset: with a
            // scaled Rx of 100000000 only 61000000 passes.
            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key && (targetFrequency == (tramitRecieveFreqByte - 39000000)))
            {
                return true;
            }

            // VHF/UHF Tx values are checked against the Tx fields of the enabled channel
            // assignments, with no link to the Rx value.
            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key || trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key || trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                foreach (IRecord trkSysOBTChannelAssignment in trkSysOBTChannelAssignmentListRecSet)
                {
                    int channelAssignmentTxLowerFreq = (ConstraintUtility.FrequencyConvertBack((trkSysOBTChannelAssignment.GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField).Value)) * 5;
                    int channelAssignmentTxUpperFreq = ConstraintUtility.FrequencyConvertBack((trkSysOBTChannelAssignment.GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField).Value) * 5;
                    IListField trkSysOBTChannelAssignmentListTxSpacing = (trkSysOBTChannelAssignment.GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField);
                    // The Tx spacing choice goes through the same choice-map lookup and factor of
                    // 5 as the Rx spacing.
                    int txSpacingOffset = (trkSysOBTChannelAssignmentListTxSpacing.ValueChoiceMap.FindCPValueByStringValue(trkSysOBTChannelAssignmentListTxSpacing.Value)) * 5;

                    // Inclusive range, with the step counted from the assignment's Tx start; the
                    // first enabled assignment that passes ends the check.
                    if ((trkSysOBTChannelAssignment.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField).Value && targetFrequency >= channelAssignmentTxLowerFreq && targetFrequency <= channelAssignmentTxUpperFreq && ((targetFrequency - channelAssignmentTxLowerFreq) % txSpacingOffset == 0))
                    {
                        return true;
                    }
                }
            }

            // Raised for every path that finds no matching rule, including a band value that
            // matches none of the branches.
            self.SendInvalidError((CPSErrorCodes)107500000);

            return false;
        }

        #endregion

        #region conControlChannelTxFreqValidity_7155 for MAG7155 R14

        /// <summary>
        /// Identical to conControlChannelTxFreqValidity except that the band-enabled helper also
        /// receives the virtual radio model.
        /// </summary>
        [HostNodeAttribute("Valid", "TrkSysControlChannelsTxFrequencyMHz_A9535")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("VirtualRadioOptions", Optional = true)]
        [ReferSetAttribute("VirtualRadioModel")]
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [ReferSetAttribute("TxFrequencySplit")]
        [ReferSetAttribute("CommonTypeIIFNEOBTChanAssign")]
        [ProductCPVersionAttribute(Version = "14.00.00")]
        public static bool conControlChannelTxFreqValidity_7155(INode self)
        {
            IRecord trkSysGeneral = (self.RecSet.Parent) as IRecord;
            IListField trkSysGeneralTypeIIFrequencyBand = (trkSysGeneral).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            IDecimalField tramitRecieveFreq = (self.GetSibling("TrkSysControlChannelsRxFrequencyMHz_A9018")) as IDecimalField;
            IRecSet trkSysOBTChannelAssignmentListRecSet = trkSysGeneral.GetRecSetByAbsOrRelPath("CommonTypeIIFNEOBTChanAssign");

            int targetFrequency = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value) * 5;

            int tramitRecieveFreqByte = ConstraintUtility.FrequencyConvertBack(tramitRecieveFreq.Value) * 5;

            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];

            if ((radioWide.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField).Value)
            {
                return true;
            }

            IRecord virtualRadioOptionSetting = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            // The model record is read only to pass it to the Tx band helper.
            IRecord virtualRadioModelSetting = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            IRecSet txFrequencySplitList = radioWide.GetChild("TxFrequencySplit") as IRecSet;

            // Unlike the other version, the model record is passed here in place of null.
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(targetFrequency, virtualRadioOptionSetting, radioWide, txFrequencySplitList, virtualRadioModelSetting))
            {
                self.SendInvalidError((CPSErrorCodes)107500000);
                return false;
            }

            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                foreach (IRecord txBandSplitRecord in txFrequencySplitList)
                {
                    // The same ID_P_700M_2 rule: exclusive bounds and a scaled offset of +30000000
                    // from Rx.
                    if (((txBandSplitRecord.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == ASTRO.RadioFeatures.Consts.RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_2.Key)
                        && targetFrequency > (ConstraintUtility.FrequencyConvertBack((txBandSplitRecord.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5)
                        && targetFrequency < (ConstraintUtility.FrequencyConvertBack((txBandSplitRecord.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5)
                        && (targetFrequency == (tramitRecieveFreqByte + 30000000)))
                    {
                        return true;
                    }

                    if (((txBandSplitRecord.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == ASTRO.RadioFeatures.Consts.RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_1.Key)
                        && targetFrequency >= (ConstraintUtility.FrequencyConvertBack((txBandSplitRecord.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5)
                        && targetFrequency < (ConstraintUtility.FrequencyConvertBack((txBandSplitRecord.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5)
                        && (targetFrequency == (tramitRecieveFreqByte - 45000000)))
                    {
                        return true;
                    }
                }
            }

            // The same 900 rule: a scaled offset of −39000000 from Rx, with no split range test.
            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key && (targetFrequency == (tramitRecieveFreqByte - 39000000)))
            {
                return true;
            }

            if (trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key || trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key || trkSysGeneralTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                foreach (IRecord trkSysOBTChannelAssignment in trkSysOBTChannelAssignmentListRecSet)
                {
                    int channelAssignmentTxLowerFreq = (ConstraintUtility.FrequencyConvertBack((trkSysOBTChannelAssignment.GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField).Value)) * 5;
                    int channelAssignmentTxUpperFreq = ConstraintUtility.FrequencyConvertBack((trkSysOBTChannelAssignment.GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField).Value) * 5;
                    IListField trkSysOBTChannelAssignmentListTxSpacing = (trkSysOBTChannelAssignment.GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField);
                    int txSpacingOffset = (trkSysOBTChannelAssignmentListTxSpacing.ValueChoiceMap.FindCPValueByStringValue(trkSysOBTChannelAssignmentListTxSpacing.Value)) * 5;

                    if ((trkSysOBTChannelAssignment.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField).Value && targetFrequency >= channelAssignmentTxLowerFreq && targetFrequency <= channelAssignmentTxUpperFreq && ((targetFrequency - channelAssignmentTxLowerFreq) % txSpacingOffset == 0))
                    {
                        return true;
                    }
                }
            }

            self.SendInvalidError((CPSErrorCodes)107500000);
            return false;
        }

        #endregion

        #region CommonTypeIIFNEControlChannel_MaxMum
        /// <summary>
        /// Sets the maximum number of control-channel records from the coverage type of the parent
        /// record.
        /// </summary>
        [HostNodeAttribute("MaxNum", "RecSet")]
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [ProductCPVersionAttribute(Product = ProductFamily.T5)]
        public static int CommonTypeIIFNEControlChannel_MaxMum(INode self)
        {
            // self is the control-channel record set, so its parent is the record that holds the
            // coverage type.
            IListField trkSysGeneralCoverageType = self.Parent.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            IRecSet controlChannelsRecSet = self as IRecSet;
            // SMARTNET allows 8 records and ID_SMARTZONE_1 allows 128. Any other coverage type
            // keeps the set's own original maximum.
            if (trkSysGeneralCoverageType.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.SMARTNET.Key)
            {
                return 8;
            }
            else if (trkSysGeneralCoverageType.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key)
            {
                return 128;
            }
            else
                return controlChannelsRecSet.MaxNumOriginal;
        }
        #endregion

        #region conSetValueTxFrequency

        /// <summary>
        /// Fills in the Tx frequency from the Rx frequency through the Rx split list. As a
        /// non-enforced passive setter it only writes when the helper reports a match.
        /// </summary>
        [ReferSetAttribute("RadioWide")]
        [HostNodeAttribute("PassiveValueSetter", "TrkSysControlChannelsTxFrequencyMHz_A9535", Enforced = false)]
        [ReferSetAttribute("RxFrequencySplit")]
        [ProductCPVersionAttribute(Product = ProductFamily.ASTRO25)]
        public static void conSetValueTxFrequency(INode self)
        {
            // The codeplug version selects which flag is passed to the matching helper.
            string codeplugVersion = self.Document.CodeplugVersion;
            // The value is replaced through the out parameter and is written to the field only
            // when a match is reported.
            decimal targetTxFreq = -1;
            bool isMatched = false;
            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxFrequencySplitList = radioWide.GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField rxFreqField = self.GetSibling("TrkSysControlChannelsRxFrequencyMHz_A9018") as IDecimalField;
            // Versions that compare below R15.00.00 pass false and all later ones pass true; both
            // branches call the same helper with the same inputs otherwise.
            if (GlobalUtility.CompareVersion(codeplugVersion, "R15.00.00") < 0)
            {
                isMatched = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFrequencySplitList, rxFreqField, false, out targetTxFreq);
            }
            else
            {
                isMatched = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFrequencySplitList, rxFreqField, true, out targetTxFreq);
            }

            // Without a match the Tx field keeps its current value, so an unmatched Rx value never
            // clears or overwrites it.
            if (isMatched) (self as IDecimalField).Value = targetTxFreq;
        }

        #endregion

    }
}
