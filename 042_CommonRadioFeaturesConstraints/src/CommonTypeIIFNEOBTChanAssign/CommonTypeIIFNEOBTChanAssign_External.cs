/*
 * Checks the start and end frequency fields of channel-assignment records, separately for the
 * transmit and receive side, and reports a specific error code through SendInvalidError whenever a
 * check fails. Four public entry points each pass a direction flag (0 for Tx, 1 for Rx) to one of
 * two private helpers. The helper then picks the matching enable flag, sibling start field,
 * spacing list and split record set. Both helpers return true at once for the 700/800 MHz and 900
 * MHz band choices and for records whose enable flag for that direction is off. The start helper
 * tests the value against the band's split range and a step grid. The end helper tests the split
 * range, that the end lies a whole number of spacings above the start, and a combined channel
 * count over the first three records of the list.
 */
using Common.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints;
using ASTRO.RadioFeatures.Consts;

namespace Common.RadioFeatures.Constraints.CommonTypeIIFNEOBTChanAssign
{
    /// <summary>
    /// The class attribute tags these constraints with the record level. Each public method carries
    /// a HostNodeAttribute naming the field it validates, and ReferSetAttribute entries naming the
    /// two sets the helpers read, CommonTypeIIFixedNetworkEquipment and RadioWide.
    /// </summary>
    [ConstraintSettingClassAttribute("CommonTypeIIFNEOBTChanAssign", ConstraintLevel.Record)]
    public static class CommonTypeIIFNEOBTChanAssign_External
    {
        /// <summary>
        /// Validates the Rx end frequency by calling the end helper with flag 1, so every field the
        /// helper reads comes from the Rx side: Rx enable, Rx start, Rx spacing and the
        /// RxFrequencySplit records.
        /// </summary>
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [HostNodeAttribute("Valid", "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012")]
        [ReferSetAttribute("RadioWide")]
        public static bool ConTrkSysOBTRxEndFreqIsValid(INode self)
        {
            return CommonMethodForRxTxEndFreqIsValid(self, 1);
        }

        /// <summary>
        /// Rx start frequency: flag 1 sends the start helper to the Rx enable flag, Rx spacing and
        /// RxFrequencySplit records.
        /// </summary>
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [ReferSetAttribute("RadioWide")]
        [HostNodeAttribute("Valid", "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029")]
        public static bool ConTrkSysOBTRxStartFreq1IsValid(INode self)
        {
            return CommonMethodForStartFreq1IsValid(self, 1);
        }

        /// <summary>
        /// Tx end frequency: flag 0 selects the Tx enable flag, Tx start sibling, Tx spacing and
        /// TxFrequencySplit records inside the end helper.
        /// </summary>
        [ReferSetAttribute("RadioWide")]
        [HostNodeAttribute("Valid", "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529")]
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        public static bool ConTrkSysOBTTxEndFreqIsValid(INode self)
        {
            return CommonMethodForRxTxEndFreqIsValid(self, 0);
        }

        /// <summary>
        /// Runs its checks in a fixed order and returns false at the first one that fails: band
        /// bypass, enable bypass, split range, spacing alignment against the start, then the
        /// channel-count limit. Any TxRxFlag other than 0 takes the Rx path, since every choice
        /// tests only for 0. self must be a decimal field inside a channel-assignment record whose
        /// parent is the record set holding the whole list.
        /// </summary>
        private static bool CommonMethodForRxTxEndFreqIsValid(INode self, int TxRxFlag)
        {
            // The band choice lives in the CommonTypeIIFixedNetworkEquipment record of the same
            // top set, not in the channel-assignment record, so all rows are judged against one
            // shared band.
            IListField ListField = ((INodePath)((INodePath)self).GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment")).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            // The 700/800 MHz and 900 MHz bands skip this check and pass at once, as in the
            // start-frequency helper.
            if (ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key || ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                return true;
            }

            IRecord record = self.Parent as IRecord;

            // When the direction is disabled, the field is accepted whatever it holds, so no
            // range, alignment or count check runs for a disabled row.
            IBoolField ObtBool = TxRxFlag == 0 ? ((INodePath)record).GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField : ((INodePath)record).GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
            if (!ObtBool.Value)
            {
                return true;
            }

            IDecimalField FreqField = self as IDecimalField;
            // RxEndFreq holds the value being checked for either direction, despite its name. All
            // frequencies and split bounds here go through FrequencyConvertBack with the same
            // arguments, so every comparison and difference below is made in the same integer
            // units.
            int RxEndFreq = ConstraintUtility.FrequencyConvertBack(FreqField.Value, 1, false);

            IDecimalField StartFreqField = TxRxFlag == 0 ? self.GetSibling("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField : self.GetSibling("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField;
            // The start is read from a sibling field of the same record, so the alignment test
            // always pairs the end with its own row's start.
            int Rx1StartFreq = ConstraintUtility.FrequencyConvertBack(StartFreqField.Value, 1, false);
            IListField choiceListField = TxRxFlag == 0 ? ((INodePath)record).GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField : ((INodePath)record).GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
            // The spacing list stores its choice as a string; the choice map turns it into the
            // integer step used by the alignment and count arithmetic.
            int Rx1Channelspacing = choiceListField.ValueChoiceMap.FindCPValueByStringValue(choiceListField.Value);

            // Split ranges come from the first RadioWide record, in its TxFrequencySplit or
            // RxFrequencySplit child set depending on direction.
            IRecord DispGenRecord = ((INodePath)self).GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet recSet = TxRxFlag == 0 ? ((INodePath)DispGenRecord).GetRecSetByAbsOrRelPath("TxFrequencySplit") : ((INodePath)DispGenRecord).GetRecSetByAbsOrRelPath("RxFrequencySplit");
            // The loop does not stop at a match, so if several split records carry the band's
            // name, the end frequency must fall inside every one of them.
            foreach (IRecord FreqBandSplitRecord in recSet)
            {
                string StringBandSplitname = TxRxFlag == 0 ? (((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value : (((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                IDecimalField DecimalBandSplitStartFreq = TxRxFlag == 0 ? ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField : ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                IDecimalField DecimalBandSplitEndFreq = TxRxFlag == 0 ? ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField : ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;
                int BandSplitStartFreq = ConstraintUtility.FrequencyConvertBack(DecimalBandSplitStartFreq.Value, 1, false);
                int BandSplitEndFreq = ConstraintUtility.FrequencyConvertBack(DecimalBandSplitEndFreq.Value, 1, false);
                // A split matches only when the band choice and the split name are the same one of
                // VHF, UHF1 or UHF2. For any other band value no split matches and the range check
                // is skipped.
                if ((ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key && StringBandSplitname == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key) ||
                    (ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key && StringBandSplitname == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key) ||
                     (ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key && StringBandSplitname == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key))
                {
                    // Bounds are inclusive: an end frequency equal to either split bound passes.
                    if (RxEndFreq < BandSplitStartFreq || RxEndFreq > BandSplitEndFreq)
                    {
                        // The error code is chosen by the host field's name, so the same helper
                        // reports either the Tx or the Rx message.
                        if (self.Name == "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529")
                            self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_TxEnd_FreqIsValid_Error_1);
                        if (self.Name == "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012")
                            self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_RxEnd_FreqIsValid_Error_1);
                        return false;
                    }
                }
            }

            // The end must lie a whole number of spacings at or above the start. Example with
            // converted values start 1000 and spacing 25: end 1100 passes (100 % 25 = 0), end 1110
            // fails (110 % 25 = 10), and end 990 fails for lying below the start.
            if (RxEndFreq < Rx1StartFreq || (RxEndFreq - Rx1StartFreq) % Rx1Channelspacing != 0)
            {
                if (self.Name == "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529")
                    self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_TxEnd_FreqIsValid_Error_2);
                if (self.Name == "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012")
                    self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_RxEnd_FreqIsValid_Error_2);
                return false;
            }

            // The record's parent is taken as the record set of all channel-assignment rows;
            // RecNum gives the current row's position in it.
            IRecSet recSet1 = self.Parent.Parent as IRecSet;
            // The count limit is only evaluated when the list holds at least three records; with
            // fewer, the else branch at the end rejects the value.
            if (recSet1.TotalNum > 2)
            {
                // Only the first three rows are read, by index, whichever row is being validated.
                IRecord ObtReocrd0 = recSet1[0], ObtReocrd1 = recSet1[1], ObtReocrd2 = recSet1[2];
                // For the first row, only that row's own channel count is limited.
                if (record.RecNum == 0)
                {
                    IDecimalField FirstRxEndFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField : ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField;
                    IDecimalField FirstRxStartFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField : ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField;
                    IListField FirstRxSpacingListField = TxRxFlag == 0 ? ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField : ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;

                    int FirstRxEndFreq = ConstraintUtility.FrequencyConvertBack(FirstRxEndFreqField.Value, 1, false);
                    int FirstRxStartFreq = ConstraintUtility.FrequencyConvertBack(FirstRxStartFreqField.Value, 1, false);
                    int FirstRxSpacing = FirstRxSpacingListField.ValueChoiceMap.FindCPValueByStringValue(FirstRxSpacingListField.Value);
                    // Channels in a row = (end - start) / spacing + 1 with integer division, e.g.
                    // start 1000, end 1100, spacing 25 gives 100 / 25 + 1 = 5 channels. For the
                    // current row the alignment check above has already made the division exact;
                    // other rows' values are used as stored.
                    int ChanCount = (FirstRxEndFreq - FirstRxStartFreq) / FirstRxSpacing + 1;
                    if (ChanCount <= 380)
                    {
                        return true;
                    }
                    else
                    {
                        // No name test precedes this call, so the same error code is sent whether
                        // a Tx or an Rx end field is being checked.
                        self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_TxEnd_FreqIsValid_Error_3);
                        return false;
                    }
                }
                else if (record.RecNum == 1)
                {
                    IDecimalField FirstRxEndFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField : ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField;
                    IDecimalField FirstRxStartFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField : ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField;
                    IListField FirstRxSpacingListField = TxRxFlag == 0 ? ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField : ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    int FirstRxEndFreq = ConstraintUtility.FrequencyConvertBack(FirstRxEndFreqField.Value, 1, false);
                    int FirstRxStartFreq = ConstraintUtility.FrequencyConvertBack(FirstRxStartFreqField.Value, 1, false);
                    int FirstRxSpacing = FirstRxSpacingListField.ValueChoiceMap.FindCPValueByStringValue(FirstRxSpacingListField.Value);

                    IDecimalField SecondRxEndFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField : ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField;
                    IDecimalField SecondRxStartFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField : ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField;
                    IListField SecondRxSpacingListField = TxRxFlag == 0 ? ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField : ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    int SecondtRxEndFreq = ConstraintUtility.FrequencyConvertBack(SecondRxEndFreqField.Value, 1, false);
                    int SecondRxStartFreq = ConstraintUtility.FrequencyConvertBack(SecondRxStartFreqField.Value, 1, false);
                    int SecondRxSpacing = SecondRxSpacingListField.ValueChoiceMap.FindCPValueByStringValue(SecondRxSpacingListField.Value);

                    int ChanCount = (FirstRxEndFreq - FirstRxStartFreq) / FirstRxSpacing + 1;
                    int SecsChanCount = (SecondtRxEndFreq - SecondRxStartFreq) / SecondRxSpacing + 1;
                    if (ChanCount + SecsChanCount <= 380)
                    {
                        return true;
                    }
                    else
                    {
                        self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_TxEnd_FreqIsValid_Error_4);
                        return false;
                    }
                }
                else
                {
                    // For any row from index 2 upward, the sum of the first three rows' counts is
                    // limited. Rows after the third add nothing to it, so a fourth or later row
                    // passes this step whenever the first three total at most 380.
                    IDecimalField FirstRxEndFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField : ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField;
                    IDecimalField FirstRxStartFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField : ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField;
                    IListField FirstRxSpacingListField = TxRxFlag == 0 ? ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField : ((INodePath)ObtReocrd0).GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    int FirstRxEndFreq = ConstraintUtility.FrequencyConvertBack(FirstRxEndFreqField.Value, 1, false);
                    int FirstRxStartFreq = ConstraintUtility.FrequencyConvertBack(FirstRxStartFreqField.Value, 1, false);
                    int FirstRxSpacing = FirstRxSpacingListField.ValueChoiceMap.FindCPValueByStringValue(FirstRxSpacingListField.Value);

                    IDecimalField SecondRxEndFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField : ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField;
                    IDecimalField SecondRxStartFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField : ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField;
                    IListField SecondRxSpacingListField = TxRxFlag == 0 ? ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField : ((INodePath)ObtReocrd1).GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    int SecondtRxEndFreq = ConstraintUtility.FrequencyConvertBack(SecondRxEndFreqField.Value, 1, false);
                    int SecondRxStartFreq = ConstraintUtility.FrequencyConvertBack(SecondRxStartFreqField.Value, 1, false);
                    int SecondRxSpacing = SecondRxSpacingListField.ValueChoiceMap.FindCPValueByStringValue(SecondRxSpacingListField.Value);

                    IDecimalField ThirdRxEndFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd2).GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField : ((INodePath)ObtReocrd2).GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField;
                    IDecimalField ThirdRxStartFreqField = TxRxFlag == 0 ? ((INodePath)ObtReocrd2).GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField : ((INodePath)ObtReocrd2).GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField;
                    IListField ThirdRxSpacingListField = TxRxFlag == 0 ? ((INodePath)ObtReocrd2).GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField : ((INodePath)ObtReocrd2).GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    int ThirdRxEndFreq = ConstraintUtility.FrequencyConvertBack(ThirdRxEndFreqField.Value, 1, false);
                    int ThirdRxStartFreq = ConstraintUtility.FrequencyConvertBack(ThirdRxStartFreqField.Value, 1, false);
                    int ThirdRxSpacing = ThirdRxSpacingListField.ValueChoiceMap.FindCPValueByStringValue(ThirdRxSpacingListField.Value);

                    int ChanCount = (FirstRxEndFreq - FirstRxStartFreq) / FirstRxSpacing + 1;
                    int SecondsChanCount = (SecondtRxEndFreq - SecondRxStartFreq) / SecondRxSpacing + 1;
                    int ThirdsChanCount = (ThirdRxEndFreq - ThirdRxStartFreq) / ThirdRxSpacing + 1;
                    if (ChanCount + SecondsChanCount + ThirdsChanCount <= 380)
                    {
                        return true;
                    }
                    else
                    {
                        self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_TxEnd_FreqIsValid_Error_5);
                        return false;
                    }
                }

            }
            else
            {
                // With two or fewer records, every enabled end frequency that passed the earlier
                // checks is rejected, with error 6 for Tx or Rx error 3.
                if (self.Name == "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529")
                    self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_TxEnd_FreqIsValid_Error_6);
                if (self.Name == "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012")
                    self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_RxEnd_FreqIsValid_Error_3);
                return false;
            }
        }

        /// <summary>
        /// Tx start frequency: flag 0 selects the Tx enable flag, Tx spacing and TxFrequencySplit
        /// records inside the start helper.
        /// </summary>
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [ReferSetAttribute("RadioWide")]
        [HostNodeAttribute("Valid", "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568")]
        public static bool ConTrkSysOBTTxStartFreq1IsValid(INode self)
        {
            return CommonMethodForStartFreq1IsValid(self, 0);
        }

        /// <summary>
        /// Unlike the end helper, this reads the enable flag before the band, so a disabled row
        /// passes without the band being looked up. It checks the start against the split for its
        /// band, then against a step grid that depends on band and spacing. It does not compare
        /// with the end frequency or count channels.
        /// </summary>
        private static bool CommonMethodForStartFreq1IsValid(INode self, int TxRxFlag)
        {
            IRecord record = self.Parent as IRecord;

            IBoolField ObtBool = TxRxFlag == 0 ? ((INodePath)record).GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField : ((INodePath)record).GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
            if (!ObtBool.Value)
            {
                return true;
            }

            IDecimalField FreqField = self as IDecimalField;
            // As in the end helper, RxStartFreq holds the converted value for either direction.
            int RxStartFreq = ConstraintUtility.FrequencyConvertBack(FreqField.Value, 1, false);

            IListField ListField = ((INodePath)((INodePath)self).GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment")).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            if (ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key || ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                return true;
            }

            // For VHF, the first split record named VHF decides: a start outside its inclusive
            // range fails, one inside breaks the loop. If no split has that name, no range check
            // runs and control goes on to the grid test.
            if (ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key)
            {
                IRecord DispGenRecord = ((INodePath)self).GetRecSetOfTopLevel("RadioWide")[0];
                IRecSet recSet = TxRxFlag == 0 ? ((INodePath)DispGenRecord).GetRecSetByAbsOrRelPath("TxFrequencySplit") : ((INodePath)DispGenRecord).GetRecSetByAbsOrRelPath("RxFrequencySplit");
                foreach (IRecord FreqBandSplitRecord in recSet)
                {
                    string StringBandSplitname = TxRxFlag == 0 ? (((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value : (((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                    IDecimalField DecimalBandSplitStartFreq = TxRxFlag == 0 ? ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField : ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                    IDecimalField DecimalBandSplitEndFreq = TxRxFlag == 0 ? ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField : ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;
                    int BandSplitStartFreq = ConstraintUtility.FrequencyConvertBack(DecimalBandSplitStartFreq.Value, 1, false);
                    int BandSplitEndFreq = ConstraintUtility.FrequencyConvertBack(DecimalBandSplitEndFreq.Value, 1, false);
                    if (StringBandSplitname == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key)
                    {
                        if (RxStartFreq < BandSplitStartFreq || RxStartFreq > BandSplitEndFreq)
                        {
                            if (self.Name == "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029")
                                self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_RxStart1_FreqIsValid_Error_1);
                            if (self.Name == "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568")
                                self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_TxStart1_FreqIsValid_Error_1);
                            return false;
                        }
                        else
                            break;
                    }
                }

            }

            // The UHF1 block repeats the VHF logic against the split named UHF1. At most one of
            // the three band blocks can run, because each tests the band value for equality with a
            // different key.
            if (ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key)
            {
                IRecord DispGenRecord = ((INodePath)self).GetRecSetOfTopLevel("RadioWide")[0];
                IRecSet recSet = TxRxFlag == 0 ? ((INodePath)DispGenRecord).GetRecSetByAbsOrRelPath("TxFrequencySplit") : ((INodePath)DispGenRecord).GetRecSetByAbsOrRelPath("RxFrequencySplit");
                foreach (IRecord FreqBandSplitRecord in recSet)
                {
                    string StringBandSplitname = TxRxFlag == 0 ? (((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value : (((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                    IDecimalField DecimalBandSplitStartFreq = TxRxFlag == 0 ? ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField : ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                    IDecimalField DecimalBandSplitEndFreq = TxRxFlag == 0 ? ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField : ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;
                    int BandSplitStartFreq = ConstraintUtility.FrequencyConvertBack(DecimalBandSplitStartFreq.Value, 1, false);
                    int BandSplitEndFreq = ConstraintUtility.FrequencyConvertBack(DecimalBandSplitEndFreq.Value, 1, false);
                    if (StringBandSplitname == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key)
                    {
                        if (RxStartFreq < BandSplitStartFreq || RxStartFreq > BandSplitEndFreq)
                        {
                            if (self.Name == "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029")
                                self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_RxStart1_FreqIsValid_Error_1);
                            if (self.Name == "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568")
                                self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_TxStart1_FreqIsValid_Error_1);
                            return false;
                        }
                        else
                            break;
                    }
                }

            }

            // Same logic for UHF2; any band choice other than these three reaches the grid test
            // without a range check.
            if (ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                IRecord DispGenRecord = ((INodePath)self).GetRecSetOfTopLevel("RadioWide")[0];
                IRecSet recSet = TxRxFlag == 0 ? ((INodePath)DispGenRecord).GetRecSetByAbsOrRelPath("TxFrequencySplit") : ((INodePath)DispGenRecord).GetRecSetByAbsOrRelPath("RxFrequencySplit");
                foreach (IRecord FreqBandSplitRecord in recSet)
                {
                    string StringBandSplitname = TxRxFlag == 0 ? (((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value : (((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                    IDecimalField DecimalBandSplitStartFreq = TxRxFlag == 0 ? ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField : ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                    IDecimalField DecimalBandSplitEndFreq = TxRxFlag == 0 ? ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField : ((INodePath)FreqBandSplitRecord).GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;
                    int BandSplitStartFreq = ConstraintUtility.FrequencyConvertBack(DecimalBandSplitStartFreq.Value, 1, false);
                    int BandSplitEndFreq = ConstraintUtility.FrequencyConvertBack(DecimalBandSplitEndFreq.Value, 1, false);
                    if (StringBandSplitname == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key)
                    {
                        if (RxStartFreq < BandSplitStartFreq || RxStartFreq > BandSplitEndFreq)
                        {
                            if (self.Name == "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029")
                                self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_RxStart1_FreqIsValid_Error_1);
                            if (self.Name == "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568")
                                self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_TxStart1_FreqIsValid_Error_1);
                            return false;
                        }
                        else
                            break;
                    }
                }

            }
            // The spacing of the same direction is read from this record and converted through its
            // choice map to an integer.
            IListField Spacing = TxRxFlag == 0 ? ((INodePath)record).GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField : ((INodePath)record).GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
            int SpaceValue = Spacing.ValueChoiceMap.FindCPValueByStringValue(Spacing.Value);
            // Accepted at once for VHF when both the spacing and the start are multiples of 500,
            // e.g. spacing 1000 and start 150500.
            if ((ListField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key && SpaceValue % 500 == 0) && (RxStartFreq % 500 == 0))
            {
                return true;
            }
            else
            {
                // This condition is false only for a non-VHF band whose spacing and start are both
                // multiples of 1000; that case goes to the else branch and passes. Everything
                // else, including VHF values that missed the 500 grid, falls to the 1250 test.
                if (!(ListField.Value != CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key && SpaceValue % 1000 == 0) || RxStartFreq % 1000 != 0)
                {
                    // Passes when spacing and start are both multiples of 1250; the spacing
                    // remainder uses a double literal, so the int spacing is promoted first.
                    // Example: UHF1 with spacing 1250 and start 451250 misses the 1000 grid (1250
                    // % 1000 = 250) but passes here, since 451250 = 361 × 1250.
                    if (!(SpaceValue % 1250.0 != 0.0 || RxStartFreq % 1250 != 0))
                    {
                        return true;
                    }

                    // Reached when no grid fits, e.g. VHF spacing 500 with start 150250 (150250 %
                    // 500 = 250 and 500 % 1250 = 500). The error code is again chosen by the host
                    // field name.
                    if (self.Name == "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029")
                        self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_RxStart1_FreqIsValid_Error_2);
                    if (self.Name == "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568")
                        self.SendInvalidError(CommonCPSErrorCodes.OBT_ChanAssign_TxStart1_FreqIsValid_Error_2);
                    return false;
                }
                else
                {
                    // Non-VHF band on the 1000 grid, e.g. spacing 1000 and start 451000.
                    return true;
                }

            }
        }
    }
}
