/*
 * Static predicates decide whether scan list settings and member references are applicable or
 * valid. They read the scan type and related fields of a scan list, then the zones, channels,
 * personalities, systems and data profiles those fields reference. Radio-wide settings come from
 * FeatureManager.GetFeature, which is called with a numeric feature id and read at record [0].
 * Methods that take an int index test one candidate: either an option value, or a reference
 * position where 0 means no selection and other values select a position in RefRecset. Some
 * methods also change state: they set a member count limit or a pointed field, recompute checks on
 * the personalities that use the scan list, or copy LTE interference flags up from member rows to
 * the scan list.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ScanList
{
    using System.Collections.Generic;
    using AcpBusinessLayer;
    using SeldeTro;
    using ConstraintHelper;
    using CoreFeatures.ConventionalPersonality;
    using CoreFeatures.ConventionalSystem;
    using CoreFeatures.DVRSWide;
    using CoreFeatures.DataProfiles;
    using CoreFeatures.RadioInformation;
    using CoreFeatures.RadioWide;
    using CoreFeatures.TrunkingPersonality;
    using CoreFeatures.TrunkingSystem;
    using CoreFeatures.ZoneChannelAssignment;

    /// <summary>
    /// Every member is static and there are no fields other than the constants below. Each method
    /// gets the section it works on as self and casts it to the type it expects (General,
    /// ScanListInnerSection, or a section whose Parent is a ScanList).
    /// </summary>
    public static class ScanListConstraints
    {
        /// <summary>
        /// Feature ids are passed to FeatureManager.GetFeature; the code reads the first record of
        /// the returned recset as the single radio-wide instance.
        /// </summary>
        private const int RadioWideFeatureId = 2045;
        private const int RadioInformationFeatureId = 2049;
        private const int ConventionalPersonalityFeatureId = 2059;
        private const int TrunkingPersonalityFeatureId = 2072;
        private const int DvrsWideFeatureId = 4142;
        /// <summary>
        /// Section ids are indexer keys on a feature node, for example
        /// item[ScanListInnerSectionId], which returns the member row's inner section.
        /// </summary>
        private const int ScanListMembersSectionId = 10132;
        private const int ScanListInnerSectionId = 10133;
        private const int ConventionalPersonalityFeaturesSectionId = 10135;
        private const int TrunkingPersonalityFeaturesSectionId = 10175;
        /// <summary>
        /// Compared with the product model identifier in ConIsScanChanMbrRecRefValid. When it
        /// matches, channels at a Position above 48 are rejected as scan members.
        /// </summary>
        private const int ExtProductModelId = 13;

        #region "Constraint Impl"

        /// <summary>
        /// True only when Priority1Type is 1 or 3 and the scan type is 0, 1 or 2. For example,
        /// Priority1Type 3 with scan type 2 gives true, and Priority1Type 2 with scan type 0 gives
        /// false.
        /// </summary>
        internal static bool ConPrtyOneTypeIsOperatorSelectOrFixedAndScanLstTypeIsCnvOrPriMon(IAcpFeatureSection self)
        {
            var general = self as General;
            var scanListGeneralPriority1TypeA8745 = general.ScanLstGeneralPriority1Type_A8745;
            var generalScanTypeA9058 = general.ScanLstGeneralScanType_A9058;

            return (scanListGeneralPriority1TypeA8745.Value == 3 || scanListGeneralPriority1TypeA8745.Value == 1)
                   && (generalScanTypeA9058.Value == 0 || generalScanTypeA9058.Value == 2 || generalScanTypeA9058.Value == 1);
        }

        /// <summary>
        /// Scan types 3 and 4, and any other value, give false.
        /// </summary>
        internal static bool ConScanLstTypeIsConventionalOrPriorityMonitor(IAcpFeatureSection self)
        {
            var scanLstGeneralScanTypeA9058 = (self as General).ScanLstGeneralScanType_A9058;
            return scanLstGeneralScanTypeA9058.Value == 0 || scanLstGeneralScanTypeA9058.Value == 2 || scanLstGeneralScanTypeA9058.Value == 1;
        }

        /// <summary>
        /// This is the gating condition that also appears inside the priority-member checks. Scan
        /// types 1 and 2 always pass, while scan type 0 passes only when dynamic priority is off.
        /// For example, type 0 with dynamic priority on gives false.
        /// </summary>
        internal static bool ConScanLstTypeIsCnvAndDynPrtyEnIsDisOrScanLstTypeIsPriorityMonitor(IAcpFeatureSection self)
        {
            var general = self as General;
            var scanLstGeneralScanTypeA9058 = general.ScanLstGeneralScanType_A9058;
            return scanLstGeneralScanTypeA9058.Value == 2 || scanLstGeneralScanTypeA9058.Value == 1 || (scanLstGeneralScanTypeA9058.Value == 0 && general.ScanLstGeneralDynamicPriority_A7915.Value == false);
        }

        internal static bool ConIsScanTypePriorityMonitor(IAcpFeatureSection self)
        {
            return (self as General).ScanLstGeneralScanType_A9058.Value == 2;
        }

        /// <summary>
        /// Here self is a sibling section of General, so the scan type is read through the parent
        /// ScanList rather than by casting self.
        /// </summary>
        internal static bool ConScanLstTypeIsVotingScanORConvScan(IAcpFeatureSection self)
        {
            var scanLstGeneralScanTypeA9058 = (self.Parent as ScanList).General.ScanLstGeneralScanType_A9058;
            return scanLstGeneralScanTypeA9058.Value == 4 || scanLstGeneralScanTypeA9058.Value == 0;
        }

        /// <summary>
        /// Both fields are read through the parent ScanList. A scan type of 0 with a designated
        /// data Tx/Rx type of 0 gives false.
        /// </summary>
        internal static bool ConScanLstTypeIsCnvAndDataTxRxTypeIsNotNone(IAcpFeatureSection self)
        {
            var selfParent = self.Parent as ScanList;

            return selfParent.General.ScanLstGeneralScanType_A9058.Value == 0 && selfParent.General.ScanLstGeneralDesignatedDataTxRxType_A21525.Value != 0;
        }

        /// <summary>
        /// Here index is a candidate Priority1Type option. Under the gating condition, option 2 is
        /// refused while Priority2Type already holds 2, so the two priority types cannot both be 2.
        /// ConIsPriorityOneAndTwoValidforPriorityTwo applies the mirror rule. Outside the gating
        /// condition every option is accepted.
        /// </summary>
        internal static bool ConIsPriorityOneAndTwoValidforPriorityOne(IAcpFeatureSection self, int index)
        {
            var general = self as General;
            var generalScanTypeA9058 = general.ScanLstGeneralScanType_A9058;
            if (generalScanTypeA9058.Value == 1 || generalScanTypeA9058.Value == 2 || (generalScanTypeA9058.Value == 0 && general.ScanLstGeneralDynamicPriority_A7915.Value == false))
            {
                if (index == 2)
                {
                    return !(general.ScanLstGeneralPriority2Type_A8748.Value == 2);
                }
            }

            return true;
        }

        internal static bool ConScanLstTypeIsNotVotingScan(IAcpFeatureSection self)
        {
            return !((self as General).ScanLstGeneralScanType_A9058.Value == 4);
        }

        /// <summary>
        /// The designated voice Tx member type must be 1 in every case. On top of that, scan type 4
        /// additionally needs Tx steering disabled in the Advanced section.
        /// </summary>
        internal static bool ConScanTypeIsNotVotingScanOrTxSteeringIsDisAndDsgnTxMbrType(IAcpFeatureSection self)
        {
            var general = self as General;
            var selfParent = self.Parent as ScanList;
            return (general.ScanLstGeneralScanType_A9058.Value != 4 || selfParent.Advanced.ScanLstAdvancedTxSteering_A9572.Value == false)
                   && general.ScanLstGeneralDesignatedVoiceTxMemberType_A21524.Value == 1;
        }

        internal static bool ConScanLstTypeIsCnv(IAcpFeatureSection self)
        {
            return (self as General).ScanLstGeneralScanType_A9058.Value == 0;
        }

        /// <summary>
        /// Mirrors the Priority1 check above, but for scan type 0 it also requires dynamic priority
        /// to be off. For example, Priority2Type 1, scan type 0 and dynamic priority on give false.
        /// </summary>
        internal static bool ConPrtyTwoTypeIsOpertSelOrFixedAndScanTypeIsCnvAndDynPrtyEnIsDisOrScanTypeIsPriorMon(IAcpFeatureSection self)
        {
            var general = self as General;
            var scanListGeneralPriority2TypeA8748 = general.ScanLstGeneralPriority2Type_A8748;
            var generalScanTypeA9058 = general.ScanLstGeneralScanType_A9058;
            if (scanListGeneralPriority2TypeA8748.Value == 3 || scanListGeneralPriority2TypeA8748.Value == 1)
            {
                // && binds tighter than ||, so this reads as (type 0 and dynamic priority off) or
                // type 2 or type 1.
                if (generalScanTypeA9058.Value == 0 && general.ScanLstGeneralDynamicPriority_A7915.Value == false || generalScanTypeA9058.Value == 2 || generalScanTypeA9058.Value == 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks that a member row has a zone assigned. First, as a side effect, it makes every
        /// personality that references this scan list recompute its scan list selection.
        /// Conventional personalities recompute both applicability and validity; trunking
        /// personalities recompute validity only.
        /// </summary>
        public static bool ConScanMrbZnIsNotUnassigned(IAcpFeatureSection self)
        {
            var scanListInnerSection = self as ScanListInnerSection;
            // The chain from the row's recset up to the owning section's parent reaches the
            // ScanList that holds this member row.
            var relatedScanLst = self.ParentRecset.ParentSection.Parent as ScanList;

            // ReferencingNodes holds the nodes that point at this scan list. Nodes that are
            // neither personality type are skipped.
            foreach (FeatureNode item in relatedScanLst.ReferencingNodes)
            {
                if (item is Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality)
                {
                    (item[ConventionalPersonalityFeaturesSectionId] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Features)
                    .CnvPerLabtoolScanListSelection_A9054.CalculateApplicability();
                    (item[ConventionalPersonalityFeaturesSectionId] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Features)
                    .CnvPerLabtoolScanListSelection_A9054.CalculateValidity();
                }
                else if (item is Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)
                {
                    (item[TrunkingPersonalityFeaturesSectionId] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.Features)
                    .TrkPerFeaturesScanListSelection_A9053.CalculateValidity();
                }
            }

            var scanListZoneA9718 = scanListInnerSection.ScanLstScanListZone_A9718;

            var zoneChannelAssignment = scanListZoneA9718.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            // Reads the radio-wide feature so it can check whether scanning dynamic zones is
            // allowed.
            var radioWide = (SeldeTro.FeatureManager.GetFeature(RadioWideFeatureId)[0]) as RadioWide;
            // A zone with dynamic zone enabled is refused when the radio-wide capability flag is
            // off, even if a zone is set. If the radio-wide record is missing, this check is
            // skipped.
            if (zoneChannelAssignment != null && zoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value && radioWide != null && !radioWide.Labtool.RadWideLabtoolDynamicZoneScanCapability_42749.Value)
            {
                return false;
            }

            // A zone reference value of 0 means no zone, so only positive values pass.
            return scanListZoneA9718.Value > 0;
        }

        /// <summary>
        /// Used for its side effect and always returns true. The scan list's type field is pointed
        /// at the referenced trunking system's system-type field only when the scan type is 2 and
        /// the record reference resolves to a TrunkingSystem. In every other case the pointer is
        /// cleared to null.
        /// </summary>
        internal static bool conLookupTrkSysTypeForScanLst(IAcpFeatureSection self)
        {
            var general = self as General;
            var scanLstGeneralRecordA8921 = general.ScanLstGeneralRecord_A8921;
            var isPriorityMonitor = general.ScanLstGeneralScanType_A9058.Value == 2;
            var trkSys = scanLstGeneralRecordA8921.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
            if (trkSys != null && isPriorityMonitor)
            {
                general.ScanLstGeneralType_A9578.PointedField = trkSys.General.TrkSysGeneralSystemType_A9252;
            }
            else
            {
                general.ScanLstGeneralType_A9578.PointedField = null;
            }

            return true;
        }

        /// <summary>
        /// True only for scan type 0 together with a designated data Tx/Rx type of 1. Any other
        /// pairing gives false.
        /// </summary>
        internal static bool ConScanTypeIsCnvAndDesignatedDataTxRxTypeIsFixed(IAcpFeatureSection self)
        {
            var general = self as General;
            return general.ScanLstGeneralScanType_A9058.Value == 0 && general.ScanLstGeneralDesignatedDataTxRxType_A21525.Value == 1;
        }

        /// <summary>
        /// The same test as ConScanTypeIsNotVotingScanOrTxSteeringIsDisAndDsgnTxMbrType, without
        /// the voice member type condition.
        /// </summary>
        internal static bool ConScanTypeIsNotVotingScanOrTxSteeringIsDis(IAcpFeatureSection self)
        {
            var general = self as General;
            var selfParent = self.Parent as ScanList;
            return general.ScanLstGeneralScanType_A9058.Value != 4 || selfParent.Advanced.ScanLstAdvancedTxSteering_A9572.Value == false;
        }

        /// <summary>
        /// Here index is a candidate option. For scan types 1, 2 and 3 only options 2 and 3 are
        /// accepted; for scan type 0, 4 or any other value every option passes.
        /// </summary>
        internal static bool ConIsPriorityMonitorScanValid(IAcpFeatureSection self, int index)
        {
            var generalScanTypeA9058 = (self as General).ScanLstGeneralScanType_A9058;
            if (generalScanTypeA9058.Value == 2 || generalScanTypeA9058.Value == 3 || generalScanTypeA9058.Value == 1)
            {
                return index == 3 || index == 2;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Here index is a candidate Priority2Type option. Under the same gating condition as
        /// Priority1, option 2 is refused when Priority1Type is already 2.
        /// </summary>
        internal static bool ConIsPriorityOneAndTwoValidforPriorityTwo(IAcpFeatureSection self, int index)
        {
            var general = self as General;
            var generalScanTypeA9058 = general.ScanLstGeneralScanType_A9058;
            if (generalScanTypeA9058.Value == 1 || generalScanTypeA9058.Value == 2 || (generalScanTypeA9058.Value == 0 && general.ScanLstGeneralDynamicPriority_A7915.Value == false))
            {
                if (general.ScanLstGeneralPriority1Type_A8745.Value == 2)
                {
                    return !(index == 2);
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the maximum member count of the member recset from the scan type: 0 allows 30, 2
        /// allows 50, 1 and 3 allow 250, and 4 allows 10. Any other scan type, a missing members
        /// section or a recset of another type leaves the limit unchanged. It always returns true.
        /// </summary>
        public static bool ConScanTypeSetMaxChannels(IAcpFeatureSection self)
        {
            var scanLstGeneralScanTypeA9058 = (self as General).ScanLstGeneralScanType_A9058;

            var scanListMembers = self.Parent[ScanListMembersSectionId] as ScanListMembers;
            if (scanListMembers != null)
            {
                var scanListInnerRecset = scanListMembers.EmbeddedRecset as ScanListInnerRecset;
                if (scanListInnerRecset != null)
                {
                    switch (scanLstGeneralScanTypeA9058.Value)
                    {
                        case 0:
                            scanListInnerRecset.SetMax(30);
                            break;
                        case 2:
                            scanListInnerRecset.SetMax(50);
                            break;
                        case 1:
                        case 3:
                            scanListInnerRecset.SetMax(250);
                            break;
                        case 4:
                            scanListInnerRecset.SetMax(10);
                            break;
                        default:
                            break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the designated voice Tx member reference. Index is 1-based into the member
        /// recset, so index 0 and positions beyond Count are refused.
        /// </summary>
        public static bool ConIsScanDesignatedTxMbrRecRefValid(IAcpFeatureSection self, int index)
        {
            var general = self as General;
            var scanLstGeneralDesignatedVoiceTxMember = general.ScanLstGeneralDesignatedVoiceTxMember_A7830;
            // Applicability is recalculated before the reference is examined, so the field's
            // applicable state matches the current scan type and member type.
            scanLstGeneralDesignatedVoiceTxMember.CalculateApplicability();
            var scanLstGeneralDesignatedVoiceTxMemberType = general.ScanLstGeneralDesignatedVoiceTxMemberType_A21524;
            var scanLstGeneralTextTypeA8744 = general.ScanLstGeneralScanType_A9058;

            var refChannel = scanLstGeneralDesignatedVoiceTxMember;
            // Holds whether the candidate row qualifies for member type 1. It stays false unless
            // the row has a channel whose conventional personality is in a static zone.
            bool slowTestVote = false;
            if (refChannel.RefRecset == null)
            {
                return false;
            }

            if (index < 1 || index > refChannel.RefRecset.Count)
            {
                return false;
            }

            // A member row that is not a ScanListInner leaves slowTestVote false. Member types 2
            // and 3 still accept such a row, as the check below shows.
            var curr = refChannel.RefRecset[index - 1] as ScanListInner;

            ScanListInner innerSection;
            if (curr != null)
            {
                innerSection = curr;
                var scanLstScanListChannel = innerSection.ScanListInnerSection.ScanLstScanListChannel_A7620;
                // A row whose channel reference value is 0 has no channel and is refused for every
                // member type.
                if (scanLstScanListChannel.Value == 0)
                {
                    return false;
                }

                var listCh = scanLstScanListChannel.ReferencedNode as ChannelAssignmentListInner;
                if (listCh == null)
                {
                    slowTestVote = false;
                }
                else
                {
                    var conPer = listCh.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as
                        Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality;
                    if (conPer == null)
                    {
                        slowTestVote = false;
                    }
                    else
                    {
                        var scanLstScanListZone = innerSection.ScanListInnerSection.ScanLstScanListZone_A9718.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
                        // Only a zone that resolves and has dynamic zone disabled can qualify.
                        // There, a personality that is receive-only cannot be a voice Tx member. A
                        // missing zone or a dynamic zone leaves slowTestVote false.
                        if (scanLstScanListZone != null && !scanLstScanListZone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                        {
                            slowTestVote = !conPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value;
                        }
                        else
                        {
                            slowTestVote = false;
                        }
                    }
                }
            }

            // Member types 2 and 3 accept any in-range row that has a channel. Type 1 also needs
            // scan type 0 or 4 and a qualifying row. Any other member type is refused. For
            // example, type 1, scan type 4, and a static-zone channel that is not receive-only
            // gives true.
            if (scanLstGeneralDesignatedVoiceTxMemberType.Value != 2 && scanLstGeneralDesignatedVoiceTxMemberType.Value != 3)
            {
                return scanLstGeneralDesignatedVoiceTxMemberType.Value == 1 && (scanLstGeneralTextTypeA8744.Value == 0 || scanLstGeneralTextTypeA8744.Value == 4) && slowTestVote;
            }

            return true;
        }

        /// <summary>
        /// Validates the channel chosen for one member row. Index 0 (no channel) is valid only when
        /// the zone is also unset. Otherwise the candidate goes through the zone, product-model and
        /// dynamic-zone checks, then through rules that depend on the scan type: slot counting for
        /// type 0, Tx parameter matching for type 4, and system and talkgroup limits for types 1, 2
        /// and 3. Any combination not matched there ends in false.
        /// </summary>
        public static bool ConIsScanChanMbrRecRefValid(IAcpFeatureSection self, int index)
        {
            var tmSelfEmbeddedRecset = self as ScanListInnerSection;
            // The chain up from the row's recset reaches the ScanList that owns this member row.
            var relatedScanLst = self.ParentRecset.ParentSection.Parent as ScanList;

            var scanLstGeneralScanTypeA9058 = relatedScanLst.General.ScanLstGeneralScanType_A9058;
            var scanLstScanListChannelA7620 = tmSelfEmbeddedRecset.ScanLstScanListChannel_A7620;

            AcpRecRefField memberChannelRef = null;
            var scanLstAdvancedTxSteeringA9572 = relatedScanLst.Advanced.ScanLstAdvancedTxSteering_A9572;

            var scanLstInnerRecset = self.ParentRecset as ScanListInnerRecset;

            ChannelAssignmentListInner channelCur = null;

            // The radio information record is read once for the dvrsFix flag. It is read again
            // below for the product model and LTE checks.
            var rxWide = (SeldeTro.FeatureManager.GetFeature(RadioInformationFeatureId)[0]) as RadioInformation;

            var zone = tmSelfEmbeddedRecset.ScanLstScanListZone_A9718.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;

            // If the row's zone reference is itself invalid, every channel choice is refused,
            // including index 0.
            if (!tmSelfEmbeddedRecset.ScanLstScanListZone_A9718.Valid)
            {
                return false;
            }

            // dvrsFix defaults to false whenever the record, its Labtool section or the flag field
            // is missing. Later it turns on the talkgroup ID checks.
            bool dvrsFix = false;
            if (rxWide != null && rxWide.Labtool != null && rxWide.Labtool.RadioInfoLabToolQA00631DvrsPsuActivation_A40166 != null)
            {
                dvrsFix = rxWide.Labtool.RadioInfoLabToolQA00631DvrsPsuActivation_A40166.Value;
            }

            // Index 0 means no channel. It is accepted only when the zone is also unset, so a row
            // cannot have a zone without a channel.
            if (index == 0)
            {
                if (tmSelfEmbeddedRecset.ScanLstScanListZone_A9718.Value == 0)
                {
                    return true;
                }

                return false;
            }

            var channelRef = scanLstScanListChannelA7620;
            // With no referenced recset there is nothing to check against, so the reference is
            // accepted.
            if (channelRef.RefRecset == null)
            {
                return true;
            }

            // The reference field reports whether its indexes are 1-based. In that case index 3,
            // for example, becomes position 2 in RefRecset.
            if (channelRef.OneBased == true && index - 1 >= 0)
            {
                index--;
            }

            // An index past the end of RefRecset, or an entry that is not a
            // ChannelAssignmentListInner, is accepted rather than refused.
            if (channelRef.RefRecset.Count > index)
            {
                channelCur = channelRef.RefRecset[index] as ChannelAssignmentListInner;
            }
            else
            {
                return true;
            }

            if (channelCur == null)
            {
                return true;
            }

            var rxWideIn = (SeldeTro.FeatureManager.GetFeature(RadioInformationFeatureId)[0]) as RadioInformation;
            // Radios whose model identifier equals ExtProductModelId accept channels only up to
            // Position 48. For example, a channel at Position 49 gives false.
            if (rxWideIn != null && rxWideIn.Labtool.RadInfoLabtoolProductModelIdentifier_A37178Value == ExtProductModelId && channelCur.Position > 48)
            {
                return false;
            }

            // hasChansActive becomes true only for a dynamic zone whose candidate channel has its
            // active flag set. Many later checks are skipped when it is true.
            bool hasChansActive = false;
            if (zone != null)
            {
                if (zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                {
                    // Scan type 4 cannot use a channel from a dynamic zone.
                    if (scanLstGeneralScanTypeA9058.Value != 4)
                    {
                        hasChansActive = channelCur.ChannelAssignmentListInnerSection.ChannelsActiveChannel.Value;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                // A row whose zone does not resolve cannot take a channel.
                return false;
            }

            // Scan type 0: the candidate must fit the member slot budget. A row counts one slot,
            // but a mixed-vote conventional personality counts one slot for each of its frequency
            // options.
            if (scanLstGeneralScanTypeA9058.Value == 0)
            {
                var chanIn = channelCur;
                ConventionalPersonality conPerChanCur = null;
                var conPerChanSample = chanIn.ChannelAssignmentListInnerSection.ConventionalPersonalityForZnChanCfgChannelsPersonality_A8698;
                AcpRecRefField vscanrecA1 = null;
                AcpRecRefField vscanrecA2 = null;
                var vscanrecA = channelRef;
                // total counts the slots used by the other rows. otarporitem counts the other rows
                // that use mixed-vote personalities. tempMixVoteScan collects the node ids of
                // those personalities.
                int total = 0, otarporitem = 0;
                HashSet<int> tempMixVoteScan = new HashSet<int>();
                if (!hasChansActive)
                {
                    // For scan type 0, a channel that is not active must be of channel type 0 and
                    // must resolve to a conventional personality.
                    if (chanIn.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value != 0 || conPerChanSample == null)
                    {
                        return false;
                    }

                    var cnvFeat = (SeldeTro.FeatureManager.GetFeature(RadioInformationFeatureId)[0]) as RadioInformation;
                    // When LTE operation is on and the designated data type is 1, the designated
                    // data member's chain is followed. That chain runs member row, then channel,
                    // then conventional personality with a non-zero Rx voice signal type, then
                    // conventional system of system type 0, then a data profile of type 2 or 3
                    // with broadband source 1. If the chain completes and the candidate's
                    // personality allows interference frequencies, the candidate is refused.
                    if (cnvFeat.Labtool.RadInfoLabtoolLTEOperation_A41923.Value && relatedScanLst.General.ScanLstGeneralDesignatedDataTxRxType_A21525.Value == 1)
                    {
                        ////When LTE operation is enabled and designated data tx/rx type is fixed.
                        var scanListInner = relatedScanLst.General.ScanLstGeneralDesignatedDataMember_A7829.ReferencedNode as ScanListInner;
                        if (scanListInner != null)
                        {
                            var dataMemeChan = scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode as ChannelAssignmentListInner;
                            if (dataMemeChan != null && scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.Value != 0)
                            {
                                var dataMeneberCnvPer = dataMemeChan.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality;
                                if (dataMeneberCnvPer != null && dataMeneberCnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0)
                                {
                                    var cnvSysRef = dataMeneberCnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
                                    if (cnvSysRef != null && cnvSysRef.General.CnvSysGeneralSystemType_A13262.Value == 0)
                                    {
                                        var datProfGenId = cnvSysRef.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles;
                                        if (datProfGenId != null)
                                        {
                                            if ((int)datProfGenId.General.DataProfGeneralDataProfileType_A21320 == 3 || (int)datProfGenId.General.DataProfGeneralDataProfileType_A21320 == 2)
                                            {
                                                if (datProfGenId.LTE.DataProfBroadbandSource_A42858.Value == 1 && conPerChanSample.FrequencyOptions.CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value)
                                                {
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The flag field and each section are checked for null before use. Talkgroup
                    // IDs 65535 and 65534 are refused only when dvrsFix is on and the personality
                    // has a non-zero Rx voice signal type with talkgroups enabled.
                    if (dvrsFix && conPerChanSample.RxOptions != null && conPerChanSample.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 != null && conPerChanSample.ASTROTalkgroup != null && conPerChanSample.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272 != null)
                    {
                        /////
                        //// It has to be mixed mode or Astro personality and talk group enables
                        /////
                        if (conPerChanSample.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && conPerChanSample.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value == true)
                        {
                            if (channelCur.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560 != null)
                            {
                                Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInner freqOptions = channelCur.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInner;
                                if (freqOptions != null && freqOptions.FrequencyOptionsInnerSection != null && freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281 != null)
                                {
                                    if (freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65535 || freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65534)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Counts the slots used by every other row that has both a zone and a channel. The
                // row being validated is left out by comparing the reference field's ParentNode
                // with each item.
                foreach (FeatureNode item in scanLstInnerRecset)
                {
                    vscanrecA1 = (item[ScanListInnerSectionId] as ScanListInnerSection).ScanLstScanListZone_A9718;

                    if (vscanrecA1 != null)
                    {
                        var zoneChannelAssignment = vscanrecA1.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
                        if (zoneChannelAssignment != null)
                        {
                            vscanrecA2 = (item[ScanListInnerSectionId] as ScanListInnerSection).ScanLstScanListChannel_A7620;

                            if (vscanrecA2 != null)
                            {
                                ChannelAssignmentListInner channelList = vscanrecA2.ReferencedNode as ChannelAssignmentListInner;
                                if (channelList != null && vscanrecA.ParentNode != item)
                                {
                                    if (zoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value && channelList.ChannelAssignmentListInnerSection.ChannelsActiveChannel.Value)
                                    {
                                        ////Dynamic zone is enable and whole scan list channel record should be valid.
                                        total++;
                                    }
                                    else
                                    {
                                        // A ReferencedIndex of 0 means the row has no channel, so
                                        // it adds no slots.
                                        if (vscanrecA2.ReferencedIndex != 0)
                                        {
                                            conPerChanCur = channelList.ChannelAssignmentListInnerSection.ConventionalPersonalityForZnChanCfgChannelsPersonality_A8698;
                                            if (conPerChanCur != null)
                                            {
                                                ////Conventional channel consists of Conventional personality.
                                                if ((bool)conPerChanCur.Features.CnvPerFeaturesMixedVoteScanEnable_A38723)
                                                {
                                                    ////Mix vote scan support is enabled for conventional personality.
                                                    ////Conventional personality and its frequency options combination is treated as single mix vote scan channel.
                                                    ////Conventional channel has only a single frquency option, where as trunking channel allows maximum
                                                    ////of 7 frequencies. So we are doing this check only with conventional personalities.
                                                    if (!tempMixVoteScan.Contains(conPerChanCur.NodeId))
                                                    {
                                                        tempMixVoteScan.Add(conPerChanCur.NodeId);
                                                    }

                                                    otarporitem++;

                                                    ////Adding all the channel recordsets
                                                    total += conPerChanCur.FrequencyOptions.EmbeddedRecset.Count;
                                                }
                                                else
                                                {
                                                    total++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // These limits apply only when the candidate channel is not active in a dynamic
                // zone. An active candidate falls through to the plain one-slot limit below.
                if (!hasChansActive)
                {
                    if ((bool)conPerChanSample.Features.CnvPerFeaturesMixedVoteScanEnable_A38723)
                    {
                        // At most three rows in the list may use mixed-vote personalities, this
                        // row included. For example, two others give 2 + 1 = 3, which passes, and
                        // three others give false.
                        if (otarporitem + 1 > 3)
                        {
                            return false;
                        }

                        // Example: total 27 plus a candidate personality with 4 options gives 31,
                        // which exceeds 30 and is refused. The same total with 3 options gives
                        // exactly 30 and passes.
                        if (total + conPerChanSample.FrequencyOptions.EmbeddedRecset.Count > 30)
                        {
                            return false;
                        }

                        // A mixed-vote personality that another row already uses cannot be added
                        // again, because its frequency options have already been counted.
                        if (tempMixVoteScan.Contains(conPerChanSample.NodeId))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // A plain candidate adds one slot. For example, total 29 passes and total
                        // 30 is refused.
                        if (total + 1 > 30)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (total + 1 > 30)
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                var channelCur2 = channelCur;
                // For scan types other than 0, a channel that is not active in a dynamic zone is
                // refused when it is of channel type 0 and its conventional personality has
                // mixed-vote scan enabled.
                if (!hasChansActive)
                {
                    var conPer = channelCur2.ChannelAssignmentListInnerSection.ConventionalPersonalityForZnChanCfgChannelsPersonality_A8698;
                    var conPer2 = conPer;
                    if (conPer != null)
                    {
                        if (channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0)
                        {
                            //// It's conventional personality channel
                            if ((bool)conPer2.Features.CnvPerFeaturesMixedVoteScanEnable_A38723)
                            {
                                ////Mix vote scan support is enabled for conventional personality.
                                return false;
                            }
                        }
                    }
                }

                // Scan type 4 accepts only channels of channel type 0. Every other type goes to
                // the false return below.
                if (scanLstGeneralScanTypeA9058.Value == 4)
                {
                    if (channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0)
                    {
                        var frqOptionSample = channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInner;
                        var cnvPerRecord = channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality;

                        ////conventional channel
                        bool slowTestVote = false;
                        // Each Tx-equality flag starts true and is cleared as soon as any other
                        // row differs. One differing row is enough to make a flag false.
                        int txFrequency = 0;
                        bool txFrequencyEqual = true;
                        bool txVoiceType = true;
                        bool txNetworkIdEqual = true;
                        bool txSquelchTypeEqual = true;
                        bool txPlTypeEqual = true;
                        bool txDplInvEqual = true;

                        if (frqOptionSample != null && cnvPerRecord != null)
                        {
                            txFrequency = frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value;
                            // slowTestVote requires the PL/MPL enhance option of the candidate's
                            // frequency options to be 0 and automatic scan to be off on its
                            // personality.
                            slowTestVote = frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value == 0 && !cnvPerRecord.Features.CnvPerLabtoolAutomaticScan_A7527.Value;
                        }
                        else
                        {
                            // Without both the frequency options and the personality, there is
                            // nothing to compare, so the candidate is refused.
                            return false;
                        }

                        // Band checks run only when the hardware-enable flag of the
                        // DvrsWideFeatureId feature is set.
                        if ((SeldeTro.FeatureManager.GetFeature(DvrsWideFeatureId)[0] as DVRSWide).General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
                        {
                            UtilityMack.FrequencyBand refRxBand = UtilityMack.FrequencyBand.Unknown;
                            UtilityMack.FrequencyBand refTxBand = UtilityMack.FrequencyBand.Unknown;
                            UtilityMack.FrequencyBand curRxBand = UtilityMack.FrequencyBand.Unknown;
                            UtilityMack.FrequencyBand curTxBand = UtilityMack.FrequencyBand.Unknown;

                            // currSelfIndx is the zero-based position of the row being validated.
                            // Only rows before it are searched for a reference band.
                            var currSelfIndx = (self.Parent as ScanListInner).Position - 1;
                            var isTxFoundCommanand = false;
                            // Takes the first earlier row with frequency options whose personality
                            // is receive-only, is missing, or has matching Rx and Tx bands. That
                            // row's Rx band becomes the reference. A row with different Rx and Tx
                            // bands is skipped and the search goes on.
                            for (int i = 0; i < currSelfIndx; i++)
                            {
                                var channel0 = (scanLstInnerRecset[i] as ScanListInner).ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode as ChannelAssignmentListInner;
                                if (channel0 != null)
                                {
                                    var channelFrequencyOptions = channel0.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInner;
                                    if (channelFrequencyOptions != null)
                                    {
                                        refRxBand = global::ConstraintHelper.UtilityMack.GetRxBand(channelFrequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxFrequency_A8911.Value);

                                        var cnvPerRef = channelFrequencyOptions.Parent.ParentSection.Parent as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality;

                                        if (cnvPerRef != null && !cnvPerRef.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
                                        {
                                            refTxBand = global::ConstraintHelper.UtilityMack.GetTxBand(channelFrequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value);

                                            if (refRxBand != refTxBand)
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                isTxFoundCommanand = true;
                                            }
                                        }
                                        else
                                        {
                                            isTxFoundCommanand = true;
                                        }

                                        break;
                                    }
                                }
                            }

                            // RefRecset[index] here uses the index already adjusted for 1-based
                            // references, so it gives the same candidate channel.
                            channelCur = (channelRef.RefRecset[index] as ChannelAssignmentListInner);

                            var channelFrequencyOptionsSketch = channelCur.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInner;
                            if (channelFrequencyOptionsSketch != null)
                            {
                                curRxBand = global::ConstraintHelper.UtilityMack.GetRxBand(channelFrequencyOptionsSketch.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxFrequency_A8911.Value);
                                var cnvPerRef = channelFrequencyOptionsSketch.Parent.ParentSection.Parent as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality;

                                if (cnvPerRef != null && !cnvPerRef.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
                                {
                                    curTxBand = global::ConstraintHelper.UtilityMack.GetTxBand(channelFrequencyOptionsSketch.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value);

                                    // A candidate that is not receive-only must have its Rx and Tx
                                    // in the same band.
                                    if (curRxBand != curTxBand)
                                    {
                                        return false;
                                    }
                                }

                                // The first row, or one with no reference row found, is not
                                // compared. Otherwise, for example, a reference Rx band of VHF and
                                // a candidate Rx band of UHF gives false.
                                if (currSelfIndx > 0 && isTxFoundCommanand)
                                {
                                    if (curRxBand != refRxBand)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }

                        // With Tx steering on, or with a receive-only candidate personality, the
                        // Tx parameter comparisons are skipped and slowTestVote alone decides.
                        if (scanLstAdvancedTxSteeringA9572.Value)
                        {
                            return slowTestVote;
                        }

                        if (cnvPerRecord.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
                        {
                            return slowTestVote;
                        }

                        var chan = channelCur;
                        var conPerTemp = chan.ChannelAssignmentListInnerSection.ConventionalPersonalityForZnChanCfgChannelsPersonality_A8698;
                        var conPerRec = conPerTemp;

                        // Same DVRS talkgroup ID rule as in the scan type 0 branch, applied here
                        // to the candidate channel.
                        if (dvrsFix && conPerRec.RxOptions != null && conPerRec.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 != null && conPerRec.ASTROTalkgroup != null && conPerRec.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272 != null)
                        {
                            /////
                            ////// It has to be mixed mode or Astro personality and talk group enables.
                            /////
                            if (conPerRec.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && conPerRec.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value == true)
                            {
                                if (chan.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560 != null)
                                {
                                    Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInner freqOptions = chan.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInner;
                                    if (freqOptions != null && freqOptions.FrequencyOptionsInnerSection != null && freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281 != null)
                                    {
                                        if (freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65535 || freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65534)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                        // Compares the candidate's Tx settings with those of every other row that
                        // has a channel of type 0 with frequency options and a conventional
                        // personality. The row itself is skipped by comparing positions in the
                        // recset.
                        foreach (FeatureNode item in scanLstInnerRecset)
                        {
                            memberChannelRef = (item[ScanListInnerSectionId] as ScanListInnerSection).ScanLstScanListChannel_A7620;

                            var channel = memberChannelRef.ReferencedNode as ChannelAssignmentListInner;
                            if (channel != null)
                            {
                                if (channel != null && channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0)
                                {
                                    var freqOptions = channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInner;
                                    var cnvPer = channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality;

                                    if (freqOptions != null && cnvPer != null)
                                    {
                                        if (scanLstInnerRecset.IndexOf(self.Parent) != scanLstInnerRecset.IndexOf(item))
                                        {
                                            // Tx frequency and Tx deviation/channel spacing are
                                            // compared together. A difference in either one clears
                                            // txFrequencyEqual.
                                            if (cnvPerRecord.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value == false)
                                            {
                                                if (txFrequency != freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value
                                                   || frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Value != freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Value)
                                                {
                                                    txFrequencyEqual = false;
                                                }
                                            }

                                            if (cnvPerRecord.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value != cnvPer.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value)
                                            {
                                                txVoiceType = false;
                                            }

                                            if (frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxNetworkID_A9550.Value != freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxNetworkID_A9550.Value)
                                            {
                                                txNetworkIdEqual = false;
                                            }

                                            if (frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value != freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value)
                                            {
                                                txSquelchTypeEqual = false;
                                            }

                                            if (frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxPLCode_A9418.Value != freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxPLCode_A9418.Value)
                                            {
                                                txPlTypeEqual = false;
                                            }

                                            // The DPL code and the DPL invert setting are compared
                                            // together. A difference in either one clears
                                            // txDplInvEqual.
                                            if (frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDPLCode_A9409.Value != freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDPLCode_A9409.Value
                                                || frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value != freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value)
                                            {
                                                txDplInvEqual = false;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Decision order: the Tx voice signal type must match on every row. Voice
                        // type 1 then needs the same network IDs. Otherwise the squelch type must
                        // match, and squelch 0, 2 and 3 add their own conditions. Any other
                        // squelch type reaches the final false return.
                        if (txVoiceType == false)
                        {
                            return false;
                        }

                        if (cnvPerRecord.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 1)
                        {
                            if (txNetworkIdEqual == false)
                            {
                                return false;
                            }

                            // Example: with voice type 1, matching network IDs and slowTestVote
                            // true, a single row with a different Tx frequency still makes the
                            // result false.
                            return slowTestVote == true && txFrequencyEqual == true;
                        }

                        if (txSquelchTypeEqual == false)
                        {
                            return false;
                        }

                        if (frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value == 0)
                        {
                            return slowTestVote == true && txFrequencyEqual == true;
                        }
                        else if (frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value == 2)
                        {
                            // Squelch type 2 also needs the same PL code on every other row.
                            return slowTestVote == true && txFrequencyEqual == true && txPlTypeEqual == true;
                        }
                        else if (frqOptionSample.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value == 3)
                        {
                            // Squelch type 3 also needs the same DPL code and invert setting on
                            // every other row.
                            return slowTestVote == true && txFrequencyEqual == true && txDplInvEqual == true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (scanLstGeneralScanTypeA9058.Value == 2)
                {
                    // Scan type 2: an active dynamic-zone channel is accepted outright. Otherwise
                    // the candidate needs a trunking personality, a talkgroup, and a scan list
                    // record that resolves to a TrunkingSystem. If any of these is missing, the
                    // method ends with the final false.
                    if (hasChansActive)
                    {
                        return true;
                    }

                    Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality trkPer = channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                    Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem referenceTrunkingSystem = relatedScanLst.General.ScanLstGeneralRecord_A8921.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                    Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TalkgroupInner talkgroup = channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TalkgroupInner;

                    if (trkPer != null && talkgroup != null && referenceTrunkingSystem != null)
                    {
                        // For coverage type 6, the talkgroup's WACN ID and system ID must each
                        // equal the referenced system's home values or be 0. This is on top of the
                        // conditions that apply to every coverage type.
                        if (referenceTrunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value == 6)
                        {
                            // The channel must be of channel type 1. Its personality's system
                            // value must equal the scan list's record value, and its talkgroup
                            // value must be neither 0 nor 65535.
                            if (channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 1
                           && relatedScanLst.General.ScanLstGeneralRecord_A8921.Value == trkPer.General.TrkPerGeneralSystem_A9237.Value
                           && channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value != 0
                           && channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value != 65535)
                            {
                                // Example: home WACN ID 5 and system ID 7. A talkgroup with WACN 0
                                // and system 7 passes, and one with WACN 4 fails.
                                return (talkgroup.TalkgroupInnerSection.TrkPerTalkgroupTGWACNID_A19716.Value == referenceTrunkingSystem.General.TrkSysGeneralHomeWACNID_A8205.Value || talkgroup.TalkgroupInnerSection.TrkPerTalkgroupTGWACNID_A19716.Value == 0)
                                       && (talkgroup.TalkgroupInnerSection.TrkPerTalkgroupTGSystemID_A19715.Value == referenceTrunkingSystem.General.TrkSysGeneralSystemID_A9239.Value || talkgroup.TalkgroupInnerSection.TrkPerTalkgroupTGSystemID_A19715.Value == 0);
                            }

                            return false;
                        }
                        else
                        {
                            return channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 1
                           && relatedScanLst.General.ScanLstGeneralRecord_A8921.Value == trkPer.General.TrkPerGeneralSystem_A9237.Value
                           && (channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value != 0
                           && channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value != 65535);
                        }
                    }
                }
                else if (scanLstGeneralScanTypeA9058.Value == 3 || scanLstGeneralScanTypeA9058.Value == 1)
                {
                    List<int> paraSysList = new List<int>();
                    int otarcount = 0;
                    int paraSys = 0;
                    if (hasChansActive)
                    {
                        return true;
                    }

                    Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem referenceTrunkingSystem = null;

                    // For a conventional candidate whose personality does not resolve, the checks
                    // are skipped and the result is true.
                    if (channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0)
                    {
                        ////conventional channel
                        if ((channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality) != null)
                        {
                            var conPerRec = channelCur2.ChannelAssignmentListInnerSection.ConventionalPersonalityForZnChanCfgChannelsPersonality_A8698;
                            if (dvrsFix && conPerRec.RxOptions != null && conPerRec.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 != null && conPerRec.ASTROTalkgroup != null && conPerRec.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272 != null)
                            {
                                /////
                                //// It has to be mixed mode or Astro personality and talk group enables
                                /////
                                if (conPerRec.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && conPerRec.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value == true)
                                {
                                    if (channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560 != null)
                                    {
                                        Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInner freqOptions = channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInner;
                                        if (freqOptions != null && freqOptions.FrequencyOptionsInnerSection != null && freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281 != null)
                                        {
                                            if (freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65535 || freqOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65534)
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }

                            // Counts the other rows that have a channel of type 0, skipping rows
                            // whose channel is active in a dynamic zone. Finding a tenth such row
                            // refuses the candidate, so nine other conventional rows still pass.
                            foreach (FeatureNode item in scanLstInnerRecset)
                            {
                                var scanRecA = item[ScanListInnerSectionId] as ScanListInnerSection;
                                if (scanRecA != null)
                                {
                                    Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment memberZone = scanRecA.ScanLstScanListZone_A9718.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;

                                    memberChannelRef = scanRecA.ScanLstScanListChannel_A7620;

                                    ChannelAssignmentListInner swScan = memberChannelRef.ReferencedNode as ChannelAssignmentListInner;

                                    if (memberZone == null || !memberZone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value || swScan == null || !swScan.ChannelAssignmentListInnerSection.ChannelsActiveChannel.Value)
                                    {
                                        if (swScan != null && memberChannelRef.Value != 0)
                                        {
                                            ////Channel should not be none and if channels exist they should be conventioanl only.
                                            if (self.Parent != item && swScan.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0)
                                            {
                                                paraSys++;
                                                if (paraSys >= 10)
                                                {
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        return true;
                    }

                    // A trunking candidate must have a trunking personality and a talkgroup value
                    // other than 0 and 65535. Channel types other than 0 and 1 reach the final
                    // false.
                    if (channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 1)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality trkPerRef = channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                        if (trkPerRef != null)
                        {
                            int referenceTrunkingPersonality = trkPerRef.General.TrkPerGeneralSystem_A9237.Value;
                            referenceTrunkingSystem = trkPerRef.General.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;

                            if (channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value != 0 && channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value != 65535)
                            {
                                var trksysChosen = trkPerRef.General.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                                var talkRef = channelCur2.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TalkgroupInner;

                                // For coverage type 6, a non-zero talkgroup WACN ID or system ID
                                // must equal the system's home value. A value of 0 is accepted.
                                if (trksysChosen != null && trksysChosen.General.TrkSysGeneralCoverageType_A7782.Value == 6 && talkRef != null)
                                {
                                    if (trksysChosen.General.TrkSysGeneralHomeWACNID_A8205.Value != talkRef.TalkgroupInnerSection.TrkPerTalkgroupTGWACNID_A19716.Value && talkRef.TalkgroupInnerSection.TrkPerTalkgroupTGWACNID_A19716.Value != 0)
                                    {
                                        return false;
                                    }

                                    if (trksysChosen.General.TrkSysGeneralSystemID_A9239.Value != talkRef.TalkgroupInnerSection.TrkPerTalkgroupTGSystemID_A19715.Value && talkRef.TalkgroupInnerSection.TrkPerTalkgroupTGSystemID_A19715.Value != 0)
                                    {
                                        return false;
                                    }
                                }

                                // otarcount starts at 1 so that the candidate counts toward the
                                // rows that share its trunking system.
                                otarcount = 1;
                                foreach (FeatureNode item in scanLstInnerRecset)
                                {
                                    var scanRecA1 = item[ScanListInnerSectionId] as ScanListInnerSection;
                                    if (scanRecA1 != null)
                                    {
                                        Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment memberZone = scanRecA1.ScanLstScanListZone_A9718.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;

                                        memberChannelRef = scanRecA1.ScanLstScanListChannel_A7620;

                                        ChannelAssignmentListInner chanblock = memberChannelRef.ReferencedNode as ChannelAssignmentListInner;

                                        if (memberZone == null || !memberZone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value || chanblock == null || !chanblock.ChannelAssignmentListInnerSection.ChannelsActiveChannel.Value)
                                        {
                                            if (chanblock != null)
                                            {
                                                Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality currtrunksys = chanblock.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                                                if (currtrunksys != null)
                                                {
                                                    int currRefTrunkingPersonality = currtrunksys.General.TrkPerGeneralSystem_A9237.Value;

                                                    // paraSysList collects the distinct system reference
                                                    // values of other rows that differ from the
                                                    // candidate's. Reaching five of them refuses the
                                                    // candidate, so at most four other systems may
                                                    // appear.
                                                    if (currtrunksys != null && referenceTrunkingPersonality != currRefTrunkingPersonality && !self.Parent.Equals(item))
                                                    {
                                                        if (!paraSysList.Contains(currRefTrunkingPersonality))
                                                        {
                                                            paraSysList.Add(currRefTrunkingPersonality);
                                                            if (paraSysList.Count >= 5)
                                                            {
                                                                return false;
                                                            }
                                                        }
                                                    }

                                                    Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem currentTrunkingSys = currtrunksys.General.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                                                    // Rows are counted as the same system when their
                                                    // personalities resolve to the same TrunkingSystem
                                                    // object as the candidate's. For example, 50 such
                                                    // other rows bring otarcount to 51, which is
                                                    // refused.
                                                    if (self.Parent != item && currentTrunkingSys == referenceTrunkingSystem)
                                                    {
                                                        /////
                                                        //// Calculate the otar report item count if the trunking system is same as i.e., for same home wacn and system id
                                                        /////
                                                        otarcount++;
                                                        if (otarcount > 50)
                                                        {
                                                            return false;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Validates a row's zone reference. Index 0 (no zone) and a missing referenced recset are
        /// accepted, and an index past the end is refused. Dynamic zones are refused when the
        /// radio-wide capability flag is off, and zones with a non-zero RSI mode are refused. For
        /// scan type 4, every row that has a zone must use the same one.
        /// </summary>
        public static bool ConIsScanZoneMbrRecRefValid(IAcpFeatureSection self, int index)
        {
            var tmSelfEmbeddedRecset = self as ScanListInnerSection;
            var relatedScanLst = self.ParentRecset.ParentSection.Parent as ScanList;

            var scanLstScanListZone1A9718 = tmSelfEmbeddedRecset.ScanLstScanListZone_A9718;
            var scanLstScanListZoneA9718 = tmSelfEmbeddedRecset.ScanLstScanListZone_A9718;
            var scanListInnerRecset = self.ParentRecset as ScanListInnerRecset;

            if (index == 0)
            {
                return true;
            }

            var vprefrecmbrzone = scanLstScanListZoneA9718;
            if (vprefrecmbrzone.RefRecset == null)
            {
                return true;
            }

            if (index < 1 || index > vprefrecmbrzone.RefRecset.Count)
            {
                return false;
            }

            // Index is 1-based here, so index 1 selects RefRecset[0].
            var zoneCur = scanLstScanListZone1A9718.RefRecset[index - 1] as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;

            var radio = (SeldeTro.FeatureManager.GetFeature(RadioWideFeatureId)[0]) as RadioWide;

            if (zoneCur != null && zoneCur.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value && radio != null && !radio.Labtool.RadWideLabtoolDynamicZoneScanCapability_42749.Value)
            {
                return false;
            }

            if (zoneCur != null && zoneCur.RSI != null && zoneCur.RSI.ZoneChannelAssignmentRSIMode_A41831.Value != 0)
            {
                return false;
            }

            var generalScanType = relatedScanLst.General.ScanLstGeneralScanType_A9058;
            // The single-zone rule below applies only to scan type 4; every other scan type is
            // accepted at this point.
            if (generalScanType.Value != 4)
            {
                return true;
            }

            var selztfin = scanLstScanListZone1A9718.RefRecset[index - 1] as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            if (selztfin == null)
            {
                return true;
            }

            // Rows with no zone are ignored. Any other row that references a different zone object
            // refuses the candidate. For example, rows in zones A and A accept A and refuse B.
            foreach (FeatureNode item in scanListInnerRecset)
            {
                var vprefrecmbrzoneC = (item[ScanListInnerSectionId] as ScanListInnerSection).ScanLstScanListZone_A9718;

                Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment zidref4 = vprefrecmbrzoneC.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;

                if (zidref4 != null && zidref4 != selztfin)
                {
                    if (!self.Parent.Equals(item))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Validates priority member 1. The rules apply for scan types 0, 1 and 2 without checking
        /// dynamic priority, and any other scan type is accepted outright. Index 0 (no member) is
        /// refused when Priority1Type is 1. Otherwise the index must select an existing
        /// ScanListInner row.
        /// </summary>
        public static bool ConIsScanPriority1MbrRecRefValid(IAcpFeatureSection self, int index)
        {
            var general = self as General;
            var scanLstGeneralPriorityMember1A8747 = general.ScanLstGeneralPriorityMember1_A8747;
            var generalScanTypeA9058 = general.ScanLstGeneralScanType_A9058;
            var scanLstGeneralPriority1TypeA8745 = general.ScanLstGeneralPriority1Type_A8745;
            var scanLstGeneralPriority2TypeA8748 = general.ScanLstGeneralPriority2Type_A8748;

            if (generalScanTypeA9058.Value == 1 || generalScanTypeA9058.Value == 2 || generalScanTypeA9058.Value == 0)
            {
                if (index == 0)
                {
                    if (scanLstGeneralPriority1TypeA8745.Value == 1)
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    var prfmtf = scanLstGeneralPriorityMember1A8747;
                    if (prfmtf.RefRecset != null && index >= 1 && index <= prfmtf.RefRecset.Count)
                    {
                        var innerSection = prfmtf.RefRecset[index - 1] as ScanListInner;
                        var ldps = general.ScanLstGeneralPriorityMember2_A8749.ReferencedNode as ScanListInner;

                        if (innerSection != null)
                        {
                            // The candidate is refused when it is the row already chosen as
                            // priority member 2 and both priority types are 1 or 3. It is also
                            // refused when Priority1Type is 1 or 3 and the row lacks a zone or a
                            // channel (value 0).
                            if ((ldps != null && ((scanLstGeneralPriority1TypeA8745.Value == 1 || scanLstGeneralPriority1TypeA8745.Value == 3)
                                && (scanLstGeneralPriority2TypeA8748.Value == 1 || scanLstGeneralPriority2TypeA8748.Value == 3) && innerSection == ldps))
                                || ((scanLstGeneralPriority1TypeA8745.Value == 1 || scanLstGeneralPriority1TypeA8745.Value == 3)
                                && (innerSection.ScanListInnerSection.ScanLstScanListZone_A9718.Value == 0 || innerSection.ScanListInnerSection.ScanLstScanListChannel_A7620.Value == 0)))
                            {
                                return false;
                            }

                            return true;
                        }

                        return false;
                    }

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Mirror of the priority member 1 check. For scan type 0 the rules apply only when dynamic
        /// priority is off, and index 0 is refused when Priority2Type is 1.
        /// </summary>
        public static bool ConIsScanPriority2MbrRecRefValid(IAcpFeatureSection self, int index)
        {
            var general = self as General;
            var scanLstGeneralPriorityMember2A8749 = general.ScanLstGeneralPriorityMember2_A8749;
            var generalScanTypeA9058 = general.ScanLstGeneralScanType_A9058;
            var scanLstGeneralPriority1TypeA8745 = general.ScanLstGeneralPriority1Type_A8745;
            var scanLstGeneralPriority2TypeA8748 = general.ScanLstGeneralPriority2Type_A8748;

            if (generalScanTypeA9058.Value == 1 || generalScanTypeA9058.Value == 2 || (generalScanTypeA9058.Value == 0 && general.ScanLstGeneralDynamicPriority_A7915.Value == false))
            {
                if (index == 0)
                {
                    if (scanLstGeneralPriority2TypeA8748.Value == 1)
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    var prfmtf = scanLstGeneralPriorityMember2A8749;
                    if (prfmtf.RefRecset != null && index >= 1 && index <= prfmtf.RefRecset.Count)
                    {
                        var innerSection = prfmtf.RefRecset[index - 1] as ScanListInner;
                        var ldps = general.ScanLstGeneralPriorityMember1_A8747.ReferencedNode as ScanListInner;

                        if (innerSection != null)
                        {
                            // The candidate is refused when it is the row already chosen as
                            // priority member 1 and both priority types are 1 or 3. It is also
                            // refused when Priority2Type is 1 or 3 and the row lacks a zone or a
                            // channel.
                            if ((ldps != null && ((scanLstGeneralPriority1TypeA8745.Value == 1 || scanLstGeneralPriority1TypeA8745.Value == 3)
                                && (scanLstGeneralPriority2TypeA8748.Value == 1 || scanLstGeneralPriority2TypeA8748.Value == 3) && innerSection == ldps))
                                || ((scanLstGeneralPriority2TypeA8748.Value == 1 || scanLstGeneralPriority2TypeA8748.Value == 3)
                                && (innerSection.ScanListInnerSection.ScanLstScanListZone_A9718.Value == 0 || innerSection.ScanListInnerSection.ScanLstScanListChannel_A7620.Value == 0)))
                            {
                                return false;
                            }

                            return true;
                        }

                        return false;
                    }

                    return false;
                }
            }

            return true;
        }

        internal static bool ConScanListTypeIsConventional(IAcpFeatureSection self)
        {
            var types = (self.Parent as ScanList).General.ScanLstGeneralScanType_A9058.Value;
            return types == 0;
        }

        /// <summary>
        /// Validates the designated data member reference. A 1-based index must fall within the
        /// member recset. For scan type 0 with data Tx/Rx type 0 or 2, any in-range index is
        /// accepted. Otherwise the row must lead to a conventional channel whose personality
        /// references a conventional system, and the platform-specific conditions below must hold.
        /// </summary>
        public static bool ConIsScanDesignatedDataMbrRecRefValid(IAcpFeatureSection self, int index)
        {
            var general = self as General;
            var generalScanTypeA9058 = general.ScanLstGeneralScanType_A9058;
            var scanLstGeneralDesignatedDataTxRxType = general.ScanLstGeneralDesignatedDataTxRxType_A21525;

            var scanLstGeneralDesignatedVoiceTxMember = general.ScanLstGeneralDesignatedDataMember_A7829;

            if (scanLstGeneralDesignatedVoiceTxMember.RefRecset == null)
            {
                return false;
            }

            if (index < 1 || index > scanLstGeneralDesignatedVoiceTxMember.RefRecset.Count)
            {
                return false;
            }

            var curr = scanLstGeneralDesignatedVoiceTxMember.RefRecset[index - 1] as ScanListInner;

            if (generalScanTypeA9058.Value == 0)
            {
                // This early acceptance comes before the check that the row is a ScanListInner, so
                // for these data types even a row of another type passes.
                if (scanLstGeneralDesignatedDataTxRxType.Value == 0 || scanLstGeneralDesignatedDataTxRxType.Value == 2)
                {
                    return true;
                }
            }

            if (curr == null)
            {
                return false;
            }

            var scanLstScanListChannel = curr.ScanListInnerSection.ScanLstScanListChannel_A7620;
            var scanLstScanListZone = curr.ScanListInnerSection.ScanLstScanListZone_A9718.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;

            // Index 0 was already refused above. Here a selected row without a channel is also
            // refused.
            if (scanLstScanListChannel.Value == 0)
            {
                return false;
            }

            ChannelAssignmentListInner chanInner = scanLstScanListChannel.ReferencedNode as ChannelAssignmentListInner;
            var zoneselIn = curr.ScanListInnerSection.ScanLstScanListZone_A9718.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            if (chanInner == null || zoneselIn == null)
            {
                return false;
            }

            // Only channels of channel type 0 can carry designated data.
            if (chanInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value != 0)
            {
                return false;
            }

            var cnvPersInData = chanInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality;
            if (cnvPersInData == null)
            {
                return false;
            }

            var cnvSysMaiData = cnvPersInData.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
            if (cnvSysMaiData == null)
            {
                return false;
            }

            // The data profile may not resolve. IsDataProfSelectionNotZeroAndTerminalDataIsTrue
            // then returns false instead of failing.
            var datefourprof = cnvSysMaiData.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles;

            ////when Designated Data Tx/Rx Member Type is Fixed and Dynamic Zone is disabled
            bool isFixedAndStaticZone = IsDesignatedDataTxRxTypeFixedAndDynamicZoneEnabled(scanLstScanListZone, general);

            ////when rxVoiceSignalType is mixed mode or astro
            bool isMixedModeOrAstro = IsRxVoiceSignalTypeMixedModeOrASTRO(cnvPersInData);

            ////when data is terminal data
            bool isTerminalData = IsDataProfSelectionNotZeroAndTerminalDataIsTrue(cnvSysMaiData, datefourprof);

            ////when secure operation has aes or des bit and algorithm is true
            bool isSecureAesOrDes = IsSecureOperHardwareOrSoftwareWithAesOrDes(general);

            ////when astro otar and otar are enabled and tactical rekey is disabled
            bool isAstroOtarEnabled = IsAstroOtarEnabledAndGeneralOtarEnabledAndNotTacticalRekey(cnvPersInData, general);

            ////when otacr/otacs messaging and one of the otacr or otacs features are enabled
            bool isOtacrotacEnabled = IsOtacrotacMessTrueWithOtacrotacROrOtactotacS(cnvPersInData, general);

            // Portable and mobile radios share the same base condition: scan type 0, data type 1
            // in a static zone, and an Rx voice signal type of 1 or 2. Portables also accept the
            // OTACR/OTACS path. A radio that is neither portable nor mobile is always refused.
            if (UtilityMack.IsPortable())
            {
                if (generalScanTypeA9058.Value == 0 && isFixedAndStaticZone && isMixedModeOrAstro)
                {
                    // Example: on a portable with terminal data off, personality OTAR on, secure
                    // operation 1 and both OTAR enables on with tactical rekey off, the result is
                    // true.
                    return isTerminalData || (cnvPersInData.Secure.CnvPerSecureASTROOTAR_A7493.Value && isSecureAesOrDes && isAstroOtarEnabled) || isOtacrotacEnabled;
                }

                return false;
            }
            else if (UtilityMack.IsMobile())
            {
                if (generalScanTypeA9058.Value == 0 && isFixedAndStaticZone && isMixedModeOrAstro)
                {
                    return isTerminalData || (cnvPersInData.Secure.CnvPerSecureASTROOTAR_A7493.Value && isSecureAesOrDes && isAstroOtarEnabled);
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// True only for scan type 4, read through the parent ScanList.
        /// </summary>
        internal static bool ConIsTxSteeringVisible(IAcpFeatureSection self)
        {
            return (self.Parent as ScanList).General.ScanLstGeneralScanType_A9058.Value == 4;
        }

        /// <summary>
        /// Keeps the LTE interfering-frequency flags in step. The row's own flag is copied from its
        /// channel's personality or trunking system. Then the scan list's Labtool flag is set to
        /// the OR of all rows' flags. It always returns true and makes no change when LTE operation
        /// is off.
        /// </summary>
        [TriggerValidOnLoading]
        internal static bool SetLTEInterferenceFreqInUse(IAcpFeatureSection self)
        {
            var rxWide = (SeldeTro.FeatureManager.GetFeature(RadioInformationFeatureId)[0]) as RadioInformation;
            var scanListInnerSection = self as ScanListInnerSection;

            if (!rxWide.Labtool.RadInfoLabtoolLTEOperation_A41923.Value)
            {
                return true;
            }

            // A channel reference value of 0 is treated as no channel, which clears the row's flag
            // below.
            ChannelAssignmentListInner listrec = scanListInnerSection.ScanLstScanListChannel_A7620.Value == 0 ? null : scanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode as ChannelAssignmentListInner;
            if (listrec != null)
            {
                if (listrec.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0)
                {
                    var cNVoice = listrec.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality;
                    // If the channel's personality does not resolve, the first record of the
                    // conventional personality feature is used in its place.
                    if (cNVoice == null)
                    {
                        cNVoice = ((SeldeTro.FeatureManager.GetFeature(ConventionalPersonalityFeatureId) as ConventionalPersonalityRecset)[0] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality);
                    }

                    // SetValue is called only when the value differs, so an unchanged flag is not
                    // written again.
                    if (cNVoice != null && cNVoice.FrequencyOptions.CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value != scanListInnerSection.ScanLstScanListLTEInterferingFreqPresent_A42196.Value)
                    {
                        scanListInnerSection.ScanLstScanListLTEInterferingFreqPresent_A42196.SetValue(cNVoice.FrequencyOptions.CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value);
                    }
                }
                else
                {
                    var rxVoice = listrec.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                    if (rxVoice == null)
                    {
                        // If the channel's personality does not resolve, the first record of the
                        // trunking personality feature is used in its place.
                        rxVoice = ((SeldeTro.FeatureManager.GetFeature(TrunkingPersonalityFeatureId) as TrunkingPersonalityRecset)[0] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality);
                    }

                    if (rxVoice != null)
                    {
                        var trkSystem = rxVoice.General.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                        if (trkSystem != null && trkSystem.ASTRO25ChannelID.TrkSysLTEInterferingFreqPresent_A42198.Value != scanListInnerSection.ScanLstScanListLTEInterferingFreqPresent_A42196.Value)
                        {
                            scanListInnerSection.ScanLstScanListLTEInterferingFreqPresent_A42196.SetValue(trkSystem.ASTRO25ChannelID.TrkSysLTEInterferingFreqPresent_A42198.Value);
                        }
                    }
                }
            }
            else
            {
                scanListInnerSection.ScanLstScanListLTEInterferingFreqPresent_A42196.SetValue(false);
            }

            ScanListInnerRecset relScanListInnerRecset = self.ParentRecset as ScanListInnerRecset;
            // Scans all rows of the list, including the one just updated, and stops at the first
            // row whose flag is set.
            bool anyInterferingFreqPresent = false;
            if (relScanListInnerRecset != null)
            {
                foreach (FeatureNode feat in relScanListInnerRecset)
                {
                    if ((feat as ScanListInner).ScanListInnerSection.ScanLstScanListLTEInterferingFreqPresent_A42196.Value == true)
                    {
                        anyInterferingFreqPresent = true;
                        break;
                    }
                }

                ScanList scanListRef = self.ParentRecset.ParentSection.Parent as ScanList;
                // The scan list flag is written only when it differs from the computed OR. For
                // example, if the last flagged row is cleared, the scan list flag goes from true
                // to false.
                if (anyInterferingFreqPresent != (scanListRef).Labtool.ScanLstLabtoolLTEInterferingFreqPresent_A42197.Value)
                {
                    scanListRef.Labtool.ScanLstLabtoolLTEInterferingFreqPresent_A42197.SetValue(anyInterferingFreqPresent);
                }
            }

            return true;
        }

        /// <summary>
        /// Checks whether RX Personality is Mixed Mode or ASTRO
        /// </summary>
        /// <param name="cnvPerRecord">ConventionalPersonality reference</param>
        /// <returns>returns true if Rx personality is Mixed Mode or ASTRO, else , returns false.</returns>
        private static bool IsRxVoiceSignalTypeMixedModeOrASTRO(ConventionalPersonality cnvPerRecord)
        {
            // Values 1 and 2 give true; 0 and every other value give false.
            return cnvPerRecord.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 1 || cnvPerRecord.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2;
        }

        /// <summary>
        /// Checks whether a data profile is selected and its terminal data is enabled
        /// </summary>
        /// <param name="cnvSysName">Reference to ConvSysName</param>
        /// <param name="dataProfilRecord">Reference dataProfileRecord</param>
        /// <returns>returns true when the data profile selection is not zero and the data profile has terminal data enabled</returns>
        private static bool IsDataProfSelectionNotZeroAndTerminalDataIsTrue(Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem cnvSysName, Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles dataProfilRecord)
        {
            // A selection value of 0 gives false even when a profile record is passed in, and a
            // null record also gives false.
            return cnvSysName.General.CnvSysGeneralDataProfileSelection_A13266.Value != 0
                   && dataProfilRecord != null && (bool)dataProfilRecord.Features.DataProfFeaturesTerminalData_A9288;
        }

        /// <summary>
        /// Checks Secure Operation is Hardware or Software, and AES or DES Algorith is true
        /// </summary>
        /// <param name="tmpGeneral">Reference to general</param>
        /// <returns>returns true if Secure Operation is Hardware or Software, and AES or DES Algorith is true, else returns false</returns>
        private static bool IsSecureOperHardwareOrSoftwareWithAesOrDes(General tmpGeneral)
        {
            // Secure operation 1 passes on its own, while secure operation 3 also needs the AES or
            // DES algorithm flag. Any other value gives false.
            return tmpGeneral.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1
                   || (tmpGeneral.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 3 && (tmpGeneral.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value || tmpGeneral.RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.Value));
        }

        /// <summary>
        /// Check if ASTROOTAR and OTAR Enable and rekey doesn't support Tactical rekeying
        /// </summary>
        /// <param name="cnvPerRecord">Reference to cnvPerRecord</param>
        /// <param name="tmpGeneral">reference to tmpGeneral</param>
        /// <returns>returns true if ASTROOTAR and OTAR Enable and rekey doesn't support Tactical rekeying</returns>
        private static bool IsAstroOtarEnabledAndGeneralOtarEnabledAndNotTacticalRekey(ConventionalPersonality cnvPerRecord, General tmpGeneral)
        {
            // All three conditions must hold. For example, both OTAR enables on but tactical rekey
            // enabled on the personality gives false.
            return tmpGeneral.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value
                   && tmpGeneral.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value
                   && !cnvPerRecord.Features.CnvPerFeaturesTacticalRekeyEnable_A19309.Value;
        }

        /// <summary>
        /// Checks whether designatedData is Fixed and zone is not Dynamic
        /// </summary>
        /// <param name="referenceZone"> Reference Zone</param>
        /// <param name="tmpGeneral">Reference tmpGeneral</param>
        /// <returns>returns true if designatedData is Fixed and the zone exists and is not Dynamic</returns>
        private static bool IsDesignatedDataTxRxTypeFixedAndDynamicZoneEnabled(Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment referenceZone, General tmpGeneral)
        {
            // A null zone gives false, so a row without a resolvable zone can never satisfy this
            // condition.
            return tmpGeneral.ScanLstGeneralDesignatedDataTxRxType_A21525.Value == 1 && referenceZone != null && !referenceZone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value;
        }

        /// <summary>
        /// Check if OTACRotac Support is enables and otacrotacr otactotact are true
        /// </summary>
        /// <param name="cnvPerRecord">reference to cnvPerRecord</param>
        /// <param name="tmpGeneral">reference to general</param>
        /// <returns>returns true if OTACRotac Support is enables and otacrotacr otactotact are true</returns>
        private static bool IsOtacrotacMessTrueWithOtacrotacROrOtactotacS(ConventionalPersonality cnvPerRecord, General tmpGeneral)
        {
            // The personality's messaging flag is required, together with at least one of the two
            // conventional-wide feature flags.
            return cnvPerRecord.Features.CnvPerLabtoolOTACROTACSMessaging_A8663.Value
                   && (tmpGeneral.RefConventionalWide.ASTROOTAC.CnvWideASTROOTACOTACRFeature_A8662.Value
                   || tmpGeneral.RefConventionalWide.ASTROOTAC.CnvWideASTROOTACOTACSFeature_A8667.Value);
        }

        #endregion "Constraint Impl"
    }
}
