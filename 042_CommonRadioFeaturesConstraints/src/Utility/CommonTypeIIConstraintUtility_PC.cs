/*
 * Checks trunked-system transmit frequencies in a codeplug node tree against two things: the band
 * rules of the selected fixed network equipment (FNE) record and the radio-wide frequency splits.
 * Both failsoft validators first convert the Rx value and the candidate value through
 * ConstraintUtility and multiply by five, so every offset, range and step comparison is done in
 * one integer scale. They then return early on the open-frequency flag, require the value to lie
 * in an enabled Tx band, resolve the FNE record, and try each band rule in turn. When nothing
 * matches, they send an error chosen by field name. Is7800MHzUsedinCodeplug gates one rule in the
 * second validator and calls UtilityMack for a model flag. conSetValueTxFrequency_share4Applicable
 * applies the same fixed offsets the other way round, deriving the expected value from a sibling
 * Rx field.
 */
using System;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;










using CONST = Common.RadioFeatures.Consts;

namespace Common.RadioFeatures.Constraints.Utility
{
    /// <summary>
    /// Stateless helpers: every method reads what it needs from the node tree on each call, so
    /// results follow the current codeplug contents.
    /// </summary>
    public static class CommonTypeIIConstraintUtility
    {
        /// <summary>
        /// Returns true when self's decimal value is an acceptable failsoft Tx frequency for
        /// rxFrequency; otherwise it sends a field-specific invalid error and returns false. recFNE
        /// may be null, in which case it is looked up through the sibling system reference. self
        /// must be an IDecimalField and the RadioWide record set must have at least one record,
        /// since both are dereferenced before any check.
        /// </summary>
        public static bool BaseTypeIIFailsoftTxFreqIsValid(INode self, IDecimalField rxFrequency, IRecord recFNE)
        {
            // The first RadioWide record holds the open-frequency flag and the Tx split table used
            // below.
            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            // All later comparisons, including the fixed offsets and split bounds, use this same
            // convert-then-times-five scaled form.
            int currentRxFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(rxFrequency.Value) * 5;

            int failsoftFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value) * 5;
            bool isOpenFrequency = (radioWide.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField).Value;
            IRecord virtualRadioOptionsSet = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecSet txFrequencySplitRecSet = radioWide.GetChild("TxFrequencySplit") as IRecSet;
            // With open frequency set, the method accepts the value before any band check and
            // sends no error.
            if (isOpenFrequency)
                return true;
            else
            {
                // First gate: the failsoft value must fall in an enabled Tx band. Null is passed
                // for the model record here, whereas BaseTypeIIFailsoftTxFreqIsValid_7155 passes
                // the VirtualRadioModel record.
                if (!ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.IsTxFrequencyBandEnabled(failsoftFrequency, virtualRadioOptionsSet, radioWide, txFrequencySplitRecSet, null))
                {
                    // Each listed field name maps to its own ERROR3 code. The names are distinct,
                    // so at most one error is sent; a field with any other name gets false with no
                    // error.
                    if (self.Name == "TrkPerGeneralSecondaryTxFrequencyMHz_A12902")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYGENERAL_HASSECONDARYCHANNEL_TxFrequencyMHz_ERROR3);

                    if (self.Name == "TrkPerGeneralTxFrequencyMHz_A9413")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYGENERAL_TXFREQUENCY_ERROR3);

                    if (self.Name == "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_ANNOUNCEMENTGROUP_FAILSOFTTXFREQUENCY_ERROR3);

                    if (self.Name == "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_ANNOUNCEMENTGROUP_SECONDARYFAILSOFTTXFREQUENCY_ERROR3);

                    if (self.Name == "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYTALKGROUP_TXFREQUENCY_ERROR3);

                    if (self.Name == "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYTALKGROUP_SECONDARYTXFREQUENCY_ERROR3);

                    return false;
                }

                // No FNE record was passed in, so follow the sibling system reference to its FNE
                // reference. Either reference may have no selection.
                if (recFNE == null)
                {
                    IRecord recSys = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
                    if (recSys != null)
                        recFNE = (recSys.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                }

                // Without an FNE record there is no band type to test, so the value is accepted
                // once the band-enabled gate has passed.
                if (recFNE == null)
                {
                    return true;
                }

                IListField frequencyTypeList = recFNE.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
                // 700/800 band: scan the radio-wide Tx splits and return on the first split that
                // matches. Falling out of the loop reaches the other band checks, which cannot
                // match this band value, so it ends on the ERROR4 path.
                if (frequencyTypeList.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
                {
                    foreach (var recTxSplitObj in txFrequencySplitRecSet)
                    {
                        IRecord recTxSplit = recTxSplitObj;
                        string txSplitName = (recTxSplit.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value;
                        int splitStartFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recTxSplit.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5;
                        int splitEndFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recTxSplit.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5;

                        // 700M_2 split: both bounds are exclusive, and Tx must equal Rx plus
                        // 30000000 in scaled units. For example, a scaled Rx of 100000000 needs
                        // exactly 130000000, and that value must lie strictly inside the split.
                        if (txSplitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_2.Key && failsoftFrequency > splitStartFrequency && failsoftFrequency < splitEndFrequency
                            && failsoftFrequency == (currentRxFrequency + 30000000))
                            return true;
                         
                        // 800M_1 split: start inclusive, end exclusive, and Tx must equal Rx minus
                        // 45000000. A scaled Rx of 100000000 therefore needs 55000000.
                        if (txSplitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_1.Key && failsoftFrequency >= splitStartFrequency && failsoftFrequency < splitEndFrequency
                            && failsoftFrequency == (currentRxFrequency - 45000000))
                            return true;
                    }
                }

                // The 900 band uses only the fixed offset and no split range: Tx must equal Rx
                // minus 39000000.
                if (frequencyTypeList.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
                    if (failsoftFrequency == (currentRxFrequency - 39000000))
                        return true;

                // VHF and UHF bands check the FNE record's channel assignment rows instead of the
                // radio-wide splits.
                if (frequencyTypeList.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key
                    || frequencyTypeList.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key
                     || frequencyTypeList.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
                {
                    // Rows come from the resolved FNE record, so the accepted channels depend on
                    // which system is selected.
                    IRecSet fneOBTChanAssignRecSet = recFNE.GetChild("CommonTypeIIFNEOBTChanAssign") as IRecSet;
                    foreach (var recRxSplitObj in fneOBTChanAssignRecSet)
                    {
                        IRecord recRxSplit = recRxSplitObj;

                        IBoolField txEnable = recRxSplit.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField;
                        int splitStartFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recRxSplit.GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField).Value) * 5;
                        int splitEndFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recRxSplit.GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField).Value) * 5;
                        IListField chanSpacingList = recRxSplit.GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField;
                        // Spacing is the choice-map value for the list's current text. It is
                        // multiplied by five below to match the scaled frequencies.
                        int spacing = chanSpacingList.ValueChoiceMap.FindCPValueByStringValue(chanSpacingList.Value);

                        // A row matches when it is Tx-enabled, the value lies in its inclusive
                        // range, and the offset from the start is a whole number of steps. For
                        // example, start 1000 with spacing 5 gives a step of 25, so 1075 passes
                        // and 1080 fails.
                        if (txEnable.Value && failsoftFrequency >= splitStartFrequency && failsoftFrequency <= splitEndFrequency &&
                            (failsoftFrequency - splitStartFrequency) % (spacing * 5) == 0)
                            return true;
                    }
                }

                // Reached when the band is enabled but no band rule matched, including
                // unrecognised band values. Uses the same field-name mapping as above, but with
                // ERROR4 codes.
                if (self.Name == "TrkPerGeneralSecondaryTxFrequencyMHz_A12902")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYGENERAL_HASSECONDARYCHANNEL_TxFrequencyMHz_ERROR4);

                if (self.Name == "TrkPerGeneralTxFrequencyMHz_A9413")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYGENERAL_TXFREQUENCY_ERROR4);

                if (self.Name == "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_ANNOUNCEMENTGROUP_FAILSOFTTXFREQUENCY_ERROR4);

                if (self.Name == "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_ANNOUNCEMENTGROUP_SECONDARYFAILSOFTTXFREQUENCY_ERROR4);

                if (self.Name == "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYTALKGROUP_TXFREQUENCY_ERROR4);

                if (self.Name == "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYTALKGROUP_SECONDARYTXFREQUENCY_ERROR4);

                return false;
            }
        }

        /// <summary>
        /// Runs the same checks and error reporting as BaseTypeIIFailsoftTxFreqIsValid, with two
        /// differences. The VirtualRadioModel record is passed to the band-enabled check, so the
        /// result can depend on the model. The 700M_2 offset rule applies only when
        /// Is7800MHzUsedinCodeplug returns true; without it, only the 800M_1 rule can accept a
        /// 700/800 value.
        /// </summary>
        public static bool BaseTypeIIFailsoftTxFreqIsValid_7155(INode self, IDecimalField rxFrequency, IRecord recFNE)
        {
            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecord virtualRadioModelSet = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            int currentRxFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack(rxFrequency.Value) * 5;
            int failsoftFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value) * 5;
            bool isOpenFrequency = (radioWide.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField).Value;
            IRecord virtualRadioOptionsSet = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecSet txFrequencySplitRecSet = radioWide.GetChild("TxFrequencySplit") as IRecSet;
            if (isOpenFrequency)
                return true;
            else
            {
                if (!ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.IsTxFrequencyBandEnabled(failsoftFrequency, virtualRadioOptionsSet, radioWide, txFrequencySplitRecSet, virtualRadioModelSet))
                {
                    if (self.Name == "TrkPerGeneralSecondaryTxFrequencyMHz_A12902")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYGENERAL_HASSECONDARYCHANNEL_TxFrequencyMHz_ERROR3);

                    if (self.Name == "TrkPerGeneralTxFrequencyMHz_A9413")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYGENERAL_TXFREQUENCY_ERROR3);

                    if (self.Name == "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_ANNOUNCEMENTGROUP_FAILSOFTTXFREQUENCY_ERROR3);

                    if (self.Name == "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_ANNOUNCEMENTGROUP_SECONDARYFAILSOFTTXFREQUENCY_ERROR3);

                    if (self.Name == "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYTALKGROUP_TXFREQUENCY_ERROR3);

                    if (self.Name == "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYTALKGROUP_SECONDARYTXFREQUENCY_ERROR3);

                    return false;
                }

                if (recFNE == null)
                {
                    IRecord recSys = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
                    if (recSys != null)
                        recFNE = (recSys.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                }

                if (recFNE == null)
                {
                    return true;
                }

                IListField frequencyTypeList = recFNE.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
                if (frequencyTypeList.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
                {
                    // Evaluated once before the loop, because it depends only on the radio-wide
                    // and model records and not on any split row.
                    bool is7800MHzUsedinCodeplug = Is7800MHzUsedinCodeplug(self);

                    foreach (var recTxSplitObj in txFrequencySplitRecSet)
                    {
                        IRecord recTxSplit = recTxSplitObj;
                        string txSplitName = (recTxSplit.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value;
                        int splitStartFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recTxSplit.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5;
                        int splitEndFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recTxSplit.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5;
                        if (is7800MHzUsedinCodeplug)
                        {
                            // Only with the combined split in use can a 700M_2 row accept the
                            // value; the 800M_1 rule below is unaffected by the flag.
                            if (txSplitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_2.Key && failsoftFrequency > splitStartFrequency && failsoftFrequency < splitEndFrequency
                                && failsoftFrequency == (currentRxFrequency + 30000000))
                                return true;
                        }

                        if (txSplitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_1.Key && failsoftFrequency >= splitStartFrequency && failsoftFrequency < splitEndFrequency
                            && failsoftFrequency == (currentRxFrequency - 45000000))
                            return true;
                    }
                }

                if (frequencyTypeList.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
                    if (failsoftFrequency == (currentRxFrequency - 39000000))
                        return true;

                if (frequencyTypeList.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key
                    || frequencyTypeList.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key
                     || frequencyTypeList.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
                {
                    IRecSet fneOBTChanAssignRecSet = recFNE.GetChild("CommonTypeIIFNEOBTChanAssign") as IRecSet;
                    foreach (var recRxSplitObj in fneOBTChanAssignRecSet)
                    {
                        IRecord recRxSplit = recRxSplitObj;

                        IBoolField txEnable = recRxSplit.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField;
                        int splitStartFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recRxSplit.GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField).Value) * 5;
                        int splitEndFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recRxSplit.GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField).Value) * 5;
                        IListField chanSpacingList = recRxSplit.GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField;
                        int spacing = chanSpacingList.ValueChoiceMap.FindCPValueByStringValue(chanSpacingList.Value);

                        if (txEnable.Value && failsoftFrequency >= splitStartFrequency && failsoftFrequency <= splitEndFrequency &&
                            (failsoftFrequency - splitStartFrequency) % (spacing * 5) == 0)
                            return true;
                    }
                }

                if (self.Name == "TrkPerGeneralSecondaryTxFrequencyMHz_A12902")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYGENERAL_HASSECONDARYCHANNEL_TxFrequencyMHz_ERROR4);

                if (self.Name == "TrkPerGeneralTxFrequencyMHz_A9413")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYGENERAL_TXFREQUENCY_ERROR4);

                if (self.Name == "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_ANNOUNCEMENTGROUP_FAILSOFTTXFREQUENCY_ERROR4);

                if (self.Name == "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_ANNOUNCEMENTGROUP_SECONDARYFAILSOFTTXFREQUENCY_ERROR4);

                if (self.Name == "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYTALKGROUP_TXFREQUENCY_ERROR4);

                if (self.Name == "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")
                    self.SendInvalidError(CPSErrorCodes.CONSTRAINT_PERSONALITYTALKGROUP_SECONDARYTXFREQUENCY_ERROR4);

                return false;
            }
        }
        /// <summary>
        /// Reports whether the codeplug uses the combined 700/800 split. Non-Freon models read one
        /// radio-wide flag, while Freon models need both the separate 700 and 800 flags. IsFreon
        /// reads the model record without a null check, so the VirtualRadioModel record must exist.
        /// </summary>
        public static bool Is7800MHzUsedinCodeplug(INode self)
        {
            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecord virtualRadioModelSet = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (!UtilityMack.IsFreon(virtualRadioModelSet))
            {
                IBoolField include7800MHzSplit = radioWide.GetField("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512") as IBoolField;
                return include7800MHzSplit.Value;
            }
            else
            {
                // Freon path: true only when both flags are true; either flag alone yields false.
                IBoolField include700MHzSplit = radioWide.GetChild("RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551") as IBoolField;
                IBoolField include800MHzSplit = radioWide.GetChild("RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552") as IBoolField;
                return include700MHzSplit.Value && include800MHzSplit.Value;
            }
        }
        /// <summary>
        /// Checks that self's value equals the value implied by the sibling control-channel Rx
        /// frequency under the system's band offset. Returns true when RadioWide or its Rx split
        /// table is missing, when the band is neither 700/800 nor 900, or when the Rx value falls
        /// in no split. self's record set must have an IRecord parent carrying the band list field.
        /// </summary>
        public static bool conSetValueTxFrequency_share4Applicable(INode self)
        {
            IRecord recTrkSys = (self.RecSet.Parent as IRecord);
            IListField trkSysType = recTrkSys.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            IDecimalField rxFrequency = self as IDecimalField;

            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            if (radioWide == null)
                return true;
            IRecSet rxFrequencySplitRecSet = radioWide.GetChild("RxFrequencySplit") as IRecSet;
            if (rxFrequencySplitRecSet == null)
                return true;

            // Rx is scaled by five as in the failsoft validators, so the fixed offsets and split
            // bounds compare in the same units.
            int currentRxFrequency = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((self.GetSibling("TrkSysControlChannelsRxFrequencyMHz_A9018") as IDecimalField).Value) * 5;

            // Starts true, and each matching split overwrites it, so when several rows contain the
            // Rx value the last one in set order decides.
            bool isValid = true;
            if (trkSysType.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                foreach (var recRxSplitObj in rxFrequencySplitRecSet)
                {
                    IRecord recRxSplit = recRxSplitObj;

                    string rxSplitName = (recRxSplit.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                    // For a 700M or 700M_1 split with exclusive bounds, the expected value is Rx
                    // plus 30000000, divided back by five before FrequencyConvert. The division is
                    // exact, because scaled Rx and the offset are both multiples of five.
                    if ((rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key ) &&
                         currentRxFrequency > ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recRxSplit.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5 &&
                         currentRxFrequency < ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recRxSplit.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5)
                    {
                        isValid = rxFrequency.Value == ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvert(((currentRxFrequency + 30000000) / 5));
                    }
                    else if ((recRxSplit.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key &&
                        currentRxFrequency >= ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recRxSplit.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5 &&
                         currentRxFrequency < ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recRxSplit.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5)
                    {
                        // For an 800M split (start inclusive, end exclusive), the expected value
                        // is Rx minus 45000000. For example, a scaled Rx of 100000000 gives
                        // 55000000, which is divided by five to 11000000 before converting back.
                        isValid = rxFrequency.Value == ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvert(((currentRxFrequency - 45000000) / 5));
                    }
                }
            }

            // 900 band: only 900M splits with exclusive bounds apply, and the expected value is Rx
            // minus 39000000.
            if (trkSysType.Value == Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                foreach (var recRxSplitObj in rxFrequencySplitRecSet)
                {
                    IRecord recRxSplit = recRxSplitObj;

                    if ((recRxSplit.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key &&
                         currentRxFrequency > ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recRxSplit.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5 &&
                         currentRxFrequency < ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvertBack((recRxSplit.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5)
                    {
                        isValid = rxFrequency.Value == ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FrequencyConvert(((currentRxFrequency - 39000000) / 5));
                    }
                }
            }

            return isValid;
        }
    }


    /// <summary>
    /// Model-record flag helpers; IsFreon is called by Is7800MHzUsedinCodeplug.
    /// </summary>
    class UtilityMack
    {
        /// <summary>
        /// Returns the model's RadioInfoGeneralIsFreon flag. The record and the field must exist,
        /// since neither is checked for null.
        /// </summary>
        public static bool IsFreon(IRecord virtualRadioModelSet)
        {
            IBoolField apxFlag = virtualRadioModelSet.GetField("RadioInfoGeneralIsFreon") as IBoolField;
            return apxFlag.Value;
        }

        /// <summary>
        /// Returns true only when the model record exists and its model-number field equals the
        /// fixed string exactly; a null record yields false.
        /// </summary>
        public static bool IsAPX4000XH(IRecord virtualRadioModelSet)
        {
            if (virtualRadioModelSet != null)
            {
                IStrField isAPX4000XH = (virtualRadioModelSet).GetField("RadInfoGeneralModelNumber_A8539") as IStrField;
                // Calling Equals on the literal gives an ordinal, case-sensitive comparison that
                // returns false for a null Value instead of throwing.
                return ("H51VCH9PW7AN".Equals(isAPX4000XH.Value));
            }
            else
                return false;
        }
    }
}
