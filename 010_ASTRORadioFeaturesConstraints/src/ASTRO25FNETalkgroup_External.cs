using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints
{
    /// <summary>
    /// ASTRO 25 Fixed Net Talkgroup channel constraints
    /// </summary>
    [ConstraintSettingClass("ASTRO25FNETalkgroup",ConstraintLevel.Host)]
     public static class ASTRO25FNETalkgroup_External
    {       
        #region TGFailSoftRxFrequency Validation
        ///<para> Name: conTGFailsoftRxFreqIsValid</para>
        ///<para> RCM Spec: </para>
        ///<para> CRM Constraint: </para>
        /// This constraint validates tgFailSoftRX frequency field. Validations are for: 
        /// 1. tgFailSoftRX frequency must be on the RxFreqTable if class is P25 Trunking. Unavailable otherwise.
        /// <para> Trigger Condition </para>
        /// Constraint will be triggered when the 
        /// <list><item> Constrained channel - ASTRO25FNETalkgroup</item>
        /// </list>
        /// <para> Constrained Setting </para>
        ///   Failsoft Frequency
        /// <para> Correct Condition </para>
        /// TGFailsoftRxFreq must be on the RxFreqTable if class is P25 Trunking while Unavailable otherwise.
        /// <para> Error prompt </para>
        /// Failsoft Receive Frequency must be from the supported Receive Frequency Split List.
        /// Failsoft Secondary Receive Frequency must be from the supported Receive Frequency Split List.
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup:conTGFailsoftRxFreqIsValid
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        /// <returns>true: constraint passed, otherwise constraint failed </returns>
        /// 
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersionAttribute(Version = "-14.00.00")]
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [HostNode("Valid", "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")]
        [HostNode("Valid", "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")]
        public static bool conTGFailsoftRxFreqIsValid(INode self)
        {
            // Open frequency ranges are read from the first RadioWide record. That set is expected
            // to hold at least one record.
            var recRadioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            // rx frequency split validation
            if (!(recRadioWide.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField).Value)
            {
                // The field value and every bound it is compared with go through the same
                // conversion and are then multiplied by 5. This keeps all comparisons in one
                // scale, so a bound must not be compared unscaled.
                var failSoftRxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;
                var virtualModelinfoRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                var rxFreqSplitRecSet = (recRadioWide.GetChild("RxFrequencySplit") as IRecSet);

                // Band check first. A value outside the enabled receive bands fails here, before
                // any channel-identifier grid is tried.
                if (!ConstraintUtility.IsRxFrequencyBandEnabled(failSoftRxFreqIntVal, virtualModelinfoRecord, recRadioWide, rxFreqSplitRecSet))
                {
                    // One method serves both receive fields. Only the primary field name selects
                    // the primary error code, and any other host node gets the secondary code.
                    if (self.Name == "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftRxFrequency_Invalid);
                    else
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftSecondaryRxFrequency_Invalid);

                    return false; // Constraint invalid
                }
                // Channel identifiers are tried in record order, and the first enabled one that
                // fits ends the loop with a pass. Disabled identifiers are skipped even when the
                // value would fit them. An empty set falls through to the error.
                var channelIdRecords =
                self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment").GetRecSetByAbsOrRelPath("ASTRO25FNEChannelID");
                foreach (var channelIdRecord in channelIdRecords)
                {
                    var chanAidEnable = (channelIdRecord.GetField("TrkSysASTRO25ChannelIDIdentifierEnable_A8222") as IBoolField);
                    var channelSpace = ConstraintUtility.FrequencyConvertBack((channelIdRecord.GetField("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660") as IDecimalField).Value, 1, true);
                    var rxbaseFreq = ConstraintUtility.FrequencyConvertBack((channelIdRecord.GetChild("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546") as IDecimalField).Value, 1, false);

                    // A frequency passes only if one enabled channel identifier places it on its
                    // grid: at or above the base, at most 4095 spacing steps above it (channel
                    // numbers 0 to 4095), and an exact number of steps from the base. For example,
                    // with a converted base of 100 and spacing of 2, the scaled bounds are 500 and
                    // 500 + 10 × 4095 = 41450, so 530 passes (3 steps) and 535 fails. A spacing of
                    // 0 skips the step test, so only the range check applies.
                    if (chanAidEnable.Value
                        && failSoftRxFreqIntVal >= rxbaseFreq * 5
                        && failSoftRxFreqIntVal <= rxbaseFreq * 5 + channelSpace * 5 * 4095
                        && (channelSpace==0 || (failSoftRxFreqIntVal - rxbaseFreq * 5) % (channelSpace * 5) == 0))
                    {
                        return true;
                    }
                }

                // Reached when no enabled identifier fits, which includes an empty identifier set.
                if (self.Name == "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")
                    self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftRxFrequency_Invalid);
                else
                    self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftSecondaryRxFrequency_Invalid);

                return false; // Constraint invalid
            }
            // With open frequency ranges set, every receive value passes with no band or grid
            // check.
            return true;
        }

        /// <para> Name: conTGFailsoftRxFreqIsValid_7155</para>
        /// <para> RCM Spec: </para>
        /// <para> CRM Constraint: </para>
        /// This constraint validates tgFailSoftRX frequency field. Validations are for: 
        /// 1. tgFailSoftRX frequency must be on the RxFreqTable if class is P25 Trunking. Unavailable otherwise.
        /// <para> Trigger Condition </para>
        /// Constraint will be triggered when the 
        /// <list><item> Constrained channel - ASTRO25FNETalkgroup</item>
        /// </list>
        /// <para> Constrained Setting </para>
        ///   Failsoft Frequency
        /// <para> Correct Condition </para>
        /// TGFailsoftRxFreq must be on the RxFreqTable if class is P25 Trunking while Unavailable otherwise.
        /// <para> Error prompt </para>
        /// Failsoft Receive Frequency must be from the supported Receive Frequency Split List.
        /// Failsoft Secondary Receive Frequency must be from the supported Receive Frequency Split List.
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup:conTGFailsoftRxFreqIsValid
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        /// <returns>true: constraint passed, otherwise constraint failed </returns>
        /// 
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersionAttribute(Version = "14.00.00")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [HostNode("Valid", "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")]
        [HostNode("Valid", "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")]
        public static bool conTGFailsoftRxFreqIsValid_7155(INode self)
        {
            // Version 14 and later variant. It differs from the earlier one only by passing the
            // virtual radio model record to the band check.
            var recRadioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            // rx frequency split validation
            if (!(recRadioWide.GetChild("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField).Value)
            {
                var failSoftRxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;
                var virtualModelinfoRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                var rxFreqSplitRecSet = (recRadioWide.GetChild("RxFrequencySplit") as IRecSet);
                var recVirRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
                // The extra model record lets the band check use the radio model as well as its
                // options.
                if (!ConstraintUtility.IsRxFrequencyBandEnabled(failSoftRxFreqIntVal, virtualModelinfoRecord, recRadioWide, rxFreqSplitRecSet,recVirRadioModel))
                {
                    if (self.Name == "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftRxFrequency_Invalid);
                    else
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftSecondaryRxFrequency_Invalid);

                    return false; // Constraint invalid
                }
                var channelIdRecords =
                self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment").GetRecSetByAbsOrRelPath("ASTRO25FNEChannelID");
                foreach (var channelIdRecord in channelIdRecords)
                {
                    var chanAidEnable = (channelIdRecord.GetField("TrkSysASTRO25ChannelIDIdentifierEnable_A8222") as IBoolField);
                    var channelSpace = ConstraintUtility.FrequencyConvertBack((channelIdRecord.GetField("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660") as IDecimalField).Value, 1, true);
                    var rxbaseFreq = ConstraintUtility.FrequencyConvertBack((channelIdRecord.GetChild("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546") as IDecimalField).Value, 1, false);

                    if (chanAidEnable.Value
                        && failSoftRxFreqIntVal >= rxbaseFreq * 5
                        && failSoftRxFreqIntVal <= rxbaseFreq * 5 + channelSpace * 5 * 4095
                        && (channelSpace == 0 || (failSoftRxFreqIntVal - rxbaseFreq * 5) % (channelSpace * 5) == 0))
                    {
                        return true;
                    }
                }

                if (self.Name == "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")
                    self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftRxFrequency_Invalid);
                else
                    self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftSecondaryRxFrequency_Invalid);

                return false; // Constraint invalid
            }
            return true;
        }
        #endregion


        #region TGFailSoftTxFreq Applicability and validity
        ///<para> Name: conTGFailsoftTxFreqApplicability</para>
        ///<para> RCM Spec: </para>
        ///<para> CRM Constraint: </para>
        /// TGFailsoftRxFreq and TGFailsoftTxFreq must be equal when Radio Band is either 700MHz or 800MHz.
        /// <para> Trigger Condition </para>
        /// Constraint will be triggered when ...
        /// <list><item> Constrained channel - </item>
        /// </list>
        /// <para> Constrained Setting </para>
        ///     TGFailsoftTxFreq
        /// <para> Correct Condition </para>
        /// TGFailsoftRxFreq and TGFailsoftTxFreq must be equal when Radio Band is either 700MHz or 800MHz.
        /// <para> Error prompt </para>
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup:conTGFailsoftTxFreqApplicability
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        /// <returns>true: constraint passed, otherwise constraint failed </returns>
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [HostNode("Applicable", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [HostNode("Editable", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        public static bool conTGFailsoftTxFreqApplicability(INode self)
        {
            var rxFreqSplitRecSet = self.GetRecSetOfTopLevel("RadioWide")[0].GetChild("RxFrequencySplit") as IRecSet;

            // Applicability depends on the receive sibling, not on this transmit field's own
            // value.
            var failSoftRxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self.GetSibling("TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001") as IDecimalField).Value, 1, false) * 5;
            // Applicability is the reverse of band membership. The first split whose band and
            // bounds contain the receive value returns false, which makes the transmit field not
            // applicable and not editable. If no split matches, or the list is empty, the field
            // stays applicable.
            foreach (IRecord rxFreqSplitRecord in rxFreqSplitRecSet)
            {
                var rxBandName = (rxFreqSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                var rxMinValue = ConstraintUtility.FrequencyConvertBack((rxFreqSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5;
                var rxMaxValue = ConstraintUtility.FrequencyConvertBack((rxFreqSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5;
                // The 700 MHz checks (both list keys) and the 900 MHz check exclude both split
                // ends. The 800 MHz check includes its start but excludes its end. A receive value
                // exactly on a 700 or 900 split boundary therefore leaves the field applicable.
                if ((rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key) &&
                    failSoftRxFreqIntVal > rxMinValue && failSoftRxFreqIntVal < rxMaxValue)
                   return false;
                if (rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key &&
                    failSoftRxFreqIntVal >= rxMinValue && failSoftRxFreqIntVal < rxMaxValue)
                    return false;
                if (rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key &&
                    failSoftRxFreqIntVal > rxMinValue && failSoftRxFreqIntVal < rxMaxValue)
                    return false;
            }
            return true;
        }

        /// <para> Name: conTGSecondaryFailsoftTxFreqApplicability</para>
        /// <para> RCM Spec: </para>
        /// <para> CRM Constraint: </para>
        /// TGFailsoftRxFreq and TGFailsoftTxFreq must be equal when Radio Band is either 700MHz or 800MHz.
        /// <para> Trigger Condition </para>
        /// Constraint will be triggered when ...
        /// <list><item> Constrained channel - </item>
        /// </list>
        /// <para> Constrained Setting </para>
        ///     TGFailsoftTxFreq
        /// <para> Correct Condition </para>
        /// TGFailsoftRxFreq and TGFailsoftTxFreq must be equal when Radio Band is either 700MHz or 800MHz.
        /// <para> Error prompt </para>
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup:conTGFailsoftTxFreqApplicability
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        /// <returns>true: constraint passed, otherwise constraint failed </returns>
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [HostNode("Applicable", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [HostNode("Editable", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        public static bool conTGSecondaryFailsoftTxFreqApplicability(INode self)
        {
            var rxFreqSplitRecSet = self.GetRecSetOfTopLevel("RadioWide")[0].GetChild("RxFrequencySplit") as IRecSet;

            // The secondary transmit field keys off the secondary receive sibling.
            var failSoftRxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self.GetSibling("TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900") as IDecimalField).Value, 1, false) * 5;
            foreach (IRecord rxFreqSplitRecord in rxFreqSplitRecSet)
            {
                var rxBandName = (rxFreqSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                var rxMinValue = ConstraintUtility.FrequencyConvertBack((rxFreqSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5;
                var rxMaxValue = ConstraintUtility.FrequencyConvertBack((rxFreqSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5;
                // Same boundary rules as the primary check: 700 and 900 MHz exclude both ends, 800
                // MHz includes the start. Here the value tested comes from the secondary receive
                // sibling.
                if ((rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key) &&
                    failSoftRxFreqIntVal > rxMinValue && failSoftRxFreqIntVal < rxMaxValue)
                    return false;
                if (rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key &&
                    failSoftRxFreqIntVal >= rxMinValue && failSoftRxFreqIntVal < rxMaxValue)
                    return false;
                if (rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key &&
                    failSoftRxFreqIntVal > rxMinValue && failSoftRxFreqIntVal < rxMaxValue)
                    return false;
            }
            return true;
        }


        /// <para> Name: conTGFailsoftTxFreqIsValid</para>
        /// <para> RCM Spec: </para>
        /// <para> CRM Constraint: </para>
        /// This constraint validates tgFailSoftTX frequency field. Validations are for: 
        /// 1. tgFailSoftTX frequency must be on the Tx2FreqTable or RxFreqTable +45 Mhz if the RX Frequency is in 800
        /// MHz Band or RxFreqTable + 39 Mhz if the RX Frequency is in the 900 Mhz Band. It must be on the Tx1FreqTable or Tx1SpFreqTable or RxFreqTable - 30 Mhz if the RX Frequency is in the 700 Mhz Band Standard or Low Power. Unavailable otherwise.
        /// <para> Trigger Condition </para>
        /// Constraint will be triggered when the 
        /// <list><item> Constrained channel - ASTRO25FNETalkgroup</item>
        /// </list>
        /// <para> Constrained Setting </para>
        ///   Failsoft Transmit Frequency
        /// <para> Correct Condition </para>
        /// TGFailsoftTxFreq must be on the Tx2FreqTable or RxFreqTable +45 Mhz if the RX Frequency is in 800
        /// MHz Band or RxFreqTable + 39 Mhz if the RX Frequency is in the 900 Mhz Band.
        /// It must be on the Tx1FreqTable or Tx1SpFreqTable or RxFreqTable
        /// - 30 Mhz if the RX Frequency is in the 700 Mhz Band Standard or Low Power. Unavailable otherwise.
        /// <para> Error prompt </para>
        /// Failsoft Transmit Frequency must be from the supported Transmit Frequency Split List.
        /// Failsoft Secondary Transmit Frequency must be from the supported Transmit Frequency Split List.
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup:conTGFailsoftTxFreqIsValid
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        /// <returns>true: constraint passed, otherwise constraint failed </returns>
        /// 
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersionAttribute(Version = "-14.00.00")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Valid", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [ReferSet("ASTRO25FNEChannelID")]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [ReferSet("RadioWide")]
        public static bool conTGFailsoftTxFreqIsValid(INode self)
        {
            // Only the converted and scaled values go to the shared helper. The helper reads the
            // host node name to choose which error code to send.
            var failSoftTxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;
            var failSoftRxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self.GetSibling("TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001") as IDecimalField).Value, 1, false) * 5;
            var virtualModelinfoRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            return CheckTxFailsoftFreqValue(failSoftTxFreqIntVal, failSoftRxFreqIntVal, self, virtualModelinfoRecord);
        }

        /// <para> Name: conTGFailsoftTxFreqIsValid_7155</para>
        /// <para> RCM Spec: </para>
        /// <para> CRM Constraint: </para>
        /// This constraint validates tgFailSoftTX frequency field. Validations are for: 
        /// 1. tgFailSoftTX frequency must be on the Tx2FreqTable or RxFreqTable +45 Mhz if the RX Frequency is in 800
        /// MHz Band or RxFreqTable + 39 Mhz if the RX Frequency is in the 900 Mhz Band. It must be on the Tx1FreqTable or Tx1SpFreqTable or RxFreqTable - 30 Mhz if the RX Frequency is in the 700 Mhz Band Standard or Low Power. Unavailable otherwise.
        /// <para> Trigger Condition </para>
        /// Constraint will be triggered when the 
        /// <list><item> Constrained channel - ASTRO25FNETalkgroup</item>
        /// </list>
        /// <para> Constrained Setting </para>
        ///   Failsoft Transmit Frequency
        /// <para> Correct Condition </para>
        /// TGFailsoftTxFreq must be on the Tx2FreqTable or RxFreqTable +45 Mhz if the RX Frequency is in 800
        /// MHz Band or RxFreqTable + 39 Mhz if the RX Frequency is in the 900 Mhz Band.
        /// It must be on the Tx1FreqTable or Tx1SpFreqTable or RxFreqTable
        /// - 30 Mhz if the RX Frequency is in the 700 Mhz Band Standard or Low Power. Unavailable otherwise.
        /// <para> Error prompt </para>
        /// Failsoft Transmit Frequency must be from the supported Transmit Frequency Split List.
        /// Failsoft Secondary Transmit Frequency must be from the supported Transmit Frequency Split List.
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup:conTGFailsoftTxFreqIsValid
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        /// <returns>true: constraint passed, otherwise constraint failed </returns>
        /// 
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersionAttribute(Version = "14.00.00")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Valid", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [ReferSet("ASTRO25FNEChannelID")]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [ReferSet("RadioWide")]
        public static bool conTGFailsoftTxFreqIsValid_7155(INode self)
        {
            // Version 14 and later path. The shared helper also looks up the virtual radio model
            // itself.
            var failSoftTxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;
            var failSoftRxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self.GetSibling("TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001") as IDecimalField).Value, 1, false) * 5;
            var virtualModelinfoRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            return CheckTxFailsoftFreqValue_7155(failSoftTxFreqIntVal, failSoftRxFreqIntVal, self, virtualModelinfoRecord);

        }

        /// <para> Name: conTGFailsoftSecTxFreqIsValid</para>
        /// <para> RCM Spec: </para>
        /// <para> CRM Constraint: </para>
        /// This constraint validates tgSecondaryFailSoftTX frequency field. Validations are for: 
        /// 1. tgFailSoftTX frequency must be on the Tx2FreqTable or RxFreqTable +45 Mhz if the RX Frequency is in 800
        /// MHz Band or RxFreqTable + 39 Mhz if the RX Frequency is in the 900 Mhz Band. It must be on the Tx1FreqTable or Tx1SpFreqTable or RxFreqTable - 30 Mhz if the RX Frequency is in the 700 Mhz Band Standard or Low Power. Unavailable otherwise.
        /// <para> Trigger Condition </para>
        /// Constraint will be triggered when the 
        /// <list><item> Constrained channel - ASTRO25FNETalkgroup</item>
        /// </list>
        /// <para> Constrained Setting </para>
        ///   TGSecondaryFailsoftTxFrequency
        /// <para> Correct Condition </para>
        /// TGFailsoftTxFreq must be on the Tx2FreqTable or RxFreqTable +45 Mhz if the RX Frequency is in 800
        /// MHz Band or RxFreqTable + 39 Mhz if the RX Frequency is in the 900 Mhz Band.
        /// It must be on the Tx1FreqTable or Tx1SpFreqTable or RxFreqTable
        /// - 30 Mhz if the RX Frequency is in the 700 Mhz Band Standard or Low Power. Unavailable otherwise.
        /// <para> Error prompt </para>
        /// Failsoft Transmit Frequency must be from the supported Transmit Frequency Split List.
        /// Failsoft Secondary Transmit Frequency must be from the supported Transmit Frequency Split List.
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup:conTGSecondaryFailsoftTxFreqIsValid
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        /// <returns>true: constraint passed, otherwise constraint failed </returns>
        /// 
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersionAttribute(Version = "-14.00.00")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Valid", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [ReferSet("Radios")]
        [ReferSet("RadioWide")]
        [ReferSet("TxFrequencySplit")]
        public static bool conTGFailsoftSecTxFreqIsValid(INode self)
        {
            var failSoftTxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;
            // The secondary transmit value is paired with the secondary receive sibling, so the
            // 700/800/900 pairing uses the matching receive frequency.
            var failSoftRxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self.GetSibling("TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900") as IDecimalField).Value, 1, false) * 5;
            var virtualModelinfoRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            return CheckTxFailsoftFreqValue(failSoftTxFreqIntVal, failSoftRxFreqIntVal, self, virtualModelinfoRecord);
        }

        /// <para> Name: conTGFailsoftSecTxFreqIsValid_7155</para>
        /// <para> RCM Spec: </para>
        /// <para> CRM Constraint: </para>
        /// This constraint validates tgSecondaryFailSoftTX frequency field. Validations are for: 
        /// 1. tgFailSoftTX frequency must be on the Tx2FreqTable or RxFreqTable +45 Mhz if the RX Frequency is in 800
        /// MHz Band or RxFreqTable + 39 Mhz if the RX Frequency is in the 900 Mhz Band. It must be on the Tx1FreqTable or Tx1SpFreqTable or RxFreqTable - 30 Mhz if the RX Frequency is in the 700 Mhz Band Standard or Low Power. Unavailable otherwise.
        /// <para> Trigger Condition </para>
        /// Constraint will be triggered when the 
        /// <list><item> Constrained channel - ASTRO25FNETalkgroup</item>
        /// </list>
        /// <para> Constrained Setting </para>
        ///   TGSecondaryFailsoftTxFrequency
        /// <para> Correct Condition </para>
        /// TGFailsoftTxFreq must be on the Tx2FreqTable or RxFreqTable +45 Mhz if the RX Frequency is in 800
        /// MHz Band or RxFreqTable + 39 Mhz if the RX Frequency is in the 900 Mhz Band.
        /// It must be on the Tx1FreqTable or Tx1SpFreqTable or RxFreqTable
        /// - 30 Mhz if the RX Frequency is in the 700 Mhz Band Standard or Low Power. Unavailable otherwise.
        /// <para> Error prompt </para>
        /// Failsoft Transmit Frequency must be from the supported Transmit Frequency Split List.
        /// Failsoft Secondary Transmit Frequency must be from the supported Transmit Frequency Split List.
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup:conTGSecondaryFailsoftTxFreqIsValid
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        /// <returns>true: constraint passed, otherwise constraint failed </returns>
        /// 
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersionAttribute(Version = "14.00.00")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Valid", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [ReferSet("Radios")]
        [ReferSet("RadioWide")]
        [ReferSet("TxFrequencySplit")]
        public static bool conTGFailsoftSecTxFreqIsValid_7155(INode self)
        {
            var failSoftTxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;
            // Same pairing as the earlier secondary check, sent to the version 14 and later
            // helper.
            var failSoftRxFreqIntVal = ConstraintUtility.FrequencyConvertBack((self.GetSibling("TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900") as IDecimalField).Value, 1, false) * 5;
            var virtualModelinfoRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            return CheckTxFailsoftFreqValue_7155(failSoftTxFreqIntVal, failSoftRxFreqIntVal, self, virtualModelinfoRecord);

        }

        #region Utility methods
        private static bool CheckTxFailSoftFreqValueWithRxFreqencyTable(int txFreqValue, int rxFreqValue, INode self)
        {
            var recRadioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            var rxFreqSplitRecSet = recRadioWide.GetChild("RxFrequencySplit") as IRecSet;

            foreach (IRecord rxFreqSplitRecord in rxFreqSplitRecSet)
            {
                var rxBandName = (rxFreqSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                var rxMinValue = ConstraintUtility.FrequencyConvertBack((rxFreqSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5;
                var rxMaxValue = ConstraintUtility.FrequencyConvertBack((rxFreqSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5;
                // Splits are searched in list order, and the first one containing the receive
                // value decides the result by an exact offset match. A receive value outside every
                // 700, 800 or 900 split returns true, with no transmit check at all.
                if ((rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key) &&
                    rxFreqValue > rxMinValue && rxFreqValue < rxMaxValue)
                {
                    // In 700 range - Failsoft Tx freq must be Rx freq + 30MHz
                    return txFreqValue == rxFreqValue + 30000000;
                }
                if (rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key &&
                    rxFreqValue >= rxMinValue && rxFreqValue < rxMaxValue)
                {
                    // In 800 range - Failsoft Tx freq must be Rx freq - 45MHz (positive offset)
                    return txFreqValue == rxFreqValue - 45000000;
                }
                if (rxBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key &&
                    rxFreqValue > rxMinValue && rxFreqValue < rxMaxValue)
                {
                    // In 900 range - Failsoft Tx freq must be Rx freq - 39MHz (positive offset)
                    return txFreqValue == rxFreqValue - 39000000;
                }
            }
            return true;
        }
        private static bool CheckTxFailsoftFreqValue(int txFreqValue, int rxFreqValue, INode self, IRecord recVirRadioInfo)
        {
            var recRadioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            // With open frequency ranges set, any transmit value is accepted. No band, pairing or
            // grid check runs.
            if (!(recRadioWide.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField).Value)
            {
                var txFreqSplitRecSet = (recRadioWide.GetChild("TxFrequencySplit") as IRecSet);

                // A value outside the enabled transmit bands fails at once, before any pairing or
                // grid check.
                if (!ConstraintUtility.IsTxFrequencyBandEnabled(txFreqValue, recVirRadioInfo, recRadioWide, txFreqSplitRecSet))
                {
                    // Only the primary transmit field name gets the primary error code. Every
                    // other host node is reported as the secondary field.
                    if (self.Name == "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftTxFrequency_Invalid);
                    else
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftSecondaryTxFrequency_Invalid);

                    return false; // Constraint invalid
                }

                // The 700/800/900 pairing check runs first. The split and grid search below runs
                // only when that check rejects the pair, so a pair accepted there never reaches
                // the grid search.
                if (!ConstraintUtility.IsTxFrquencyBandValidOn7800And900ForAstro25(rxFreqValue, txFreqValue, txFreqSplitRecSet))
                {
                    // Valid if the failsoft Tx Freq exists in the Tx1 Freq table or Tx1Sp Freq table or
                    // Rx Freq table with a value less than a 30MHz offset or a 459MHz offset(for failsoft Tx Offset)
                    foreach (IRecord txFreqSplitRecord in txFreqSplitRecSet)
                    {
                        var txBandName = (txFreqSplitRecord.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value;
                        // These bounds are kept unscaled and multiplied by 5 in the comparison,
                        // unlike the receive bounds, which are scaled when read.
                        var txMinValue = ConstraintUtility.FrequencyConvertBack((txFreqSplitRecord.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value, 1, false);
                        var txMaxValue = ConstraintUtility.FrequencyConvertBack((txFreqSplitRecord.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value, 1, false);
                        // The channel-identifier grids are searched only when the transmit value
                        // falls inside a VHF, UHF1 or UHF2 split, with both ends inclusive. Values
                        // in any other band reach the error below.
                        if ((txBandName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key || txBandName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key || txBandName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key) &&
                            txFreqValue >= txMinValue * 5 && txFreqValue <= txMaxValue * 5)
                        {
                            // The identifier set is read again for each matching split, so
                            // overlapping VHF/UHF splits search the same identifiers again.
                            var channelIdRecords =
                                (self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment").GetChild("ASTRO25FNEChannelID") as IRecSet);
                            foreach (var channelIdRecord in channelIdRecords)
                            {
                                var chanAidEnable = (channelIdRecord.GetField("TrkSysASTRO25ChannelIDIdentifierEnable_A8222") as IBoolField);
                                var channelSpace = ConstraintUtility.FrequencyConvertBack((channelIdRecord.GetField("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660") as IDecimalField).Value, 1, true);
                                var txBaseFreq = ConstraintUtility.FrequencyConvertBack((channelIdRecord.GetChild("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546") as IDecimalField).Value, 1, false);
                                // Disabled identifiers offer neither the base grid nor the offset
                                // grid.
                                if (chanAidEnable.Value)
                                {
                                    // Same grid test as on the receive side: the base, up to 4095
                                    // spacing steps above it, and whole steps only. A zero spacing
                                    // drops the step test and leaves only the base-to-top range.
                                    if (txFreqValue >= txBaseFreq * 5
                                        && txFreqValue <= txBaseFreq * 5 + channelSpace * 5 * 4095
                                        && (channelSpace == 0 || (txFreqValue - txBaseFreq * 5) % (channelSpace * 5) == 0)) // get frequency list 
                                    {
                                        return true;
                                    }
                                    // Negative transmit offsets result in the accessory channel region being
                                    // below the base (-) and positive transmit offsets result in the accessory channel
                                    // region being above the base (+).
                                    var transmitOffsetValue = ConstraintUtility.FrequencyConvertBack((channelIdRecord.GetChild("TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416") as IDecimalField).Value, 1, false);
                                    var transmitOffsetSign = (channelIdRecord.GetChild("TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417") as IListField).Value;

                                    // Adjust the base freq to be the start of the accessory channel region.
                                    var txFreqIntThatAccessory = transmitOffsetSign == TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Lov.ID_P__2.Key ?
                                                                      txBaseFreq + transmitOffsetValue : txBaseFreq - transmitOffsetValue;
                                    // This is a second chance on the same identifier. The same
                                    // 4095-step grid is checked from the shifted start, so a
                                    // frequency can fit either the base grid or the offset grid.
                                    // Both starts are scaled by 5 here, just as on the first test.
                                    if (txFreqValue >= txFreqIntThatAccessory * 5
                                        && txFreqValue <= txFreqIntThatAccessory * 5 + channelSpace * 5 * 4095
                                        && (channelSpace == 0 || (txFreqValue - txFreqIntThatAccessory * 5) % (channelSpace * 5) == 0))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }

                    // Reached when the pairing check rejected the value and no split and
                    // identifier grid accepted it.
                    if (self.Name == "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftTxFrequency_Invalid);
                    else
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftSecondaryTxFrequency_Invalid);

                    return false; // Constraint invalid
                }
            }
            // Reached when the ranges are open or the pairing check accepted the value.
            return true;
        }

        private static bool CheckTxFailsoftFreqValue_7155(int txFreqValue, int rxFreqValue, INode self, IRecord recVirRadioInfo)
        {
            var recRadioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            // The model record is read even when open frequency ranges make it unused.
            var recVirRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (!(recRadioWide.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField).Value)
            {
                var txFreqSplitRecSet = (recRadioWide.GetChild("TxFrequencySplit") as IRecSet);

                // The version 14 and later band check also uses the radio model record.
                if (!ConstraintUtility.IsTxFrequencyBandEnabled(txFreqValue, recVirRadioInfo, recRadioWide, txFreqSplitRecSet,recVirRadioModel))
                {
                    if (self.Name == "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftTxFrequency_Invalid);
                    else
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftSecondaryTxFrequency_Invalid);

                    return false; // Constraint invalid
                }

                // Same order as the pre-14 helper. This overload also takes the radio-wide record
                // and the virtual model record, and the grid search below runs only when it
                // rejects the pair.
                if (!ConstraintUtility.IsTxFrquencyBandValidOn7800And900ForAstro25_7155(rxFreqValue, txFreqValue, txFreqSplitRecSet, recRadioWide,recVirRadioModel))
                {
                    // Valid if the failsoft Tx Freq exists in the Tx1 Freq table or Tx1Sp Freq table or
                    // Rx Freq table with a value less than a 30MHz offset or a 459MHz offset(for failsoft Tx Offset)
                    foreach (IRecord txFreqSplitRecord in txFreqSplitRecSet)
                    {
                        var txBandName = (txFreqSplitRecord.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value;
                        var txMinValue = ConstraintUtility.FrequencyConvertBack((txFreqSplitRecord.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value, 1, false);
                        var txMaxValue = ConstraintUtility.FrequencyConvertBack((txFreqSplitRecord.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value, 1, false);
                        // Only VHF and UHF splits open the grid search. Other bands fall through
                        // to the error.
                        if ((txBandName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key || txBandName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key || txBandName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key) &&
                            txFreqValue >= txMinValue * 5 && txFreqValue <= txMaxValue * 5)
                        {
                            var channelIdRecords =
                                (self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment").GetChild("ASTRO25FNEChannelID") as IRecSet);
                            foreach (var channelIdRecord in channelIdRecords)
                            {
                                var chanAidEnable = (channelIdRecord.GetField("TrkSysASTRO25ChannelIDIdentifierEnable_A8222") as IBoolField);
                                var channelSpace = ConstraintUtility.FrequencyConvertBack((channelIdRecord.GetField("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660") as IDecimalField).Value, 1, true);
                                var txBaseFreq = ConstraintUtility.FrequencyConvertBack((channelIdRecord.GetChild("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546") as IDecimalField).Value, 1, false);
                                // As before, an enabled identifier is tried first on its base grid
                                // and then on its offset grid.
                                if (chanAidEnable.Value)
                                {
                                    if (txFreqValue >= txBaseFreq * 5
                                        && txFreqValue <= txBaseFreq * 5 + channelSpace * 5 * 4095
                                        && (channelSpace == 0 || (txFreqValue - txBaseFreq * 5) % (channelSpace * 5) == 0)) // get frequency list 
                                    {
                                        return true;
                                    }
                                    // Negative transmit offsets result in the accessory channel region being
                                    // below the base (-) and positive transmit offsets result in the accessory channel
                                    // region being above the base (+).
                                    var transmitOffsetValue = ConstraintUtility.FrequencyConvertBack((channelIdRecord.GetChild("TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416") as IDecimalField).Value, 1, false);
                                    var transmitOffsetSign = (channelIdRecord.GetChild("TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417") as IListField).Value;

                                    // Adjust the base freq to be the start of the accessory channel region.
                                    var txFreqIntThatAccessory = transmitOffsetSign == TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Lov.ID_P__2.Key ?
                                                                      txBaseFreq + transmitOffsetValue : txBaseFreq - transmitOffsetValue;
                                    // The offset grid test uses the same bounds and step rule as
                                    // the base grid test.
                                    if (txFreqValue >= txFreqIntThatAccessory * 5
                                        && txFreqValue <= txFreqIntThatAccessory * 5 + channelSpace * 5 * 4095
                                        && (channelSpace == 0 || (txFreqValue - txFreqIntThatAccessory * 5) % (channelSpace * 5) == 0))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }

                    // No split and identifier grid accepted the value after the pairing check had
                    // rejected it.
                    if (self.Name == "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftTxFrequency_Invalid);
                    else
                        self.SendInvalidError(CPSErrorCodes.ASTRO25FNE_TalkgroupNode_FailsoftSecondaryTxFrequency_Invalid);

                    return false; // Constraint invalid
                }
            }
            return true;
        }
        #endregion
        #endregion
        #region TGManWacn Validation

        ///<para> Name: ConWacnIDBasedOnSystemTypeAndCovType</para>
        ///<para> RCM Spec: </para>
        ///<para> CRM Constraint: </para>
        /// The talkgroup WACN ID is applicable only when the FNE coverage type is Interwacn Roaming.
        /// <para>TriggerCondition </para>
        /// Constraint will be triggered when the
        /// <list><item> Constrained channel -  - ASTRO25FNETalkgroup</item>
        /// <item> Constrained feature code(s) - </item>
        /// </list>
        /// <para> Constrained Setting </para>
        ///    TGManWACN
        /// <para> Correct Condition </para>
        ///  The talkgroup WACN ID is applicable only when the FNE coverage type is Interwacn Roaming.
        /// <para> Invalid type</para>
        /// 100000201 - CONSTRAINT:ASTRO25FNETalkgroup:conTGAstro25WacnNeMode
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        /// <returns>true: applicable, otherwise not applicable </returns>
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [ReferSet("ASTRO25TrunkingSystem")]
        [HostNode("Applicable", "TrkPerTalkgroupTGWACNID_A19716")]
        public static bool ConWacnIDBasedOnSystemTypeAndCovType(INode self)
        {
            // The coverage type is read from the FNE record that belongs to this talkgroup's
            // top-level set.
            var fne = self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");

            IListField field = (fne.GetField("TrkSysGeneralCoverageType_A7782") as IListField);
            // A missing or non-list coverage field makes the WACN ID not applicable, rather than
            // throwing an exception.
            if (field != null)
                return field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key;
            else
                return false;
        }
        #endregion

        #region Set TGFailsoftFrequency
        ///<para> Name: conSetValueTGFailsoftTxFrequency</para>
        ///<para> RCM Spec: </para>
        ///<para> CRM Constraint: </para>
        /// TGFailSoftTx frequency: For the backward compatibility, When Tx frequency is out of Tx freqency map,it should be set to valided value (/tansfer/) if the rx frequency in tx map.
        /// the value is set by passive setting.
        /// <para> Trigger Condition </para>
        /// the constraint should be trigger when rx frequency is changed.
        /// <list><item> FNE_TG - </item>
        /// </list>
        /// <para> Constrained Setting </para>
        /// TGFailSoftTx frequency
        ///     
        /// <para> Correct Condition </para>
        ///   TGFailSoftTx frequency: For the backward compatibility, When Tx frequency is out of Tx freqency map,it should be set to valided value (/tansfer/) if the rx frequency in tx map.
        ///   the value is set by passive setting.
        ///  
        /// <para> Error prompt </para>
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup:conSetValueTGFailSoftTxFrequency
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [HostNode("PassiveValueSetter", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003", Enforced = false)]
        public static void conSetValueTGFailsoftTxFrequency(INode self)
        {
            // The codeplug version picks how the transmit value is derived from the receive value.
            string fcdVersion = self.Document.CodeplugVersion;
            // Sentinel value. It is written to the field only when the helper reports a match.
            decimal newFreqValue = new decimal(-1);
            bool result = false;

            var recRadioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            var rxFreqSplitRecSet = recRadioWide.GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField sibling = self.GetSibling("TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001") as IDecimalField;

            // Codeplugs older than R15.00.00 take the false mode of the match helper, and
            // R15.00.00 and later take the true mode.
            if (BL.Utility.GlobalUtility.CompareVersion(fcdVersion, "R15.00.00") < 0)
            {
                result = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFreqSplitRecSet, sibling, false, out newFreqValue);
            }
            else
            {
                result = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFreqSplitRecSet, sibling, true, out newFreqValue);
            }

            // The field stays unchanged when the receive value matches no split. This setter is
            // registered as not enforced.
            if (result)
                (self as IDecimalField).Value = newFreqValue;

        }
        #region TGSecondaryFailsoftFrequency
        ///<para> Name: conSetValueTGSecondaryFailsoftTxFrequency</para>
        ///<para> RCM Spec: </para>
        ///<para> CRM Constraint: </para>
        /// TGSecondaryFailSoftTx frequency: For the backward compatibility, When Tx frequency is out of Tx freqency map,it should be set to valided value (/tansfer/) if the rx frequency in tx map.
        ///  the value is set by passive setting
        /// <para> Trigger Condition </para>
        /// the constraint should be trigger when rx frequency is changed.
        /// <list><item> FNE_TG - </item>
        /// </list>
        /// <para> Constrained Setting </para>
        /// TGSecondaryFailSoftTx frequency
        ///     
        /// <para> Correct Condition </para>
        ///   TGSecondaryFailSoftTx frequency: For the backward compatibility, When Tx frequency is out of Tx freqency map,it should be set to valided value (/tansfer/) if the rx frequency in tx map.
        ///   the value is set by passive setting
        ///  
        /// <para> Error prompt </para>
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup:conSetValueTGSecondaryFailSoftTxFrequency
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [HostNode("PassiveValueSetter", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902", Enforced = false)]
        public static void conSetValueTGSecondaryFailsoftTxFrequency(INode self)
        {
            // Same version-based derivation as the primary setter, applied to the secondary pair.
            string fcdVersion = self.Document.CodeplugVersion;
            decimal newFreqValue = new decimal(-1);
            bool result = false;

            var recRadioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            var rxFreqSplitRecSet = recRadioWide.GetRecSetFromSelf("RxFrequencySplit");
            // The secondary transmit value is derived from the secondary receive sibling.
            IDecimalField sibling = self.GetSibling("TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900") as IDecimalField;

            if (BL.Utility.GlobalUtility.CompareVersion(fcdVersion, "R15.00.00") < 0)
            {
                result = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFreqSplitRecSet, sibling, false, out newFreqValue);
            }
            else
            {
                result = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFreqSplitRecSet, sibling, true, out newFreqValue);
            }

            // The value is written only on a match, so a receive value outside the splits leaves
            // the existing transmit value in place.
            if (result)
                (self as IDecimalField).Value = newFreqValue;

        }

        #endregion
        #endregion
        ///<para> Name: ConSecOpHwAndTGNotClearOrSecOpAdpAndTGNotClearAndASTRO25</para>
        ///<para> RCM Spec: MW Constraint: Crypto - ADP/AAI/BP </para>
        ///<para> CRM Constraint: ASTRO25FNETalkgroup_Secure </para>
        ///<para>if the secure operation is set to Hardware or Advanced Digital Privacy, TG Key Sellect and TG Secure Clear Strapping is used   </para>
        /// <para> Trigger Condition </para>
        /// Constraint will be triggered when ...
        /// <list><item> Constrained channel - </item>
        /// </list>
        /// <para> Correct Condition </para>
        /// if the secure operation is set to Hardware or Advanced Digital Privacy, TG Key Sellect and TG Secure Clear Strapping is used
        /// <para> Invalid type</para>
        /// CONSTRAINT:ASTRO25FNETalkgroup_Secure:ConSecOpHwAndTGNotClearOrSecOpAdpAndTGNotClearAndASTRO25
        /// </summary>
        /// <param name="self"> self is current ModelObject. </param>
        /// <returns>true: constraint passed, otherwise constraint failed
        /// </returns>
        [HostNode("Applicable", "TrkPerTalkgroupKeySelect_A8365")]
        [HostNode("Applicable", "TrkPerTalkgroupSecureClearStrapping_A9095")]
        [ReferSet("SecureWide")]
        public static bool ConSecOpHwAndTGNotClearOrSecOpAdpAndTGNotClearAndASTRO25(INode self)
        {
            // Reads the first SecureWide record, so that set must hold at least one record. The
            // key select and clear strapping fields are applicable only for the Hardware or
            // Advanced Digital Privacy operations.
            var siblingField = (self.GetRecSetOfTopLevel("SecureWide")[0].GetField("SecWideGeneralSecureOperation_A9067") as IListField);
            return siblingField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key ||
                   siblingField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key;
        }
    }
}
