/*
 * Holds predicates that trunking-system feature sections use to decide whether a field is enabled,
 * visible or applicable, or whether a list index is valid. Most of them cast self to the expected
 * section type and read the system type from self.Parent as a TrunkingSystem. They therefore
 * assume self is such a section under a trunking system. The ASTRO_25 system type gates most of
 * these checks. IsKeySelectApplicable also updates key-select references each time it is
 * evaluated.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    public static partial class TrunkingSystemConstraints
    {
        internal static bool ConTrkSysGroupTMSIsEnabled(IAcpFeatureSection self)
        {
            // Enabled only when the system type is ASTRO_25.
            TrunkingSystem parent = self.Parent as TrunkingSystem;
            return (parent.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO_25);
        }

        internal static bool ConTrkPerAccSelectionIsValid(IAcpFeatureSection self, int index)
        {
            TrunkingSystem parent = self.Parent as TrunkingSystem;            
            // Index 0 is valid on every system type; any other index, for example 2, is valid only
            // on ASTRO_25.
            if (index == 0 || parent.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO_25)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        internal static bool ConTrkPerAccSelectionIsVisible(IAcpFeatureSection self)
        {
            Features features = self as Features;
            TrunkingSystem trunkingSystem = self.Parent as TrunkingSystem;
            // Visible on ASTRO_25, and also on other system types while the selection is still
            // nonzero, so a value that is already set stays shown.
            if (trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO_25 || features.TrkSysFeaturesPASelection_A42882.Value != 0)
                return true;
            else
                return false;
        }

        internal static bool ConLocationEnableIsEnabledAndSystemTypeIsASTRO25(IAcpFeatureSection self)
        {
            Features features = self as Features;
            TrunkingSystem trunkingSystem = self.Parent as TrunkingSystem;
            // ISSI broadcast reporting rules this out even when location is enabled on ASTRO_25.
            bool notIssiBroadcast = features.RefRadioWide.Location.RadCfgLocationReporting.Value != RadCfgLocationReportingEnum.ISSI_BROADCAST;
            if (features.RefRadioWide.Location.RadWideLocationLocationEnable_A8448.Value && notIssiBroadcast && trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO_25)
            {
                // With location on PTT set, no data profile is needed.
                if (features.TrkSysFeatureLocationOnPTT_43026.Value == true)
                    return true;

                AcpRecRefField trkSysGeneralDataProfileSelection = trunkingSystem.General.TrkSysGeneralDataProfileSelection_A19449;
                //If Data Profile field is not set to "Not Avaiable'
                if (trkSysGeneralDataProfileSelection != null && trkSysGeneralDataProfileSelection.RefRecset != null && trkSysGeneralDataProfileSelection.Value != 0)
                {
                    Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles dataProfile = trkSysGeneralDataProfileSelection.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;
                    if (dataProfile != null && dataProfile.Features.DataProfFeaturesARSMode_A7465.Value == DataProfFeaturesARSModeEnum.MOTO_PRIVATE_MODE_RESPONDER_SEND_REPLY)
                        return true;
                }
            }

            return false;
        }

        internal static bool ConTrkSysOTARadioAliasUpdateEnableIsApp(IAcpFeatureSection self)
        {
            Features features = self as Features;
            TrunkingSystem ts = self.Parent as TrunkingSystem;
            // All three must hold: radio alias enabled in the radio-wide user settings, system
            // type ASTRO_25, and a nonzero OTA radio alias type.
            return features.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioAliasEnable_A8830.Value && (ts.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO_25) && features.TrkPerFeaturesOTARadioAliasType_42854.Value != 0;
        }

        internal static bool conLocationOnPTTValid(IAcpFeatureSection self)
        {
            TrunkingSystem trunkingSystem = self.Parent as TrunkingSystem;
            // Location on PTT switched off is always valid. Switched on, it is valid on systems
            // other than ASTRO_25, and on ASTRO_25 only with a data profile whose ARS mode is
            // MOTO_PRIVATE_MODE_RESPONDER_SEND_REPLY.
            if (trunkingSystem.Features.TrkSysFeatureLocationOnPTT_43026.Value == false)
                return true;

            if (trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.ASTRO_25)
            {
                AcpRecRefField trkSysGeneralDataProfileSelection = trunkingSystem.General.TrkSysGeneralDataProfileSelection_A19449;
                //If Data Profile field is not set to "Not Avaiable'
                if (trkSysGeneralDataProfileSelection != null && trkSysGeneralDataProfileSelection.RefRecset != null && trkSysGeneralDataProfileSelection.Value != 0)
                {
                    Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles dataProfile = trkSysGeneralDataProfileSelection.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;
                    if (dataProfile != null && dataProfile.Features.DataProfFeaturesARSMode_A7465.Value == DataProfFeaturesARSModeEnum.MOTO_PRIVATE_MODE_RESPONDER_SEND_REPLY)
                        return true;
                }
            }
            else
                return true;

            return false;
        }

        internal static bool conTrkSysSecureMultikeyAutoKeyIDRx(IAcpFeatureSection self)
        {
            SecureMultikey sec = self as SecureMultikey;
            TrunkingSystem trkSystem = self.Parent as TrunkingSystem;            
            // Not applicable when secure operation is disabled or the system type is STD_ACP; any
            // other combination returns true.
            if (sec.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == SecWideGeneralSecureOperationEnum.DISABLED || trkSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemTypeEnum.STD_ACP)
                return false;

            return true;
        }

        internal static bool IsKeySelectApplicable(IAcpFeatureSection self)
        {
            SecureMultikey multiKey = self as SecureMultikey;
            TrunkingSystem ts = self.Parent as TrunkingSystem;
            // Computed first because the reference update below takes it as an argument.
            bool isApplicable = ConHWOrADPAndTrkSysTypeApco(self);

            AcpRecRefField keyIndex = multiKey.TrkSysSecureMultikeyKMFProfileIndex_A8382;
            // Key-select references are refreshed before the result is decided, so this runs on
            // every evaluation, including ones that return false. They use the referenced KMF
            // profile, or null, meaning the first "None" entry, when the index is 0. A referenced
            // node that is not a SecureKMFProfile is passed as null.
            if (keyIndex != null && keyIndex.ReferencedNode != null)
            {
                Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile ff = keyIndex.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile;
                UpdateKeySelectReferencesForKmfProfile(ts, multiKey, ff, isApplicable);
            }
            //Update Refrences to first "None" if KMF index is set to 0
            else if (keyIndex != null && keyIndex.Value == 0)
                UpdateKeySelectReferencesForKmfProfile(ts, multiKey, null, isApplicable);

            if (multiKey == null || isApplicable == false)
                return false;

            // Each key-select field is applicable unless its matching secure/clear strapping is
            // ENCRYPT_AND_SECURE_TX_RX; the dynamic AG and dynamic talkgroup fields share the
            // dynamic strapping.
            if (self.CurrentField.Name == multiKey.TrkSysSecureMultikeyFailsoftKeySelect_A8012.Name)
                return multiKey.TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Value != (int)EnhTrkSysSecureMultikeyStrappingEnum.ENCRYPT_AND_SECURE_TX_RX;
            if (self.CurrentField.Name == multiKey.TrkSysSecureMultikeyInterconnectKeySelect_A8298.Name)
                return multiKey.TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Value != (int)EnhTrkSysSecureMultikeyStrappingEnum.ENCRYPT_AND_SECURE_TX_RX;
            if (self.CurrentField.Name == multiKey.TrkSysSecureMultikeyPrivateCallKeySelect_A8757.Name)
                return multiKey.TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Value != (int)EnhTrkSysSecureMultikeyStrappingEnum.ENCRYPT_AND_SECURE_TX_RX;
            if ((self.CurrentField.Name == multiKey.TrkSysSecureMultikeyDynamicAGKeySelect_A7914.Name) || (self.CurrentField.Name == multiKey.TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Name))
                return multiKey.TrkSysSecureMultikeyDynamicSecureClearStrapping_43489.Value != (int)EnhTrkSysSecureMultikeyStrappingEnum.ENCRYPT_AND_SECURE_TX_RX;

            // Any other current field is not applicable.
            return false;
        }

        internal static bool IsVPKeySelectApplicable(IAcpFeatureSection self)
        {
            SecureMultikey multiKey = self as SecureMultikey;
            bool isApplicable = ConSecOperNotDisabledAndTrkSysTypeApco(self);

            if (multiKey == null || isApplicable == false)
                return false;

            // Follows the same strapping rule as IsKeySelectApplicable for the virtual partner
            // key, without updating references.
            return multiKey.TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Value != (int)EnhTrkSysSecureMultikeyStrappingEnum.ENCRYPT_AND_SECURE_TX_RX;
        }


        internal static bool ConChangeApplicabilityOnCoverageTypeChanged(IAcpFeatureSection self)
        {
            General general = self as General;
            // A section that is not General is treated as applicable.
            if (general == null)
                return true;

            // False only when the coverage type is FORCED.
            return !(general.TrkSysGeneralCoverageType_A7782Value == (int)TrkSysGeneralCoverageTypeEnum.FORCED);
        }

        internal static bool ConFieldNotEditableWhenAskRequiredInSameTrkSysIsOn(IAcpFeatureSection self)
        {
            General general = self as General;
            if (general == null) return true;
            // Not editable while ask-required is on.
            return !general.TrkSysGeneralAskRequired_A44909Value;
        }

        public static bool ConIs4PowerLevelEnabled(IAcpFeatureSection self, int index)
        {
            // Reads the first RadioWide feature from FeatureManager rather than from self, so the
            // result does not depend on which section asks.
            RadioWide.RadioWide rWide = FeatureManager.GetFeature(FeatureConstants.RadioWideId)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;

            // Indices 1 and 2 are rejected when the radio has 0 transmit power levels; index 0,
            // and 3 and above, are always allowed.
            if (index == 2 || index == 1)
            {
                if (rWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 0)
                {
                    return false;
                }
            }

            return true;

        }

        internal static bool ConIsGroupTextMessagingServiceIndexValid(IAcpFeatureSection self, int index)
        {
            Features feature = self as Features;
            // The null-conditional chain yields null if any link is missing; null equals neither 1
            // nor 2, so the method then returns true for every index.
            int? smartMessageMode = feature?.RefRadioWide?.Features?.RadWideFeaturesSmartMessagingSmartMessageModeValue;
            // Example: smart message mode 2 with index 1 returns false; mode 0, or index 0,
            // returns true.
            if (index == 1 && (smartMessageMode == 1 || smartMessageMode == 2)) 
            {
                return false;
            }
            
            return true;
        }
    }

}
