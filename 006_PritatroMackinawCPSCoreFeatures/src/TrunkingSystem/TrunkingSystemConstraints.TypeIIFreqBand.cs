/*
 * Holds constraint predicates for trunking-system sections, each returning a bool that decides
 * whether a field or list entry is applicable, editable or valid. Each method casts the section it
 * receives to a specific section type, or climbs from it to the owning TrunkingSystem node. It
 * then reads that node's fields together with radio-information and radio-wide records, reached
 * either through the section's references or through FeatureManager. The `as` casts are
 * dereferenced without null checks, so a method only works on the section type it expects. Methods
 * taking an index are evaluated per list entry. Two methods also change other fields: one
 * recalculates key-select fields, the other sets validity flags.
 */
using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
#pragma warning disable S3878
  // ReSharper disable once UnusedType.Global
  public static partial class TrunkingSystemConstraints
  {
    // Band codes of the lab tool primary/secondary band lists
    private const int LabtoolBand7800 = 1;
    /// <summary>
    /// Primary and secondary band lists share these codes. In conValidateTypeIIFreqBand the Dual
    /// variants count as the same band as their plain code, and LabtoolBand8900 counts toward both
    /// the 7/800 group and the 900 group.
    /// </summary>
    private const int LabtoolBandVhf = 2;
    private const int LabtoolBandVhfDual = 3;
    private const int LabtoolBandUhf1 = 4;
    private const int LabtoolBandUhf1Dual = 5;
    private const int LabtoolBand900 = 6;
    private const int LabtoolBand8900 = 7;
    private const int LabtoolBandUhf2 = 8;

    // Band option states of the lab tool band options on Freon radios
    private const int FreonBandFirstEnabled = 1;
    /// <summary>
    /// On the 8900 option, FreonBandFirstEnabled feeds only the 7/800 group, FreonBandSecondEnabled
    /// feeds only the 900 group, and FreonBandBothEnabled feeds both.
    /// </summary>
    private const int FreonBandSecondEnabled = 2;
    private const int FreonBandBothEnabled = 3;

    /// <summary>
    /// In Trunk Chan aler, 17536 Accept Call enable in profile
    ///17536 Accept Call Enable in the Profile Call Validity Status is reported as SDM error.
    ///17536 permit Call Validity status will report as error in SDM log only when CV number are assigned.
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    public static bool ConTrkPer7494CallValidityConstraint(IAcpFeatureSection self)
    {
      // Walks every trunking personality record and refreshes applicability and validity of its
      // key-select fields. These are the general key select, the announcement group key select and
      // the key select in every talkgroup entry.
      IAcpRecordset features = FeatureManager.GetFeature(FeatureID.ID_F_TRUNKINGPERSONALITY);
      for (var i = 0; i < features.Count; i++)
      {
        var gnrleme = features[i][UISectionID.ID_1_SECT_TRUNKING_PERSONALITY_GENERAL] as TrunkingPersonality.General;
        gnrleme.TrkEmerProfGeneralKeySelect_A8970.CalculateApplicability();
        gnrleme.TrkEmerProfGeneralKeySelect_A8970.CalculateValidity();

        var alrtmee = features[i][UISectionID.ID_1_SECT_TRUNKING_PERSONALITY_ANNOUNCEMENT_GROUP] as TrunkingPersonality.AnnouncementGroup;
        alrtmee.TrkPerAnnouncementGroupAGKeySelect_A7414.CalculateApplicability();
        alrtmee.TrkPerAnnouncementGroupAGKeySelect_A7414.CalculateValidity();

        var talkgroups = features[i][UISectionID.ID_1_SECT_TRUNKING_PERSONALITY_TALKGROUP] as TrunkingPersonality.Talkgroup;
        // Each talkgroup list entry has its own key-select field, so each one is refreshed
        // separately. An empty talkgroup list refreshes nothing.
        for (var j = 0; j < talkgroups.EmbeddedRecset.Count; j++)
        {
          var item = talkgroups.EmbeddedRecset[j][UISectionID.ID_1_SECT_TRUNKING_PERSONALITY_TALKGROUP_INNER] as TrunkingPersonality.TalkgroupInnerSection;
          item.TrkPerTalkgroupKeySelect_A8365.CalculateApplicability();
          item.TrkPerTalkgroupKeySelect_A8365.CalculateValidity();
        }
      }
      // The constraint itself always reports true; any error comes from the recalculated fields
      // above.
      return true;
    }

    internal static bool ConGrayIfTrkSysTypeIsTypeII(IAcpFeatureSection self)
    {
      // The section is an inner list entry, so ParentRecset.ParentSection.Parent climbs from the
      // entry through its list and owning section to the TrunkingSystem. The result is true only
      // when the system type is ASTRO25.
      var trunkingSystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
      return trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO25;
    }

    /// <summary>
    /// Unit Id range check based on the system type; for ASTRO25 the Unit Id must not equal a data group ID
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    public static bool conUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType(IAcpFeatureSection self)
    {
      // Expects the trunking system General section; another section type makes trkGenSection
      // null.
      var trkGenSection = self as General;
      var textField = trkGenSection.TrkSysGeneralUnitID_A12651;

      var result = false;
      // The raw value 2 selects the range of this branch: 1 to 65534 inclusive, with no data-group
      // comparison. For example, 65534 passes, while 0 and 65535 fail.
      if (trkGenSection.TrkSysGeneralSystemType_A9252.Value == 2)
      {
        //TYPEII
        if (textField.Value >= 1 && textField.Value <= 65534)
        {
          result = true;
        }
      }
      else
      {
        //Not TYPEII
        //Ideally, this condition should be based on the SDM records. However, this is an unreleased record and hence records are not part of SDM release.
        //This means the same check has to be done using other records that have this information.
        //For ASTRO25, DataProfiles is the closest record and hence creating a reference to its record.
        bool valid = textField.Value >= 1 && textField.Value <= 16777211;
        // Every other system type uses the wider range 1 to 16777211 inclusive, and the range
        // result becomes the starting answer.
        result = valid;
        // The duplicate search runs only when the range check passed and a data profile with a
        // group list is referenced. With no profile selected, the range result is returned
        // unchanged.
        if (valid && trkGenSection.DataProfilesForTrkSysGeneralDataProfileSelection_A19449 != null &&
            trkGenSection.DataProfilesForTrkSysGeneralDataProfileSelection_A19449.TrunkingGroupID.EmbeddedRecset != null)
        {
          // A match with any ASTRO25 data group ID in the referenced profile forces false. The
          // loop does not stop, but nothing later sets the result back to true. For example, unit
          // ID 100 with group IDs {5, 100} gives false.
          foreach (TrunkingGroupIDListInner indexField in trkGenSection.DataProfilesForTrkSysGeneralDataProfileSelection_A19449.TrunkingGroupID.EmbeddedRecset)
          {
            if (textField.Value == indexField.TrunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Value)
            {
              result = false;
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// only when smart zone is supported, otherwise showed in grey
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    internal static bool ConIsSmartZoneOrSmartNet(IAcpFeatureSection self)
    {
      // True when either the SmartZone or the SmartNet lab tool option of the referenced radio
      // information is set. The section must be a control channel entry.
      ControlChannelsInnerSection controlChannelSection = self as ControlChannelsInnerSection;
      return (controlChannelSection.RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.Value || controlChannelSection.RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.Value);
    }

    /// <summary>
    /// Validate For TypeII Freq Band
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    public static bool conValidateTypeIIFreqBand(IAcpFeatureSection self, int index)
    {
      // The index selects a band: 0 VHF, 1 UHF1, 2 UHF2, 3 the 7/800 group, 4 the 900 group. A
      // band is accepted when the radio's lab tool settings enable it. It is also accepted when
      // invalid frequencies are allowed and the codeplug already uses that range. Any other index
      // returns false.
      var generalSection = self as General;
      var primaryBandList = generalSection.RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987;
      var secondaryBandList = generalSection.RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988;
      var dualBandEnableCB = generalSection.RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986;
      var allowInvalidFreq = generalSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493;

      bool VHFReadOnly = false;
      bool UHF1ReadOnly = false;
      bool UHF2ReadOnly = false;
      bool SevenXXReadOnly = false;
      bool NineHundredReadOnly = false;

      // Freon radios take band availability mostly from per-band option fields; other radios
      // derive it from the primary and secondary band lists.
      if (ConstraintHelper.UtilityMack.IsFreonRadio)
      {
        VHFReadOnly = generalSection.RefRadioInformation.Labtool.RadInfoLabtoolQA00570VHF_A37151.Value;
        UHF1ReadOnly = generalSection.RefRadioInformation.Labtool.RadInfoLabtoolQA00571UHFRange1_A42594.Value;
        UHF2ReadOnly = generalSection.RefRadioInformation.Labtool.RadInfoLabtoolQA00572UHFRange2_A42595.Value;
        // On Freon radios the 7/800 group is set by the 7800 option in the both state, or by the
        // 8900 option in the both or first state.
        SevenXXReadOnly = ((generalSection.RefRadioInformation.Labtool.RadInfoLabtoolQA00569_7800MHZ_A42596.Value == FreonBandBothEnabled)
                          || (generalSection.RefRadioInformation.Labtool.RadInfoLabtoolGA04892_8900MHZ_A44827.Value == FreonBandBothEnabled)
                          || (generalSection.RefRadioInformation.Labtool.RadInfoLabtoolGA04892_8900MHZ_A44827.Value == FreonBandFirstEnabled));
        // The 900 group on Freon radios also accepts a primary band list of 8900, and the separate
        // 900 MHz enable flag.
        NineHundredReadOnly = (primaryBandList.Value == LabtoolBand8900)
                              || generalSection.RefRadioInformation.Labtool.RadInfoLabtool900MHzEnable_A42570.Value
                              || (generalSection.RefRadioInformation.Labtool.RadInfoLabtoolGA04892_8900MHZ_A44827.Value == FreonBandBothEnabled)
                              || (generalSection.RefRadioInformation.Labtool.RadInfoLabtoolGA04892_8900MHZ_A44827.Value == FreonBandSecondEnabled);
      }
      else
      {
        // A secondary band counts only while dual band is enabled. For example, primary 6 with
        // secondary 2 gives VHF false with dual band off and true with it on.
        VHFReadOnly = (primaryBandList.Value == LabtoolBandVhf
                        || primaryBandList.Value == LabtoolBandVhfDual
                        || (secondaryBandList.Value == LabtoolBandVhf && dualBandEnableCB.Value)
                        || (secondaryBandList.Value == LabtoolBandVhfDual && dualBandEnableCB.Value));
        UHF1ReadOnly = (primaryBandList.Value == LabtoolBandUhf1
            || primaryBandList.Value == LabtoolBandUhf1Dual
            || (secondaryBandList.Value == LabtoolBandUhf1 && dualBandEnableCB.Value)
            || (secondaryBandList.Value == LabtoolBandUhf1Dual && dualBandEnableCB.Value));
        UHF2ReadOnly = (primaryBandList.Value == LabtoolBandUhf2
                        || (secondaryBandList.Value == LabtoolBandUhf2 && dualBandEnableCB.Value));
        // Because && binds tighter than ||, the dual-band condition applies only to a secondary
        // 7800. A primary 7800 or 8900 counts by itself, and a secondary 8900 is not considered.
        SevenXXReadOnly = (primaryBandList.Value == LabtoolBand7800
                           || primaryBandList.Value == LabtoolBand8900
                           || secondaryBandList.Value == LabtoolBand7800 && dualBandEnableCB.Value);
        // On non-Freon radios the 900 group depends only on the primary list; the secondary list
        // and the dual-band flag play no part here.
        NineHundredReadOnly = (primaryBandList.Value == LabtoolBand900
                               || primaryBandList.Value == LabtoolBand8900);
      }

      // For each index, hardware availability wins; otherwise the allow-invalid flag must be set
      // together with that band's in-codeplug flag.
      if (index == 0)
      {
        return VHFReadOnly || (allowInvalidFreq.Value && generalSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value);
      }

      if (index == 1)
      {
        return UHF1ReadOnly || (allowInvalidFreq.Value && generalSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value);
      }

      if (index == 2)
      {
        return UHF2ReadOnly || (allowInvalidFreq.Value && generalSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value);
      }

      if (index == 3)
      {
        // For the 7/800 group, Freon radios need both the 700 and the 800 in-codeplug flags on the
        // allow-invalid path, while other radios accept either the 7800 or the 8900 flag.
        if (ConstraintHelper.UtilityMack.IsFreonRadio)

        {
          return SevenXXReadOnly || (allowInvalidFreq.Value && ((generalSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value
                                                               && generalSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value)));
        }
        else

          return SevenXXReadOnly || (allowInvalidFreq.Value && (generalSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value
                                                               || generalSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Value));
      }

      // Any index other than 0 to 4 lands here and yields false. For index 4, the 8900 in-codeplug
      // flag also satisfies the allow-invalid path.
      return (index == 4  //900
              && (NineHundredReadOnly || (allowInvalidFreq.Value && (generalSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value
                                                                    || generalSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Value))));
    }

    internal static bool ConTrkSysTypeIsIIOrAstro25(IAcpFeatureSection self)
    {
      // Here the section is a direct child of the TrunkingSystem (self.Parent), not a list entry.
      // The result is true for both TYPEII and ASTRO25.
      var trunkingSystem = self.Parent as TrunkingSystem;
      var trkSysGenType = trunkingSystem.General.TrkSysGeneralSystemType_A9252;
      return ((trkSysGenType.Value == (int)TrkSysGeneralSystemTypeEnum.TYPEII) || (trkSysGenType.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO25));
    }

    /// <summary>
    /// Return true if the channel is valid for dynamic regrouping.
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    public static bool ConTrkSysDynRegroupChannelIsValid(IAcpFeatureSection self, int index)
    {
      // Index 0 stands before the channel list, and index n maps to RefRecset[n - 1], so an index
      // equal to Count is accepted. For example, with Count 3, indices 0 to 3 pass the bounds
      // check and index 3 reads entry 2.
      var trkSysSection = self as Features;
      var parentNode = self.Parent as FeatureNode;
      var channelField = trkSysSection.TrkSysFeaturesChannel_A7647;
      // Without a referenced channel list no index can be valid.
      if (channelField.RefRecset == null)
        return false;
      if (index < 0 || index > channelField.RefRecset.Count)
        return false;

      // Radio information is read from the first record of the global feature, not through the
      // section's references.
      var radioInfo = FeatureManager.GetFeature(FeatureID.ID_F_RADIOINFORMATION)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;


      var chanlAssignmentSection = index > 0 ? channelField.RefRecset[index - 1] as ChannelAssignmentListInner : null;
      if (chanlAssignmentSection != null && radioInfo != null)
      {

        // For the product model identifier compared here, channels with Position above 48 are
        // rejected before any other test. Position 49 fails, while 48 continues.
        if ((radioInfo.Labtool.RadInfoLabtoolProductModelIdentifier_A37178Value == (int)ProductModerIdentifierEnum.MTP6650s) && (chanlAssignmentSection.Position > 48))
        {
          return false;
        }
      }

      // With dynamic regrouping enabled, index 0 goes straight to false. With it disabled, index 0
      // is checked against the first channel, RefRecset[0].
      if (!trkSysSection.TrkSysFeaturesDynamicRegroupingEnable_A7969.Value || index != 0)
      {
        var chanlnd = (index > 0) ? channelField.RefRecset[index - 1] : channelField.RefRecset[0];
        var chanlAssignmentListSection = chanlnd as ChannelAssignmentListInner;

        // The channel qualifies only when all of these hold: the Zone field has a parent node, the
        // channel type is Normal, its talkgroup equals the 16-bit none value, and the channel
        // belongs to the zone the Zone field references.
        if (chanlAssignmentListSection != null &&
            trkSysSection.TrkSysFeaturesZone_A9717.ParentNode != null &&
            chanlAssignmentListSection.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == ZoneChannelAssignmentChannelTypeEnum.Normal && //Not an assigned channel
            chanlAssignmentListSection.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value == ConstraintHelper.UtilityMack.NONE_VALUE_16Bits &&
            chanlAssignmentListSection.ChannelAssignmentListInnerSection.ParentRecset.ParentSection.Parent == trkSysSection.TrkSysFeaturesZone_A9717.ReferencedNode)
        {
          // Searches the nodes that reference this trunking system for the trunking personality
          // used by the channel. The channel is valid only if such a personality exists.
          foreach (FeatureNode node in parentNode.ReferencingNodes)
          {
            if (node is TrunkingPersonality.TrunkingPersonality)
            {
              var tmPro = node as TrunkingPersonality.TrunkingPersonality;
              if (tmPro == chanlAssignmentListSection.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode)
              {
                // Side effect: when a channel is selected and the personality's disable-transmit
                // mode is not the 8-bit true value, the selected channel's talkgroup validity flag
                // is set to true.
                if ((trkSysSection.TrkSysFeaturesChannel_A7647.Value != 0) &&
                    (trkSysSection.ChannelAssignmentListInnerSectionForTrkSysFeaturesChannel_A7647 != null) && (tmPro != null)
                    && (tmPro.General != null) && (tmPro.General.TrkPerGeneralDisableTransmitMode_A41742 != null)
                    && (ConstraintHelper.UtilityMack.TRUE_VALUE_8Bits !=
                        tmPro.General.TrkPerGeneralDisableTransmitMode_A41742.Value))
                {
                  trkSysSection.ChannelAssignmentListInnerSectionForTrkSysFeaturesChannel_A7647.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276_Valid = true;
                }

                // The Zone validity flag is set to true unless regrouping is enabled while the
                // zone value is 0. These flags are only ever set to true here, never cleared.
                if (!trkSysSection.TrkSysFeaturesDynamicRegroupingEnable_A7969.Value ||
                    trkSysSection.TrkSysFeaturesZone_A9717.Value != 0)
                {
                  trkSysSection.TrkSysFeaturesZone_A9717_Valid = true;
                }
                // Returns on the first matching personality, so later referencing nodes are not
                // visited.
                return true;

              }
            }
          }

        }
      }
      return false;
    }

    /// <summary>
    /// Validate For TypeII Freq Band for Block
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    internal static bool conValidateTypeIIFreqBandForBlockReport(IAcpFeatureSection self)
    {
      // True only for TYPEII systems; the section must be the General section.
      return (((self as General).TrkSysGeneralSystemType_A9252).Value == (int)TrkSysGeneralSystemTypeEnum.TYPEII);
    }

    internal static bool ConTrkSysPhase2VoiceCapableIsEnable(IAcpFeatureSection self)
    {
      // The section is the ASTRO26 child of the TrunkingSystem. The result needs both the Phase 2
      // voice-capable flag and system type ASTRO25.
      var aSTRO26 = self as ASTRO26;
      TrunkingSystem trunkingSystem = self.Parent as TrunkingSystem;
      return (aSTRO26.TrkSysASTRO25Phase2VoiceCapable_A37972.Value &&
        trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO25);
    }

    /// <summary>
    /// two field is applicableint when Voice over P2 is enabled and system type is ASTRO
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    internal static bool ConIsTDMAFrameSyncBERThresholdApplicable(IAcpFeatureSection self)
    {
      // Either the Phase 2 or the F2 voice-capable flag is enough, but only when the system type
      // is ASTRO25.
      TrunkingSystem trunkingSystem = self.Parent as TrunkingSystem;
      return (trunkingSystem.ASTRO26.TrkSysASTRO25Phase2VoiceCapable_A37972.Value || trunkingSystem.ASTRO26.TrkSysASTRO25F2VoiceCapable_A1395.Value) &&
        trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO25;
    }

    /// <summary>
    /// Constraint is for 'Editable Text Message Value', which is used in message trunking section and
    /// Pre-Programmed AutoText section.
    /// If System type is ASTRO, and RadioWide->Type II Data Profile Selection is Astro, with a Keypad type of B6F packet, 
    /// then Editable Text Message Value is editable.
    /// If System type is ASTRO, and RadioWide->Type II Data Profile Selection is Astro, with a Keypad type of A-Style, 
    /// then Editable Text Message Value is editable.
    /// (e.g., 1 display 1 Qwerty keypad with 1 A-style keypad or 2 displays doesn)
    /// If System type is ASTRO, and RadioWide->Type II Data Profile Selection is Astro, and Smart Message Mode value is None/Text Only 
    /// then Editable Text Message Value is editable
    /// Otherwise the field is in gray out.
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    internal static bool conTrkTxtMsgValueValid(IAcpFeatureSection self, int index)
    {
      // The index selects the list: 0 is always editable. 1 requires the smart message mode to be
      // neither ASTRO SMS constant and a nonzero data profile reference. 2 adds a keypad-type test
      // on top of that. Any other index gives false.
      Features trkFeature = self as Features;
      // The data profile reference is read from the trunking system's General section, so the
      // section must be a direct child of TrunkingSystem.
      AcpRecRefField drrecset = (self.Parent as TrunkingSystem).General.TrkSysGeneralDataProfileSelection_A19449;
      AcpListField keypadtype = trkFeature.RefRadioWide.Labtool.RadWideLabtoolKeypadType_A8372;
      int smartMessageModeValue = trkFeature.RefRadioWide.Features.RadWideFeaturesSmartMessagingSmartMessageModeValue;
      bool result = false;

      switch (index)
      {
        case 0: result = true; break;// Pre-Programmed AutoText list
        case 1: if ((smartMessageModeValue != ConstraintHelper.UtilityMack.SMS_MSG_MODE_ASTRO_SMS) && (smartMessageModeValue != ConstraintHelper.UtilityMack.GPS_SMS_MSG_MODE_ASTRO_SMS) 
            && (drrecset.Value != 0)) { result = true; } break;// Message Trunking List
        case 2:
          if ((smartMessageModeValue != ConstraintHelper.UtilityMack.SMS_MSG_MODE_ASTRO_SMS) && (smartMessageModeValue != ConstraintHelper.UtilityMack.GPS_SMS_MSG_MODE_ASTRO_SMS)
            && (drrecset.Value != 0))
          {
            // Any one of these three keypad types is enough; every other keypad type leaves list 2
            // uneditable.
            if ((keypadtype.Value == (int)ConstraintHelper.RaiosKeyPadTypes.BYetF6Packet_1DisplayNoQwerty) ||
              (keypadtype.Value == (int)ConstraintHelper.RaiosKeyPadTypes._1DisplayQwertyAstyle_Or_2Display) ||
              (keypadtype.Value == (int)ConstraintHelper.RaiosKeyPadTypes.AstyleKeyboard_1DisplayNoQwerty))
            { result = true; }
          }; break;// Pre-Text Message List
      }

      return result;
    }

    /// <summary>
    /// constraint to set section to editable mode in labtool mode only
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    public static bool ConReturnTrueIfViewSetToLabtool(IAcpFeatureSection self)
    {
      // Depends only on the application-wide view setting, so the result is the same for every
      // section.
      if (AppInfoManager.AppView == DifferentiatedUserViewType.Labtool)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Trunking System Constraint
    /// When Coverage Type is APCO25 CAI, APCO25 Omnilink or SmartZone AMSS and System
    /// Type = ASTRO25 the Alias Indicator is Enabled
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    internal static bool ConTrkSysApcoAndApcoOmnilinkAndAmssSelIsSmartZoneAndAliasIndicatorIsEnabledEdit(IAcpFeatureSection self)
    {
      // Climbs from a list entry to the TrunkingSystem. The site alias enable flag decides the
      // result only for the three listed coverage types combined with ASTRO25; every other case
      // gives false.
      TrunkingSystem trunkingSystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;

      AcpListField coverageType = trunkingSystem.General.TrkSysGeneralCoverageType_A7782;
      if ((coverageType.Value == (int)TrkSysGeneralCoverageTypeEnum.APCO25_CAI) || //only for APCO25_CAI
        (coverageType.Value == (int)TrkSysGeneralCoverageTypeEnum.APCO25_OMNILINK) || //only for APCO25_OMNILINK
        (coverageType.Value == (int)TrkSysGeneralCoverageTypeEnum.SMARTZONE_AMSS)) //only for SMARTZONE_AMSS
      {
        if (trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO25)
        {
          return trunkingSystem.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.Value;
        }
      }
      return false;
    }

    internal static bool conTrkSysTypeIsIIAndOBTEnabledEdtbl(IAcpFeatureSection self)
    {
      // True only for TYPEII systems whose Type II band is VHF, UHF or TWO_UHF, so the 700/800
      // band choices are excluded.
      var trunkingSystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
      var typeIIFreqBandList = trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
      return ((trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.TYPEII) &&
               ((typeIIFreqBandList.Value == (int)TrkSysGenTypeIIFrequencyBandEnum.VHF) ||
               (typeIIFreqBandList.Value == (int)TrkSysGenTypeIIFrequencyBandEnum.UHF) ||
               (typeIIFreqBandList.Value == (int)TrkSysGenTypeIIFrequencyBandEnum.TWO_UHF)));
    }

    internal static bool conCCTxFreqApplicabilityEditbl(IAcpFeatureSection self)
    {
      // The section is a control channel entry. The radio-wide Rx band split list is fetched from
      // the first radio-wide record.
      var ccInnerSection = self as ControlChannelsInnerSection;
      var trunkingSys = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
      var trkSysGenType = trunkingSys.General.TrkSysGeneralSystemType_A9252;
      var trkSysGenTypeIIFreqList = trunkingSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491;

      var radWideIdVal = SeldeTro.FeatureManager.GetFeature(SeldeTro.FeatureID.ID_F_RADIOWIDE) as RadioWideRecset;
      var rxFrqSplitFPPInnerRecset = radWideIdVal[0][UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
      //Code must be done only for Smart zone and Smart net capable systems
      if ((!ccInnerSection.RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.Value) && (!ccInnerSection.RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.Value))
      {
        return false;
      }

      // The stored Rx value is multiplied by 5, and every split bound below is scaled the same
      // way, so all comparisons use one unit. For example, a stored 170000 becomes 850000.
      int rxFreqKHz = (ccInnerSection.TrkSysControlChannelsRxFrequencyMHz_A9018.Value * 5);

      // TYPEII systems on a 700/800 band choice are never applicable. Other TYPEII bands, and any
      // other system type except ASTRO25, skip the split check and return true.
      if ((trkSysGenType.Value == (int)TrkSysGeneralSystemTypeEnum.TYPEII) &&
        ((trkSysGenTypeIIFreqList.Value == (int)TrkSysGenTypeIIFrequencyBandEnum.ONE_700_800) ||
        (trkSysGenTypeIIFreqList.Value == (int)TrkSysGenTypeIIFrequencyBandEnum.DUAL_700_800)))
      {
        return false;
      }
      else if (trkSysGenType.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO25)
      {

        // For ASTRO25, an Rx frequency inside any 700, 700_1, 800 or 900 split gives false. The
        // 700 and 900 tests exclude both bounds, while 800 includes its start. For example, with
        // scaled bounds 5000 to 10000, an Rx of 5000 falls inside only an 800 split.
        foreach (IAcpFeatureNode item in rxFrqSplitFPPInnerRecset)
        {

          if ((((item[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M) ||
            ((item[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)) &&
            (rxFreqKHz > ((item[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)) &&
            (rxFreqKHz < ((item[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)))
          {
            return false;
          }

          if ((((item[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M) &&
            (rxFreqKHz >= ((item[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)) &&
            (rxFreqKHz < ((item[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))))
          {
            return false;
          }

          if ((((item[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M) &&
            (rxFreqKHz > ((item[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)) &&
            (rxFreqKHz < ((item[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_RXFREQUENCYSPLITFPP_INNER] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))))
          {
            return false;
          }
        }
      }

      // Also reached when the split list is empty or no split contains the frequency.
      return true;
    }

    internal static bool ConChannelBandwidthValid(IAcpFeatureSection self, int index)
    {
      // The section is the Type II channel setup under the TrunkingSystem. It reads the sibling
      // channel-ranges list and the radio-wide narrowband split list from the first radio-wide
      // record. Despite its name, trkSysType holds the Type II frequency band field.
      var chSetupSection = self as TypeIIChannelSetup;
      var trkSysSection = self.Parent as TrunkingSystem;
      var trkSysType = trkSysSection.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
      var chRangeMHzInnerRecset = self.Parent[UISectionID.ID_1_SECT_TRUNKINGSYSTEMTYPEII_CHANNELRANGESMHZ].EmbeddedRecset as ChannelRangesMHzInnerRecset;
      var biggerClasFreqSplitInner = ((SeldeTro.FeatureManager.GetFeature(SeldeTro.FeatureID.ID_F_RADIOWIDE) as RadioWideRecset)[0][UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_FCCNARROWBANDINGFREQUENCYSPLIT].EmbeddedRecset as FCCNarrowBandingFrequencySplitInnerRecset);

      

      //FCC Band Split validation
      //Only for Truntype II systems in RF band where FCC Band Split becomes applicable. 

      bool isDualBand = false;

      // Freon radios take the flag from the general UHF2 primary-band field. Other radios set it
      // when UHF2 is the primary band, or when it is the secondary band with dual band enabled.
      if (ConstraintHelper.UtilityMack.IsFreonRadio)
      {
        isDualBand = chSetupSection.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandUHF2_A42547.Value;
      }

      else
      {
        isDualBand = (chSetupSection.RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987.Value == LabtoolBandUhf2
        || (chSetupSection.RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988.Value == LabtoolBandUhf2
        && chSetupSection.RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986.Value));
      }
      

      // The split check runs only when the mandate flag is set, the system is TYPEII, the index is
      // not 50 and the band is not a 700/800 choice. Otherwise the result is true.
      if ((chSetupSection.RefRadioInformation.Labtool.RadInfoLabtoolQ507G507FCCMANDATE_A38198.Value) && ((trkSysSection.General.TrkSysGeneralSystemType_A9252.Value ==
          ((int)TrkSysGeneralSystemTypeEnum.TYPEII)) && (index != 50) && (trkSysType.Value != (int)TrkSysGenTypeIIFrequencyBandEnum.ONE_700_800)
          && (trkSysType.Value != (int)TrkSysGenTypeIIFrequencyBandEnum.DUAL_700_800)))
      {
        foreach (IAcpFeatureNode chRange in chRangeMHzInnerRecset)
        {
          // Only ranges with transmit enabled, and not inside the helper's exception list, are
          // tested against the splits; values are scaled by 5 as elsewhere.
          bool txEnable = (chRange[UISectionID.ID_1_SECT_TRUNKINGSYSTEMTYPEII_CHANNELRANGESMHZ_INNER] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value;
          int txStart = ((chRange[UISectionID.ID_1_SECT_TRUNKINGSYSTEMTYPEII_CHANNELRANGESMHZ_INNER] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * 5);
          int txEnd = ((chRange[UISectionID.ID_1_SECT_TRUNKINGSYSTEMTYPEII_CHANNELRANGESMHZ_INNER] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value * 5);

          bool isChFreqInFCCException = ConstraintHelper.UtilityMack.FreqRanageIsWithInFCCExceptionRangeList(txStart, txEnd);

          if (txEnable && !isChFreqInFCCException)
          {
            foreach (IAcpFeatureNode fccBandSplit in biggerClasFreqSplitInner)
            {
              // This is an inclusive overlap test between the transmit range and a split. For
              // example, a range of 100 to 200 overlaps a split of 150 to 300, because 100 <= 300
              // and 200 >= 150.
              if ((txStart <= (fccBandSplit[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_FCCNARROWBANDINGFREQUENCYSPLIT_INNER] as FCCNarrowBandingFrequencySplitInnerSection).RadWideLabtoolFCCNarrowBandEndFrequency_A38271.Value * 5) &&
                 (txEnd >= ((fccBandSplit[UISectionID.ID_1_SECT_RADIAL_RADIOIDWIDE_FCCNARROWBANDINGFREQUENCYSPLIT_INNER] as FCCNarrowBandingFrequencySplitInnerSection).RadWideLabtoolFCCNarrowBandStartFrequency_A38270.Value * 5)))
              {
                // An overlapping range passes only on a dual-band UHF2 radio with band TWO_UHF and
                // both ends at or above 470000000. Any other combination returns false
                // immediately.
                if ((!isDualBand) || (trkSysType.Value != (int)TrkSysGenTypeIIFrequencyBandEnum.TWO_UHF) ||
                    (txStart < 470000000) || (txEnd < 470000000))
                {
                  return false;
                }
              }
            }
          }
        }
      }

      // Reached when no enabled range overlaps a split without the exemptions above, or when the
      // check was skipped.
      return true;
    }
  }
#pragma warning restore S3878
}
