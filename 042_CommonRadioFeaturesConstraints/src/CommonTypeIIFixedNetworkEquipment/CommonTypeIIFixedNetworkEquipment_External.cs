/*
 * Checks Type II trunking settings in a codeplug against the radio's installed band options and
 * the radio-wide frequency data. Each public static method is a constraint tied by its HostNode
 * attribute to one field. It reads sibling fields, child record sets and the VirtualRadioOptions
 * and RadioWide records through the node tree. When a validator rejects a value, it calls
 * SendInvalidError with a FeatureValidation-based code and returns false. The channel bandwidth
 * and frequency band checks each come in two variants that differ in their ProductCPVersion
 * attribute, and the _7155 variants also use the VirtualRadioModel record to read band options
 * differently for Freon radios.
 */
namespace Common.RadioFeatures.Constraints.CommonTypeIIFixedNetworkEquipment
{
  using System.Linq;
	using ASTRO.RadioFeatures.Constraints.Utility;
	using BL.Core.Interface;
	using ASTRO.RadioFeatures.Consts;
	using BL.Utility;
	using Common.RadioFeatures.Consts;
	using Pritatro.Common.CustomException;
	using Pritatro.CommonCPS.Server.EntityModel;
	using SharedUtility;
	using System;
	using UtilityMack = Common.RadioFeatures.Constraints.Utility.UtilityMack;

	#region ConstraintSetting

	/// <summary>
	/// Registered at feature level under the name in the attribute; no method here calls another or
	/// shares state, so each constraint stands alone.
	/// </summary>
	[ConstraintSettingClassAttribute("CommonTypeIIFixedNetworkEquipment", ConstraintLevel.Feature)]
	public static class CommonTypeIIFixedNetworkEquipment_External
	{
		#region con TypeIIChannelBandwidth is invalid when TypeII Radio Wide FCC Mandate with 125kHz bandwidth Option enable
    /// <summary>
    /// constraint setting for TrkSysTypeIIChannelSetupChannelBandwidthkHz 
    /// </summary>
    [HostNode("Valid_ItemValue", "TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654")]
    [ReferSet("FCCNarrowBandingFrequencySplit")]
    [ProductCPVersion(Version = "-14.00.00")]
    [ReferSet("RadioWide")]
    [ReferSet("VirtualRadioOptions")]
    [ReferSet("CommonTypeIIFNEOBTChanAssign")]
    public static bool ConChannelBandwidthValid(INode self, string index)
    {
      // The Type II frequency band chosen in the same record; its list key decides both whether
      // the scan runs at all and whether the UHF2 exemption can apply.
      var tempsvalue = self.GetSibling("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
      // Channel assignment rows come from a child set of the parent record, so only rows belonging
      // to the current trunking system are scanned.
      IRecSet recordSets2 = self.Parent.GetChild("CommonTypeIIFNEOBTChanAssign") as IRecSet;
      var radioWideRecords = ((INodePath)self).GetRecSetOfTopLevel("RadioWide");
      // Assumes the RadioWide top-level set holds at least one record; only the first is used, so
      // its narrow-banding split list is the one every row is compared with.
      var radioWideDetailRec = radioWideRecords[0];
      var narrowRecord = radioWideDetailRec.GetChild("FCCNarrowBandingFrequencySplit") as IRecSet;
      #region  TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov
      // Supplies the FCC mandate flag and the primary, secondary and dual-band settings used
      // below; each as-cast expects the field to exist with that type, since a null result would
      // throw on .Value.
      var vroptionRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

      // The scan runs only when the FCC mandate flag is set, the candidate bandwidth key is not
      // ID_P_125KHZ and the band key is neither ID_P_700800MHZ nor ID_P_900MHZ. For example, with
      // the mandate on, a non-ID_P_125KHZ candidate and a UHF1 band, the rows are scanned; an
      // ID_P_125KHZ candidate is accepted at once.
      if (((vroptionRecord.GetField("RadInfoLabtoolQ507G507FCCMANDATE_A38198") as IBoolField).Value
          && index != CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov.ID_P_125KHZ.Key
          && tempsvalue.Value != CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key
          ) &&
          (tempsvalue.Value != CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key))

      {
            // Each channel assignment row is checked in turn; an empty set means nothing can fail
            // and the method returns true.
            foreach (IRecord record in recordSets2)
            {
                bool txEnable =
                    (record.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField).Value;
                // Both ends go through FrequencyConvertBack(value, 1, false) and are multiplied by
                // 5, the same scaling applied to the narrow-band limits, so all comparisons,
                // including the 470000000 threshold, use one unit.
                int txStart = ConstraintUtility.FrequencyConvertBack(((
                                                          record.GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField).Value), 1, false)*5;
                int txEnd = ConstraintUtility.FrequencyConvertBack(((
                                                          record.GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField).Value), 1, false)*5;
                // Disabled rows are skipped even though their frequencies were already converted
                // above.
                if (txEnable)
                {
                    // Rows whose Tx range lies within the FCC exception range list are exempt and
                    // never raise the error.
                    if (!ConstraintUtility.FreqRanageIsWithInFCCExceptionRangeList(txStart, txEnd))
                    {
                        foreach (IRecord recordItem1 in narrowRecord)
                        {
                            // Interval overlap test: the row is ignored for this narrow band when
                            // it starts after the band ends or ends before the band starts.
                            // Example: a row from 100 to 200 and a band from 250 to 300 give 200 <
                            // 250, so the loop continues; a band from 150 to 300 overlaps and
                            // falls through.
                            if (txStart > ConstraintUtility.FrequencyConvertBack(((
                                recordItem1.GetField("RadWideLabtoolFCCNarrowBandEndFrequency_A38271") as IDecimalField).Value), 1, false)*5
                                ||
                                txEnd < ConstraintUtility.FrequencyConvertBack(((
                                recordItem1.GetField("RadWideLabtoolFCCNarrowBandStartFrequency_A38270") as IDecimalField).Value), 1, false) * 5
                                )
                            {
                                continue;
                            }
                            // An overlap is tolerated when the radio has the UHF range 2 option
                            // (as primary band, or as secondary band with dual band enabled), the
                            // chosen band is UHF2, and both row ends are at or above 470000000.
                            if (((vroptionRecord.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField).Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key
                            || ((vroptionRecord.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField).Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key &&
                            (vroptionRecord.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField).Value))
                            && (tempsvalue.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key
                            && txStart >= 470000000) && txEnd >= 470000000
                            )
                            {
                                continue;
                            }
                            // The first overlapping, non-exempt narrow band ends both loops, so at
                            // most one error (FeatureValidation + 109) is sent per call.
                            self.SendInvalidError(CPSErrorCodes.FeatureValidation + 109);
                            return false;
                        }
                    }
                }
            }
        }
      #endregion

      // Reached when the gate is closed, no row is enabled, or every overlap was exempt.
      return true;
    }
		#endregion

        #region con TypeIIChannelBandwidth is invalid when TypeII Radio Wide FCC Mandate with 125kHz bandwidth Option enable (Bug 7155)
        /// <summary>
        /// constraint setting for TrkSysTypeIIChannelSetupChannelBandwidthkHz 
        /// </summary>
        [HostNode("Valid_ItemValue", "TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654")]
        [ReferSet("FCCNarrowBandingFrequencySplit")]
        [ProductCPVersion(Version = "14.00.00")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("CommonTypeIIFNEOBTChanAssign")]
        [ReferSet("VirtualRadioModel")]
        public static bool ConChannelBandwidthValid_7155(INode self, string index)
        {
            // Same inputs as ConChannelBandwidthValid; this variant differs only in how the UHF
            // range 2 option is detected.
            var tempsvalue = self.GetSibling("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            IRecSet recordSets2 = self.Parent.GetChild("CommonTypeIIFNEOBTChanAssign") as IRecSet;
            var radioWideRecords = ((INodePath)self).GetRecSetOfTopLevel("RadioWide");
            var radioWideDetailRec = radioWideRecords[0];
            var narrowRecord = radioWideDetailRec.GetChild("FCCNarrowBandingFrequencySplit") as IRecSet;
            #region  TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov
            var vroptionRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            // Read only to choose how the UHF range 2 option is detected; UtilityMack.IsFreon
            // picks the path below.
            var virtualRadioModelRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // Computed once before the scan instead of once per narrow band, and used only for the
            // 470000000 exemption.
            bool q507G507FCCmandatesEnable = false;
            if (UtilityMack.IsFreon(virtualRadioModelRecord))
            {
                // For Freon models the option is a boolean child of the options record, read with
                // GetChild rather than GetField.
                q507G507FCCmandatesEnable = (vroptionRecord.GetChild("RadInfoLabtoolQA00572UHFRange2_A42595") as IBoolField).Value;
            }
            else
            {
                // Because && binds tighter than ||, this reads as: primary is UHF range 2, or
                // (secondary is UHF range 2 and dual band is enabled).
                q507G507FCCmandatesEnable = ((vroptionRecord.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField).Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key
                            || (vroptionRecord.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField).Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key &&
                            (vroptionRecord.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField).Value);
            }
            // Same gate as the other variant: mandate on, candidate not ID_P_125KHZ, band neither
            // ID_P_700800MHZ nor ID_P_900MHZ.
            if (((vroptionRecord.GetField("RadInfoLabtoolQ507G507FCCMANDATE_A38198") as IBoolField).Value
                && index != CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov.ID_P_125KHZ.Key
                && tempsvalue.Value != CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key
                ) &&
                (tempsvalue.Value != CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key))
            {
                foreach (IRecord record in recordSets2)
                {
                    bool txEnable =
                        (record.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField).Value;
                    int txStart = ConstraintUtility.FrequencyConvertBack(((
                               record.GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField).Value), 1, false) * 5;
                    int txEnd = ConstraintUtility.FrequencyConvertBack(((
                               record.GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField).Value), 1, false) * 5;
                    if (txEnable)
                    {
                        if (!ConstraintUtility.FreqRanageIsWithInFCCExceptionRangeList(txStart, txEnd))
                        {
                            foreach (IRecord recordItem1 in narrowRecord)
                            {
                                // Same overlap test as before; narrow bands that do not overlap
                                // the row's Tx range are skipped.
                                if (txStart > ConstraintUtility.FrequencyConvertBack(((
                                    recordItem1.GetField("RadWideLabtoolFCCNarrowBandEndFrequency_A38271") as IDecimalField).Value), 1, false) * 5
                                    ||
                                    txEnd < ConstraintUtility.FrequencyConvertBack(((
                                    recordItem1.GetField("RadWideLabtoolFCCNarrowBandStartFrequency_A38270") as IDecimalField).Value), 1, false) * 5
                                    )
                                {
                                    continue;
                                }
                                // The exemption now uses the precomputed flag; the band key and
                                // threshold tests match the other variant.
                                if (q507G507FCCmandatesEnable
                                    && (tempsvalue.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key
                                    && txStart >= 470000000) && txEnd >= 470000000
                                    )
                                {
                                    continue;
                                }
                                // As in the other variant, one error per call, raised at the first
                                // overlapping band that is not exempt.
                                self.SendInvalidError(CPSErrorCodes.FeatureValidation + 109);
                                return false;
                            }
                        }
                    }
                }
            }
            #endregion

            // True when no enabled, non-exempt row overlaps a narrow band outside the UHF2
            // exemption.
            return true;
        }
        #endregion

    #region con TrkSysGeneralTypeIIFrequencyBand
    /// <summary>
    /// constraint setting for TrkSysGeneralTypeIIFrequencyBand_A12491 
    /// </summary> 
    [HostNode("Valid_ItemValue", "TrkSysGeneralTypeIIFrequencyBand_A12491")]
    [ReferSet("VirtualRadioOptions")]
    [ProductCPVersion(Version = "-14.00.00")]
    [ReferSet("RadioWide")]
    public static bool conValidateTypeIIFreqBand(INode self, string value)
    {
      #region conValidateTypeIIFreqBand
      // Its primary, secondary and dual-band fields describe which bands the radio carries.
      var vroptionRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

      var radioWideRecords = ((INodePath)self).GetRecSetOfTopLevel("RadioWide");
      // Assumes at least one RadioWide record; the first holds the allow-invalid flag and the
      // per-band used-in-codeplug flags.
      var radioWideDetailRec = radioWideRecords[0];

      var primary = vroptionRecord.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
      var secondary = vroptionRecord.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
      IBoolField dualBand = vroptionRecord.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;

      // When set, a band is also accepted if its own used-in-codeplug flag is on, even without a
      // matching band option.
      var allowInvalidFreq = radioWideDetailRec.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;

      var isVHF = radioWideDetailRec.GetField("RadInfoFrequencyRangesVHFUsedinCodeplug_A8481") as IBoolField;
      var isUHF1 = radioWideDetailRec.GetField("RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504") as IBoolField;
      var isUHF2 = radioWideDetailRec.GetField("RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507") as IBoolField;
      var isP700 = radioWideDetailRec.GetField("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512") as IBoolField;
      var isP900 = radioWideDetailRec.GetField("RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516") as IBoolField;
      // Each band key is accepted by a matching primary option, by a matching secondary option
      // only when dual band is enabled, or by the allow-invalid override; otherwise it gets its
      // own error code from 102 to 106. Example: value UHF1, primary ID_QA00570VHF and both dual
      // band and allow-invalid off leads to error 103.
      if (value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key)
      {
        if (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key
            || primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00307VHFHP.Key
            || (secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key && dualBand.Value)
            || (secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00309VHFHP.Key && dualBand.Value)
            || (allowInvalidFreq.Value && isVHF.Value))
        {
          return true;
        }

        self.SendInvalidError(CPSErrorCodes.FeatureValidation + 102);
        return false;
      }
        
      if (value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key)
      {
        if (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key
            || primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00342UHFR1HP.Key
            || (secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key && dualBand.Value)
            || (secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00344UHFR1HP.Key && dualBand.Value)
            || (allowInvalidFreq.Value && isUHF1.Value))
        {
          return true;
        }

        self.SendInvalidError(CPSErrorCodes.FeatureValidation + 103);
        return false;
      }
        
      if (value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
      {
        if (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key
            || (secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key && dualBand.Value)
            || (allowInvalidFreq.Value && isUHF2.Value))
        {
          return true;
        }

        self.SendInvalidError(CPSErrorCodes.FeatureValidation + 104);
        return false;
      }
        
      if (value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
      {
        if (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key
            || (secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key && dualBand.Value)
            || (allowInvalidFreq.Value && isP700.Value))
        {
          return true;
        }

        self.SendInvalidError(CPSErrorCodes.FeatureValidation + 105);
        return false;
      }
        
      if (value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
      {
        // 900 has no secondary-band path; only the primary option or the override accepts it.
        if ((primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key)
            || (allowInvalidFreq.Value && isP900.Value))
        {
          return true;
        }

        self.SendInvalidError(CPSErrorCodes.FeatureValidation + 106);
        return false;
      }
        
      // Any value matching none of the five band keys is rejected with code 107.
      self.SendInvalidError(CPSErrorCodes.FeatureValidation + 107);
      return false; 
      #endregion
    } 
    #endregion

        #region con TrkSysGeneralTypeIIFrequencyBand (Bug 7155)
      /// <summary>
      /// constraint setting for TrkSysGeneralTypeIIFrequencyBand_A12491 
      /// </summary> 
      [HostNode("Valid_ItemValue", "TrkSysGeneralTypeIIFrequencyBand_A12491")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "14.00.00")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioModel")]
        public static bool conValidateTypeIIFreqBand_7155(INode self, string value)
        {
            // Reads the same option and RadioWide fields as conValidateTypeIIFreqBand, but first
            // reduces the band options to one flag per band.
            var vroptionRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            var radioWideRecords = ((INodePath)self).GetRecSetOfTopLevel("RadioWide");
            var radioWideDetailRec = radioWideRecords[0];

            var primary = vroptionRecord.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            var secondary = vroptionRecord.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField dualBand = vroptionRecord.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;

            var allowInvalidFreq = radioWideDetailRec.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;

            var isVHF = radioWideDetailRec.GetField("RadInfoFrequencyRangesVHFUsedinCodeplug_A8481") as IBoolField;
            var isUHF1 = radioWideDetailRec.GetField("RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504") as IBoolField;
            var isUHF2 = radioWideDetailRec.GetField("RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507") as IBoolField;
            var isP700 = radioWideDetailRec.GetField("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512") as IBoolField;
            var isP900 = radioWideDetailRec.GetField("RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516") as IBoolField;

            // One flag per band, all false by default, so a band with no matching option can pass
            // only through the allow-invalid override.
            bool quad_vhf = false;
            bool quad_uhf1 = false;
            bool quad_uhf2 = false;
            bool quad_700 = false;
            bool quad_900 = false;

            bool isFreon = false;

            // If the VirtualRadioModel record is missing, isFreon stays false and the
            // primary/secondary path is taken.
            var virtualRadioModelRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (virtualRadioModelRecord != null)
            {
                // Freon detection here reads the RadioInfoGeneralIsFreon field directly rather
                // than calling UtilityMack.IsFreon as the bandwidth check does.
                var vImeon = (virtualRadioModelRecord.GetField("RadioInfoGeneralIsFreon") as IBoolField);
                isFreon = vImeon.Value;
            }
            if (isFreon)
            {
                // Freon options are separate per-band fields rather than a primary/secondary pair,
                // so the dual-band setting plays no part on this path.
                quad_vhf = (vroptionRecord.GetField("RadInfoLabtoolQA00570VHF_A37151") as IBoolField).Value;
                quad_uhf1 = (vroptionRecord.GetField("RadInfoLabtoolQA00571UHFRange1_A42594") as IBoolField).Value;
                quad_uhf2 = (vroptionRecord.GetField("RadInfoLabtoolQA00572UHFRange2_A42595") as IBoolField).Value;
                // The 700/800 option is a list field, and only its ID_7800MHZ key sets the flag.
                // quad_900 has no Freon source and stays false, so a Freon radio can use 900 only
                // through the override.
                if ((vroptionRecord.GetField("RadInfoLabtoolQA00569_7800MHZ_A42596") as IListField).Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key)
                {
                    quad_700 = true;
                }
            }
            else
            {
                // Same primary and secondary matches that conValidateTypeIIFreqBand tests inline
                // for VHF, UHF1 and UHF2.
                quad_vhf = (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key)
                       || (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00307VHFHP.Key)
                       || ((secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key) && dualBand.Value)
                       || ((secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00309VHFHP.Key) && dualBand.Value);

                quad_uhf1 = (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key)
                     || (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00342UHFR1HP.Key)
                     || ((secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key) && dualBand.Value)
                     || ((secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00344UHFR1HP.Key) && dualBand.Value);

                quad_uhf2 = (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key)
                        || ((secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key) && dualBand.Value);

                // Unlike the earlier variant, primary ID_QA048328900MHZ sets both quad_700 and
                // quad_900, so that one option allows either band key.
                quad_700 = (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key)
                        || (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA048328900MHZ.Key)
                        || ((secondary.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key) && dualBand.Value);

                quad_900 = (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key)
                       || (primary.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA048328900MHZ.Key);
            }
            // Acceptance rules and error codes 102 to 106 match conValidateTypeIIFreqBand, with
            // the option tests replaced by the precomputed flags.
            if (value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key)
            {
                if (quad_vhf || (allowInvalidFreq.Value && isVHF.Value))
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.FeatureValidation + 102);
                return false;
            }

            if (value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key)
            {
                if (quad_uhf1 || (allowInvalidFreq.Value && isUHF1.Value))
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.FeatureValidation + 103);
                return false;
            }

            if (value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                if (quad_uhf2 || (allowInvalidFreq.Value && isUHF2.Value))
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.FeatureValidation + 104);
                return false;
            }

            if (value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                if (quad_700 || (allowInvalidFreq.Value && isP700.Value))
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.FeatureValidation + 105);
                return false;
            }

            if (value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                if (quad_900 || (allowInvalidFreq.Value && isP900.Value))
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.FeatureValidation + 106);
                return false;
            }

            // Unknown band keys still fail with code 107, as in the earlier variant.
            self.SendInvalidError(CPSErrorCodes.FeatureValidation + 107);
            return false;
        }
        #endregion

    #region con TrkSysTxPwrSelIsHigh
    /// <summary>
    /// constraint setting for TrkSysDigitalAdaptivePower_A7509 
    /// </summary> 
    [ReferSet("CommonTypeIITrunkingSystem")]
    [HostNode("Applicable", "TrkSysDigitalAdaptivePower_A7509")]
    public static bool ConTrkSysTxPwrSelIsHigh(INode self)
    {
      #region GetReferedSet

      // Parent is the record holding the adaptive power field; the refer lookup below works from
      // it.
      var parent = self.Parent as IRecord;

      // Fields in the CommonTypeIITrunkingSystem set that refer to this record.
      var referFields = parent.ListAllReferFieldsInSet("CommonTypeIITrunkingSystem");
      // With no referring trunking system, the field stays applicable.
      if (!referFields.Any())
      {
        return true;
      }

      // Only the first referrer counts; if several systems refer to this record, the rest are
      // ignored.
      var referField = referFields[0];

      var record = referField.Parent as IRecord;
      // Reads the Tx power level from the referring trunking system record, not from this record.
      var trkSysfeatureTxLeverField = record.GetField("TrkSysFeaturesTxPowerLevel_A9557") as IListField;
      // Applicable only when that level's key is ID_HIGH; any other level makes the field not
      // applicable.
      return trkSysfeatureTxLeverField.Value == CommonTrkSysFeaturesTxPowerLevel_A9557_Lov.ID_HIGH.Key;

      #endregion
    }
    #endregion
  }
  #endregion
}
