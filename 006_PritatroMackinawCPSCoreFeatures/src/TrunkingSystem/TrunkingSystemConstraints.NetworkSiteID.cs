/*
 * Holds the constraint callbacks for trunking-system sections. Each one starts from the section
 * passed as self, walks up to the parent TrunkingSystem, and reaches other features through
 * FeatureManager.GetFeature using the numeric feature and group IDs declared below. Most callbacks
 * return a boolean computed from field values. conSetNetworkIDSiteIDTxFrequencyBasedOnSystemType
 * queues ModifyDataTask edits into the caller's ContainerTask instead. Some callbacks also rerun
 * CalculateApplicability or CalculateValidity on fields in other features as a side effect. The
 * only state shared between the methods is the set of constant IDs.
 */
using System;
using System.Windows;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    public static partial class TrunkingSystemConstraints
    {
        /// <summary>
        /// Feature IDs passed to FeatureManager.GetFeature to fetch whole feature recordsets.
        /// </summary>
        private const int RadioWideFeatureId = 2045;
        private const int DataProfilesFeatureId = 2054;
        private const int TrunkingSystemFeatureId = 2064;
        private const int TrunkingPersonalityFeatureId = 2072;
        private const int DvrsWideFeatureId = 4142;

        /// <summary>
        /// Group IDs used as indexers on a record to pick one of its sections.
        /// </summary>
        private const int RadioWideLabtoolGroupId = 10093;
        private const int RxFrequencySplitFPPGroupId = 10096;
        private const int RxFrequencySplitFPPInnerGroupId = 10097;
        private const int TrunkingSystemGeneralGroupId = 10157;
        private const int TrunkingPersonalityAnnouncementGroupId = 10176;
        private const int TrunkingPersonalityGeneralGroupId = 10178;
        private const int TrunkingPersonalityTalkgroupGroupId = 10179;
        private const int TrunkingPersonalityTalkgroupInnerGroupId = 10180;

        /// <summary>
        /// Implementation for Set NetworkID and TX Freq based on System type.
        /// </summary>
        /// <param name="self">Parameter contains reference of trunking system.</param>
        /// <param name="task">Parameter contains the task passed.</param>
        public static void conSetNetworkIDSiteIDTxFrequencyBasedOnSystemType(
            IAcpFeatureSection self, ContainerTask task)
        {
            // self must be a trunking-system General section, or the cast throws. The parent
            // TrunkingSystem supplies the control-channel list.
            var general = (General)self;
            var section = self.Parent as TrunkingSystem;

            // NetworkID
            int labToolNetworkId = 0;
            // The network ID stays 0 for system type 3. Otherwise it is the low 8 bits of the
            // system ID shifted left by 4, plus the connect tone. For example, system ID 0x1A3
            // gives 0xA3 = 163, shifted gives 2608, and tone 5 gives 2613.
            if (general.TrkSysGeneralSystemType_A9252.Value != 3)
            {
                labToolNetworkId = ((general.TrkSysGeneralSystemID_A9239.Value & 0xFF) << 4) +
                    general.TrkSysGeneralConnectToneHz_A7710.Value;
            }

            // The network ID task is queued on every call, so a value of 0 is also written when
            // the system type is 3.
            task.AddTask(
                new ModifyDataTask<int>(
                    general.TrkSysLabtoolNetworkID_A8565, labToolNetworkId));

            var systemType = general.TrkSysGeneralSystemType_A9252;
            var bandIndex = general.TrkSysGeneralTypeIIFrequencyBand_A12491;

            // Band-split records come from radio-wide record 0. Each one has a split name and
            // start/end bounds, and the loops below compare control-channel frequencies against
            // them.
            var radioSection = (FeatureManager.GetFeature(RadioWideFeatureId) as RadioWideRecset)[0][RxFrequencySplitFPPGroupId].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;


            // Each control channel of the parent system is processed on its own, and its TX
            // frequency is derived from its RX frequency.
            foreach (var item in (ControlChannelsInnerRecset)section.ControlChannels.EmbeddedRecset)
            {
                var controlChannelSection = ((ControlChannelsInner)item).ControlChannelsInnerSection;
                var txFrequency = controlChannelSection.TrkSysControlChannelsTxFrequencyMHz_A9535;
                // Stored RX and split values are multiplied by 5 before comparing and offsetting,
                // and the result is divided by 5 before storing. For example, stored RX 152000000
                // becomes 760000000; a 700 split gives (760000000 + 30000000) / 5 = 158000000.
                var rxFrequency = controlChannelSection.TrkSysControlChannelsRxFrequencyMHz_A9018.Value * 5;

                // For P25PHASE2, only the 800/700 and 900 band indexes queue TX edits. Any other
                // band index leaves TX frequencies untouched.
                if (systemType.Value == (int)SystemType.P25PHASE2)
                {
                    if (bandIndex.Value == Band.TYPE_II_800MHZ_700MHZ)
                    {
                        // Every split record is checked. A channel whose RX falls inside more than
                        // one matching split gets one queued task per match on the same TX field.
                        foreach (IAcpFeatureNode splitRecord in radioSection)
                        {
                            var bandSplitName = ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxBandSplitName_A24797.Value;
                            if (bandSplitName == AcgResources.ID_P_700M || bandSplitName == AcgResources.ID_P_700M_1)
                            {
                                // Both 700 split names use strict bounds at each end, so an RX
                                // equal to the split start or end is skipped.
                                if (rxFrequency > ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                                {
                                    task.AddTask(new ModifyDataTask<int>(txFrequency, ((rxFrequency + 30000000) / 5)));
                                }
                            }
                            else if (((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M &&
                                rxFrequency >= ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
                                rxFrequency < ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                            {
                                // The 800 split includes its start bound but excludes its end, and
                                // the TX is set 45000000 below RX (in the multiplied units).
                                task.AddTask(new ModifyDataTask<int>(txFrequency, ((rxFrequency - 45000000) / 5)));
                            }
                        }
                    }
                    // This is a separate if rather than an else, but bandIndex holds one value, so
                    // at most one of the two band blocks runs.
                    if (bandIndex.Value == Band.TYPE_II_900MHZ)
                    {
                        foreach (IAcpFeatureNode splitRecord in radioSection)
                        {
                            if (((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && rxFrequency > ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                            {
                                // The 900 split uses strict bounds and offsets TX 39000000 below
                                // RX.
                                task.AddTask(new ModifyDataTask<int>(txFrequency, ((rxFrequency - 39000000) / 5)));
                            }
                        }
                    }                    
                }
                else if (systemType.Value == (int)SystemType.ASTRO25)
                {
                    // For ASTRO25 the band index is not consulted. All three split families are
                    // tested against each record, with the same bounds and offsets as the
                    // P25PHASE2 path.
                    foreach (IAcpFeatureNode splitRecord in radioSection)
                    {
                        var bandSplitName = ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxBandSplitName_A24797.Value;
                        if (bandSplitName == AcgResources.ID_P_700M || bandSplitName == AcgResources.ID_P_700M_1)
                        {
                            if (rxFrequency > ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                            {
                                task.AddTask(new ModifyDataTask<int>(txFrequency, ((rxFrequency + 30000000) / 5)));
                            }
                        }
                        else if (((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M &&
                            rxFrequency >= ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
                            rxFrequency < ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new ModifyDataTask<int>(txFrequency, ((rxFrequency - 45000000) / 5)));
                        }
                        else if (((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && rxFrequency > ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < ((RxFrequencySplitFPPInnerSection)splitRecord[RxFrequencySplitFPPInnerGroupId]).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            // 900 case for ASTRO25: strict bounds on both ends, TX = (RX −
                            // 39000000) / 5.
                            task.AddTask(new ModifyDataTask<int>(txFrequency, ((rxFrequency - 39000000) / 5)));
                        }
                    }
                }                
            }
        }

        /// <summary>
        /// Combines a data-profile security check with a data-enable check for a 1-based profile
        /// index, where 0 means no profile.
        /// </summary>
        internal static bool conDataDisabledForTypeII(IAcpFeatureSection self, int index)
        {
            // The document type is found two levels up. For EXPANDED_AREA_NETWORK_MASTER documents
            // the method returns true before any other check or side effect.
            var docType = self.Parent.Parent.ContainerDoc.DocType;
            
            if (docType.Equals(DocumentType.EXPANDED_AREA_NETWORK_MASTER))
                return true;
                
            // Secure multikey OTAR flag and KMF profile reference of the parent trunking system,
            // used by the security test below.
            var section = self.Parent as TrunkingSystem;
            AcpField<bool> tMultikeyVRevTestToneMultikeyASTROOTAR = section.SecureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494;
            AcpRecRefField tMultikeyKMFProfileIndex = section.SecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382;

            var radioFeature = FeatureManager.GetFeature(RadioWideFeatureId) as RadioWideRecset;

            bool securityAllowed = true;
            // For a nonzero index, the profile at index − 1 in the data-profiles feature decides
            // securityAllowed. It is true when clear/strip is 0. It is also true when OTAR is off,
            // the KMF selection is 0, and its UI text is not the invalid text. Otherwise it needs
            // OTAR on and a KMF selection equal to the multikey's referenced profile index, with
            // that reference resolved.
            if (index > 0)
            {
                var profileInner = ((FeatureManager.GetFeature(DataProfilesFeatureId) as DataProfilesRecset)[index - 1] as DataProfiles.DataProfiles);
                var profileNumber = profileInner.NetworkLayerSecurity.DataProfNLSKMFProfSele_A36419.Value;

                securityAllowed = profileInner.NetworkLayerSecurity.DataProfNLSSecClrStrp_A36415.Value == 0 ||
                    (!tMultikeyVRevTestToneMultikeyASTROOTAR.Value && profileNumber == 0 &&
                    profileInner.NetworkLayerSecurity.DataProfNLSKMFProfSele_A36419.UIValue != profileInner.NetworkLayerSecurity.DataProfNLSKMFProfSele_A36419.InvalidText) ||
                    (tMultikeyVRevTestToneMultikeyASTROOTAR.Value && profileNumber == tMultikeyKMFProfileIndex.Value && tMultikeyKMFProfileIndex.ReferencedNode != null);
            }

            // Side effect on every call that gets past the document-type check: the key-select
            // fields of each trunking personality are recomputed. That covers the general section,
            // the announcement group, and every talkgroup row. This happens before the early
            // returns below.
            var personalities = FeatureManager.GetFeature(TrunkingPersonalityFeatureId);
            for (var i = 0; i < personalities.Count; i++)
            {
                var personalityGeneral = personalities[i][TrunkingPersonalityGeneralGroupId] as TrunkingPersonality.General;
                personalityGeneral.TrkEmerProfGeneralKeySelect_A8970.CalculateApplicability();
                personalityGeneral.TrkEmerProfGeneralKeySelect_A8970.CalculateValidity();

                var announcementGroup = personalities[i][TrunkingPersonalityAnnouncementGroupId] as TrunkingPersonality.AnnouncementGroup;
                announcementGroup.TrkPerAnnouncementGroupAGKeySelect_A7414.CalculateApplicability();
                announcementGroup.TrkPerAnnouncementGroupAGKeySelect_A7414.CalculateValidity();

                var talkgroup = personalities[i][TrunkingPersonalityTalkgroupGroupId] as TrunkingPersonality.Talkgroup;
                for (var j = 0; j < talkgroup.EmbeddedRecset.Count; j++)
                {
                    var talkgroupSection = talkgroup.EmbeddedRecset[j][TrunkingPersonalityTalkgroupInnerGroupId] as TrunkingPersonality.TalkgroupInnerSection;
                    talkgroupSection.TrkPerTalkgroupKeySelect_A8365.CalculateApplicability();
                    talkgroupSection.TrkPerTalkgroupKeySelect_A8365.CalculateValidity();
                }
            }

            var generalSection = (General)self;
            AcpRecRefField dataProfileSelection = generalSection.TrkSysGeneralDataProfileSelection_A19449;
            bool dataEnabled = false;

            // Index 0, or any system type other than 3, returns true without looking at
            // securityAllowed.
            if (index == 0 || generalSection.TrkSysGeneralSystemType_A9252.Value != 3)
                return true;

            // Without a referenced data-profile recset, or with an index outside 1..Count, data is
            // treated as not enabled.
            if (dataProfileSelection.RefRecset == null)
                return false;

            if (index < 1 || index > dataProfileSelection.RefRecset.Count)
                return false;

            // If the referenced record is not a DataProfiles record, dataEnabled stays false.
            var selectedProfile = dataProfileSelection.RefRecset[index - 1] as DataProfiles.DataProfiles;
            if (selectedProfile != null)
            {
                // Profile type 1 is always enabled. Types 2 and 4 depend on the broadband source.
                // Any other type leaves dataEnabled false.
                var profileType = selectedProfile.General.DataProfGeneralDataProfileType_A21320.Value;
                if (profileType == 1)
                {
                    dataEnabled = true;
                }
                else if (profileType == 4 || profileType == 2)
                {
                    // Broadband source 1 enables data only when coverage type is not 6 and no LTE
                    // interfering frequency is flagged. Any other source enables it.
                    if (selectedProfile.LTE.DataProfBroadbandSource_A42858.Value == 1)
                    {
                        dataEnabled = section.General.TrkSysGeneralCoverageType_A7782.Value != 6 &&
                            !section.ASTRO25ChannelID.TrkSysLTEInterferingFreqPresent_A42198.Value;
                    }
                    else
                    {
                        dataEnabled = true;
                    }
                }
            }

            // When dual radio is enabled and the secondary radio lacks transmission capability,
            // data is forced off whatever the profile says.
            if (radioFeature != null)
            {
                var radioFeatureSection = radioFeature[0] as RadioWide.RadioWide;
                if (radioFeatureSection != null)
                {
                    if (dataEnabled &&
                        radioFeatureSection.DualRadio.RadWideDualRadioSelection_A42236.Value == DualRadioOption.ENABLE &&
                        !radioFeatureSection.DualRadio.RadWideDualRadioSecRadioTransmissionCapability_A42238.Value)
                    {
                        dataEnabled = false;
                    }
                }
            }

            // Both flags are already computed, so the non-short-circuit & just requires both to be
            // true.
            return dataEnabled & securityAllowed;
        }

        /// <summary>
        /// self is a site-alias row; the owning TrunkingSystem is three links up. Returns true only
        /// when site alias is enabled, the system type is 3 and the coverage type is nonzero. In
        /// addition, either the alias type is 0 with coverage 5 or 6, or the alias type is 2. For
        /// example, alias type 2 with coverage 1 gives true, and alias type 0 with coverage 1 gives
        /// false.
        /// </summary>
        internal static bool ConTrkSysApcoAndCvgTypIsIntraWACNRoamingAndSiteAlsEn(IAcpFeatureSection self)
        {
            var siteAliasFeatureSection = (SiteAliasInnerSection)self;
            var trunkingSystemFeatureSection = (TrunkingSystem)((SiteAliasInnerSection)self).ParentRecset.ParentSection.Parent;

            var tCvgCoverageType_A1832  = trunkingSystemFeatureSection.General.TrkSysGeneralCoverageType_A7782;
            AcpListField tSiteAliasSiteAliasType = siteAliasFeatureSection.TrkSysSiteAliasSiteAliasType_A41343;

            return trunkingSystemFeatureSection.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.Value &&
                        ((TrunkingSystem)((SiteAliasInnerSection)self).ParentRecset.ParentSection.Parent).General.TrkSysGeneralSystemType_A9252.Value == 3 &&
                                                        tCvgCoverageType_A1832.Value != 0 &&
                                                        ((tSiteAliasSiteAliasType.Value == 0 &&
                                                            (tCvgCoverageType_A1832.Value == 5 ||
                                                                    tCvgCoverageType_A1832.Value == 6)) || tSiteAliasSiteAliasType.Value == 2);
        }

        /// <summary>
        /// The allowed site-alias system number range depends on the owning system's type. Type 2
        /// allows 0..65535, and every other type allows 0..4094. For example, 5000 is valid only
        /// when the type is 2.
        /// </summary>
        internal static bool conValidateRangeForSiteAliasSystemIDBasedOnSystemType(IAcpFeatureSection self)
        {
            var siteAliasFeatureSection = (SiteAliasInnerSection)self;
            var trunkingSystemFeatureSection = (TrunkingSystem)((SiteAliasInnerSection)self).ParentRecset.ParentSection.Parent;
            AcpSimpleRangeField trkSysSiteAliasSystemNumber = siteAliasFeatureSection.TrkSysSiteAliasSystemNumber_A19669;

            var valid = false;
            if (trunkingSystemFeatureSection.General.TrkSysGeneralSystemType_A9252.Value == 2)
            {
                if (trkSysSiteAliasSystemNumber.Value >= 0 && trkSysSiteAliasSystemNumber.Value <= 65535)
                {
                    valid = true;
                }
            }
            else
            {
                if (trkSysSiteAliasSystemNumber.Value >= 0 && trkSysSiteAliasSystemNumber.Value <= 4094)
                {
                    valid = true;
                }
            }
            return valid;
        }

        /// <summary>
        /// Same test as ConTrkSysApcoAndCvgTypIsIntraWACNRoamingAndSiteAlsEn, except that alias
        /// type 0 needs coverage type 6; coverage 5 no longer qualifies.
        /// </summary>
        internal static bool ConTrkSysApcoAndCvgTypIsSZOmnilinkOrIntraWACNAndSiteAlsEn(IAcpFeatureSection self)
        {
            var siteAliasFeatureSection = (SiteAliasInnerSection)self;
            var trunkingSystemFeatureSection = (TrunkingSystem)((SiteAliasInnerSection)self).ParentRecset.ParentSection.Parent;

            var tTrunkingSystemGeneralApcoSystemOptions = trunkingSystemFeatureSection.General.TrkSysGeneralCoverageType_A7782;
            AcpListField tSiteAliasSiteAliasType = siteAliasFeatureSection.TrkSysSiteAliasSiteAliasType_A41343;

            return trunkingSystemFeatureSection.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.Value &&
                ((TrunkingSystem)((SiteAliasInnerSection)self).ParentRecset.ParentSection.Parent).General.TrkSysGeneralSystemType_A9252.Value == 3 &&
                                                  tTrunkingSystemGeneralApcoSystemOptions.Value != 0 && ((tSiteAliasSiteAliasType.Value == 0 && (tTrunkingSystemGeneralApcoSystemOptions.Value == 6) ) || tSiteAliasSiteAliasType.Value == 2);
        }

        /// <summary>
        /// Returns false for every section; self is not read.
        /// </summary>
        internal static bool ConSystemKeyTypeNotEditable(IAcpFeatureSection self)
        {

            return false;
        }

        /// <summary>
        /// Returns true for every section; self is not read.
        /// </summary>
        internal static bool ConSetTrkRadInhApp(IAcpFeatureSection self)
        {
            return true;
        }

        /// <summary>
        /// Only index values 5 and 6 are restricted; every other index keeps status true.
        /// </summary>
        internal static bool ConValidateIntraWACNCoverageTypeForSysType(IAcpFeatureSection self, int index)
        {
            bool status = true;
            var generalSection = (General)self;
            // DVRS-wide record 0 is fetched on every call, though only the index-6 branch reads
            // it.
            var DvrsFeatureRecordset = (FeatureManager.GetFeature(DvrsWideFeatureId))[0] as DVRSWide.DVRSWide;
            var radioFeature = FeatureManager.GetFeature(RadioWideFeatureId) as RadioWideRecset;
            // The dual-radio limitation is set when dual radio is enabled and the secondary radio
            // cannot transmit. It blocks both restricted indexes.
            bool isLimitedISSIDNotEditable = false;
            if (radioFeature != null)
            {
                var radioFeatureSection = radioFeature[0] as RadioWide.RadioWide;
                if (radioFeatureSection != null)
                {
                    isLimitedISSIDNotEditable = (radioFeatureSection.DualRadio.RadWideDualRadioSelection_A42236.Value ==
                                        DualRadioOption.ENABLE &&
                                        !radioFeatureSection.DualRadio.RadWideDualRadioSecRadioTransmissionCapability_A42238.Value);
                }
            }

            // Index 5 requires an ASTRO25 system and no dual-radio limitation.
            if (index == 5)
            {
                status = (generalSection.TrkSysGeneralSystemType_A9252.Value == (int)SystemType.ASTRO25) && !isLimitedISSIDNotEditable;
            }
            else  if (index == 6)
            {
                // The labtool capability flag stays false when radio record 0 has no Labtool
                // section at that group ID.
                bool isLimitedISSIDVRSOperationCapable = false;
                var labtool = radioFeature[0][RadioWideLabtoolGroupId] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Labtool;
                 if (labtool != null)
                {
                    isLimitedISSIDVRSOperationCapable = labtool.RadWideLabtoolLimitedISSIDVRSOperationCapable_43045.Value;
                }
                // Index 6 additionally requires DVRS hardware to be off, or on together with the
                // labtool's limited-ISSI VRS capability. Logically this reduces to "hardware off
                // or capable".
                status = (generalSection.TrkSysGeneralSystemType_A9252.Value == (int)SystemType.ASTRO25) && (!DvrsFeatureRecordset.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value
                    || (DvrsFeatureRecordset.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value && isLimitedISSIDVRSOperationCapable)) && !isLimitedISSIDNotEditable;
            }
            return status;
        }

        /// <summary>
        /// Always returns true. It is called for its side effect of rerunning validity on the
        /// system-type field of every TrunkingSystem record; records that are not TrunkingSystem
        /// are skipped.
        /// </summary>
        public static bool ConTrkPer8382CallApplicabilityConstraint(IAcpFeatureSection self)
        {
            for (var i = 0; i < FeatureManager.GetFeature(TrunkingSystemFeatureId).Count; i++)
            {
                var tkSys = FeatureManager.GetFeature(TrunkingSystemFeatureId)[i] as TrunkingSystem;
                if(tkSys != null)
                {
                    (tkSys[TrunkingSystemGeneralGroupId] as General).TrkSysGeneralSystemType_A9252.CalculateValidity();
                }
            }   
            return true;
        }

        /// <summary>
        /// self is a trunking-system Features section.
        /// </summary>
        public static bool ConTrkSysDynRegrIsEnabledAndNonDynamicZone(IAcpFeatureSection self)
        {
            var section = (Features)self;
            var zoneSection = section.TrkSysFeaturesZone_A9717.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            // A referenced zone with dynamic zone enabled returns false regardless of the
            // regrouping flag. A missing or non-zone reference falls through.
            if (zoneSection != null)
            {
                if (zoneSection.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                {
                    return false;
                }
            }
            // Otherwise the result is the dynamic regrouping enable flag itself.
            return section.TrkSysFeaturesDynamicRegroupingEnable_A7969.Value;
        }
    }
}
