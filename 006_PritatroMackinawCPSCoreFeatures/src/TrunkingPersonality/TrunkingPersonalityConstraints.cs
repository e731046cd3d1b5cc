/*
 * Supplies static predicates, each taking a feature section as IAcpFeatureSection and returning a
 * bool built from the owning TrunkingPersonality's fields. Each predicate first walks from the
 * section to its TrunkingPersonality. For rows inside an embedded recset the walk goes through
 * ParentRecset.ParentSection.Parent, and for other sections it uses the direct Parent. Many
 * predicates then read the TrunkingSystem that the personality's General section references, and
 * return false when that reference does not resolve to a system. Two setters rewire pointer fields
 * of General to the referenced system's fields and return fixed values. Two predicates call
 * key-select update helpers of this partial class before computing their answer, so evaluating
 * them also changes state.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using System;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    public static partial class TrunkingPersonalityConstraints
    {
        /// <summary>
        /// Returns true when the owning personality's protocol type code is 2, resolving the
        /// personality by whether the section sits in an embedded recset; the cast yields null when
        /// the owner is another type, so the section must belong to a TrunkingPersonality.
        /// </summary>
        internal static bool ConTrkPerIsTypeII(IAcpFeatureSection self)
        {
            TrunkingPersonality TrunkingPersonalityNode = null;
            // Sections inside an embedded recset reach the personality through the recset's owning
            // section, one level further up than ordinary sections.
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                // If parent regular node is TalkGroup section of a TrunkingPersonality
                TrunkingPersonalityNode = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            }
            else
            {
                TrunkingPersonalityNode = self.Parent as TrunkingPersonality;
            }
            return TrunkingPersonalityNode.General.TrkPerGeneralProtocolType_A8767.Value ==2;
        }

        /// <summary>
        /// Always resolves through ParentRecset.ParentSection, so it fits only sections inside an
        /// embedded recset; true when the personality's failsoft type code is 2.
        /// </summary>
        internal static bool ConFsIsTlkGrp(IAcpFeatureSection self)
        {
            return (self.ParentRecset.ParentSection.Parent as TrunkingPersonality).General.TrkPerGeneralFailsoftType_A8599.Value == 2;
        }

        /// <summary>
        /// Resolves the personality the same way as ConTrkPerIsTypeII, then follows its General
        /// system reference to a TrunkingSystem.
        /// </summary>
        internal static bool ConTrkSysAmssIsSmartZone(IAcpFeatureSection self)
        {
            TrunkingPersonality TrunkingPersonalityNode = null;
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                // If parent regular node is TalkGroup section of a TrunkingPersonality
                TrunkingPersonalityNode = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            }
            else
            {
                TrunkingPersonalityNode = self.Parent as TrunkingPersonality;
            }
            TrunkingSystem.TrunkingSystem TrunkingSystemNode =
                TrunkingPersonalityNode.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

            // False when no TrunkingSystem is referenced; otherwise true only for coverage type
            // codes 3, 5, 6 or 7, so for example code 4 gives false.
            return null != TrunkingSystemNode && (TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value == 3
                || TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value == 7
                || TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value == 5
                || TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value == 6);
        }
        /// <summary>
        /// Combines a tone-table check with the call alert page operation, where a matching tone
        /// row overrides the operation test.
        /// </summary>
        internal static bool ConTrkCallAlertIsNotDisabledOrWithUnmuteEnable(IAcpFeatureSection self)
        {
            CallPage CallPageSelf = self as CallPage;
            TrunkingPersonality TrunkingPersonalityNode = self.Parent as TrunkingPersonality;
            // The tone-table override applies only when the protocol type code is 7; any other
            // protocol goes straight to the operation test below.
            if (TrunkingPersonalityNode.General.TrkPerGeneralProtocolType_A8767.Value == 7)
            {
                ToneSignalingList.ToneSignalingList _tsList = TrunkingPersonalityNode.CallPage.TrkPerFeaturesAstroAlertingToneTable.ReferencedNode as ToneSignalingList.ToneSignalingList;
                if (_tsList != null)
                {
                    // Any row with unmute enabled returns true at once, whatever the call alert
                    // operation; entries that are not AstroAlertingToneTableInner are skipped.
                    foreach (FeatureNode fn in _tsList.AstroAlertingToneListExpander.EmbeddedRecset as AstroAlertingToneTableInnerRecset)
                    {
                        AstroAlertingToneTableInner node = fn as AstroAlertingToneTableInner;
                        if (node != null && node.AstroAlertingToneTableInnerSection.RadErgoAstroAlertingToneTableUnmuteEnable.Value)
                        {
                            return true;
                        }
                    }
                }
            }
            // Fallback used when no override fired: true for any operation code other than 0.
            return CallPageSelf.TrkPerCallPageCallAlertPageOperation_A7597.Value != 0;
        }

        /// <summary>
        /// Keeps the System ID pointer in step with the referenced system: with a system present it
        /// points at that system's System ID field, and with none the pointer is cleared.
        /// </summary>
        internal static bool conSetTrkPerSysIdPointerToTrkSysSysID(IAcpFeatureSection self)
        {
            General generalNode = self as General;
            TrunkingSystem.TrunkingSystem TrunkingSystemNode =
                generalNode.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

            if (null != TrunkingSystemNode)
                generalNode.TrkPerGeneralSystemID_A9238.PointedField =
                    TrunkingSystemNode.General.TrkSysGeneralSystemID_A9239;
            else
                generalNode.TrkPerGeneralSystemID_A9238.PointedField = null;

            // Always returns true; the pointer assignment is the work this method does.
            return true;
        }

        /// <summary>
        /// Same pointer wiring as the System ID setter, but for the Unit ID field and the system's
        /// Unit ID.
        /// </summary>
        internal static bool conSetTrkPerUntIdPointerToTrkSysUntIDAndSetEditabilityFalse(IAcpFeatureSection self)
        {
            General generalNode = self as General;
            TrunkingSystem.TrunkingSystem TrunkingSystemNode =
                generalNode.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

            if (null != TrunkingSystemNode)
                generalNode.TrkPerGeneralUnitID_A9593.PointedField =
                    TrunkingSystemNode.General.TrkSysGeneralUnitID_A12651;
            else
                generalNode.TrkPerGeneralUnitID_A9593.PointedField = null;
            // Always returns false, unlike the System ID setter, which always returns true.
            return false;
        }

        /// <summary>
        /// Tests the same coverage codes as ConTrkSysAmssIsSmartZone, but always resolves the
        /// personality through ParentRecset.ParentSection, so it fits only embedded recset rows.
        /// </summary>
        internal static bool ConTrkSysAmssIsSmartZoneEnabled(IAcpFeatureSection self)
        {
            TrunkingPersonality TrunkingPersonalityNode = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            bool returnValue = false;
            TrunkingSystem.TrunkingSystem TrunkingSystemNode =
                TrunkingPersonalityNode.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
            if (null != TrunkingSystemNode)
                returnValue = (TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value == 7
                    || TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value == 3
                    || TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value == 5
                    || TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value == 6);
            return returnValue;
        }

        /// <summary>
        /// True for any scan list selection code except 0.
        /// </summary>
        internal static bool ConTrkPerPerScanMbrVctIndexIsNotNoChoice(IAcpFeatureSection self)
        {
            Features featureSelf = self as Features;
            return featureSelf.TrkPerFeaturesScanListSelection_A9053.Value != 0;
        }

        /// <summary>
        /// Both must hold: the parent personality's protocol type code is 2, and the secure-wide
        /// secure operation code read through this Features section is non-zero.
        /// </summary>
        internal static bool ConEmcEqpdExtEnableAndTrkSysTypeIsII(IAcpFeatureSection self)
        {
            Features featuresSelf = self as Features;
            return (self.Parent as TrunkingPersonality).General.TrkPerGeneralProtocolType_A8767.Value == 2
                && featuresSelf.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 0;
        }

        /// <summary>
        /// Applies the same test as
        /// ConTrkPerFailsoftTypeIsPersonalityAndTrkPerTypeIsTypeIIAndTrkSysAmssSelIsNotSmartZone
        /// and additionally requires the secondary failsoft flag.
        /// </summary>
        internal static bool Con2ndFsEnableAndTypeIIAndFsTypeIsPersonalityAndCoverageTypeNotSmartZone(IAcpFeatureSection self)
        {
            General generalNode = self as General;
            TrunkingSystem.TrunkingSystem TrunkingSystemNode =
                generalNode.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
            // Requires a referenced system, protocol code 2, failsoft type code 1, a coverage code
            // outside 3, 5, 6 and 7, and the secondary failsoft flag set.
            return null != TrunkingSystemNode && (generalNode.TrkPerGeneralProtocolType_A8767.Value == 2
                && generalNode.TrkPerGeneralFailsoftType_A8599.Value == 1
                && TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value != 7
                && TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value != 3
                && TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value != 5
                && TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value != 6
                && generalNode.TrkPerGeneralSecondaryFailsoft_A19991.Value);
        }

        /// <summary>
        /// Checks a talkgroup row's talkgroup number against a range chosen by the personality's
        /// protocol type and, for protocol code 2, by the referenced system's frequency band.
        /// </summary>
        internal static bool ConTlkgrpValid(IAcpFeatureSection self)
        {
            TalkgroupInnerSection TalkgroupNode = self as TalkgroupInnerSection;
            TrunkingPersonality TrunkingPersonalityNode = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;

            AcpSimpleRangeField talkgroupAcpSimpleRangeField = TalkgroupNode.TrkPerTalkgroupTalkgroup_A9274;
            Boolean bRetValue = false;
            // Protocol code 2 takes the narrower ranges below; any other protocol uses the wide
            // range.
            if (TrunkingPersonalityNode.General.TrkPerGeneralProtocolType_A8767.Value == 2)
            {
                TrunkingSystem.TrunkingSystem TrunkingSystemNode =
                    TrunkingPersonalityNode.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
                // With protocol code 2 but no referenced system, the result stays false for any
                // talkgroup value.
                if(TrunkingSystemNode != null)
                {
                    // Band code 3 leaves out 508 through 511, so 507 and 512 pass while 509 fails;
                    // other bands accept 1 through 4094, and 0 always fails.
                    if (TrunkingSystemNode.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == 3)
                        bRetValue = (talkgroupAcpSimpleRangeField.Value > 0) && (talkgroupAcpSimpleRangeField.Value <= 507 || (talkgroupAcpSimpleRangeField.Value > 511 && talkgroupAcpSimpleRangeField.Value <= 4094));
                    else
                        bRetValue = (talkgroupAcpSimpleRangeField.Value > 0) && (talkgroupAcpSimpleRangeField.Value <= 4094);
                }
            }
            else
            {
                // For example 65534 passes, while 0 and 65535 fail.
                bRetValue = (talkgroupAcpSimpleRangeField.Value > 0) && (talkgroupAcpSimpleRangeField.Value <= 65534);
            }
            return bRetValue;
        }

        /// <summary>
        /// Same conditions as the secondary failsoft predicate above, without its secondary
        /// failsoft flag.
        /// </summary>
        internal static bool ConTrkPerFailsoftTypeIsPersonalityAndTrkPerTypeIsTypeIIAndTrkSysAmssSelIsNotSmartZone(IAcpFeatureSection self)
        {
            General generalNode = self as General;
            Boolean bRetValue = false;
            TrunkingSystem.TrunkingSystem TrunkingSystemNode =
                generalNode.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
            // Without a referenced system the result is false, whatever the personality fields
            // hold.
            if (TrunkingSystemNode != null)
                bRetValue = (generalNode.TrkPerGeneralProtocolType_A8767.Value == 2
                    && generalNode.TrkPerGeneralFailsoftType_A8599.Value == 1
                    && TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value != 3
                    && TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value != 7
                    && TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value != 5
                    && TrunkingSystemNode.General.TrkSysGeneralCoverageType_A7782.Value != 6);
            return bRetValue;
        }
        /// <summary>
        /// True only for failsoft type code 2 plus an announcement group value that depends on
        /// protocol: under code 2 anything but 4095, under code 7 anything but 0; any other
        /// protocol gives false.
        /// </summary>
        internal static bool ConFSTypeIsTalkgroupAndAnnGrpIsNotNone(IAcpFeatureSection self)
        {
            AnnouncementGroup announcementGroupNode = self as AnnouncementGroup;

            TrunkingPersonality trunkingPersonalityNode = self.Parent as TrunkingPersonality;

            AcpCustomRangeField srange = announcementGroupNode.TrkPerAnnouncementGroupAnnouncementGroup_A7444;

            AcpListField Protocol = trunkingPersonalityNode.General.TrkPerGeneralProtocolType_A8767;

            return ((trunkingPersonalityNode.General.TrkPerGeneralFailsoftType_A8599.Value == 2)
            && ((Protocol.Value == 2 && srange.Value != 4095) || (Protocol.Value == 7 && srange.Value != 0)));
        }

        /// <summary>
        /// Decides key-select applicability for an announcement group from strapping, announcement
        /// group value, secure operation mode and, for protocol code 2 with voice signal type 0,
        /// the system channel bandwidth, after first refreshing key-select references.
        /// </summary>
        internal static bool ConGenPageAGKeySelectApplicable(IAcpFeatureSection self)
        {
            AnnouncementGroup announcementGroupNode = self as AnnouncementGroup;

            TrunkingPersonality trunkingPersonalityNode = self.Parent as TrunkingPersonality;

            bool returnValue = true;

            AcpListField acpListField = announcementGroupNode.TrkPerAnnouncementGroupAGSecureClearStrapping_A9089;

            AcpCustomRangeField acpCustomRangeField = announcementGroupNode.TrkPerAnnouncementGroupAnnouncementGroup_A7444;


            AcpListField acpListFieldSecureOperationMode = announcementGroupNode.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;

            bool bwChecked = false;

            TrunkingSystem.TrunkingSystem TrunkingSystemNode =
                trunkingPersonalityNode.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

            // The key-select update runs on every evaluation, before the result is computed: with
            // a referenced node it passes that node cast to SecureKMFProfile, and with no
            // reference and Value 0 it passes null; returnValue is still true here.
            AcpRecRefField keyselect = announcementGroupNode.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686;
            if (null != keyselect && null != keyselect.ReferencedNode)
            {
                SecureKMFProfile.SecureKMFProfile SecureKMFProfileNode = keyselect.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
                UpdateAGKeySelectReferencesForKmfProfile(announcementGroupNode, SecureKMFProfileNode, returnValue);
            }
            else if (null != keyselect && keyselect.Value == 0) 
            {
                UpdateAGKeySelectReferencesForKmfProfile(announcementGroupNode, null, returnValue);                
            }
             
            if (null != TrunkingSystemNode)
            {
                // bwChecked is true when the bandwidth is anything but 50; with no referenced
                // system it stays false, so the voice signal 0 branch then returns false.
                bwChecked = !(TrunkingSystemNode.TypeIIChannelSetup.TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Value == 50);
            }
            if (trunkingPersonalityNode.General.TrkPerGeneralProtocolType_A8767.Value == 2)
            {
                // Voice signal type 0 adds the bandwidth condition, and other types skip it; both
                // branches need non-zero strapping, an announcement group other than 4095 and
                // secure operation code 1.
                if (announcementGroupNode.TrkPerAnnouncementGroupAGVoiceSignalType_A7478.Value == 0)
                {
                    returnValue = (((acpListField.Value != 0) && bwChecked) && acpCustomRangeField.Value != 4095 && acpListFieldSecureOperationMode.Value == 1);
                }
                else
                {
                    returnValue = (acpCustomRangeField.Value != 4095 && acpListField.Value != 0 && acpListFieldSecureOperationMode.Value == 1);
                }
            }
            else
            {
                // Other protocols need non-zero strapping, a non-zero secure operation code and an
                // announcement group other than 0.
                returnValue = (acpListField.Value != 0 && acpListFieldSecureOperationMode.Value != 0 && acpCustomRangeField.Value != 0);
            }

            return returnValue;
        }

        /// <summary>
        /// Tests secure operation and announcement group value per protocol, plus the channel
        /// bandwidth for protocol code 2.
        /// </summary>
        internal static bool ConSecureAndAGNotNoneAndBndWidthNot125(IAcpFeatureSection self)
        {
            AnnouncementGroup announcementGroupNode = self as AnnouncementGroup;

            TrunkingPersonality trunkingPersonalityNode = self.Parent as TrunkingPersonality;

            AcpListField acpListFieldSecureOperationMode = announcementGroupNode.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;

            AcpCustomRangeField acpCustomRangeField = announcementGroupNode.TrkPerAnnouncementGroupAnnouncementGroup_A7444;


            TrunkingSystem.TrunkingSystem TrunkingSystemNode =
                trunkingPersonalityNode.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
            Boolean moreThanOrLess = false;
            // Without a referenced system the result is false for any protocol, even though only
            // the code 2 branch reads the system.
            if (null != TrunkingSystemNode)
            {
                if (trunkingPersonalityNode.General.TrkPerGeneralProtocolType_A8767.Value == 2)
                {
                    // Bandwidth is consulted only when voice signal type is not 1: voice signal 0
                    // with bandwidth 50 gives false, while voice signal 1 with bandwidth 50 gives
                    // true.
                    moreThanOrLess = ((acpCustomRangeField.Value != 4095) && (acpListFieldSecureOperationMode.Value == 1) &&
                        (announcementGroupNode.TrkPerAnnouncementGroupAGVoiceSignalType_A7478.Value == 1 || (!((TrunkingSystemNode.TypeIIChannelSetup.TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Value == 50))))
                        );
                }
                else
                {
                    moreThanOrLess = (acpCustomRangeField.Value != 0 && acpListFieldSecureOperationMode.Value != 0);
                }
            }
            return moreThanOrLess;
        }
        /// <summary>
        /// Refreshes the personality's talkgroup key select, then tests the talkgroup's
        /// secure/clear strapping against the secure operation mode.
        /// </summary>
        internal static bool ConSecOpHwAndTGNotClearOrSecOpAdpAndTGNotClearAndASTRO25(IAcpFeatureSection self)

        {
            TalkgroupInnerSection talkgroupSectionNode = self as TalkgroupInnerSection;
            TrunkingPersonality trunkingPersonalityNode = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;

            AcpListField acpListField = talkgroupSectionNode.TrkPerTalkgroupSecureClearStrapping_A9095;

            AcpListField acpListFieldSecureOperationMode = talkgroupSectionNode.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;

            // Runs on every evaluation, before the result is computed and regardless of it.
            UpdateTalkgroupKeySelect(trunkingPersonalityNode);

            Boolean bRetValue = false;

            // Secure operation code 1 needs only non-zero strapping, and code 3 also needs
            // protocol code 7; any other code, 0 included, gives false.
            if (acpListFieldSecureOperationMode.Value == 1)
                bRetValue = (acpListField.Value != 0);
            else if (acpListFieldSecureOperationMode.Value == 3)
                bRetValue = (trunkingPersonalityNode.General.TrkPerGeneralProtocolType_A8767.Value == 7 && acpListField.Value != 0);

            return bRetValue;
        }
        /// <summary>
        /// True when the announcement group is not 4095 and the protocol type code is 2, with no
        /// check of failsoft settings.
        /// </summary>
        internal static bool ConAnnouncementGroupIsNotNoneAndTrkPerTypeII(IAcpFeatureSection self)
        {
            AnnouncementGroup announcementGroupNode = self as AnnouncementGroup;
            TrunkingPersonality trunkingPersonalityNode = self.Parent as TrunkingPersonality;

            return (announcementGroupNode.TrkPerAnnouncementGroupAnnouncementGroup_A7444.Value != 4095
                && trunkingPersonalityNode.General.TrkPerGeneralProtocolType_A8767.Value == 2);
        }

        /// <summary>
        /// All three must hold: talkgroup secondary failsoft, failsoft type code 2 and talkgroup
        /// failsoft, with the personality found through the embedded recset path.
        /// </summary>
        internal static bool ConTG2ndFsEnAndTkGrpFsEnAndFsTypeTkGrp(IAcpFeatureSection self)
        {
            TalkgroupInnerSection talkgroupSectionNode = self as TalkgroupInnerSection;
            TrunkingPersonality trunkingPersonalityNode = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;

            return (       talkgroupSectionNode.TrkPerTalkgroupTGSecondaryFailsoft_A19989.Value
                && trunkingPersonalityNode.General.TrkPerGeneralFailsoftType_A8599.Value == 2
                && talkgroupSectionNode.TrkPerTalkgroupTalkgroupFailsoft_A8005.Value);
        }

        /// <summary>
        /// Adds both announcement group failsoft flags to the protocol-dependent test of
        /// ConFSTypeIsTalkgroupAndAnnGrpIsNotNone.
        /// </summary>
        internal static bool ConFsTypeTkGrpAndAnnGrpFsEnAndAGSecondFsEnAndAnnGrpNotNone(IAcpFeatureSection self)
        {
            AnnouncementGroup announcementGroupNode = self as AnnouncementGroup;

            TrunkingPersonality trunkingPersonalityNode = self.Parent as TrunkingPersonality;

            AcpCustomRangeField srange = announcementGroupNode.TrkPerAnnouncementGroupAnnouncementGroup_A7444;

            AcpListField Protocol = trunkingPersonalityNode.General.TrkPerGeneralProtocolType_A8767;

            return ((trunkingPersonalityNode.General.TrkPerGeneralFailsoftType_A8599.Value == 2)
                && announcementGroupNode.TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value
                && announcementGroupNode.TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Value
                && ((Protocol.Value == 2 && srange.Value != 4095) || (Protocol.Value == 7 && srange.Value != 0)));
        }

        /// <summary>
        /// True only for private call type code 3.
        /// </summary>
        internal static bool ConEnhancedPrivateCallWithCallAlertEnabled(IAcpFeatureSection self)
        {
            CallPage callPageSelf = self as CallPage;
            return callPageSelf.TrkPerCallPagePrivateCallType_A8760.Value == 3
                ;
        }

        /// <summary>
        /// Same as the previous announcement group predicate but without the secondary failsoft
        /// flag.
        /// </summary>
        internal static bool ConAnnGrpFsIsEnabledAndAnnounGrpIsNotNoneAndFsTypeIsTlkgrp(IAcpFeatureSection self)
        {
            AnnouncementGroup announcementGroupNode = self as AnnouncementGroup;
            TrunkingPersonality trunkingPersonalityNode = self.Parent as TrunkingPersonality;

            AcpCustomRangeField srange = announcementGroupNode.TrkPerAnnouncementGroupAnnouncementGroup_A7444;

            AcpListField Protocol = trunkingPersonalityNode.General.TrkPerGeneralProtocolType_A8767;

            return (announcementGroupNode.TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value
                && trunkingPersonalityNode.General.TrkPerGeneralFailsoftType_A8599.Value == 2
                && ((Protocol.Value == 2 && srange.Value != 4095) || (Protocol.Value == 7 && srange.Value != 0)));
        }
    }
}
