namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    using System;
    using AcpBusinessLayer;
    using SeldeTro;
    using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
    using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
    using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
    using CommonResources;
    using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
    using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;

    /// <summary>
    /// Self evaluating constraints used by the trunking personality feature.
    /// </summary>
    public static partial class TrunkingPersonalityConstraints
    {
        /// <summary>
        /// Used to determine if the emergency revert channel edit control is editable or not.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>Emergency revert channel edit control editable status.</returns>
        internal static bool ConTrkEmergencyRevertChannelEditable(IAcpFeatureSection self)
        {
            General emergencyProfile = self as General;
            
            AcpListField ttEmergencyRevertType = emergencyProfile.TrkPerGeneralEmergencyRevertType_A41914;
            AcpRecRefField revertZoneRecRef = emergencyProfile.TrkPerGeneralRevertZone_A41916;
            TrunkingEmergencyProfiles trunkingEmergencyProfiles = emergencyProfile.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as TrunkingEmergencyProfiles;
            ZoneChannelAssignment zoneChannelAssignment = revertZoneRecRef.ReferencedNode as ZoneChannelAssignment;

            // With no emergency profile resolved, the control is always locked, whatever the other
            // settings are.
            if (null != trunkingEmergencyProfiles)
            {
                bool isDynamicSystemZone = false;

                // An unresolved revert zone is treated as not dynamic. It does not lock the
                // channel on its own.
                if (null != zoneChannelAssignment)
                {
                    isDynamicSystemZone = zoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value;
                }

                // All of these must hold: the radio is revert-capable, a profile is chosen
                // (non-zero), the revert type is 1, and talkback is 0. The channel also needs a
                // zone that is not dynamic, which the zone control does not require.
                return emergencyProfile.RefRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.Value &&
                       emergencyProfile.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value != 0 &&
                       ttEmergencyRevertType.Value == 1 &&
                       trunkingEmergencyProfiles.General.TrkEmerProfGeneralEmergencyTalkback_A9268.Value == 0 &&
                       !isDynamicSystemZone;
            }

            return false;
        }

        /// <summary>
        /// Used to determine if the emergency revert zone edit control is editable or not.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>Emergency revert zone edit control editable status.</returns>
        internal static bool ConTrkEmergencyRevertZoneEditable(IAcpFeatureSection self)
        {
            General emergencyProfile = self as General;
            
            AcpListField ttEmergencyRevertType = emergencyProfile.TrkPerGeneralEmergencyRevertType_A41914;
            TrunkingEmergencyProfiles trunkingEmergencyProfiles = emergencyProfile.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as TrunkingEmergencyProfiles;

            if (null != trunkingEmergencyProfiles)
            {
                // This is the same rule as for the channel, without the dynamic-zone test. The
                // zone stays editable when it is dynamic.
                return emergencyProfile.RefRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.Value &&
                       emergencyProfile.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value != 0 &&
                       ttEmergencyRevertType.Value == 1 &&
                       trunkingEmergencyProfiles.General.TrkEmerProfGeneralEmergencyTalkback_A9268.Value == 0;
            }

            return false;
        }

        /// <summary>
        /// Used to determine if the TrkPerGeneralEmergencyRevertType edit control is editable or not.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>TrkPerGeneralEmergencyRevertType edit control editable status.</returns>
        internal static bool ConTrkEmergencyTypeEditable(IAcpFeatureSection self)
        {
            General emergencyProfile = self as General;
            TrunkingEmergencyProfiles trunkingEmergencyProfiles = emergencyProfile.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as TrunkingEmergencyProfiles;

            if (null != trunkingEmergencyProfiles)
            {
                // The revert type itself needs only capability, a chosen profile and talkback 0.
                // It does not depend on its own current value.
                return emergencyProfile.RefRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.Value &&
                       emergencyProfile.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value != 0 &&
                       trunkingEmergencyProfiles.General.TrkEmerProfGeneralEmergencyTalkback_A9268.Value == 0;
            }

            return false;
        }

        /// <summary>
        /// Used to determine if the TrkPerIsASTRO25 element is editable.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>TrkPerIsASTRO25 element editable status.</returns>
        internal static bool ConTrkPerIsASTRO25(IAcpFeatureSection self)
        {
            TrunkingPersonality trunkingPerFeature = self.Parent as TrunkingPersonality;
            return trunkingPerFeature.General.TrkPerGeneralProtocolType_A8767.Value == 7;
        }

        /// <summary>
        /// Used to determine if the TrkPerIsASTRO25 element is editable and cloud services are not disabled.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>True if the personality is ASTRO 25 and cloud services are not disabled.</returns>
        internal static bool ConTrkPerIsASTRO25AndNotCloudServicesDisabled(IAcpFeatureSection self)
        {
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWideFeature = FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            bool isAstro25Profile = TrunkingPersonalityConstraints.ConTrkPerIsASTRO25(self);
            bool isCloudServicesDisabled = radioWideFeature.Features.RadWideFeaturesCloudServicesDisabled.Value;
            return isAstro25Profile && !isCloudServicesDisabled;
        }

        /// <summary>
        /// Determines if the protocol type selection is valid for the selected trunking system.
        /// </summary>
        /// <param name="self">self</param>
        /// <param name="index">Index of protocol type too check.</param>
        /// <returns>TrkPerGeneralProtocolType edit control editable status.</returns>
        internal static bool ConTrkPerIsTypeIINot900MDigital(IAcpFeatureSection self, int index)
        {
            General general = self as General;
            TrunkingSystem.TrunkingSystem system = general.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
            // With no system referenced, every protocol option is accepted.
            if (null == system)
            {
                return true;
            }

            // The option at index 1 is rejected only when the current protocol value is 2 and the
            // system's Type II band is 4. Every other combination passes.
            return (general.TrkPerGeneralProtocolType_A8767.Value != 2 || index != 1 || system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value != 4);
        }

        /// <summary>
        /// Determines if the announcement group selection is valid for the selected trunking system.
        /// </summary>
        /// <param name="self">self</param>
        /// <param name="index">Index of protocol type too check.</param>
        /// <returns>TrkPerGeneralProtocolType edit control editable status.</returns>
        internal static bool ConAGIsNot900MDigital(IAcpFeatureSection self, int index)
        {
            AnnouncementGroup group = self as AnnouncementGroup;
            TrunkingPersonality trunkingPersonality = self.Parent as TrunkingPersonality;
            TrunkingSystem.TrunkingSystem system = trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

            // With no system referenced, every option is accepted.
            if (null == system)
            {
                return true;
            }

            // A group value of 4095 passes regardless. Otherwise this is the same index-1 rule as
            // the protocol check.
            return (group.TrkPerAnnouncementGroupAnnouncementGroup_A7444.Value == 4095 || 
                trunkingPersonality.General.TrkPerGeneralProtocolType_A8767.Value != 2 || 
                index != 1 || 
                system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value != 4);
        }

        /// <summary>
        /// Determines if the personality, that the TX selection is configured in, is valid
        /// for the selected trunking system.
        /// </summary>
        /// <param name="self">self</param>
        /// <param name="index">Index of protocol type too check.</param>
        /// <returns>TrkPerGeneralProtocolType edit control editable status.</returns>
        internal static bool ConTrkPerTxIsTypeIINot900MDigital(IAcpFeatureSection self, int index)
        {
            // Here the section is a record inside an embedded recordset, so the personality is
            // reached through the owning section.
            TrunkingPersonality trunkingPersonality = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            TrunkingSystem.TrunkingSystem system = trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

            if (null == system)
            {
                return true;
            }

            // This is the same test as the protocol check, written in negated form. Index 1 fails
            // only with protocol 2 on a Type II band-4 system.
            return !(trunkingPersonality.General.TrkPerGeneralProtocolType_A8767.Value == 2 &&
                index == 1 &&
                system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == 4);
        }

        internal static bool conReturnTrue(IAcpFeatureSection self)
        {
            return true;
        }

        /// <summary>
        /// Used to determine if the communication triggered timer is valid or not.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>True if communication triggered timer is not 0 or MaitainFBR is not SVT2.0 else false.</returns>
        internal static bool ConTrkTimeOutTimerValid(IAcpFeatureSection self)
        {
            General generalInfo = self as General;

            // Since SVT2.0 does have 0 valid Communication Triggered Timer
            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radioInformationFeature =
                FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
            // The limit applies to one model only. For it, the timer must be from 1 to 4. For
            // example, 0 and 5 fail, and 3 passes.
            if (radioInformationFeature.General.RadInfoGeneralModelNumber_A8539.Value == AcgResources.ID_H51VCH9PW7AN)
            {
                if ((generalInfo.TrkPerGeneralTimeOutTimersec_A9379.Value == 0) ||
                    (generalInfo.TrkPerGeneralTimeOutTimersec_A9379.Value > 4))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks if the signalling tone list is capable of playing continuous alert tone.
        /// </summary>
        /// <param name="self">self</param>
        /// <param name="index">Index of TrkPerFeaturesAstroAlertingToneTable recordset</param>
        /// <returns>True if the signalling tone list consists of all tone elements else false.</returns>
        internal static bool ConTrkSignalingToneListValid(IAcpFeatureSection self, int index)
        {
            AcpRecRefField toneSignalingListField = (self as CallPage).TrkPerFeaturesAstroAlertingToneTable;
            Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList.ToneSignalingList selectedList = null;

            // A missing recordset or a negative index is never valid. This test must come before
            // the index-0 shortcut.
            if ((toneSignalingListField.RefRecset == null) || index < 0)
            {
                return false;
            }

            /* Index 0 is "Not configured" */
            if (index == 0)
            {
                return true;
            }

            // Index is a one-based selection here. It is shifted down only for one-based fields,
            // before the recordset is indexed.
            if (toneSignalingListField.RefRecset.Count >= index)
            {
                if (toneSignalingListField.OneBased && (index - 1) >= 0)
                {
                    index--;
                }

                selectedList = toneSignalingListField.RefRecset[index] as Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList.ToneSignalingList;
            }

            if (selectedList != null)
            {
                // Only lists whose alerting tone list type is 1 are accepted. Any other type, or
                // an entry that does not resolve, yields false.
                if ((selectedList[10787] as AstroAlertingToneListExpander).RadErgoAstroAlertingToneListType_A43068.Value == 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Used to determine if the property can be validated for a given coverage type or not.
        /// </summary>
        /// <param name="self">self</param>
        /// <param name="index">Index of prefsite recordset</param>
        /// <returns>True if wildcard is applicable based on coverage type.</returns>
        internal static bool conValidateWildcardTypeForPrefSiteWildcardBasedOnCoverageType(IAcpFeatureSection self, int index)
        {
            TrunkingPersonality trunkingPersonality = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            TrunkingSystem.TrunkingSystem system = trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

            // Wildcard can not be valdiated for iWAM, STARnet Basic and STARnet Enhanced coverage type
            if (null != system)
            {
                // Indices rejected per coverage type are: iWAM 1–3, STARnet Basic 2–3, STARnet
                // Enhanced 3. Other coverage types accept any index.
                return !(((system.General.TrkSysGeneralCoverageType_A7782.Value == (int)TrunkingCoverageType.COVERAGE_IWAM) && ((index == 1) || (index == 2) || (index == 3))) ||
                    ((system.General.TrkSysGeneralCoverageType_A7782.Value == (int)TrunkingCoverageType.COVERAGE_STARNET_BASIC) && ((index == 2) || (index == 3))) ||
                    ((system.General.TrkSysGeneralCoverageType_A7782.Value == (int)TrunkingCoverageType.COVERAGE_STARNET_ENHANCED) && (index == 3)));
            }

            // With no system referenced, the wildcard is never considered valid.
            return false;
        }

        /// <summary>
        /// Checks if the system coverage type is one whose Preferred Site wildcard is checked manually
        /// in the Validate function and the wildcard option is disabled.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>True if the coverage type matches and the wildcard is disabled else false.</returns>
        internal static bool ConTrkSysAmssIsSmartZoneNoWildcard(IAcpFeatureSection self)
        {
            PreferredSitesInnerSection prefSitesData = self as PreferredSitesInnerSection;
            TrunkingPersonality trunkingPersonality = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            TrunkingSystem.TrunkingSystem system = trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

            if (null != system)
            {
                // True only for these four coverage types with wildcard 0. Such entries are
                // checked elsewhere instead.
                return (((system.General.TrkSysGeneralCoverageType_A7782.Value == (int)TrunkingCoverageType.COVERAGE_IWAM) ||
                    (system.General.TrkSysGeneralCoverageType_A7782.Value == (int)TrunkingCoverageType.COVERAGE_STARNET_BASIC) ||
                    (system.General.TrkSysGeneralCoverageType_A7782.Value == (int)TrunkingCoverageType.COVERAGE_STARNET_ENHANCED) ||
                    (system.General.TrkSysGeneralCoverageType_A7782.Value == (int)TrunkingCoverageType.COVERAGE_MULTIZONE)) &&
                    (prefSitesData.TrkPerPreferredSitesWildcard_A43586.Value == 0));
            }

            return false;
        }

        /// <summary>
        /// Checks if the in-cloud DVRS profile should be disbled.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>True if the protocol type is ASTRO 25 and, for non portable radios, no DVRS profile is selected else false.</returns>
        internal static bool ConTrkPerIsASTRO25DVRSProfileDisabled(IAcpFeatureSection self)
        {
            TrunkingPersonality trunkingPersonality = null;

            // The personality is looked for at two depths, so this rule can serve both a direct
            // section and a nested record.
            if (self.Parent is TrunkingPersonality)
            {
                trunkingPersonality = self.Parent as TrunkingPersonality;
            }
            else if (self.Parent.Parent.ParentSection.Parent is TrunkingPersonality)
            {
                trunkingPersonality = self.Parent.Parent.ParentSection.Parent as TrunkingPersonality;
            }

            if (trunkingPersonality == null)
            {
                return false;
            }

            bool isASTRO25 = trunkingPersonality.General.TrkPerGeneralProtocolType_A8767.Value == 7;
            
            // For portables, DVRS In Cloud shall not be dependent on the presence of the DVRS hardware field.
            // we need to direclty relie on the protocol type
            if (ConstraintHelper.UtilityMack.IsPortable())
            {
                return isASTRO25;
            }

            return isASTRO25 && (trunkingPersonality.General.TrkPerFeaturesDVRSProf_A41796.Value == 0);
        }

        internal static bool TrkSysFeaturesHazardZoneModePersonalityValid(IAcpFeatureSection self)
        {
            // For non-NFPA radios, and when hazard-zone mode is off, the personality always
            // passes.
            if (!ConstraintHelper.UtilityMack.IsNFPARadio)
            {
                return true;
            }

            TrunkingPersonality trunkingPersonality = self.Parent as TrunkingPersonality;

            if (!(trunkingPersonality.Features.TrkPerFeaturesHazardZoneModePersonality.Value)) return true;
            var g = trunkingPersonality.General;

            bool isASTRO25 = g.TrkPerGeneralProtocolType_A8767 != null &&
                                g.TrkPerGeneralProtocolType_A8767.Value == 7;


            bool hasEmergencyProfile = g.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 != null &&
                g.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value != 0;


            // With hazard-zone mode on, the personality must be ASTRO 25 (protocol 7) and must
            // have a non-zero emergency profile.
            return isASTRO25 && hasEmergencyProfile;

        }

        internal static bool conIsBackupPTTOperationSelectionValid(IAcpFeatureSection self, int index)
        {
            Features backupPTTOption = self as Features;
            TrunkingPersonality trunkingPersonality = self.Parent as TrunkingPersonality;
            AcpListField backupPTTInstance = backupPTTOption.TrkPerFeatureBackupPTTOperation_A43628;
            bool isSelectionValid = true;
            // Index 0 is always valid. Indices 1, 3 and 4 need a referenced system whose data
            // profile has a non-empty backup PTT gateway hostname. Any other index is invalid.
            if (index != 0)
            {
                if (backupPTTInstance != null)
                {
                    switch (index)
                    {
                        case 0:
                            break;
                        case 1:
                        case 3:
                        case 4:
                            if (trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode != null)
                            {
                                TrunkingSystem.TrunkingSystem system = trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
                                DataProfiles.DataProfiles dataprofile = null;
                                if (system != null)
                                {
                                    dataprofile = system.General.TrkSysGeneralDataProfileSelection_A19449.ReferencedNode as DataProfiles.DataProfiles;
                                }
                                else
                                {
                                    isSelectionValid = false; break;
                                }

                                if (dataprofile != null && !string.IsNullOrEmpty(dataprofile.LTE.DataProfLTEBackupPTTGatewayHostname_A43621.Value))
                                {
                                    isSelectionValid = true;
                                    break;
                                }
                                else
                                {
                                    isSelectionValid = false;
                                    break;
                                }
                            }
                            isSelectionValid = false;
                            break;
                        default:
                            isSelectionValid = false;
                            break;
                    }
                }
                else
                {
                    isSelectionValid = false;
                }
            }
            return isSelectionValid;
        }

        internal static bool ConFailsoftIsTalkGrp(IAcpFeatureSection self)
        {
            // Value 2 is the talkgroup failsoft type, as the trailing marker says.
            return ((self.Parent as TrunkingPersonality).General.TrkPerGeneralFailsoftType_A8599.Value == 2); /* TRUNKING_FAILSOFT_TALKGROUP */
        }

        /// <summary>
        /// Used to determine if the TrkPerAnnouncementGroupAstroOTARProfileIndex edit control is enable or not.
        /// The OTAR profile index is reset to Home when OTAR does not apply to the announcement group's system,
        /// and the key select recordset of the announcement group is updated for the selected OTAR profile.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>True if OTAR applies to the announcement group's system and secure operation is Astro25+ else false.</returns>
        public static bool AnnouncementGroupAstroOtarProfileIndexIsEnable(IAcpFeatureSection self)
        {
            AnnouncementGroup ag = self as AnnouncementGroup;
            SecureWide secureWideFeature = FeatureManager.GetFeature(2021)[0] as SecureWide;

            bool isSecureWideOtarSubscribed = true;
            TrunkingSystem.TrunkingSystem trunkingSystem = (ag.Parent as TrunkingPersonality).General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
            if (null == trunkingSystem)
            {
                isSecureWideOtarSubscribed = false;
            }
            else
            {
                int systemInAG = ag.TrkPerAnnouncementGroupAGSystemID_A19705.Value;
                int systemInSystemForOTAR = trunkingSystem.General.TrkSysGeneralSystemID_A9239.Value;
                int wacnInAG = ag.TrkPerAnnouncementGroupAGWACNID_A19706.Value;
                int wacnInSystemForOTAR = trunkingSystem.General.TrkSysGeneralHomeWACNID_A8205.Value;
                int trunkingCoverageType = trunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value;

                // OTAR applies only when every test holds: the announcement group names a system
                // or WACN other than the home pair, it is not 0/0, the coverage type is multizone,
                // and the system's KMF profile index is applicable with ASTRO OTAR on. Example:
                // home system 5, WACN 10, and group 5/10 gives false.
                isSecureWideOtarSubscribed = ((systemInAG != systemInSystemForOTAR) || (wacnInAG != wacnInSystemForOTAR)) &&
                    ((systemInAG != 0) || (wacnInAG != 0)) &&
                    (trunkingCoverageType == (int)TrunkingCoverageType.COVERAGE_MULTIZONE) &&
                    (trunkingSystem.SecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.Applicable &&
                    trunkingSystem.SecureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494.Value);
            }

            // The reset happens before the secure-operation test below. A personality outside OTAR
            // is forced back to Home even when the radio is in Astro25+ mode.
            if (!isSecureWideOtarSubscribed)
            {
                // If use the talkgroup not valid for OTAR, we need to reset the field to Home.
                SetAGOtarProfileIndexToHome(ag);
            }

            // The secure-operation check is folded in only after the Home reset. This flag
            // therefore controls the edit state and key select, not the reset.
            isSecureWideOtarSubscribed &= (secureWideFeature.General.SecWideGeneralSecureOperation_A9067.Value == 1) /* SECURE_OPERATION_ASTROVPLUS */;

            // Update key select based on OTAR profile index selection.
            AcpRecRefField kmfProfileRecRef = ag.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686;
            // A resolved profile wins. Only when nothing resolves and the stored value is 0 (Home)
            // is the system's own KMF profile used. Any other unresolved value leaves the key
            // select recordset unchanged.
            if ((kmfProfileRecRef != null) && (kmfProfileRecRef.ReferencedNode != null))
            {
                Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile kmfProfile = kmfProfileRecRef.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile;
                UpdateAGKeySelectReferencesForKmfProfile(ag, kmfProfile, isSecureWideOtarSubscribed);
            }
            else if ((kmfProfileRecRef != null) && (kmfProfileRecRef.Value == 0 /* OTAR profile is "Home" */))
            {
                UpdateAGKeySelectReferencesForKmfProfile(ag, null, isSecureWideOtarSubscribed);
            }

            return isSecureWideOtarSubscribed;
        }

        private static void UpdateAGKeySelectReferencesForKmfProfile(AnnouncementGroup group, Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile kmfProfile, bool otarProfileIndexApplicable)
        {
            // Default source is the radio-wide independent key list. It is replaced only when a
            // profile offers its own list and is allowed to be used.
            IAcpRecordset independentKeysRecordsetRef = FeatureManager.GetFeature(2021)[0][10040].EmbeddedRecset;

            bool isUsingHomeProfile = false;
            // With no explicit profile, the system's KMF profile stands in as Home. Home use lets
            // its key list apply even when the OTAR index itself is not applicable.
            if (kmfProfile == null)
            {
                TrunkingSystem.TrunkingSystem sys = (group?.Parent as TrunkingPersonality)?.General?.TrkPerGeneralSystem_A9237?.ReferencedNode as TrunkingSystem.TrunkingSystem;
                if (sys != null && sys.SecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.Applicable)
                {
                    kmfProfile = sys?.SecureMultikey?.TrkSysSecureMultikeyKMFProfileIndex_A8382?.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile;
                }
                isUsingHomeProfile = (kmfProfile != null);
            }

            if (kmfProfile != null && kmfProfile.General != null)
            {
                var general = kmfProfile.General;

                // This profile's key select provides list of independent keys.
                independentKeysRecordsetRef = (general.SecKmfProfGenIndependentKeyList_43597.Applicable &&
                                               general.SecKmfProfGenIndependentKeyList_43597.Value) &&
                                              (otarProfileIndexApplicable || isUsingHomeProfile)
                    ? kmfProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset
                    : independentKeysRecordsetRef;
            }

            // This always runs, so every evaluation rebinds the key select to one of the two
            // recordsets.
            group.TrkPerAnnouncementGroupAGKeySelect_A7414.SetRecset(independentKeysRecordsetRef);
        }

        /// <summary>
        /// Used to determine if the TrkPerTalkgroupAstroOTARProfileIndex edit control is enable or not.
        /// The OTAR profile index is reset to Home when OTAR does not apply to the talkgroup's system,
        /// and the key select recordset of the talkgroup is updated for the selected OTAR profile.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>True if OTAR applies to the talkgroup's system and secure operation is Astro25+ else false.</returns>
        public static bool TalkgroupAstroOtarProfileIndexIsEnable(IAcpFeatureSection self)
        {
            TalkgroupInnerSection tg = self as TalkgroupInnerSection;
            SecureWide secureWideFeature = FeatureManager.GetFeature(2021)[0] as SecureWide;

            bool isSecureWideOtarSubscribed = true;
            TrunkingSystem.TrunkingSystem trunkingSystem = (tg.ParentRecset.ParentSection.Parent as TrunkingPersonality).General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
            if (null == trunkingSystem)
            {
                isSecureWideOtarSubscribed = false;
            }
            else
            {
                int systemInTG = tg.TrkPerTalkgroupTGSystemID_A19715.Value;
                int systemInSystemForOTAR = trunkingSystem.General.TrkSysGeneralSystemID_A9239.Value;
                int wacnInTG = tg.TrkPerTalkgroupTGWACNID_A19716.Value;
                int wacnInSystemForOTAR = trunkingSystem.General.TrkSysGeneralHomeWACNID_A8205.Value;
                int trunkingCoverageType = trunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value;

                // Same rule as for announcement groups, except that STARnet Enhanced coverage is
                // accepted here as well as multizone.
                isSecureWideOtarSubscribed = ((systemInTG != systemInSystemForOTAR) || (wacnInTG != wacnInSystemForOTAR)) &&
                    ((systemInTG != 0) || (wacnInTG != 0)) &&
                    ((trunkingCoverageType == (int)TrunkingCoverageType.COVERAGE_MULTIZONE) ||
                    (trunkingCoverageType == (int)TrunkingCoverageType.COVERAGE_STARNET_ENHANCED)) &&
                    (trunkingSystem.SecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.Applicable &&
                    trunkingSystem.SecureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494.Value);
            }

            // The reset happens before the secure-operation test below, so a talkgroup outside
            // OTAR goes back to Home whatever the secure operation is.
            if (!isSecureWideOtarSubscribed)
            {
                // If use the talkgroup not valid for OTAR, we need to reset the field to Home.
                SetTalkgroupOtarProfileIndexToHome(tg);
            }

            isSecureWideOtarSubscribed &= (secureWideFeature.General.SecWideGeneralSecureOperation_A9067.Value == 1) /* SECURE_OPERATION_ASTROVPLUS */;

            // Update key select based on OTAR profile index selection.
            AcpRecRefField kmfProfileRecRef = tg.TrkPerTalkgroupAstroOTARProfileIndex_43687;
            // A resolved profile wins. A stored value of 0 (Home) falls back to the system
            // profile. Any other unresolved value leaves the key select recordset untouched.
            if ((kmfProfileRecRef != null) && (kmfProfileRecRef.ReferencedNode != null))
            {
                Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile kmfProfile = kmfProfileRecRef.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile;
                UpdateTGKeySelectReferencesForKmfProfile(tg, kmfProfile, isSecureWideOtarSubscribed);
            }
            else if ((kmfProfileRecRef != null) && (kmfProfileRecRef.Value == 0 /* OTAR profile is "Home" */))
            {
                UpdateTGKeySelectReferencesForKmfProfile(tg, null, isSecureWideOtarSubscribed);
            }

            return isSecureWideOtarSubscribed;
        }

        private static void UpdateTGKeySelectReferencesForKmfProfile(TalkgroupInnerSection talkgroup, Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile kmfProfile, bool otarProfileIndexApplicable)
        {
            // Default source is the radio-wide independent key list, and it is kept unless the
            // chosen profile may supply its own.
            IAcpRecordset independentKeysRecordsetRef = FeatureManager.GetFeature(2021)[0][10040].EmbeddedRecset;
            
            bool isUsingHomeProfile = false;
            // With no explicit profile, the system's KMF profile acts as Home, and it only counts
            // when that index is applicable on the system.
            if (kmfProfile == null)
            {
                TrunkingSystem.TrunkingSystem sys = (talkgroup?.ParentRecset?.ParentSection?.Parent as TrunkingPersonality)?.General?.TrkPerGeneralSystem_A9237?.ReferencedNode as TrunkingSystem.TrunkingSystem;
                if (sys != null && sys.SecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.Applicable)
                {
                    kmfProfile = sys?.SecureMultikey?.TrkSysSecureMultikeyKMFProfileIndex_A8382?.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile;
                }
                isUsingHomeProfile = (kmfProfile != null);
            }

            if (kmfProfile != null && kmfProfile.General != null)
            {
                var general = kmfProfile.General;

                // This profile's key select provides list of independent keys.
                independentKeysRecordsetRef = (general.SecKmfProfGenIndependentKeyList_43597.Applicable &&
                                               general.SecKmfProfGenIndependentKeyList_43597.Value) &&
                                              (otarProfileIndexApplicable || isUsingHomeProfile)
                    ? kmfProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset
                    : independentKeysRecordsetRef;
            }

            // This always runs, so the talkgroup key select is rebound on each evaluation.
            talkgroup.TrkPerTalkgroupKeySelect_A8365.SetRecset(independentKeysRecordsetRef);
        }

        private static void SetAGOtarProfileIndexToHome(AnnouncementGroup section)
        {
            // The field is written only when it differs, so an evaluation that finds Home already
            // set makes no edit.
            if (!ValueHome.Equals(section.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.UIValue))
            {
                section.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.UIValue = ValueHome;
            }
        }

        private static void SetTalkgroupOtarProfileIndexToHome(TalkgroupInnerSection section)
        {
            // The field is written only when it differs from Home, which keeps a repeated
            // evaluation from rewriting the same value.
            if (!ValueHome.Equals(section.TrkPerTalkgroupAstroOTARProfileIndex_43687.UIValue))
            {
                section.TrkPerTalkgroupAstroOTARProfileIndex_43687.UIValue = ValueHome;
            }
        }

        /// <summary>
        /// Home is compared by its displayed UI text in angle brackets, not by index. It must match
        /// the text the list control shows.
        /// </summary>
        private static string ValueHome = string.Format("<{0}>", AcgResources.ID_HOME);

        public static bool ConAdvancedRFAGCSmartOptionValid(IAcpFeatureSection self, int index)
        {
            TrunkingPersonality p = self.Parent as TrunkingPersonality;
            // Check radio variant to determine if SMART option is valid.
            if (!ConstraintHelper.UtilityMack.IsMahaloVHFRadio)
            {
                // Select SMART option (index == 3) is invalid when BroadBand Protection is enabled.
                if (index == (int)TrkPerGeneralAdvancedRFAGC.Smart && p.General.TrkPerGeneralBroadbandProtectionValue)
                {
                    return false;
                }
            }
            return true;
        }

        public static bool TrkGeneralSmartRFAGCOptionApplicable(IAcpFeatureSection self)
        {
            TrunkingPersonality p = self.Parent as TrunkingPersonality;

            // Check radio variant to determine if SMART option is valid.
            if (!ConstraintHelper.UtilityMack.IsMahaloVHFRadio)
            {
                // The SMART option (value 3) stays applicable only while broadband protection is
                // on. With SMART chosen and protection off, it is not applicable.
                if (p.General.TrkPerGeneralAdvancedRFAGC_A7409Value == 3 && !p.General.TrkPerGeneralBroadbandProtectionValue)
                {
                    return false;
                }
            }
            return true;
        }

        public static bool TrkGeneralBroadbandProtectionValid(IAcpFeatureSection self)
        {
            TrunkingPersonality p = self.Parent as TrunkingPersonality;

            // Check radio variant to determine if BroadBand Protection option is valid.
            if (!ConstraintHelper.UtilityMack.IsMahaloVHFRadio)
            {
                // Broadband protection is invalid together with SMART (value 3). The mirrored
                // check on SMART reports the same conflict from the other field.
                if (p.General.TrkPerGeneralBroadbandProtectionValue && p.General.TrkPerGeneralAdvancedRFAGC_A7409Value == 3)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This constraint is used to determine if the allow emergency at blocked site option is applicable or not
        /// </summary>
        /// <param name="self">self</param>
        /// <returns>TrkPreferredSitesAllowEmergencyAtBlockedSite element editable status.</returns>
        public static bool TrkPreferredSitesAllowEmergencyAtBlockedSiteApplicable(IAcpFeatureSection self)
        {
            TrunkingPersonality trunkingPersonality;

            // Embedded records reach the personality through their owning section. Top-level
            // sections use their direct parent.
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                trunkingPersonality = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            }
            else
            {
                trunkingPersonality = self.Parent as TrunkingPersonality;
            }

            if (null == trunkingPersonality)
            {
                return false;
            }

            // This applies only when the site list type is Blocked and the system passes the
            // SmartZone check for this section.
            return (trunkingPersonality.PreferredSites.TrkPerPreferredSitesSiteListType_A43581Value == TrsPrefSiteListType.TRUNKING_SITELIST_BLOCKED &&
                ConTrkSysAmssIsSmartZone(self));
        }
    }
}
