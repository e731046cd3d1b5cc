/*
 * Decides whether five failsoft receive-frequency fields apply to a trunking personality section.
 * Each rule returns true only when the field is in use and its frequency lies outside the
 * restricted band splits. Every rule first builds CheckFlag from the personality's protocol, its
 * failsoft type and the item's own enable flags. Then, for protocol 2 (and for protocol 7 in all
 * but the Type II rule), it walks the radio-wide band split table read from feature 2045 and
 * returns false at the first split that contains the frequency. No state is kept between calls,
 * and when no split matches or the table is empty, the result is CheckFlag unchanged.
 */
using System;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    public static partial class TrunkingPersonalityConstraints
    {
        /// <summary>
        /// conTypeIITxFreqApplicability
        /// Rule for Type II Failsoft Channel Applicability
        /// </summary>
        internal static bool conTypeIITxFreqApplicability(SeldeTro.IAcpFeatureSection self)
        {
            // The caller must pass a General section, because the cast result is dereferenced on
            // the next line without a null check.
            General general = self as General;
            AcpBusinessLayer.AcpListField protocolType = general.TrkPerGeneralProtocolType_A8767;
            // Reads the first record of radio-wide feature 2045 and takes the embedded recset
            // stored under key 10096. Each node of that recset holds a band split section under
            // key 10097, with a name, a start and an end.
            RxFrequencySplitFPPInnerRecset rxFreqRecset = (SeldeTro.FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // The frequency and every split bound below are multiplied by the same factor of 5, so
            // a value and a bound are compared on one scale. For example, a field value of 170000
            // becomes 850000 and is compared with bounds such as 169000 * 5 = 845000.
            int rxFrequency = general.TrkPerGeneralRxFrequencyMHz_A8910.Value * 5;
            bool CheckFlag = false;
            // The referenced trunking system supplies the coverage type. If the reference is unset
            // or points at another node type, parent is null, CheckFlag stays false, and the rule
            // returns false without scanning any splits.
            var parent = general.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
            if (parent != null)
            {
                // True only for protocol 2 with failsoft type 1 and a coverage type other than 3,
                // 5, 6 or 7. Any other coverage value, such as 1 or 4, leaves the flag true.
                CheckFlag = protocolType.Value == 2 && general.TrkPerGeneralFailsoftType_A8599.Value == 1 && parent.General.TrkSysGeneralCoverageType_A7782.Value != 3 && parent.General.TrkSysGeneralCoverageType_A7782.Value != 7 && parent.General.TrkSysGeneralCoverageType_A7782.Value != 5 && !(parent.General.TrkSysGeneralCoverageType_A7782.Value == 6);
            }
            
            // CheckFlag already requires protocol 2, so the scan runs exactly when CheckFlag is
            // true. This rule has no protocol 7 branch.
            if (protocolType.Value == 2 && CheckFlag)
            {
                // Any matching split ends the rule with false, so the order of the splits does not
                // change the result.
                foreach (SeldeTro.IAcpFeatureNode node in rxFreqRecset)
                {
                    RxFrequencySplitFPPInnerSection innerSec = node[10097] as RxFrequencySplitFPPInnerSection;
                    // For 700M, 700M_1 and 900M splits, both bounds are exclusive. A frequency
                    // equal to the start or the end counts as outside and does not disable the
                    // field.
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1 || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    // An 800M split includes its start but not its end. With a scaled start of
                    // 845000 and end of 860000, a frequency of 845000 returns false, while 860000
                    // passes this check.
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                }
            }

            // Reached when no split contains the frequency. It returns the flag computed above,
            // which is false whenever the protocol, failsoft type or coverage conditions failed.
            return CheckFlag;
        }

        /// <summary>
        /// conTGFailsoftTxFreqApplicability
        /// Rule for TG Failsoft Rx Frequency Applicability
        /// </summary>
        internal static bool conTGFailsoftTxFreqApplicability(SeldeTro.IAcpFeatureSection self)
        {
            // self must be a talkgroup inner section; its failsoft frequency and enable flag drive
            // the result.
            TalkgroupInnerSection talkGroup = self as TalkgroupInnerSection;
            // The talkgroup lives in a recset whose owning section's parent is the trunking
            // personality, and that personality supplies the protocol and the failsoft type.
            TrunkingPersonality trunkPersonality = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            AcpBusinessLayer.AcpListField protocolType = trunkPersonality.General.TrkPerGeneralProtocolType_A8767;
            RxFrequencySplitFPPInnerRecset rxFreqRecset = (SeldeTro.FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // Scaled by the same factor of 5 as the split bounds, as in the Type II rule.
            int rxFrequency = talkGroup.TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Value * 5;
            // Requires the talkgroup's failsoft flag and failsoft type 2. The protocol is not part
            // of this flag, so for a protocol other than 2 or 7 neither scan runs, and the rule
            // returns true whenever both flags hold.
            bool CheckFlag = talkGroup.TrkPerTalkgroupTalkgroupFailsoft_A8005.Value && trunkPersonality.General.TrkPerGeneralFailsoftType_A8599.Value == 2;
            
            // Protocol 2 uses the same split names and bounds as the Type II rule above.
            if (protocolType.Value == 2 && CheckFlag)
            {
                foreach (SeldeTro.IAcpFeatureNode node in rxFreqRecset)
                {
                    RxFrequencySplitFPPInnerSection innerSec = node[10097] as RxFrequencySplitFPPInnerSection;
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1 || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                }
            }
            else if (protocolType.Value == 7 && CheckFlag)
            {
                // The protocol 7 scan applies the same bounds as protocol 2: 700M, 700M_1 and 900M
                // are exclusive at both ends, and 800M is inclusive at the start. Here 900M is
                // tested in its own block.
                foreach (SeldeTro.IAcpFeatureNode node in rxFreqRecset)
                {
                    RxFrequencySplitFPPInnerSection innerSec = node[10097] as RxFrequencySplitFPPInnerSection;
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }

                    // A 900M split with a raw start of 180000 and end of 182000 (scaled to 900000
                    // and 910000) rejects a scaled frequency of 905000 but not 900000.
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                }
            }

            // Returns CheckFlag when no split matched or when both protocol branches were skipped.
            return CheckFlag;
        }

        /// <summary>
        /// conTGSecondaryFailsoftTxFreqApplicability
        /// Rule for TG Secondary Failsoft Rx Frequency Applicability
        /// </summary>
        internal static bool conTGSecondaryFailsoftTxFreqApplicability(SeldeTro.IAcpFeatureSection self)
        {
            TalkgroupInnerSection talkGroup = self as TalkgroupInnerSection;
            // Uses the same parent path as the primary talkgroup rule: the talkgroup's recset, its
            // owning section, then that section's parent personality.
            TrunkingPersonality trunkPersonality = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            AcpBusinessLayer.AcpListField protocolType = trunkPersonality.General.TrkPerGeneralProtocolType_A8767;
            RxFrequencySplitFPPInnerRecset rxFreqRecset = (SeldeTro.FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // Uses the secondary failsoft frequency, so the split scan tests a different value
            // from the primary rule on the same talkgroup.
            int rxFrequency = talkGroup.TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Value * 5;
            // The secondary field applies only when the secondary flag, the primary talkgroup
            // failsoft flag and failsoft type 2 all hold. Turning off primary failsoft makes this
            // rule false even if the secondary flag stays set.
            bool CheckFlag = talkGroup.TrkPerTalkgroupTGSecondaryFailsoft_A19989.Value && trunkPersonality.General.TrkPerGeneralFailsoftType_A8599.Value == 2 && talkGroup.TrkPerTalkgroupTalkgroupFailsoft_A8005.Value;
            // As in the primary rule, a protocol other than 2 or 7 skips both scans and returns
            // the flag as is.
            if (protocolType.Value == 2 && CheckFlag)
            {
                foreach (SeldeTro.IAcpFeatureNode node in rxFreqRecset)
                {
                    RxFrequencySplitFPPInnerSection innerSec = node[10097] as RxFrequencySplitFPPInnerSection;
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1 || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                }
            }
            else if (protocolType.Value == 7 && CheckFlag)
            {
                // Protocol 7 gives the secondary frequency the same checks that the primary
                // talkgroup rule gives its own frequency.
                foreach (SeldeTro.IAcpFeatureNode node in rxFreqRecset)
                {
                    RxFrequencySplitFPPInnerSection innerSec = node[10097] as RxFrequencySplitFPPInnerSection;
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }

                    // Uses the same exclusive 900M bounds as the protocol 2 branch.
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }                    
                }
            }

            // True only when the three flags hold and no restricted split contains the secondary
            // frequency, or when the protocol is neither 2 nor 7 and the flags hold.
            return CheckFlag;
        }

        /// <summary>
        /// conAGFailsoftTxFreqApplicability
        /// Rule for AG Failsoft Rx Frequency Applicability
        /// </summary>
        internal static bool conAGFailsoftTxFreqApplicability(SeldeTro.IAcpFeatureSection self)
        {
            // self must be an announcement group section; it holds the selection matrix, the
            // failsoft flags and both AG failsoft frequencies.
            AnnouncementGroup announcement = self as AnnouncementGroup;
            // Unlike the talkgroup rules, this rule takes the announcement group's direct parent
            // as the trunking personality.
            TrunkingPersonality trunkPersonality = self.Parent as TrunkingPersonality;
            AcpBusinessLayer.AcpCustomRangeField selectionMatrix = announcement.TrkPerAnnouncementGroupAnnouncementGroup_A7444;
            AcpBusinessLayer.AcpListField protocolType = trunkPersonality.General.TrkPerGeneralProtocolType_A8767;
            RxFrequencySplitFPPInnerRecset rxFreqRecset = (SeldeTro.FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // The AG failsoft frequency is scaled by 5, the same as the split bounds it is
            // compared with.
            int rxFrequency = announcement.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Value * 5;
            // Adds a protocol-dependent test on the selection matrix value: under protocol 2 it
            // must not be 4095, and under protocol 7 it must not be 0. Any other protocol makes
            // the flag false, so unlike the talkgroup rules this one can return true only for
            // protocols 2 and 7.
            bool CheckFlag = announcement.TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value && trunkPersonality.General.TrkPerGeneralFailsoftType_A8599.Value == 2 &&
                ((protocolType.Value == 2 && selectionMatrix.Value != 4095) || (protocolType.Value == 7 && selectionMatrix.Value != 0));
            // Protocol 2 checks the AG failsoft frequency against the same splits and bounds as
            // the talkgroup rules.
            if (protocolType.Value == 2 && CheckFlag)
            {
                foreach (SeldeTro.IAcpFeatureNode node in rxFreqRecset)
                {
                    RxFrequencySplitFPPInnerSection innerSec = node[10097] as RxFrequencySplitFPPInnerSection;
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1 || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                }
            }
            else if (protocolType.Value == 7 && CheckFlag)
            {
                // Protocol 7 scan, where 900M again uses bounds that are exclusive at both ends.
                foreach (SeldeTro.IAcpFeatureNode node in rxFreqRecset)
                {
                    RxFrequencySplitFPPInnerSection innerSec = node[10097] as RxFrequencySplitFPPInnerSection;
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }

                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                }
            }

            // Returns true only when the flag conditions hold and no restricted split contains the
            // AG failsoft frequency.
            return CheckFlag;
        }

        /// <summary>
        /// conAGSecondaryTxFreqApplicability
        /// Rule for AG Secondary Failsoft Rx Frequency Applicability
        /// </summary>
        internal static bool conAGSecondaryTxFreqApplicability(SeldeTro.IAcpFeatureSection self)
        {
            // Takes the same inputs as the primary AG rule but reads the secondary failsoft
            // frequency below.
            AnnouncementGroup announcement = self as AnnouncementGroup;
            TrunkingPersonality trunkPersonality = self.Parent as TrunkingPersonality;
            AcpBusinessLayer.AcpCustomRangeField selectionMatrix = announcement.TrkPerAnnouncementGroupAnnouncementGroup_A7444;
            AcpBusinessLayer.AcpListField protocolType = trunkPersonality.General.TrkPerGeneralProtocolType_A8767;
            RxFrequencySplitFPPInnerRecset rxFreqRecset = (SeldeTro.FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // The secondary frequency is scaled by 5 before it is compared with each split.
            int rxFrequency = announcement.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Value * 5;
            // Requires failsoft type 2, the primary AG failsoft flag and the secondary AG failsoft
            // flag, plus the same selection matrix test as the primary AG rule. For example,
            // protocol 7 with a matrix value of 0 makes the flag false even with both failsoft
            // flags set.
            bool CheckFlag = trunkPersonality.General.TrkPerGeneralFailsoftType_A8599.Value == 2 && announcement.TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value &&  announcement.TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Value 
                    && ((protocolType.Value == 2 && selectionMatrix.Value != 4095) || (protocolType.Value == 7 && selectionMatrix.Value != 0)); 
            // Protocol 2 treats 700M, 700M_1 and 900M as open intervals and 800M as closed at its
            // start.
            if (protocolType.Value == 2 && CheckFlag)
            {
                foreach (SeldeTro.IAcpFeatureNode node in rxFreqRecset)
                {
                    RxFrequencySplitFPPInnerSection innerSec = node[10097] as RxFrequencySplitFPPInnerSection;
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1 || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                }
            }
            else if (protocolType.Value == 7 && CheckFlag)
            {
                // Protocol 7 repeats the talkgroup protocol 7 checks against the secondary AG
                // frequency.
                foreach (SeldeTro.IAcpFeatureNode node in rxFreqRecset)
                {
                    RxFrequencySplitFPPInnerSection innerSec = node[10097] as RxFrequencySplitFPPInnerSection;
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M || innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }

                    if (innerSec.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > innerSec.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < innerSec.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                }
            }

            // Returns true only when all the flag conditions hold and no 700M, 700M_1, 800M or
            // 900M split contains the secondary frequency.
            return CheckFlag;
        }

    }
}
