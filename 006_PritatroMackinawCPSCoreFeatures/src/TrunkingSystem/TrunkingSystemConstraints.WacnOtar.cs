namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    using System;
    using System.Linq;
    using AcpBusinessLayer;
    using AcpBusinessLayer.UndoRedo;
    using SeldeTro;
    using SeldeTro.UndoRedo;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    using Pritatro.MackinawCPS.CoreFeatures.ScanList;
    using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
    using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
    using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
    using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
    using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
    using CommonResources;

    /// <summary>
    /// This class contains all constraint methods for TrunkingSystemFeature.
    /// </summary>
    public static partial class TrunkingSystemConstraints
    {
        #region Constraint methods

        /// <summary>
        /// Set the tx frequency based on the type II frequency band selected.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <param name="task">
        /// A task that constraint method can subsequently be added to.
        /// </param>
        public static void conSetValueTxFrequencyBasedOnTypeIIFrequencyBand(IAcpFeatureSection self, ContainerTask task)
        {
            var tSection = self as General;
            var tSystem = self.Parent as TrunkingSystem;
            var systemType = tSection.TrkSysGeneralSystemType_A9252;
            var typeIIFrequencyBand = tSection.TrkSysGeneralTypeIIFrequencyBand_A12491;
            // The RadioWide feature is taken at index 0 and holds the receive band split table
            // that is used for every control channel below.
            var tFppInnerRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.RadioWide)[0][ObjectIDs.RadioWide.Recset.RxFrequencySplitFPP].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;

            // Update the Type II channels whenever UL frequency changes 
            foreach (ControlChannelsInner tControlChInner in (ControlChannelsInnerRecset)tSystem.ControlChannels.EmbeddedRecset)
            {
                ControlChannelsInnerSection section = tControlChInner.ControlChannelsInnerSection;
                AcpFrequencyField txFrequency = section.TrkSysControlChannelsTxFrequencyMHz_A9535;
                // Stored frequency fields are in 5 Hz steps, so multiplying by 5 gives Hz.
                // Example: a stored 151000000 becomes 755000000 Hz (755 MHz). Every offset below
                // is in Hz and is divided by 5 again before it is written back.
                int rxFrequency = section.TrkSysControlChannelsRxFrequencyMHz_A9018.Value * 5;

                // Only Type II and ASTRO 25 systems derive tx from rx. For any other system type,
                // control channel tx frequencies are left as they are. In Type II, bands other
                // than 3 and 4 are left unchanged too.
                if (systemType.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.TypeII))
                {
                    // Band 3 covers the 700 and 800 MHz splits. Band 4 covers only 900 MHz. If no
                    // split contains the rx frequency, no task is queued and tx keeps its old
                    // value.
                    if (typeIIFrequencyBand.Value == 3)
                    {
                        foreach (IAcpFeatureNode featureItem in tFppInnerRecset)
                        {
                            var splitSection = featureItem[ObjectIDs.RadioWide.Section.RxFrequencySplitFPPInner] as RxFrequencySplitFPPInnerSection;
                            var uniqueName = splitSection.RadWideLabtoolRxBandSplitName_A24797.Value;
                            // The 700 MHz test excludes both ends of the split range, while the
                            // 800 MHz test includes the start frequency. A channel exactly on a
                            // 700 MHz split start gets no tx update here.
                            if ((uniqueName == AcgResources.ID_P_700M || uniqueName == AcgResources.ID_P_700M_1) && rxFrequency > splitSection.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < splitSection.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                            {
                                // The 700 MHz splits transmit 30 MHz above receive. Example: rx
                                // 755000000 Hz gives (755000000 + 30000000) / 5 = 157000000
                                // stored, which is 785 MHz.
                                task.AddTask(new ModifyDataTask<int>(txFrequency, (rxFrequency + 30000000) / 5));
                            }
                            else if (uniqueName == AcgResources.ID_P_800M && rxFrequency >= splitSection.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < splitSection.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                            {
                                // The 800 MHz splits transmit 45 MHz below receive. Example: rx
                                // 851000000 Hz gives (851000000 - 45000000) / 5 = 161200000
                                // stored, which is 806 MHz.
                                task.AddTask(new ModifyDataTask<int>(txFrequency, (rxFrequency - 45000000) / 5));
                            }
                        }
                    }

                    if (typeIIFrequencyBand.Value == 4)
                    {
                        foreach (IAcpFeatureNode featureItem in tFppInnerRecset)
                        {
                            var splitSection = featureItem[ObjectIDs.RadioWide.Section.RxFrequencySplitFPPInner] as RxFrequencySplitFPPInnerSection;
                            if (splitSection.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && rxFrequency > splitSection.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < splitSection.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                            {
                                // The 900 MHz splits transmit 39 MHz below receive. Example: rx
                                // 935000000 Hz gives 896000000 Hz, stored as 179200000. In this
                                // band 4 branch, both ends of the split range are excluded.
                                task.AddTask(new ModifyDataTask<int>(txFrequency, (rxFrequency - 39000000) / 5));
                            }
                        }

                        // In band 4 the Type II channel bandwidth is forced to 50 kHz. The value
                        // is only compared, so no task is queued when it is already 50. The check
                        // runs once per control channel, but it touches one system-wide field.
                        if (tSystem.TypeIIChannelSetup.TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Value != 50)
                        {
                            task.AddTask(new ModifyDataTask<int>(tSystem.TypeIIChannelSetup.TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654, 50));
                        }
                    }
                }
                else if (systemType.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.ASTRO25))
                {
                    // ASTRO 25 applies all three band offsets no matter which Type II band is
                    // selected. If several splits contain the rx frequency, a task is queued for
                    // each, and the one added last is applied last.
                    foreach (IAcpFeatureNode featureItem in tFppInnerRecset)
                    {
                        var splitSection = featureItem[ObjectIDs.RadioWide.Section.RxFrequencySplitFPPInner] as RxFrequencySplitFPPInnerSection;
                        var uniqueName = splitSection.RadWideLabtoolRxBandSplitName_A24797.Value;
                        if ((uniqueName == AcgResources.ID_P_700M || uniqueName == AcgResources.ID_P_700M_1) && rxFrequency > splitSection.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < splitSection.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new ModifyDataTask<int>(txFrequency, (rxFrequency + 30000000) / 5));
                            // Once a 700 MHz split has matched, the 800 and 900 MHz tests are
                            // skipped for this split entry. The loop still goes on to the
                            // remaining split entries.
                            continue;
                        }

                        if (uniqueName == AcgResources.ID_P_800M && rxFrequency >= splitSection.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < splitSection.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new ModifyDataTask<int>(txFrequency, (rxFrequency - 45000000) / 5));
                        }
                        else if (uniqueName == AcgResources.ID_P_900M && rxFrequency >= splitSection.RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFrequency < splitSection.RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            task.AddTask(new ModifyDataTask<int>(txFrequency, (rxFrequency - 39000000) / 5));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Triggers the validity of the scan list channels and checks whether the system type is ASTRO 25.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// Returns true if the system type is ASTRO 25, false otherwise.
        /// </returns>
        internal static bool ConTrkSysTypeIsAstro25AndTriggerValidity(IAcpFeatureSection self)
        {
            // This constraint has a side effect. It recalculates the validity of scan list
            // channels before it reports whether the system is ASTRO 25.
            var general = self as General;
            var scanListRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.ScanList);
            if (scanListRecset != null)
            {
                if (scanListRecset.Count != 0)
                {
                    foreach (CoreFeatures.ScanList.ScanList scanList in scanListRecset)
                    {
                        // Scan lists of type scan-and-anytime or anytime-only are skipped. Only
                        // members that reference a channel are revalidated, because the validity
                        // of those channel references depends on the trunking system settings.
                        if (scanList.General.ScanLstGeneralScanType_A9058.Value != Convert.ToInt32(ScanListEnums.SCAN_AND_ANYTIME) &&
                            scanList.General.ScanLstGeneralScanType_A9058.Value != Convert.ToInt32(ScanListEnums.ANYTIME_ONLY) &&
                            scanList.ScanListMembers.EmbeddedRecset as ScanListInnerRecset != null)
                        {
                            var thScanListementers = scanList.ScanListMembers.EmbeddedRecset as ScanListInnerRecset;
                            foreach (ScanListInner scanListMember in thScanListementers)
                            {
                                if (scanListMember.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode != null)
                                    scanListMember.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                            }
                        }
                    }
                }
            }

            // The result depends only on the system type. The scan list revalidation above does
            // not affect it.
            return general.TrkSysGeneralSystemType_A9252.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.ASTRO25);
        }

        /// <summary>
        /// Validation constraint for coverage type not interwacn and no nac when wacn prfix validation against system id is selected.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// True if this field has pass validation constraints, false otherwise.
        /// </returns>
        internal static bool ConCoverTypeIsNotInterWACNAndNotNAC(IAcpFeatureSection self)
        {
            var thFeature = self as ASTRO26;
            var tSection = (self.Parent as TrunkingSystem).General.TrkSysGeneralCoverageType_A7782;
            // The check passes if validating NAC against system ID is off. When it is on, the
            // coverage must not be InterWACN, and NAC coverage is also rejected while DVRS
            // hardware is enabled.
            return (tSection.Value != Convert.ToInt32(TrunkingSystemEnums.CoverageType.InterWACN) &&
                    !(tSection.Value == Convert.ToInt32(TrunkingSystemEnums.CoverageType.NAC) &&
                    thFeature.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)) ||
                    !thFeature.TrkSysASTRO25ValidateNACAgainstSystemID_A20608.Value;
        }

        /// <summary>
        /// Triggers the validity of the scan list channels when System ID is modified.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// True
        /// </returns>
        internal static bool ConTriggerScanChannelOnSystemIDChanged(IAcpFeatureSection self)
        {
            // The same scan list revalidation as in ConTrkSysTypeIsAstro25AndTriggerValidity. It
            // is run only for its side effect, and the method always returns true.
            var scanListRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.ScanList);
            if (scanListRecset != null)
            {
                if (scanListRecset.Count != 0)
                {
                    foreach (CoreFeatures.ScanList.ScanList scanList in scanListRecset)
                    {
                        if (scanList.General.ScanLstGeneralScanType_A9058.Value != Convert.ToInt32(ScanListEnums.SCAN_AND_ANYTIME) &&
                            scanList.General.ScanLstGeneralScanType_A9058.Value != Convert.ToInt32(ScanListEnums.ANYTIME_ONLY) &&
                            scanList.ScanListMembers.EmbeddedRecset as ScanListInnerRecset != null)
                        {
                            var thScanListementers = scanList.ScanListMembers.EmbeddedRecset as ScanListInnerRecset;
                            foreach (ScanListInner scanListMember in thScanListementers)
                            {
                                if (scanListMember.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode != null)
                                    scanListMember.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Used to trigger the constraint of the site alias dropdown.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// True if validity of site alias enable is enabled and validity of Coverage is not default and Validity of System is type ASTRO25, false otherwise.
        /// </returns>
        internal static bool ConSiteAlsIsEnabledAndCovTypeIsInterWACNAndSysTypeIsA25(IAcpFeatureSection self)
        {
            // self is an inner site alias section, so the system is reached through the parent
            // recset's parent section.
            var tSystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            return tSystem.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.Value &&
                   tSystem.General.TrkSysGeneralSystemType_A9252.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.ASTRO25) &&
                   tSystem.General.TrkSysGeneralCoverageType_A7782.Value != Convert.ToInt32(TrunkingSystemEnums.CoverageType.Default);
        }

        /// <summary>
        /// Applicablity based on the system type, the coverage type and the WUID validity support.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// Indicate whether this field is applicable
        /// </returns>
        internal static bool ConTrkSysTypeIsAstro25OrWUIDValidityIsUncheckedIfTypeII(IAcpFeatureSection self)
        {
            var thFeature = self as ASTRO26;
            var thSystem = self.Parent as TrunkingSystem;
            var wUIDValid = thFeature.TrkSysASTRO25WUIDValiditySupport_A41483;
            var sysType = thSystem.General.TrkSysGeneralSystemType_A9252;
            var covType = thSystem.General.TrkSysGeneralCoverageType_A7782;
            // For ASTRO 25, any coverage except InterWACN is applicable. InterWACN is applicable
            // only while WUID validity support is unchecked. Type II is applicable only while it
            // is unchecked. All other system types are never applicable.
            return ((sysType.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.ASTRO25) && (covType.Value != Convert.ToInt32(TrunkingSystemEnums.CoverageType.InterWACN) || (covType.Value == Convert.ToInt32(TrunkingSystemEnums.CoverageType.InterWACN) && (wUIDValid.Value == false)))) || (sysType.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.TypeII) && (wUIDValid.Value == false)));
        }

        /// <summary>
        /// Applicablity on WUID validity checkbox based on value of System type.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// Indicate whether this field is applicable
        /// </returns>
        internal static bool ConWUIDValidityIsUncheckedAndSysTypeIsTypeII(IAcpFeatureSection self)
        {
            var thFeature = self as ASTRO26;
            var thSystem = self.Parent as TrunkingSystem;
            var sysType = thSystem.General.TrkSysGeneralSystemType_A9252;
            // ASTRO 25 is always applicable. Any other system type follows the current WUID
            // validity support value.
            return sysType.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.ASTRO25) ? (true) : (thFeature.TrkSysASTRO25WUIDValiditySupport_A41483.Value);
        }
        /// <summary>
        /// Returns false when opened from RMC or in CXF editing mode.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// True if not opened from RMC or in CXF editing mode, false otherwise.
        /// </returns>
        public static bool conNonEditableWhenOpenFromRMC(IAcpFeatureSection self)
        {
            return !ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }

        /// <summary>
        /// Site Selectable Site Alias is applicable only when SiteAlias is enabled and either the System is ASTRO 25 with a system alias type and a matching coverage type, or the System is Type2 with Regional coverage type.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// Indicate whether this field is applicable
        /// </returns>
        internal static bool ConSiteAlsIsEnabledAndApplicableAndSiteAliseTypeIsSite(IAcpFeatureSection self)
        {
            var tSection = self as SiteAliasInnerSection;
            var tSystem = tSection.ParentRecset.ParentSection.Parent as TrunkingSystem;
            var sysType = tSystem.General.TrkSysGeneralSystemType_A9252;
            var coverageType = tSystem.General.TrkSysGeneralCoverageType_A7782;
            // Site alias must be enabled. ASTRO 25 also needs alias type System and coverage
            // Regional, IntraWACN, NAC or InterWACN, which excludes Default. Type II needs
            // Regional coverage.
            return (tSystem.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.Value &&
                  (((sysType.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.ASTRO25)) &&
                  (tSection.TrkSysSiteAliasSiteAliasType_A41343.Value == Convert.ToInt32(SiteAliasEnums.SiteAliasType.System)) &&
                  (coverageType.Value == Convert.ToInt32(TrunkingSystemEnums.CoverageType.Regional) ||
                  coverageType.Value == Convert.ToInt32(TrunkingSystemEnums.CoverageType.IntraWACN) ||
                  coverageType.Value == Convert.ToInt32(TrunkingSystemEnums.CoverageType.NAC) ||
                  coverageType.Value == Convert.ToInt32(TrunkingSystemEnums.CoverageType.InterWACN)))
                  ||
                   ((sysType.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.TypeII)) && (coverageType.Value == Convert.ToInt32(TrunkingSystemEnums.CoverageType.Regional)))));
        }

        /// <summary>
        /// F2 voice capable is mutually exclusive with InterWACN roaming coverage.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// Returns false if F2 voice capable is selected and type of coverage is InterWacn roaming, true otherwise.
        /// </returns>
        internal static bool ConIsMutualExclusiveWithInterWACNRoaming(IAcpFeatureSection self)
        {
            var thFeature = self as ASTRO26;
            var thSystem = self.Parent as TrunkingSystem;
            // This fails only when F2 voice capable is set and the coverage is InterWACN.
            return !thFeature.TrkSysASTRO25F2VoiceCapable_A1395.Value || !(thSystem.General.TrkSysGeneralCoverageType_A7782.Value == Convert.ToInt32(TrunkingSystemEnums.CoverageType.InterWACN));
        }

        /// <summary>
        /// validation constraint for Trk TX HearClear validity setting from RMC.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <param name="index">
        /// Index to the array value
        /// </param>
        /// <returns>
        /// True if the given value passes the validity criteria, false otherwise.
        /// </returns>
        internal static bool ConDVRSIsEnAndTrkHearClearValid(IAcpFeatureSection self, int index)
        {
            var feature = self as Features;
            // While DVRS hardware is enabled, only index 0 of the HearClear choices is valid. All
            // indexes are valid when DVRS hardware is disabled.
            return !feature.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value || index == 0;
        }

        /// <summary>
        /// Constraint for Secure Wide Trk HearClear applicable on UI.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// True if given value is valid, false otherwise.
        /// </returns>
        internal static bool ConDVRSIsEnAndTrkHearClearApp(IAcpFeatureSection self)
        {
            var feature = self as Features;
            var sectionParent = self.Parent as TrunkingSystem;

            // This is never applicable on ASTRO 25 systems. Otherwise, with DVRS hardware enabled,
            // it is applicable only while HearClear is not in its disabled value.
            return sectionParent.General.TrkSysGeneralSystemType_A9252.Value != Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.ASTRO25) &&
                   (!feature.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value || feature.TrkSysFeaturesHearClear_A36422.Value != Convert.ToInt32(TrunkingSystemEnums.TrkSysFeaturesHearClearDisabled));
        }

        /// <summary>
        /// Returns false when opened from RMC or in CXF editing mode.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// True if not opened from RMC or in CXF editing mode, false otherwise.
        /// </returns>
        public static bool ConInvisibleWhenOpenfromRMC(IAcpFeatureSection self)
        {
            return !ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }

        /// <summary>
        /// WUID validity support is applicable if DVRS Hardware Enable is applicable.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// True if DVRS Hardware Enable in radio wide feature is applicable, false otherwise.
        /// </returns>
        internal static bool ConDVRSIsEnAndWUIDValSupApp(IAcpFeatureSection self)
        {
            var feature = self as ASTRO26;
            // This returns the applicability of the DVRS hardware field, not its value.
            return feature.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Applicable;
        }

        /// <summary>
        /// Applicablity on System Classes checkbox based on value of System type.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// Indicate whether this field is applicable
        /// </returns>
        internal static bool ConTrkSysTypeIsAstro25_2(IAcpFeatureSection self)
        {
            var thSystem = self.Parent as TrunkingSystem;
            return (thSystem.General.TrkSysGeneralSystemType_A9252.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.ASTRO25));
        }

        /// <summary>
        /// validation constraint for Coverage type is not disable and Site Alias is disable.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <param name="index">
        /// Index to the array value
        /// </param>
        /// <returns>
        /// True if the given value passes the validity criteria, false otherwise.
        /// </returns>
        internal static bool ConNOTTrkSysCoverageTypeNotDisableAndSiteAliasDisable(IAcpFeatureSection self, int index)
        {

            var tSystem = self.Parent as TrunkingSystem;
            // Index 0 is always valid. Other indexes are rejected when the coverage is not Default
            // and site alias is disabled.
            if (index == 0)
            {
                return true;
            }

            if (tSystem.General.TrkSysGeneralCoverageType_A7782.Value != Convert.ToInt32(TrunkingSystemEnums.CoverageType.Default) &&
                !tSystem.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.Value)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Set the value of recordset reference object.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <param name="task">
        /// A task that constraint method can subsequently be added to.
        /// </param>
        internal static void conSetTgrpAliasTxtRecRef(IAcpFeatureSection self, ContainerTask task)
        {
            var tFeature = self as Features;
            // The alias list reference follows the value currently shown for the alert list.
            task.AddTask(new ModifyRecRefDataTask(tFeature.SiteSelectableAlertAliasList_A42100, tFeature.SiteSelectableAlertList_A42060.UIValue));
        }

        /// <summary>
        /// Used to Check for valid constraint for KMF Profile Index.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <param name="indexOfOtarProfile">
        /// Indicates Index to the KMF Profile value
        /// </param>
        /// <returns>
        /// True if the given value passes the validity criteria, false otherwise
        /// </returns>
        public static bool ConValidConstraintForKMFProfileIndex(IAcpFeatureSection self, int indexOfOtarProfile)
        {
            // Before the profile index is checked, every trunking personality's key selects are
            // re-evaluated: the emergency key, the announcement group key and each talkgroup key.
            // This happens even when the method returns early.
            var secureMultikeyRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.TrunkingPersonality);
            for (int i = 0; i < secureMultikeyRecset.Count;i++)
            {
                ((secureMultikeyRecset[i][ObjectIDs.TrunkingPersonality.Section.General] as CoreFeatures.TrunkingPersonality.General).TrkEmerProfGeneralKeySelect_A8970).CalculateApplicability();
                ((secureMultikeyRecset[i][ObjectIDs.TrunkingPersonality.Section.General] as CoreFeatures.TrunkingPersonality.General).TrkEmerProfGeneralKeySelect_A8970).CalculateValidity();

                ((secureMultikeyRecset[i][ObjectIDs.TrunkingPersonality.Section.AnnouncementGroup] as CoreFeatures.TrunkingPersonality.AnnouncementGroup).TrkPerAnnouncementGroupAGKeySelect_A7414).CalculateApplicability();
                ((secureMultikeyRecset[i][ObjectIDs.TrunkingPersonality.Section.AnnouncementGroup] as CoreFeatures.TrunkingPersonality.AnnouncementGroup).TrkPerAnnouncementGroupAGKeySelect_A7414).CalculateValidity();

                for (int j = 0; j < ((secureMultikeyRecset[i][ObjectIDs.TrunkingPersonality.Section.Talkgroup] as CoreFeatures.TrunkingPersonality.Talkgroup).EmbeddedRecset.Count);j++)
                {
                    ((((secureMultikeyRecset[i][ObjectIDs.TrunkingPersonality.Section.Talkgroup] as CoreFeatures.TrunkingPersonality.Talkgroup).EmbeddedRecset[j])[ObjectIDs.TrunkingPersonality.Section.TalkgroupInner] as CoreFeatures.TrunkingPersonality.TalkgroupInnerSection).TrkPerTalkgroupKeySelect_A8365).CalculateApplicability();
                    ((((secureMultikeyRecset[i][ObjectIDs.TrunkingPersonality.Section.Talkgroup] as CoreFeatures.TrunkingPersonality.Talkgroup).EmbeddedRecset[j])[ObjectIDs.TrunkingPersonality.Section.TalkgroupInner] as CoreFeatures.TrunkingPersonality.TalkgroupInnerSection).TrkPerTalkgroupKeySelect_A8365).CalculateValidity();
                }
            }
            // 0 means no KMF profile is selected and is always valid. Negative indexes are
            // invalid.
            if (indexOfOtarProfile == 0)
            {
                return true;
            }
            else if (indexOfOtarProfile < 0)
            {
                return false;
            }

            var tSystem = self.Parent as TrunkingSystem;
            var trunkingSecKMFRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.SecureKMFProfile);
            // The profile index is 1-based, so index 1 maps to recset element 0.
            var trunkingSecKMF = trunkingSecKMFRecset[indexOfOtarProfile - 1] as CoreFeatures.SecureKMFProfile.SecureKMFProfile;

            var refFPPDataProfiles = tSystem.General.TrkSysGeneralDataProfileSelection_A19449.ReferencedNode as DataProfiles;
            if (refFPPDataProfiles != null)
            {
                if (refFPPDataProfiles.General.DataProfGeneralDataProfileType_A21320.Value == Convert.ToInt32(DataProfilesEnums.DataProfileType.Enhanced) ||
                    refFPPDataProfiles.General.DataProfGeneralDataProfileType_A21320.Value == Convert.ToInt32(DataProfilesEnums.DataProfileType.Wi_FiOnly) ||
                    refFPPDataProfiles.General.DataProfGeneralDataProfileType_A21320.Value == Convert.ToInt32(DataProfilesEnums.DataProfileType.Embedded))
                {
                    // With an enhanced, Wi-Fi only or embedded data profile, a KMF profile is
                    // invalid if its IP address is 0 and its OTAR transport is set to anything
                    // other than no support.
                    if (trunkingSecKMF != null && trunkingSecKMF.DataTransport.SecKmfProfDataTransportKMFIPAddress_A8375.Value == 0 &&
                        trunkingSecKMF.DataTransport.SecKmfProfDataTransportOTARTransport.Value != Convert.ToInt32(SecKmfProfDataTransportOTARTransportEnums.OTARO_OTA_Radio_No_Support))
                    {
                        return false;
                    }
                }
            }

            // With no data profile selected, any KMF profile whose OTAR transport is set to
            // anything other than no support is rejected.
            if (tSystem.General.TrkSysGeneralDataProfileSelection_A19449.Value == 0 && trunkingSecKMF != null && trunkingSecKMF.DataTransport.SecKmfProfDataTransportOTARTransport.Value != Convert.ToInt32(SecKmfProfDataTransportOTARTransportEnums.OTARO_OTA_Radio_No_Support))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Constraint method to check whether the Trunking KMF Profile Index is available.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <returns>
        /// True if the given value is available, false otherwise.
        /// </returns>
        public static bool ConTrkKMFProfileIndexAvailable(IAcpFeatureSection self)
        {
            var thSection = self as SecureMultikey;
            var tSystem = self.Parent as TrunkingSystem;

            var algorithmType = thSection.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // This is available only on ASTRO 25 systems with both ASTRO OTAR and OTAR enabled,
            // and with Key operation or with AES operation and the AES algorithm enabled.
            bool trkKmfProfIndexAvailable = ((algorithmType.Value == Convert.ToInt32(RadioFeatureEnums.Operation.Key)) || ((algorithmType.Value == Convert.ToInt32(RadioFeatureEnums.Operation.AES) && thSection.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value))) &&
                                            ((tSystem.General.TrkSysGeneralSystemType_A9252.Value == Convert.ToInt32(TrunkingSystemEnums.TrunkingSystemType.ASTRO25)) && thSection.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value) &&
                                                                         thSection.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value;

            var trafficAlgKeyRef = thSection.TrkSysSecureMultikeyKMFProfileIndex_A8382;
            // Key select references are updated both for a referenced profile and for index 0,
            // where null stands for no profile. A dangling nonzero index updates nothing.
            if (trafficAlgKeyRef != null && trafficAlgKeyRef.ReferencedNode != null)
            {
                CoreFeatures.SecureKMFProfile.SecureKMFProfile secKmfProf = trafficAlgKeyRef.ReferencedNode as CoreFeatures.SecureKMFProfile.SecureKMFProfile;

                UpdateKeySelectReferencesForKmfProfile(tSystem, thSection, secKmfProf, trkKmfProfIndexAvailable);
            }
            else if (trafficAlgKeyRef != null && trafficAlgKeyRef.Value == 0)
            {
                UpdateKeySelectReferencesForKmfProfile(tSystem, thSection, null, trkKmfProfIndexAvailable);
            }

            return trkKmfProfIndexAvailable;
        }

        /// <summary>
        /// Sets the ASTRO OTAR checkbox based on the value of the KMF Profile Index.
        /// </summary>
        /// <param name="self">
        /// self object of type IAcpFeatureSection
        /// </param>
        /// <param name="task">
        /// A task that constraint method can subsequently be added to.
        /// </param>
        public static void ConSetValueAstroOTAR(IAcpFeatureSection self, ContainerTask task)
        {
            var thSection = self as SecureMultikey;
            var kmfProfileRef = thSection.TrkSysSecureMultikeyKMFProfileIndex_A8382;
            var astroOTARField = thSection.TrkSysSecureMultikeyASTROOTAR_A7494;

            if (kmfProfileRef != null && astroOTARField != null)
            {
                // This writes the field directly instead of adding to the task, so the change
                // bypasses the ContainerTask. ASTRO OTAR is on exactly when a KMF profile index
                // above 0 is set.
                astroOTARField.Value = kmfProfileRef.Value > 0;
            }
        }

        /// <summary>
        /// Constraint to set validity on the flag TrkSysLTEInterferingFreqPresent and LTE Interfering Frequency Present at destination.
        /// </summary>
        /// <param name="self">
        /// Self is IAcpFeatureSection.
        /// </param>
        /// <param name="task">
        /// Task is ContainerTask.
        /// </param>
        internal static void ConSetTrkLTEInterferenceFreqAllow(IAcpFeatureSection self, ContainerTask task)
        {
            // self sits three levels below the trunking system, through the ASTRO 25 channel ID
            // inner recset.
            var system = self.Parent.Parent.ParentSection.Parent as TrunkingSystem;
            bool trackLTEFreq = false;

            //// Features
            var tFeatureRecset = SeldeTro.FeatureManager.GetFeature(FeatureIDs.RadioInformation);

            //// Return if LTE is disabled.
            if (!(tFeatureRecset[0] as RadioInformation).Labtool.RadInfoLabtoolLTEOperation_A41923.Value)
            {
                // With LTE operation off, none of the flags are touched, so previously set values
                // stay as they were.
                return;
            }

            foreach (ASTRO25ChannelIDInner channelList in (system[ObjectIDs.TrunkingSystem.Recset.ASTRO25ChannelID].EmbeddedRecset as ASTRO25ChannelIDInnerRecset))
            {
                ASTRO25ChannelIDInnerSection astroChannel = channelList[ObjectIDs.TrunkingSystem.Section.ASTRO25ChannelIDInner] as ASTRO25ChannelIDInnerSection;

                // A frequency counts as interfering if any channel ID has the identifier disabled
                // and a base frequency next to 700 MHz rx, or if the coverage is InterWACN.
                // InterWACN sets the flag even when there are no channel IDs at all.
                if ((!astroChannel.TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value &&
                    ConstraintHelper.UtilityMack.IsNextTo700MHzRxFrequency(astroChannel.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value, astroChannel.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value))
                    || (system.General.TrkSysGeneralCoverageType_A7782.Value == Convert.ToInt32(TrunkingSystemEnums.CoverageType.InterWACN)))
                {
                    trackLTEFreq = true;
                    break;
                }
            }

            // The system flag is written only when it changes, so no redundant undo task is
            // queued.
            if (trackLTEFreq != system.ASTRO25ChannelID.TrkSysLTEInterferingFreqPresent_A42198.Value)
            {
                //// Set TrkSysLTEInterferingFreqPresent
                task.AddTask(new ModifyDataTask<bool>(system.ASTRO25ChannelID.TrkSysLTEInterferingFreqPresent_A42198, trackLTEFreq));
            }

            foreach (CoreFeatures.ScanList.ScanList scanList in SeldeTro.FeatureManager.GetFeature(FeatureIDs.ScanList) as ScanListRecset)
            {
                ScanListInnerRecset innerSet = (scanList.ScanListMembers.EmbeddedRecset as ScanListInnerRecset);
                bool scanListLTEInterfereFreq = false;

                foreach (AcpBusinessLayer.FeatureNode node in innerSet)
                {
                    ChannelAssignmentListInner listInner = ((ScanListInner)node).ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode as ChannelAssignmentListInner;

                    if (listInner != null && listInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == Convert.ToInt32(ZoneConstants.ZoneChannelAssignment.ChannelType.Trunked))
                    {
                        CoreFeatures.TrunkingPersonality.TrunkingPersonality trunkingPersonality = listInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as CoreFeatures.TrunkingPersonality.TrunkingPersonality;

                        if (trunkingPersonality != null)
                        {
                            TrunkingSystem trunkingSys = trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem;

                            // Only trunked scan members whose personality uses this system get
                            // this system's flag. Members on other systems keep their values.
                            if (trunkingSys != null && trunkingSys == self.Parent.Parent.ParentSection.Parent)
                            {
                                task.AddTask(new ModifyDataTask<bool>(
                                ((ScanListInner)node).ScanListInnerSection.ScanLstScanListLTEInterferingFreqPresent_A42196, trackLTEFreq));
                            }
                        }
                    }
                }

                // The list-level flag is computed from the members' current values. Tasks queued
                // above may not be applied yet, so this can still reflect the old member flags.
                foreach (AcpBusinessLayer.FeatureNode node in innerSet)
                {
                    if (((ScanListInner)node).ScanListInnerSection.ScanLstScanListLTEInterferingFreqPresent_A42196.Value)
                    {
                        scanListLTEInterfereFreq = true;
                        break;
                    }
                }

                // As with the system flag, a task is added only when the scan list flag actually
                // differs.
                if (scanListLTEInterfereFreq != scanList.Labtool.ScanLstLabtoolLTEInterferingFreqPresent_A42197.Value)
                {
                    task.AddTask(new ModifyDataTask<bool>(scanList.Labtool.ScanLstLabtoolLTEInterferingFreqPresent_A42197, scanListLTEInterfereFreq));
                }
            }
        }

        #endregion Constraint methods
    }
}
