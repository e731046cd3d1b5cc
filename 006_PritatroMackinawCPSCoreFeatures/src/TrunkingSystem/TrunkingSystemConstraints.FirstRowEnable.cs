/*
 * Holds the validity and value-setting callbacks for trunking system sections. Each takes the
 * section being checked (`self`) and either returns whether a value is valid or, for the TX
 * frequency setter, queues undo-able value changes. Many of them do more than compute their own
 * result. They climb from `self` to the owning trunking system, recalculate its control channels,
 * and then visit the trunking personalities that reference the system to recheck frequency,
 * failsoft or key fields that depend on it. In each place where a field gets both recalculations,
 * applicability is recalculated before validity. Settings from other features, such as
 * secure-wide, radio-wide and radio information, are read through `FeatureManager`, always from
 * their first instance.
 */
using System;
using SeldeTro;
using AcpUILib;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// Container class of all constraint factory methods defined in FeatureAssembly.
    /// </summary>
    public static partial class TrunkingSystemConstraints
    {
        /// <summary>
        /// If the TX frequencies in the first row of ControlChannels table are changed,
        /// apply the new frequencies on the downlink frequencies received from other instances.
        /// And since TX frequencies are inter-related of first row and remaining rows, we need to
        /// check the same for remaining rows of table as well.
        /// </summary>
        public static bool conTxEnableOnFirstRowMustBeEnabled(IAcpFeatureSection self)
        {
            //Update downlink TrkPerGeneralTxFrequencyMHz_A9413 and TrkPerGeneralSecondaryTxFrequencyMHz_A12902
            {
                // Climbs four levels from the section to the trunking system node. This relies on
                // `self` being an inner section of a row in an embedded table of that system; if
                // the chain leads elsewhere, both casts give null.
                FeatureNode TrunkSysFeature = self.Parent.Parent.ParentSection.Parent as FeatureNode;
                Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trunkSys = TrunkSysFeature as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                // System-level control channels are recalculated before any personality is
                // touched, so the personality fields below are checked against the updated system
                // state.
                trunkSys.ControlChannels.CalculateApplicability();
                trunkSys.ControlChannels.CalculateValidity();
                // `ReferencingNodes` can hold nodes of any feature type, so only trunking
                // personalities are processed and all other referrers are skipped.
                foreach (FeatureNode trunkingPer in TrunkSysFeature.ReferencingNodes)
                {
                    if (trunkingPer is Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality trunkingPersonality = trunkingPer as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                        // The whole talkgroup section, the two announcement-group TX failsoft
                        // fields (validity only) and the primary and secondary general TX
                        // frequencies are rechecked. This is the same set as the downlink
                        // constraint for field 9520 further down.
                        trunkingPersonality.Talkgroup.CalculateApplicability();
                        trunkingPersonality.Talkgroup.CalculateValidity();
                        trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.CalculateValidity();
                        trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.CalculateValidity();
                        trunkingPersonality.General.TrkPerGeneralTxFrequencyMHz_A9413.CalculateApplicability();
                        trunkingPersonality.General.TrkPerGeneralTxFrequencyMHz_A9413.CalculateValidity();
                        trunkingPersonality.General.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.CalculateApplicability();
                        trunkingPersonality.General.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.CalculateValidity();
                    }
                }
            }
            //Update downlink TrkPerGeneralTxFrequencyMHz_A9413 and TrkPerGeneralSecondaryTxFrequencyMHz_A12902

            IAcpFeatureNode OwningRecset = self.Parent;
            // `OwningRecset` is the row that holds `self`, and its parent is the table, so
            // `ownIndex` is this row's zero-based position in that table.
            int ownIndex = (OwningRecset.Parent as Recordset).IndexOf(OwningRecset);
            // Every other row gets its applicability recalculated, because the rule below ties
            // rows to each other. The row being evaluated is left out.
            for (int i = 0; i < OwningRecset.Parent.Count; i++)
            {
                if (i != ownIndex)
                {
                    OwningRecset.Parent[i].CalculateApplicability();
                }
            }
            // Row 0 is valid only while its own TX enable is set. Row 1 can fail only in a
            // three-row table. Every row from index 2 on, and row 1 in tables of any other size,
            // is always valid.
            switch (ownIndex)
            {
                case 0:
                    // For the first row, the constraint result is simply the row's own TX enable
                    // value.
                    return (OwningRecset[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value;
                case 1:
                    // `self.Parent.Parent` is the table itself, so this tests for exactly three
                    // rows.
                    if (self.Parent.Parent.Count == 3)
		            {
                        IAcpFeatureNode otherOwnInner = self.Parent.Parent[2];
                        // Despite its name, `firstInnerValue` holds the TX enable of this row
                        // (index 1), and `thirdInnerValue` holds the one of row 2.
                        bool firstInnerValue = (OwningRecset[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value;
                        bool thirdInnerValue = (otherOwnInner[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value;
                        // Row 1 is invalid only when it is disabled while row 2 is enabled. For
                        // example, enables [true, false, true] make row 1 fail, while [true,
                        // false, false] or a two-row table make it pass.
                        if (firstInnerValue == false && thirdInnerValue == true)
                        {
                            return false;
                        }
                        return true;
		            }
                    else
                    {
                        return true;
                    }
                default:
                    return true;
            }
        }

        /// <summary>
        /// Identifier enable field of the first row in this table is valid only while its value is false;
        /// all other rows in this table are always valid.
        /// Also revalidates the dependent failsoft frequencies of the trunking personalities referencing this system.
        /// </summary>
        public static bool ConIdentifierEnableOnFirstRowMustBeEnabled(IAcpFeatureSection self)
        {
            // The identifier enable field of this ASTRO 25 channel ID row is read through a cast
            // of `self`. A section of any other type gives null here.
            AcpField<bool> TrkSys7507Value = (self as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDIdentifierEnable_A8222;
            bool validity = false;
            // The field's parent is the section and the section's parent is the row, so one more
            // level reaches the table. `nowRecsetId` is the row's index in it.
            Recordset owningRecset = TrkSys7507Value.Parent.Parent.Parent as Recordset;
            int nowRecsetId = owningRecset.IndexOf(TrkSys7507Value.Parent.Parent);
            // Only the first row is restricted: it is valid exactly when its identifier enable is
            // false. The validity is computed here, before the side effects below, and returned
            // unchanged after them.
            if (nowRecsetId == 0)
            {
                if (TrkSys7507Value.Value == false)
                {
                    validity = true;
                }
                else
                {
                    validity = false;
                }
            }
            else
            {
                validity = true;
            }

            //Update downlink TrkPerGeneralFailsoftType_A8599, TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582,
            //TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895, TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900 andTrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902
            {
                // The same four-level climb as in the TX enable constraint, followed by the same
                // control channel recalculation.
                FeatureNode TrunkSysFeature = self.Parent.Parent.ParentSection.Parent as FeatureNode;
                Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trunkSys = TrunkSysFeature as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                trunkSys.ControlChannels.CalculateApplicability();
                trunkSys.ControlChannels.CalculateValidity();
                foreach (FeatureNode trunkingPer in TrunkSysFeature.ReferencingNodes)
                {
                    if (trunkingPer is Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality trunkingPersonality = trunkingPer as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                        // Personalities whose failsoft type value is anything other than 2 get no
                        // field rechecks from this loop, beyond the system-level recalculation
                        // above.
                        if (trunkingPersonality.General.TrkPerGeneralFailsoftType_A8599.Value == 2)
                        {
                            // A personality can lack a talkgroup table. The null test inside the
                            // loop condition then skips the loop without touching the table.
                            IAcpRecordset TrkPerTGSecondaryFslRecset = trunkingPersonality[(int)TrunkingPersonality.TrunkingPersonality.RecordSetNameCodes.Talkgroup].EmbeddedRecset;
                            for (int i = 0; TrkPerTGSecondaryFslRecset != null && i < TrkPerTGSecondaryFslRecset.Count; i++)
                            {
                                // Each talkgroup row is checked independently. Primary failsoft
                                // RX/TX are rechecked only when that row's failsoft flag is on,
                                // and secondary failsoft RX/TX only when its secondary flag is on.
                                // A row can get both, one or neither.
                                TrunkingPersonality.TalkgroupInnerSection tempInnerSec = TrkPerTGSecondaryFslRecset[i][(int)TrunkingPersonality.Talkgroup.SectionNameCodes.TalkGroup] as TrunkingPersonality.TalkgroupInnerSection;
                                if (tempInnerSec.TrkPerTalkgroupTalkgroupFailsoft_A8005.Value == true)
                                {
                                    tempInnerSec.TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001.CalculateValidity();
                                    tempInnerSec.TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003.CalculateValidity();
                                }
                                if (tempInnerSec.TrkPerTalkgroupTGSecondaryFailsoft_A19989.Value == true)
                                {                  
                                    tempInnerSec.TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.CalculateValidity();
                                    tempInnerSec.TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.CalculateValidity();
                                }
                            }
                            // The primary announcement-group failsoft flag gates the two RX
                            // fields, both primary and secondary.
                            if (trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value == true)
                            {
                                trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.CalculateValidity();
                                trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.CalculateValidity();
                            }
                            // The secondary announcement-group failsoft flag gates the two TX
                            // fields, both secondary and primary. The split between these two
                            // checks is by RX versus TX, not by primary versus secondary.
                            if (trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Value == true)
                            {
                                trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.CalculateValidity();
                                trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.CalculateValidity();
                            }
                        }
                    }
                }
            }
            //Update downlink TrkPerGeneralFailsoftType_A8599, TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582,
            //TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895, TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900 andTrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902

            return validity;
        }

        /// <summary>
        /// Checks whether the hardware key at the given index is referenced by the hardware key list
        /// of the KMF profile selected for secure multikey; always valid when multikey OTAR does not apply
        /// or the selected profile uses an independent key list.
        /// </summary>
        public static bool conReferedHWKeyValid(IAcpFeatureSection self, int index)
        {
            // `self.Parent` must be the trunking system itself. `index` is the hardware key
            // reference being tested.
            TrunkingSystem TrkSysfeature = self.Parent as TrunkingSystem;
            AcpField<bool> ASTRO2550CapabilityObj = TrkSysfeature.SecureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494;
            AcpRecRefField MultikeyProfileRef = TrkSysfeature.SecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382;
            Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide secFeature = SeldeTro.FeatureManager.GetFeature(FeatureIDs.SecureWide)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide;
            AcpListField secOperation = secFeature.General.SecWideGeneralSecureOperation_A9067;
            AcpField<bool> OTAREnableObj = secFeature.General.SecWideGeneralOTAREnable_A7966;
            AcpField<bool> OTAROOTASObj = secFeature.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496;
            AcpField<bool> AESAlgorithm = secFeature.General.SecureWideAESAlgorithmEnable_43201;
            AcpField<bool> DESAlgorithm = secFeature.General.SecureWideDESAlgorithmEnable_43744;
            AcpListField trkSysType = TrkSysfeature.General.TrkSysGeneralSystemType_A9252;
            AcpRecRefField DataProfileSelection = TrkSysfeature.General.TrkSysGeneralDataProfileSelection_A19449;
            bool isSecMulKeyApplicable = false;
            // Secure multikey counts as applicable for Quantar secure operation, or for ASTRO 25
            // secure operation when AES or DES is enabled. Any other secure operation leaves it
            // not applicable.
            if (secOperation.Value == (int)SecureWide.SecureWide.SecureOperationEnum.SecureOperationQuantar || (secOperation.Value == (int)SecureWide.SecureWide.SecureOperationEnum.SecureOperationASTRO25 &&
                (AESAlgorithm.Value || DESAlgorithm.Value)))
            {
                isSecMulKeyApplicable = true;
            }
            // If any one of these conditions holds, the key is reported valid without looking at
            // key lists: the system's OTAR capability is off, multikey is not applicable, OTAR or
            // ASTRO OTAR is disabled in secure-wide, the system type value is not 3, or the data
            // profile selection is 0.
            if ((!(bool)ASTRO2550CapabilityObj) || !(isSecMulKeyApplicable) || !(bool)OTAREnableObj || !(bool)OTAROOTASObj || (int)trkSysType != 3 || (int)DataProfileSelection == 0)
            {
                return true;
            }
            // Once past that gate, a KMF profile reference that resolves to nothing makes every
            // index invalid.
            if (MultikeyProfileRef.ReferencedNode == null)
            {
                return false;
            }
            //trunking key referece logic
            SecureMultikey Mulckey = TrkSysfeature.SecureMultikey;
            // The profile reference value is one-based and 0 means none, so the profile is taken
            // at value minus one. For example, a reference value of 2 reads `RefRecset[1]`.
            if ((int)TrkSysfeature.General.TrkSysGeneralSystemType_A9252 == (int)System_Type_EnumType.ASTRO25 && Mulckey.TrkSysSecureMultikeyKMFProfileIndex_A8382.RefRecset != null && Mulckey.TrkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode != null && (int)Mulckey.TrkSysSecureMultikeyKMFProfileIndex_A8382 > 0)
            {
                SecureKMFProfile.SecureKMFProfile Profile = Mulckey.TrkSysSecureMultikeyKMFProfileIndex_A8382.RefRecset[(int)Mulckey.TrkSysSecureMultikeyKMFProfileIndex_A8382  -1] as SecureKMFProfile.SecureKMFProfile;
                if (Profile != null && Profile.General != null)
                {
                    // A profile with an independent key list that is also applicable accepts every
                    // index, so no hardware key lookup is needed.
                    AcpField<bool> field = Profile.General.SecKmfProfGenIndependentKeyList_43597;
                    if ((bool)field && field.Applicable)
                    {
                        return true;
                    }
                }
            }
            //endlogic
            Recordset HardwareKeyList = MultikeyProfileRef.ReferencedNode[(int)SecureMultikey.SectionNameCodes.HardwareKeyRefList].EmbeddedRecset as Recordset;
            // If the referenced profile has no hardware key reference table, no key can match and
            // the index is invalid.
            if (HardwareKeyList == null)
            {                
                return false;
            }
            // Linear scan over the hardware key reference rows. The first row whose reference
            // equals `index` makes the key valid. An empty table falls through to false.
            foreach (FeatureNode Hardwarekeyrec in HardwareKeyList)
            {
                AcpRecRefField KeyRefobj = (((SeldeTro.IAcpFeatureNode)Hardwarekeyrec)[(int)SecureKMFProfile.SecureKMFProfile.SectionNameCodes.HardwareKeyList] as SecureHardwareEncryptionKeyReferencesListInnerSection).SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194;
                if (ASTRO2550CapabilityObj.Value && (int)KeyRefobj == index)
                {
                    return true;
                }
            }
            return false;     
        }

        /// <summary>
        /// Sets value of TX frequency based on the user selection or by default.
        /// </summary>
        internal static void conSetValueTxFrequency(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
            // The TX frequency is derived from the RX frequency of the same control channel row,
            // using the RX frequency split table of the first radio-wide record. The derived value
            // is applied through `task` as an undoable change, not written directly.
            ControlChannelsInnerSection inner = self as ControlChannelsInnerSection;
            TrunkingSystem trkSys = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField systemType = trkSys.General.TrkSysGeneralSystemType_A9252;
            AcpListField systemFrequency = trkSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
            AcpFrequencyField txFrequency = inner.TrkSysControlChannelsTxFrequencyMHz_A9535;
            RxFrequencySplitFPPInnerRecset rxFreqInnerRecset = (FeatureManager.GetFeature(FeatureIDs.RadioWide) as RadioWideRecset)[0][(int)RadioWide.RadioWideRecset.RecordSetNameCodes.General_RxFrequencySplitFPPTable].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // RX values and split bounds are all multiplied by 5 before comparison, and the result
            // is divided by 5 again. The offsets below are therefore in the multiplied scale. If
            // no split row matches, no task is added and TX keeps its value.
            int rxValue = inner.TrkSysControlChannelsRxFrequencyMHz_A9018.Value * 5;
            // This branch covers the ASTRO25_800 system type. The band field then picks which
            // split rows apply. Bands other than UHF_700 and UHF_900 add nothing.
            if (systemType.Value == (int)System_Type_EnumType.ASTRO25_800)
            {
                if (systemFrequency.Value == System_Frequency_Band_EnumType.UHF_700)
                {
                    // Every split row is tested, and each matching row adds its own
                    // `ModifyDataTask` to the container. The 700M ranges exclude both bounds,
                    // while the 800M range includes its start.
                    foreach (SeldeTro.IAcpFeatureNode rxFreqSplitInner in rxFreqInnerRecset)
                    {
                        if ((rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M ||
                            (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                        {
                            if (rxValue > (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                                && rxValue < (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                            {
                                // Within a 700M split, TX is RX plus the offset. For example, a
                                // stored RX of 153000000 gives `rxValue` 765000000 and a TX of
                                // (765000000 + 30000000) / 5 = 159000000. The `continue` skips the
                                // 800M test for this row.
                                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>(txFrequency, (rxValue + 30000000) / 5));
                                continue;
                            }
                        }
                        // An 800M row is tested even when the band is UHF_700. For example, a
                        // stored RX of 170000000 gives `rxValue` 850000000 and a TX of (850000000
                        // - 45000000) / 5 = 161000000.
                        if ((rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M &&
                                rxValue >= (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                                && rxValue < (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                            task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>(txFrequency, (rxValue - 45000000) / 5));
                    }
                }
                // For the UHF_900 band, only 900M split rows are considered, with both bounds
                // excluded. The offset is subtracted: a stored RX of 188000000 gives (940000000 -
                // 39000000) / 5 = 180200000.
                if (systemFrequency.Value == System_Frequency_Band_EnumType.UHF_900)
                {
                    foreach (SeldeTro.IAcpFeatureNode rxFreqSplitInner in rxFreqInnerRecset)
                    {
                        if ((rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M
                            && rxValue > (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxValue < (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                            task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>(txFrequency, (rxValue - 39000000) / 5));
                    }
                }
            }
            else if (systemType.Value == (int)System_Type_EnumType.ASTRO25)
            {
                // The plain ASTRO25 system type ignores the band field and tries all three split
                // kinds on each row, using the same offsets and bound rules as above.
                foreach (SeldeTro.IAcpFeatureNode rxFreqSplitInner in rxFreqInnerRecset)
                {
                    if ((rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M ||
                            (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (rxValue > (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxValue < (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>(txFrequency, (rxValue + 30000000) / 5));
                            continue;
                        }
                    }
                    if ((rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && rxValue >= (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                        && rxValue < (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>(txFrequency, (rxValue - 45000000) / 5));
                    else if ((rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M
                        && rxValue > (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                        && rxValue < (rxFreqSplitInner[(int)RadioWide.RxFrequencySplitFPPInnerRecset.SectionNameCodes.RxFrequencySplitFPP] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>(txFrequency, (rxValue - 39000000) / 5));
                }
            }

        }

        /// <summary>
        /// Recalculates the talkgroup field of the zone channels that reach this system through
        /// a trunking personality and have no talkgroup selected.
        /// </summary>
        public static bool conTrkSysDynamicRegroupEnIsValid(IAcpFeatureSection self)
        {
            // Two-level walk: from the system to the personalities that reference it, then to the
            // zone channel rows that reference each personality. Only rows whose talkgroup is set
            // to No_Talkgroup get recalculated.
            foreach (FeatureNode trunkingPer in (self.Parent as FeatureNode).ReferencingNodes)
            {
                if (trunkingPer is Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)
                {
                    foreach (FeatureNode trunkingZone in (trunkingPer as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality).ReferencingNodes)
                    {
                        if (trunkingZone is Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner)
                        {
                            if ((trunkingZone as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value == (int)Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInnerSection.LOV_ZnChanCfgChannelsTalkgroup_A9276.No_Talkgroup)
                            {
                                (trunkingZone as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.CalculateApplicability();
                                (trunkingZone as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.CalculateValidity();
                            }
                        }
                    }
                }
            }
            // The result is true in every case, so this constraint never marks its own field
            // invalid. Its effect lies only in the recalculations above.
            return true;
        }

        /// <summary>
        /// If the status alias is asigned, set the max value of trunking status alias recordset 
        /// according to different trunking systems
        /// </summary>
        public static bool conSetMaxRecNumForTrunkingStatusAliasTable(IAcpFeatureSection self)
        {
            bool isValidKey = true;
            // `self` is the status alias section and its parent is the trunking system. Without an
            // embedded table, nothing changes.
            StatusAlias statusAlias = self as StatusAlias;
            TrunkingSystem TrkSysfeature = self.Parent as TrunkingSystem;
            StatusAliasInnerRecset statusAliasTable = statusAlias.EmbeddedRecset as StatusAliasInnerRecset;
            if (statusAliasTable != null)
            {
                // The table's maximum row count follows the system type. ASTRO25 takes
                // `MaxStatusAlias` and ASTRO25_800 takes `MaxStatusAliasViking`, and any other
                // type leaves the maximum as it is. `SetMax` is called only when the value
                // actually differs.
                if ((int)TrkSysfeature.General.TrkSysGeneralSystemType_A9252 == (int)System_Type_EnumType.ASTRO25
                    && statusAliasTable.Max != (int)StatusAlias.StatusAliasMax.MaxStatusAlias)
                {
                    statusAliasTable.SetMax((int)StatusAlias.StatusAliasMax.MaxStatusAlias);
                    // The early return skips the ASTRO25_800 check. Both branches return true
                    // anyway, so the key is never reported invalid.
                    return isValidKey;
                }
                if ((int)TrkSysfeature.General.TrkSysGeneralSystemType_A9252 == (int)System_Type_EnumType.ASTRO25_800
                     && statusAliasTable.Max != (int)StatusAlias.StatusAliasMax.MaxStatusAliasViking)
                {
                    statusAliasTable.SetMax((int)StatusAlias.StatusAliasMax.MaxStatusAliasViking);
                }
            }

            return isValidKey;
        }

        /// <summary>
        /// If the ObtSpeedChangeUplink value is changed,
        /// applies new dependent values to the downlink frequencies received from other instances.
        /// </summary>
        public static bool conExecuteValidityOfDependentFieldsOf9004(SeldeTro.IAcpFeatureSection self, int index)
        {
            // The RX counterpart of the downlink constraint for field 9520. It rechecks the
            // talkgroup section, the announcement-group failsoft RX fields and the general primary
            // and secondary RX frequencies of every referencing personality. It always returns
            // true.
            FeatureNode TrunkSysFeature = self.Parent.Parent.ParentSection.Parent as FeatureNode;
            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trunkSys = TrunkSysFeature as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
            trunkSys.ControlChannels.CalculateApplicability();
            trunkSys.ControlChannels.CalculateValidity();
            foreach (FeatureNode trunkingPer in TrunkSysFeature.ReferencingNodes)
            {
                if (trunkingPer is Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)
                {
                    Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality trunkingPersonality = trunkingPer as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                    trunkingPersonality.Talkgroup.CalculateApplicability();
                    trunkingPersonality.Talkgroup.CalculateValidity();
                    trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.CalculateValidity();
                    trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.CalculateValidity();
                    trunkingPersonality.General.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.CalculateApplicability();
                    trunkingPersonality.General.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.CalculateValidity();
                    trunkingPersonality.General.TrkPerGeneralRxFrequencyMHz_A8910.CalculateApplicability();
                    trunkingPersonality.General.TrkPerGeneralRxFrequencyMHz_A8910.CalculateValidity();
                }
            }
            return true;
        }

        /// <summary>
        /// If the ObtSpeedChangeDownlink value is changed,
        /// applies new dependent values to the downlink frequencies received from other instances.
        /// </summary>
        public static bool conExecuteValidityOfDependentFieldsOf9520(SeldeTro.IAcpFeatureSection self, int index)
        {
            // Same climb and recalculation as above, but for the TX side: the announcement-group
            // failsoft TX fields and the general primary and secondary TX frequencies. It always
            // returns true.
            FeatureNode TrunkSysFeature = self.Parent.Parent.ParentSection.Parent as FeatureNode;
            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trunkSys = TrunkSysFeature as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
            trunkSys.ControlChannels.CalculateApplicability();
            trunkSys.ControlChannels.CalculateValidity();
            foreach (FeatureNode trunkingPer in TrunkSysFeature.ReferencingNodes)
            {
                if (trunkingPer is Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)
                {
                    Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality trunkingPersonality = trunkingPer as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                    trunkingPersonality.Talkgroup.CalculateApplicability();
                    trunkingPersonality.Talkgroup.CalculateValidity();
                    trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.CalculateValidity();
                    trunkingPersonality.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.CalculateValidity();
                    trunkingPersonality.General.TrkPerGeneralTxFrequencyMHz_A9413.CalculateApplicability();
                    trunkingPersonality.General.TrkPerGeneralTxFrequencyMHz_A9413.CalculateValidity();
                    trunkingPersonality.General.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.CalculateApplicability();
                    trunkingPersonality.General.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.CalculateValidity();                    
                }
            }
            return true;
        }

        /// <summary>
        /// When the single system trigger is enabled, the given system type index is valid only if it matches
        /// the configured system type; with the P25 common air interface only ASTRO25 is valid.
        /// The key select fields of all trunking personalities are recalculated as well.
        /// </summary>
        public static bool ConTrkPer8382CallValidityConstraint(IAcpFeatureSection self, int index)
        {
            // The recordset with feature ID 2076, when present, has its validity recalculated as a
            // whole before the trigger rule is evaluated.
            IAcpRecordset TrkPerRecset = FeatureManager.GetFeature(2076);
            if (TrkPerRecset != null)
            {
                TrkPerRecset.CalculateValidity();
            }
            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RadioInfoFeature = FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
            AcpField<bool> labtoolEnableTrruigger = RadioInfoFeature.Labtool.RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198;
            IAcpRecordset TruckPerRecset = FeatureManager.GetFeature(FeatureIDs.TrunkingPersonality);
            AcpField<bool> p25Value = RadioInfoFeature.Labtool.RadInfoLabtoolP25CommonAirInterface_A42122;
            bool isTriggerValid = false;
            // With the single-system trigger on, any index is valid for the trunking system's own
            // section. For any other section, the index must equal the system type value of the
            // first trunking system. With the trigger off, every index passes this step.
            if (labtoolEnableTrruigger.Value)
            {
                TrunkingSystem TrunkSysFeature = FeatureManager.GetFeature(FeatureIDs.TrunkingSystem)[0] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                AcpSparseLOVField trunkBasicSys = TrunkSysFeature.General.TrkSysGeneralSystemType_A9252 as AcpSparseLOVField ;
                if (self.Parent == TrunkSysFeature)
                {
                    isTriggerValid = true;
                }
                else
                {
                    isTriggerValid = index == trunkBasicSys.Value;
                }
            }
            else
            {
                isTriggerValid = true;
            }

            // The P25 common air interface check runs after the trigger rule and can only turn a
            // pass into a fail. For example, with the trigger off, P25 on and an index other than
            // ASTRO25, the result is false.
            if (isTriggerValid && p25Value.Value && (int)System_Type_EnumType.ASTRO25 != index)
            {
                isTriggerValid = false;
            }

            // The key select fields of every trunking personality are recalculated regardless of
            // the result: the general one, the announcement-group one and the one in each
            // talkgroup row.
            for (int i = 0; i < TruckPerRecset.Count; ++i)
            {
                (TruckPerRecset[i][(int)TrunkingPersonality.TrunkingPersonality.RecordSetNameCodes.General] as TrunkingPersonality.General).TrkEmerProfGeneralKeySelect_A8970.CalculateApplicability();
                (TruckPerRecset[i][(int)TrunkingPersonality.TrunkingPersonality.RecordSetNameCodes.General] as TrunkingPersonality.General).TrkEmerProfGeneralKeySelect_A8970.CalculateValidity();
                (TruckPerRecset[i][(int)TrunkingPersonality.TrunkingPersonality.RecordSetNameCodes.AnnouncementGroup] as TrunkingPersonality.AnnouncementGroup).TrkPerAnnouncementGroupAGKeySelect_A7414.CalculateApplicability();
                (TruckPerRecset[i][(int)TrunkingPersonality.TrunkingPersonality.RecordSetNameCodes.AnnouncementGroup] as TrunkingPersonality.AnnouncementGroup).TrkPerAnnouncementGroupAGKeySelect_A7414.CalculateValidity();
                // Unlike the null test on the talkgroup table in the identifier constraint, this
                // loop requires every personality to have a non-null talkgroup table.
                for (int j = 0; j < (TruckPerRecset[i][(int)TrunkingPersonality.TrunkingPersonality.RecordSetNameCodes.Talkgroup] as TrunkingPersonality.Talkgroup).EmbeddedRecset.Count; ++j)
                {
                    ((TruckPerRecset[i][(int)TrunkingPersonality.TrunkingPersonality.RecordSetNameCodes.Talkgroup] as TrunkingPersonality.Talkgroup).EmbeddedRecset[j][(int)TrunkingPersonality.Talkgroup.SectionNameCodes.TalkGroup] as TrunkingPersonality.TalkgroupInnerSection).TrkPerTalkgroupKeySelect_A8365.CalculateApplicability();
                    ((TruckPerRecset[i][(int)TrunkingPersonality.TrunkingPersonality.RecordSetNameCodes.Talkgroup] as TrunkingPersonality.Talkgroup).EmbeddedRecset[j][(int)TrunkingPersonality.Talkgroup.SectionNameCodes.TalkGroup] as TrunkingPersonality.TalkgroupInnerSection).TrkPerTalkgroupKeySelect_A8365.CalculateValidity();
                }
            }
            // The trigger and P25 decision is returned only after the personality recalculation,
            // so those side effects happen whether the index is valid or not.
            return isTriggerValid;
        }
    }
}
