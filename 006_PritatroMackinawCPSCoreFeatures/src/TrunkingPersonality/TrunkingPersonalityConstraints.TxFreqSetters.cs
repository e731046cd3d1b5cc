/*
 * Derives transmit frequencies for failsoft and secondary channels from their paired receive
 * frequencies in MotoTrbo capacity trunking personalities. Each method reads one receive value
 * from its section, scales it by five, and walks the radio-wide receive band-split table (record
 * 0, node 10096) looking for 700, 800 or 900 band splits whose range holds that value. A matching
 * split picks a fixed offset on the scaled value: +30,000,000, -45,000,000 or -39,000,000. The
 * result is divided back by five and wrapped in a ModifyDataTask that is added to the caller's
 * ContainerTask. The methods change no field themselves; they only add tasks.
 */
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using AcpUILib;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;


namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    public static partial class TrunkingPersonalityConstraints
    {
        #region commonrules to ind

        /// <summary>
        /// Sets the secondary transmit field from the secondary receive field, and only when the
        /// protocol type is MotoTrbo_Capacity_C20_3. Any other protocol type returns without adding
        /// a task. Because every split is checked and none of the branches stop the loop, two
        /// splits that both hold the value would each add their own task.
        /// </summary>
        internal static void conSetValueTypeIIFailsoftbyPerSecondaryTxFrequency(IAcpFeatureSection self, ContainerTask task)
        {
            // Both this line and the next use an as-cast, so self must really be a General. Any
            // other section type gives null here and a NullReferenceException at the first member
            // access.
            General myParent = self as General;
            AcpFrequencyField TrkPerGeneralSecondaryTxFrequencyMHz_A12902 = (self as General).TrkPerGeneralSecondaryTxFrequencyMHz_A12902;
            // Looks up the radio-wide feature at run time and goes to record 0, node 10096. The
            // embedded record set there is the list of receive band splits. Each entry holds a
            // band name and a start and end value in the same stored units as the frequency
            // fields.
            RxFrequencySplitFPPInnerRecset rxFrequencySplitRecset = (SeldeTro.FeatureManager.GetFeature(FeatureID.FID_RADIOWIDE) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // Multiplies the stored receive value by five so it can be compared with split limits
            // that are scaled the same way. It is also the base for the fixed offsets below.
            // Despite its name, the value is read from the secondary receive field.
            int primarytx = myParent.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.Value * 5;

            if (myParent.TrkPerGeneralProtocolType_A8767.Value == (int)Common.ProtocolType.MotoTrbo_Capacity_C20_3)
            {
                // With an empty split list the loop never runs and the transmit field keeps its
                // current value.
                foreach (IAcpFeatureNode item in rxFrequencySplitRecset)
                {
                    // Node 10097 of each split record holds its fields. The split name decides
                    // which offset applies.
                    RxFrequencySplitFPPInnerSection split = item[10097] as RxFrequencySplitFPPInnerSection;
                    // The two 700 band names share one rule. For them, both range limits are
                    // exclusive, so a value exactly equal to the split start or end is not
                    // matched.
                    if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (primarytx > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && primarytx < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            // The offsets are all multiples of five, so the division is exact. For
                            // example, a stored receive value of 152,000,000 becomes 760,000,000,
                            // then 790,000,000, and 158,000,000 is stored. That is the same as
                            // adding 6,000,000 to the stored value.
                            task.AddTask(new ModifyDataTask<int>(TrkPerGeneralSecondaryTxFrequencyMHz_A12902, (primarytx + 30000000) / 5));
                        }
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && (primarytx >= split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && primarytx < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        // Unlike the 700 and 900 checks, the 800 check includes the split start
                        // and excludes the end. Example: stored 170,000,000 becomes 851,000,000,
                        // then 806,000,000, and 161,200,000 is stored, which is 9,000,000 below
                        // the receive value.
                        task.AddTask(new ModifyDataTask<int>(TrkPerGeneralSecondaryTxFrequencyMHz_A12902, (primarytx - 45000000) / 5));
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && primarytx > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && primarytx < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        // For 900, both range limits are exclusive. Example: stored 187,000,000
                        // becomes 935,000,000, then 896,000,000, and 179,200,000 is stored, which
                        // is 7,800,000 below the receive value.
                        task.AddTask(new ModifyDataTask<int>(TrkPerGeneralSecondaryTxFrequencyMHz_A12902, (primarytx - 39000000) / 5));
                    }

                }
            }
        }

        /// <summary>
        /// Sets a talkgroup's failsoft transmit frequency from its failsoft receive frequency. It
        /// applies the same band rules for both the C20_3 and C20_2 protocol types, and the two
        /// branches are identical. Other protocol types add no task.
        /// </summary>
        internal static void conSetValueTGFailsoftTxFrequency(IAcpFeatureSection self, ContainerTask task)
        {
            // This is a hard cast, so a section that is not a TalkgroupInnerSection throws
            // InvalidCastException before any work is done.
            TalkgroupInnerSection myParent = (TalkgroupInnerSection)self;
            // Talkgroup sections sit inside a record set, so the personality is reached through
            // ParentRecset.ParentSection.Parent. This differs from the announcement group setters,
            // which use self.Parent directly.
            AcpListField TrkPerGeneralProtocolType_A8767 = (self.ParentRecset.ParentSection.Parent as TrunkingPersonality).General.TrkPerGeneralProtocolType_A8767;
            AcpFrequencyField TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003 = myParent.TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003;
            // This is the same radio-wide split lookup as the secondary setter. It is repeated on
            // every call rather than cached, so it always reflects the current split table.
            RxFrequencySplitFPPInnerRecset rxFrequencySplitRecset = (SeldeTro.FeatureManager.GetFeature(FeatureID.FID_RADIOWIDE) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // The five-times scale matches the split limits and the offsets. A receive value
            // exactly on a 700 or 900 split boundary matches nothing and leaves the transmit field
            // unchanged.
            int TrkPerTalkgroupFailsoftRxFrequencySplitMHz = myParent.TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Value * 5;

            // The C20_3 rules: 700 adds 30,000,000, 800 subtracts 45,000,000 and 900 subtracts
            // 39,000,000, all on the scaled value.
            if (TrkPerGeneralProtocolType_A8767.Value == (int)Common.ProtocolType.MotoTrbo_Capacity_C20_3)
            {
                foreach (IAcpFeatureNode item in rxFrequencySplitRecset)
                {
                    RxFrequencySplitFPPInnerSection split = item[10097] as RxFrequencySplitFPPInnerSection;
                    if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (TrkPerTalkgroupFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerTalkgroupFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new ModifyDataTask<int>(TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003, (TrkPerTalkgroupFailsoftRxFrequencySplitMHz + 30000000) / 5));
                        }
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && (TrkPerTalkgroupFailsoftRxFrequencySplitMHz >= split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerTalkgroupFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        task.AddTask(new ModifyDataTask<int>(TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003, (TrkPerTalkgroupFailsoftRxFrequencySplitMHz - 45000000) / 5));
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && TrkPerTalkgroupFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerTalkgroupFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        task.AddTask(new ModifyDataTask<int>(TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003, (TrkPerTalkgroupFailsoftRxFrequencySplitMHz - 39000000) / 5));
                    }

                }
            }
            else if (TrkPerGeneralProtocolType_A8767.Value == (int)Common.ProtocolType.MotoTrbo_Capacity_C20_2)
            {
                // The C20_2 rules are the same as C20_3, including the inclusive start used only
                // for 800. A change to one branch must be copied to the other to keep the two
                // protocol types in step.
                foreach (IAcpFeatureNode item in rxFrequencySplitRecset)
                {
                    RxFrequencySplitFPPInnerSection split = item[10097] as RxFrequencySplitFPPInnerSection;
                    if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (TrkPerTalkgroupFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerTalkgroupFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new ModifyDataTask<int>(TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003, (TrkPerTalkgroupFailsoftRxFrequencySplitMHz + 30000000) / 5));
                        }
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && (TrkPerTalkgroupFailsoftRxFrequencySplitMHz >= split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerTalkgroupFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        task.AddTask(new ModifyDataTask<int>(TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003, (TrkPerTalkgroupFailsoftRxFrequencySplitMHz - 45000000) / 5));
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && TrkPerTalkgroupFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerTalkgroupFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        task.AddTask(new ModifyDataTask<int>(TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003, (TrkPerTalkgroupFailsoftRxFrequencySplitMHz - 39000000) / 5));
                    }

                }
            }
        }

        /// <summary>
        /// Sets an announcement group's failsoft transmit frequency from its failsoft receive
        /// frequency. It covers the C20_3 and C20_2 protocol types with the same offset table as
        /// the talkgroup setter.
        /// </summary>
        internal static void conSetValueAGFailsoftTxFrequency(IAcpFeatureSection self, ContainerTask task)
        {
            // This hard cast requires self to be an AnnouncementGroup. Its Parent must then be a
            // TrunkingPersonality, or the next line fails on a null General lookup.
            AnnouncementGroup myParent = (AnnouncementGroup)self;
            AcpListField TrkPerGeneralProtocolType_A8767 = (self.Parent as TrunkingPersonality).General.TrkPerGeneralProtocolType_A8767;
            AcpFrequencyField TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583 = myParent.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583;
            RxFrequencySplitFPPInnerRecset rxFrequencySplitRecset = (SeldeTro.FeatureManager.GetFeature(FeatureID.FID_RADIOWIDE) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // The scaled receive value is computed once and reused by every split comparison in
            // both protocol branches.
            int TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz = myParent.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Value * 5;

            // The C20_3 branch uses the same range checks as the other setters: start exclusive
            // for 700 and 900, start inclusive for 800, and end exclusive for all.
            if (TrkPerGeneralProtocolType_A8767.Value == (int)Common.ProtocolType.MotoTrbo_Capacity_C20_3)
            {
                foreach (IAcpFeatureNode item in rxFrequencySplitRecset)
                {
                    RxFrequencySplitFPPInnerSection split = item[10097] as RxFrequencySplitFPPInnerSection;
                    if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583, (TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz + 30000000) / 5));
                        }
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && (TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz >= split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583, (TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz - 45000000) / 5));
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583, (TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz - 39000000) / 5));
                    }

                }
            }
            else if (TrkPerGeneralProtocolType_A8767.Value == (int)Common.ProtocolType.MotoTrbo_Capacity_C20_2)
            {
                // In the C20_2 branch the 900 check includes the split start, while the C20_3
                // branch here and the other setters exclude it. A receive value equal to a 900
                // split start therefore gets a transmit value only under C20_2.
                foreach (IAcpFeatureNode item in rxFrequencySplitRecset)
                {
                    RxFrequencySplitFPPInnerSection split = item[10097] as RxFrequencySplitFPPInnerSection;
                    if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583, (TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz + 30000000) / 5));
                        }
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && (TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz >= split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583, (TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz - 45000000) / 5));
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz >= split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        // Example: stored 187,000,000 becomes 935,000,000, then 896,000,000, and
                        // 179,200,000 is stored. The transmit value is always 7,800,000 below the
                        // receive value in stored units.
                        task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583, (TrkPerAnnouncementGroupAGFailsoftRxFrequencySplitMHz - 39000000) / 5));
                    }

                }
            }
        }

        /// <summary>
        /// Sets an announcement group's secondary failsoft transmit frequency from its secondary
        /// failsoft receive frequency. It uses the same protocol types, band names, offsets and
        /// boundary rules as the talkgroup failsoft setter.
        /// </summary>
        internal static void conSetValueAGSecondaryTxFrequency(IAcpFeatureSection self, ContainerTask task)
        {
            AnnouncementGroup myParent = (AnnouncementGroup)self;
            AcpListField TrkPerGeneralProtocolType_A8767 = (self.Parent as TrunkingPersonality).General.TrkPerGeneralProtocolType_A8767;
            // The local variable's name spells out the field, but it is assigned from the FS-named
            // property on the group. Both names refer to the same object.
            AcpFrequencyField TrkPerAnnouncementGroupAGSecondaryFailsoftTransmitFrequencyMHz_A12903 = myParent.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903;
            RxFrequencySplitFPPInnerRecset rxFrequencySplitRecset = (SeldeTro.FeatureManager.GetFeature(FeatureID.FID_RADIOWIDE) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // The secondary failsoft receive value is scaled by five here. Both protocol branches
            // compare it with the split limits and derive the new transmit value from it.
            int TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz = myParent.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Value * 5;

            if (TrkPerGeneralProtocolType_A8767.Value == (int)Common.ProtocolType.MotoTrbo_Capacity_C20_3)
            {
                foreach (IAcpFeatureNode item in rxFrequencySplitRecset)
                {
                    RxFrequencySplitFPPInnerSection split = item[10097] as RxFrequencySplitFPPInnerSection;
                    if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGSecondaryFailsoftTransmitFrequencyMHz_A12903, (TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz + 30000000) / 5));
                        }
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && (TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz >= split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGSecondaryFailsoftTransmitFrequencyMHz_A12903, (TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz - 45000000) / 5));
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGSecondaryFailsoftTransmitFrequencyMHz_A12903, (TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz - 39000000) / 5));
                    }

                }
            }
            else if (TrkPerGeneralProtocolType_A8767.Value == (int)Common.ProtocolType.MotoTrbo_Capacity_C20_2)
            {
                foreach (IAcpFeatureNode item in rxFrequencySplitRecset)
                {
                    RxFrequencySplitFPPInnerSection split = item[10097] as RxFrequencySplitFPPInnerSection;
                    if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGSecondaryFailsoftTransmitFrequencyMHz_A12903, (TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz + 30000000) / 5));
                        }
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && (TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz >= split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGSecondaryFailsoftTransmitFrequencyMHz_A12903, (TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz - 45000000) / 5));
                    }
                    else if (split.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz > split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz < split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        // As in the other setters, a receive value that falls in no listed split,
                        // or only in splits with other names, adds no task. The secondary transmit
                        // value then stays as it was.
                        task.AddTask(new ModifyDataTask<int>(TrkPerAnnouncementGroupAGSecondaryFailsoftTransmitFrequencyMHz_A12903, (TrkPerAnnouncementGroupAGSecondaryFailsoftRxFrequencySplitMHz - 39000000) / 5));
                    }

                }
            }
        }
        #endregion

    }

}
