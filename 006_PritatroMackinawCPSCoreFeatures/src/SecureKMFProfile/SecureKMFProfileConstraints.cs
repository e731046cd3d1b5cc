/*
 * Holds the constraint callbacks for secure KMF profile sections: predicates that decide whether a
 * field or tab is visible, applicable, editable or valid, plus setters that queue or push values.
 * Most callbacks climb from the given section to its owning SecureKMFProfile, either through
 * Parent or through an embedded recset's ParentSection, then read secure-wide settings through
 * RefSecureWide. A recurring gate is: OTAR enabled, ASTRO OTAR enabled, and secure operation 1, or
 * 3 with the AES algorithm enabled. Several validators have side effects: they recompute
 * applicability and validity of key-select fields in other features, set Valid on sibling
 * profiles, or write the secure-wide radio inhibit field. Profiles without an independent key list
 * must agree on several shared values, while independent profiles skip those comparisons.
 */
using System.Linq;
using SeldeTro.UndoRedo;
using System.Globalization;
using System.Net;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    using System;
    using System.Collections.Generic;
    using AcpBusinessLayer;
    using SeldeTro;

    /// <summary>
    /// Constraints of the secure KMF profile feature
    /// </summary>
    public static class SecureKMFProfileConstraints
    {
        /// <summary>
        /// Constraints to show/hide the tab (of .NET Tab Control) Rad Wide OTAR in "GetFeatureSecure Operation" 
        /// </summary>
        internal static bool ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware(IAcpFeatureSection self)
        {
            // The section is expected to be a direct child of a SecureKMFProfile; its General
            // section supplies the reference to the secure-wide settings.
            SecureKMFProfile securewideSecureKMFProfile = self.Parent as SecureKMFProfile;
            // The secure operation list value is read twice below, so it is held once here.
            AcpListField securewideSecureWiedDialog = securewideSecureKMFProfile.General.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // True only when both OTAR switches are on and the secure operation is 1, or is 3 with
            // AES enabled; for example, operation 3 with AES off hides the tab even with OTAR on.
            return (securewideSecureKMFProfile.General.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value && securewideSecureKMFProfile.General.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value && (securewideSecureWiedDialog.Value == 1 || (securewideSecureWiedDialog.Value == 3 && securewideSecureKMFProfile.General.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value)));
        }

        /// <summary>
        /// Constraints to show/hide the Key NUmber Index radio button in "ASTRO OTAR Information" tab in "GetFeatureSecure Operation" 
        /// </summary>
        internal static bool ConAstroOtarEnAndOtarEnAndSecOperIsHwareAndRespKindIsConfirmed(IAcpFeatureSection self)
        {
            // Here the section itself is the ASTRO OTAR information section, so RefSecureWide is
            // reached from it directly rather than through the profile.
            ASTROOTARInformation astroOTARInformation = self as ASTROOTARInformation;
            AcpListField securewideSecureWiedDialog = astroOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // Same gate as the Rad Wide OTAR tab check, with one more term: the profile's own
            // response kind must be 1 before the key number index choice is shown.
            return (astroOTARInformation.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value && astroOTARInformation.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value && (securewideSecureWiedDialog.Value == 1 || (securewideSecureWiedDialog.Value == 3 && astroOTARInformation.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value)) && astroOTARInformation.SecKmfProfASTROOTARInformationResponseKind_A8947.Value == 1);
        }

        /// <summary>
        /// Constraint to check duplication on Hardware Key Number
        /// </summary>
        /// <param name="self">IAcpFeatureSection parameter</param>
        /// <param name="index">Int Parameter</param>
        /// <returns>True if verification succeeds</returns>
        [ConstraintHelper.TriggerValidOnLoading]
        public static bool conHwKeyReferencedNotDuplicated(IAcpFeatureSection self, int index)
        {
            // Outside an add-or-copy operation, every key-select field elsewhere in the codeplan
            // is refreshed first, because a change to hardware key references can change which
            // keys those fields may point at; the refresh runs before any early return below.
            if (!AppInfoManager.AddCopyOperation)
            {
                // Data profiles get only a validity refresh of their network layer security key
                // selection, not an applicability refresh.
                DataProfilesRecset dataProfRecset = FeatureManager.GetFeature(Feature.DataProfilesRecset) as DataProfilesRecset;
                foreach (DataProfiles.DataProfiles dataProf in dataProfRecset)
                {
                    dataProf.NetworkLayerSecurity.DataProfNLSKeySele_A36410.CalculateValidity();
                }

                // Each trunking personality record refreshes applicability before validity for its
                // emergency, announcement group and per-talkgroup key selects, so validity is
                // judged against the updated applicability.
                IAcpRecordset trunkingPersonalityRecset = FeatureManager.GetFeature(Feature.TrunkingPersonalityRecset);
                for (int recCount = 0; recCount < trunkingPersonalityRecset.Count; recCount++)
                {
                    (trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityGeneral] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.General).TrkEmerProfGeneralKeySelect_A8970.CalculateApplicability();
                    (trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityGeneral] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.General).TrkEmerProfGeneralKeySelect_A8970.CalculateValidity();
                    (trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityAnnouncementGroup] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.AnnouncementGroup).TrkPerAnnouncementGroupAGKeySelect_A7414.CalculateApplicability();
                    (trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityAnnouncementGroup] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.AnnouncementGroup).TrkPerAnnouncementGroupAGKeySelect_A7414.CalculateValidity();

                    // The talkgroup section holds an embedded recset; every inner row's key select
                    // is refreshed, and an empty recset simply skips the loop.
                    for (int cnt = 0; cnt < (trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityTalkgroup] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.Talkgroup).EmbeddedRecset.Count; cnt++)
                    {
                        ((trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityTalkgroup] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.Talkgroup).EmbeddedRecset[cnt][Feature.TalkGroupInnerSection] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TalkgroupInnerSection).TrkPerTalkgroupKeySelect_A8365.CalculateApplicability();
                        ((trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityTalkgroup] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.Talkgroup).EmbeddedRecset[cnt][Feature.TalkGroupInnerSection] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TalkgroupInnerSection).TrkPerTalkgroupKeySelect_A8365.CalculateValidity();
                    }
                }
                // Conventional personality records refresh both secure key selections plus the
                // signaling revert talkgroup and DVRS key selects, in applicability-then-validity
                // pairs.
                IAcpRecordset conventionalPersonalityRecset = FeatureManager.GetFeature(Feature.ConventionalPersonality);
                for (int recCount = 0; recCount < conventionalPersonalityRecset.Count; recCount++)
                {
                    (conventionalPersonalityRecset[recCount][Feature.Secure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Secure).CnvPerSecureKeySelection1_A8368.CalculateApplicability();
                    (conventionalPersonalityRecset[recCount][Feature.Secure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Secure).CnvPerSecureKeySelection1_A8368.CalculateValidity();

                    (conventionalPersonalityRecset[recCount][Feature.Secure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Secure).CnvPerSecureKeySelection2_A8369.CalculateApplicability();
                    (conventionalPersonalityRecset[recCount][Feature.Secure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Secure).CnvPerSecureKeySelection2_A8369.CalculateValidity();

                    (conventionalPersonalityRecset[recCount][Feature.ConventionalPersonalitysignaling] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Signaling).CnvPerSignalingRevertTGKeySel_A40154.CalculateApplicability();
                    (conventionalPersonalityRecset[recCount][Feature.ConventionalPersonalitysignaling] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Signaling).CnvPerSignalingRevertTGKeySel_A40154.CalculateValidity();

                    (conventionalPersonalityRecset[recCount][Feature.DVRS] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.DVRS).CnvPerAGAGKeySel_A40159.CalculateApplicability();
                    (conventionalPersonalityRecset[recCount][Feature.DVRS] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.DVRS).CnvPerAGAGKeySel_A40159.CalculateValidity();
                }
                // Conventional system records are refreshed only when their system type value is
                // 2; other system types are left untouched.
                IAcpRecordset conventionalSystemRecset = FeatureManager.GetFeature(Feature.ConventionalSystemRecset);
                for (int recCount = 0; recCount < conventionalSystemRecset.Count; recCount++)
                {
                    // For example, a conventional system with type 0 skips all five secure key
                    // selects below.
                    if ((conventionalSystemRecset[recCount][Feature.ConventionalSystemGeneral] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.General).CnvSysGeneralSystemType_A13262.Value == 2)
                    {
                        (conventionalSystemRecset[recCount][Feature.ConventionalSystemSecure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure).CnvSysSecureDynTGKeySel_A40133.CalculateApplicability();
                        (conventionalSystemRecset[recCount][Feature.ConventionalSystemSecure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure).CnvSysSecureDynTGKeySel_A40133.CalculateValidity();

                        (conventionalSystemRecset[recCount][Feature.ConventionalSystemSecure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure).CnvSysSecureFSKeySel_A40134.CalculateApplicability();
                        (conventionalSystemRecset[recCount][Feature.ConventionalSystemSecure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure).CnvSysSecureFSKeySel_A40134.CalculateValidity();

                        (conventionalSystemRecset[recCount][Feature.ConventionalSystemSecure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure).CnvSysSecureInterConnectKeySel_A40135.CalculateApplicability();
                        (conventionalSystemRecset[recCount][Feature.ConventionalSystemSecure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure).CnvSysSecureInterConnectKeySel_A40135.CalculateValidity();

                        (conventionalSystemRecset[recCount][Feature.ConventionalSystemSecure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure).CnvSysSecurePatchKeySel_A40136.CalculateApplicability();
                        (conventionalSystemRecset[recCount][Feature.ConventionalSystemSecure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure).CnvSysSecurePatchKeySel_A40136.CalculateValidity();

                        (conventionalSystemRecset[recCount][Feature.ConventionalSystemSecure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure).CnvSysSecurePrivateCallKeySel_A40137.CalculateApplicability();
                        (conventionalSystemRecset[recCount][Feature.ConventionalSystemSecure] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure).CnvSysSecurePrivateCallKeySel_A40137.CalculateValidity();
                    }
                }
                // Every row in every ASTRO talkgroup list has its key select reference refreshed
                // in the same applicability-then-validity order.
                IAcpRecordset asTROTalkgroupListRecset = FeatureManager.GetFeature(Feature.ASTROTalkgroupListRecset);
                for (int recCount = 0; recCount < asTROTalkgroupListRecset.Count; recCount++)
                {
                    for (int cnt = 0; cnt < (asTROTalkgroupListRecset[recCount][Feature.TalkGroupList] as Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.TalkgroupList).EmbeddedRecset.Count; cnt++)
                    {
                        ((asTROTalkgroupListRecset[recCount][Feature.TalkGroupList] as Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.TalkgroupList).EmbeddedRecset[cnt][Feature.TalkGroupTableInner] as Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.TalkgroupTableInnerSection).AstTlkgrpLstTalkgroupListKeySelectReference_A8366.CalculateApplicability();
                        ((asTROTalkgroupListRecset[recCount][Feature.TalkGroupList] as Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.TalkgroupList).EmbeddedRecset[cnt][Feature.TalkGroupTableInner] as Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.TalkgroupTableInnerSection).AstTlkgrpLstTalkgroupListKeySelectReference_A8366.CalculateValidity();
                    }
                }
                // Each trunking system's secure multikey section refreshes eight key-select
                // fields, again applicability first and validity second.
                Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset trunkingSystemRecset = FeatureManager.GetFeature(Feature.TrunkingSystemRecset) as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset;
                foreach (TrunkingSystem.TrunkingSystem trunkingSystem in trunkingSystemRecset)
                {
                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyPatchKeySelect_A8694.CalculateApplicability();
                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyPatchKeySelect_A8694.CalculateValidity();

                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyDynamicAGKeySelect_A7914.CalculateApplicability();
                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyDynamicAGKeySelect_A7914.CalculateValidity();

                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.CalculateApplicability();
                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.CalculateValidity();

                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyFailsoftKeySelect_A8012.CalculateApplicability();
                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyFailsoftKeySelect_A8012.CalculateValidity();

                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyInterconnectKeySelect_A8298.CalculateApplicability();
                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyInterconnectKeySelect_A8298.CalculateValidity();

                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyPrivateCallKeySelect_A8757.CalculateApplicability();
                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyPrivateCallKeySelect_A8757.CalculateValidity();

                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669.CalculateApplicability();
                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669.CalculateValidity();

                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeySystemWideKeySelect_A9253.CalculateApplicability();
                    (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SecureMultikey).TrkSysSecureMultikeySystemWideKeySelect_A9253.CalculateValidity();
                }
            }

            // The duplication check proper starts here: the section is one row of the hardware
            // encryption key reference list, and its recset holds the sibling rows to compare
            // against.
            SecureHardwareEncryptionKeyReferencesListInnerSection secureHardwareEikinner = self as SecureHardwareEncryptionKeyReferencesListInnerSection;
            AcpRecRefField keyReference = secureHardwareEikinner.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194;
            SecureHardwareEncryptionKeyReferencesListInnerRecset secureHardwareEikRecset = self.ParentRecset as SecureHardwareEncryptionKeyReferencesListInnerRecset;
            // A key reference with no referenced recordset has nothing to collide with, so it is
            // valid; note this return skips the CKR pointer update further down.
            if (keyReference.RefRecset == null)
            {
                return true;
            }
            // Validity starts true and is only cleared by a detected duplicate.
            bool valid = true;
            // Duplicates are only checked when the secure operation is any nonzero value and both
            // OTAR switches are on; otherwise every row passes regardless of repeated references.
            if (secureHardwareEikinner.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 0 && secureHardwareEikinner.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value && secureHardwareEikinner.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value)
            {
                foreach (IAcpFeatureNode item in secureHardwareEikRecset)
                {
                    // The row's own record is skipped by comparing against its parent node; any
                    // other row whose key reference value equals the candidate index makes this
                    // one invalid, e.g. two rows both referencing index 4.
                    if (secureHardwareEikinner.Parent != item && index == ((SecureHardwareEncryptionKeyReferencesListInnerSection)item[Feature.SecureKMFProfileHardwareKeyReferenceListInnerSection]).SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value)
                    {
                        valid = false;
                        break;
                    }
                }
            }
            // The referenced node is resolved through the key reference field; it is null when the
            // reference does not point at an encryption key list entry.
            EncryptionKeyListInner encryptInner = secureHardwareEikinner.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.ReferencedNode as EncryptionKeyListInner;
            // When the stored value equals the index under test and points at a key entry, the
            // row's CKR number field is redirected to that entry's CKR, so the displayed CKR
            // follows the selected key even when the row is judged a duplicate.
            if (keyReference.Value == index && encryptInner != null)
            {
                secureHardwareEikinner.SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.PointedField = encryptInner.EncryptionKeyListInnerSection.SecWideMultikeyListCKR_A7665;
            }

            return valid;
        }
        
        /// <summary>
        /// Constraint to verify IP Address
        /// </summary>
        /// <param name="self">Parameter IAcpFeatureSection</param>
        /// <returns>True if IP address is valid</returns>
        public static bool conIPAddressValidate(IAcpFeatureSection self)
        {
            // The section may sit inside an embedded recset or directly under the profile, so the
            // owning profile is found by two different parent paths.
            SecureKMFProfile profile = null;
            // For an embedded row, the profile is the parent of the section that owns the embedded
            // recset.
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                profile = self.ParentRecset.ParentSection.Parent as SecureKMFProfile;
            }
            else
            {
                profile = self.Parent as SecureKMFProfile;
            }

            // An address of zero is treated as not set and passes validation without further
            // checks.
            if (profile.DataTransport.SecKmfProfDataTransportKMFIPAddress_A8375.Value == 0)
            {
                return true;
            }

            // The address must not collide with addresses checked by the zone clone helper; any
            // conflict fails validation before the byte checks run.
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(profile.DataTransport.SecKmfProfDataTransportKMFIPAddress_A8375.Value)))
            {
                return false;
            }

            // The stored address is split into four bytes with the lowest-order byte first, which
            // is then treated as the first octet; for example 0x0101A8C0 gives bytes 192, 168, 1,
            // 1.
            long longValue = profile.DataTransport.SecKmfProfDataTransportKMFIPAddress_A8375.Value;
            byte[] bytes = new byte[4] { (byte)(longValue & 0xFF), (byte)((longValue >> 8) & 0xFF), (byte)((longValue >> 16) & 0xFF), (byte)((longValue >> 24) & 0xFF) };
            byte firstByte = bytes[0];
            if (firstByte > 223 || firstByte == 127 || firstByte == 0)
            {
                return false;
            }
            else if (firstByte >= 192)
            {
                // Class C range: 192.0.0.0 to 223.255.255.255
                if ((firstByte == 192 && bytes[1] == 0 && bytes[2] == 0) || bytes[3] == 0 || bytes[3] == 255)
                {
                    return false;
                }
            }
            else if (firstByte >= 128)
            {
                if ((firstByte == 128 && bytes[1] == 0) || (bytes[2] == 255 && bytes[3] == 255) || (bytes[2] == 0 && bytes[3] == 0))
                {
                    return false;
                }
            }
            else
            {
                if ((bytes[1] == 0 && bytes[2] == 0 && bytes[3] == 0) || (bytes[1] == 255 && bytes[2] == 255 && bytes[3] == 255))
                {
                    return false;
                }
            }

            // Any address that survived the conflict check and its class-specific host checks is
            // valid.
            return true;
        }

       
        /// <summary>
        /// Constraint to check if hardware key ref is applicable.
        /// </summary>
        /// <param name="self">Secure KMF Profile General Configuration Dialog</param>
        /// <returns>true if Hardware Key ref is applicable.</returns>
        internal static bool ConIsHardwareKeyRefApp(IAcpFeatureSection self)
        {
            // The section is a row of the hardware encryption key reference list; it carries its
            // own reference to the secure-wide settings and radio information.
            SecureHardwareEncryptionKeyReferencesListInnerSection secureHardwareEkListInnerSection = self as SecureHardwareEncryptionKeyReferencesListInnerSection;
            AcpListField securewideSecureWiedDialog = secureHardwareEkListInnerSection.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral);
            // Like the duplication check, this applicability check also redirects the row's CKR
            // number field to the CKR of the referenced key entry whenever one is resolved.
            EncryptionKeyListInner encryptInner = secureHardwareEkListInnerSection.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.ReferencedNode as EncryptionKeyListInner;
            if (encryptInner != null)
            {
                secureHardwareEkListInnerSection.SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.PointedField = encryptInner.EncryptionKeyListInnerSection.SecWideMultikeyListCKR_A7665;
            }
            // Applicable only when the radio information lab tool flag is set, both OTAR switches
            // are on, and the secure operation is 1, or 3 with either AES or DES enabled; DES
            // counts here, unlike the AES-only gate used elsewhere in this class.
            bool ret = (secureHardwareEkListInnerSection.RefRadioInformation.Labtool.RadInfoLabtoolQ806IMBE_A8191  && secureHardwareEkListInnerSection.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value && 
                       secureHardwareEkListInnerSection.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value && (securewideSecureWiedDialog.Value == 1 || 
                       (securewideSecureWiedDialog.Value == 3 &&
                       (secureHardwareEkListInnerSection.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value ||
                       secureHardwareEkListInnerSection.RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.Value))));

            // The row sits three levels below the profile: row, its record, the embedded recset,
            // then the owning section's parent.
            SecureKMFProfile secured = self.Parent.Parent.ParentSection.Parent as SecureKMFProfile;
            // Even when the hardware conditions hold, the row is hidden when the profile uses an
            // independent key list together with secure operation 1, where the independent key
            // list replaces it.
            return (!secured.General.SecKmfProfGenIndependentKeyList_43597 || securewideSecureWiedDialog.Value != 1) && ret;
        }
        

        /// <summary>
        /// Constraints of Port numbers should be unique
        /// </summary>
        /// <param name="self">no value needed</param>
        /// <returns>true if ASTRO OTAR is enabled for the secure operation</returns>
        internal static bool ConTriggerPortNumValid(IAcpFeatureSection self)
        {
            // The port number validity refresh below is a side effect; the returned value depends
            // only on the profile's secure-wide settings.
            SecureKMFProfile secureKMFProfile = self.Parent as SecureKMFProfile;
            EnhancedDataPortList.EnhancedDataPortListRecset enhancedDataPortListFeature = 
                    FeatureManager.GetFeature(Feature.EnhancedDataPortList) as EnhancedDataPortList.EnhancedDataPortListRecset;

            // Each level of the enhanced data port list is null-checked, so a missing feature,
            // record, list section or embedded recset just skips the refresh.
            if (enhancedDataPortListFeature != null)
            {
                foreach (FeatureNode fNode in enhancedDataPortListFeature)
                {
                    EnhancedDataPortList.EnhancedDataPortList enhancedDataPortList = fNode as EnhancedDataPortList.EnhancedDataPortList;
                    // Every port number field in every port table row is revalidated, so
                    // uniqueness errors on other rows update when this constraint runs.
                    if (enhancedDataPortList != null && enhancedDataPortList.EnhancedDataPortList42005 != null && enhancedDataPortList.EnhancedDataPortList42005.EmbeddedRecset != null)
                    {
                        EnhancedDataPortList.EnhancedDataPortTableInnerRecset portNumberRecset = enhancedDataPortList.EnhancedDataPortList42005.EmbeddedRecset as EnhancedDataPortList.EnhancedDataPortTableInnerRecset;
                        if (portNumberRecset != null)
                        {
                            foreach (var subNode in portNumberRecset)
                            {
                                ((subNode as EnhancedDataPortList.EnhancedDataPortTableInner)
                                    .EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008).CalculateValidity();
                            }
                        }
                    }
                }
            }
            // Returns the common OTAR gate: OTAR and ASTRO OTAR enabled, and secure operation 1,
            // or 3 with AES enabled.
            return (secureKMFProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value &&
                    secureKMFProfile.ASTROOTARInformation.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value &&
                    (secureKMFProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1 || (secureKMFProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 3 && secureKMFProfile.ASTROOTARInformation.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value)));
        }

        /// <summary>
        /// Constraints to show/hide the Erase previous key set on OTAR changeover Button in "ASTRO OTAR Information" tab in "GetFeatureSecure Operation" 
        /// </summary>
        internal static bool ConErasePrevKeysetOnOTARChangeoverApp(IAcpFeatureSection self)
        {
            ASTROOTARInformation astroOTARInformation = self as ASTROOTARInformation;
            // Unlike the other gates, secure operation 3 is not accepted here; the
            // erase-previous-keyset option needs secure operation 1 exactly along with both OTAR
            // switches.
            return (astroOTARInformation.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value && astroOTARInformation.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value && astroOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1);
        }

        /// <summary>
        /// OTAR Rx Security Level constaint for Is Visible
        /// </summary>
        internal static bool ConOTARRxSecurityLevelValid(IAcpFeatureSection self, int index)
        {
            ASTROOTARInformation asTROOTARInformation = self as ASTROOTARInformation;
            // Rejects only list item 1 while the secure operation is 3; every item is accepted
            // under any other operation, e.g. operation 1 with index 1 is valid.
            return (asTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 3 || index != 1);
        }

        /// <summary>
        /// OTAR Tx Security Level constaint for Is Visible
        /// </summary>
        internal static bool ConOTARTxSecurityLevelValid(IAcpFeatureSection self, int index)
        {
            ASTROOTARInformation asTROOTARInformation = self as ASTROOTARInformation;
            // Same rule as the Rx level: list item 1 is invalid only when the secure operation is
            // 3.
            return (asTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 3 || index != 1);
        }

        /// <summary>
        /// Ccontraints to show the previous profiles IF Secure Operation Equals to "Hardware"
        /// </summary>
        /// <param name="self">IAcpFeatureSection self</param>
        /// <returns>true if the item is visible</returns>
        public static bool ConHwSecItemIsVisible(IAcpFeatureSection self)
        {
            // The section is an embedded-list row, so the profile is reached through row, record,
            // embedded recset and owning section.
            SecureKMFProfile securedProfile = self.Parent.Parent.ParentSection.Parent as SecureKMFProfile;
            General generalValues = securedProfile.General;
            AcpListField securewideSecureWiedDialog = securedProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // Visible unless the profile uses an independent key list with secure operation 1;
            // this is the exact complement of the independent-item visibility check below.
            return (!generalValues.SecKmfProfGenIndependentKeyList_43597 || securewideSecureWiedDialog.Value != 1);
        }

        public static bool ConHwSecIndependItemIsVisible(IAcpFeatureSection self)
        {
            // This variant accepts both layouts: a section directly under the profile, or a row
            // nested inside the profile's embedded list.
            SecureKMFProfile securedProfile = self.Parent as SecureKMFProfile;
            if (securedProfile == null)
            {
                // Each step of the nested path is null-checked, so a section with no such ancestry
                // yields null instead of throwing.
                securedProfile = (self.Parent != null && self.Parent.Parent != null && self.Parent.Parent.ParentSection != null)
                    ? self.Parent.Parent.ParentSection.Parent as SecureKMFProfile : null;
            }

            // Without a resolvable profile the item is hidden.
            if (securedProfile == null)
            {
                return false;
            }

            AcpListField securewideSecureWiedDialog = securedProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // Visible only when the profile uses an independent key list and the secure operation
            // is 1.
            return (securedProfile.General.SecKmfProfGenIndependentKeyList_43597 && securewideSecureWiedDialog.Value == 1);
        }

        /// <summary>
        /// ASTRO OTAR Enable
        /// </summary>
        public static bool ConHwSecIndependentKeyListAstroOtarEnable(IAcpFeatureSection self)
        {
            // Direct parent first, nested-row path as fallback; unlike the previous method, the
            // fallback path is not null-checked.
            SecureKMFProfile securedProfile = self.Parent as SecureKMFProfile ?? self.Parent.Parent.ParentSection.Parent as SecureKMFProfile;
            AcpListField securewideSecureWiedDialog = securedProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            General generalValues = securedProfile.General;
            AcpField<bool> securewideAstroOtarEna = securedProfile.ASTROOTARInformation.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496;
            AcpField<bool> securewideOtarEnable = securedProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralOTAREnable_A7966;
            // Enabled only for an independent key list under secure operation 1 with both OTAR
            // switches on.
            return (generalValues.SecKmfProfGenIndependentKeyList_43597 && securewideSecureWiedDialog.Value == 1 && securewideOtarEnable.Value && securewideAstroOtarEna.Value);
        }

        /// <summary>
        /// Constraints on CKR Value: Blank or Duplicated - Must have a complete and 
        /// valid Hardware Crypto Module Key index
        /// </summary>
        /// <param name="self">SecureHardwareEncryptionIndependentKeyListInnerSection</param>
        /// <returns>bool value</returns>
        public static bool ConIndependentKeyListCkrValueNotBlankNorDuplicated(IAcpFeatureSection self)
        {
            SecureHardwareEncryptionIndependentKeyListInnerRecset presentRecordset =
                self.ParentRecset as SecureHardwareEncryptionIndependentKeyListInnerRecset;
            SecureHardwareEncryptionIndependentKeyListInnerSection ckrSelf = self as SecureHardwareEncryptionIndependentKeyListInnerSection;
            // A CKR of zero counts as blank and fails at once, before any duplicate search.
            if (ckrSelf.SecProfIndependMultikeyListCKR_43594Value == 0)
            {
                return false;
            }

            // Every row in the list, including this one, is compared against the current row.
            foreach (FeatureNode item in presentRecordset)
            {
                SecureHardwareEncryptionIndependentKeyListInnerSection otherKey = ((SecureHardwareEncryptionIndependentKeyListInner)item).SecureHardwareEncryptionIndependentKeyListInnerSection;
                // A row is a conflicting duplicate when its key name differs but its CKR matches
                // and that CKR is not 1; CKR 1 may repeat freely, and a row with the same key
                // name, including this row itself, is never counted.
                if (!otherKey.SecProfIndependMultikeyListKeyName_43595Value.Equals(ckrSelf.SecProfIndependMultikeyListKeyName_43595Value) &&
                       otherKey.SecProfIndependMultikeyListCKR_43594Value == ckrSelf.SecProfIndependMultikeyListCKR_43594Value &&
                       otherKey.SecProfIndependMultikeyListCKR_43594Value != 1)
                {
                    return false;
                }

            }
            // No blank CKR and no conflicting row found, so the value is valid.
            return true;
        }

        /// <summary>
        /// Constraints On Select Hardware Crypto Module CKR list - Not Applicable unless Secure Operation is Hardware and OTAR Operation is ASTRO or ASTRO MDC
        /// </summary>
        /// <returns>bool value</returns>
        internal static bool ConSecOperationIsHardwareOtarOperationIsAstroOrAstroMdc(IAcpFeatureSection self)
        {
            // The constraint applies only to the General section; any other section type makes it
            // not applicable.
            General general = self as General;
            if (general == null) return false;
            // Applicable when the secure operation is 1 and the OTAR operation is 2 or 3.
            return (general.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1 && (general.RefSecureWide.General.SecWideGeneralOTAROperation_43700.Value == 2 || general.RefSecureWide.General.SecWideGeneralOTAROperation_43700.Value == 3));
        }

        /// <summary>
        /// Constraints On Select Hardware Crypto Module CKR list - visible unless Secure Operation is Hardware and
        /// OTAR Operation is ASTRO or ASTRO MDC and Independent Key List = true
        /// </summary>
        /// <returns>bool value</returns>
        internal static bool ConSecOperationIsHardwareOtarOperationIsAstroOrAstroMdcIndependentKeyListIsTrue(IAcpFeatureSection self)
        {
            // The profile is found through the embedded recset's owning section when the section
            // is a nested row, otherwise through its direct parent.
            SecureKMFProfile secsecureKMFProfile = self.ParentRecset.IsEmbeddedRecset ? self.ParentRecset.ParentSection.Parent as SecureKMFProfile : self.Parent as SecureKMFProfile;
            if (secsecureKMFProfile == null) return false;
            AcpListField securewideSecureWiedDialog = secsecureKMFProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            AcpListField securewideOtarOp = secsecureKMFProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralOTAROperation_43700;
            // All three must hold: independent key list on, secure operation 1, and OTAR operation
            // 2 or 3.
            return (secsecureKMFProfile.General.SecKmfProfGenIndependentKeyList_43597 && securewideSecureWiedDialog.Value == 1 && (securewideOtarOp.Value == 2 || securewideOtarOp.Value == 3));
        }

        /// <summary>
        /// Constraint to check if the algorithm is enabled
        /// </summary>
        /// <param name="self">IAcpFeatureSection parameter</param>
        /// <returns>true if any of the algorithm fields is enabled</returns>
        internal static bool ConAlgorithmIsEnabled(IAcpFeatureSection self)
        {
            SecureHardwareEncryptionIndependentKeyListInnerSection secHWEikinner = self as SecureHardwareEncryptionIndependentKeyListInnerSection;
            // The provision flag exists only on independent key list rows; for any other section
            // type the value is null.
            int? provisionHardwareCryptoModule =
                self is SecureHardwareEncryptionIndependentKeyListInnerSection
                ? secHWEikinner.SecProfIndependMultikeyListProvisionHardwareCryptoModule.Value
                : null;
            // A null value never equals 1, so non-row sections report the algorithm as disabled.
            return provisionHardwareCryptoModule == 1;
        }

        /// <summary>
        /// Constraints ON Key Data field - Applicable When parent of parent inner 
        /// constraint is true and algorithm on inner is enabled
        /// </summary>
        /// <param name="self">no value needed</param>
        /// <returns>AdpKeyDataApplicable</returns>
        internal static bool ConAdpKeyDataApplicable(IAcpFeatureSection self)
        {
            // Key data is applicable only when the profile-level independent key list gate holds
            // and this row's provision flag is 1.
            return ConSecOperationIsHardwareOtarOperationIsAstroOrAstroMdcIndependentKeyListIsTrue(self) && ConAlgorithmIsEnabled(self);
        }

        /// <summary>
        /// Constraints ON AdpKeyID field - Applicable When parent of parent inner 
        /// constraint is true and any of the inner algorithm is enabled
        /// </summary>
        /// <param name="self">no value needed</param>
        /// <returns>AdpKeyDataApplicable</returns>
        internal static bool ConAdpKeyIdApplicable(IAcpFeatureSection self)
        {
            // The key ID uses the same two conditions as the key data field.
            return ConSecOperationIsHardwareOtarOperationIsAstroOrAstroMdcIndependentKeyListIsTrue(self) && ConAlgorithmIsEnabled(self);
        }

        /// <summary>
        ///  If not 4 characters long, pad with leading zeros.
        ///  index [7:4] = '0' 
        /// </summary>
        /// <param name="self">Secure Hardware Encryption Independent key list internal section</param>
        internal static void ConPadAdpKeyIdWithZeros(IAcpFeatureSection self, ContainerTask task)
        {
            // The section is cast without a type check, so this setter relies on being attached
            // only to independent key list rows.
            AcpField<string> adpKeyId = (self as SecureHardwareEncryptionIndependentKeyListInnerSection).SecProfIndependMultikeyListSelectableADPKeyID;
            // Only IDs shorter than four characters are padded; longer values are left for the
            // duplicate-ID constraint to reject.
            if (adpKeyId.Value.Length < 4)
            {
                // The padded value is queued as an undoable data change on the container task
                // rather than written directly, e.g. "1A" becomes "001A".
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<string>(adpKeyId, (adpKeyId.Value.PadLeft(4, '0'))));
            }
        }

        /// <summary>
        /// If not 10 characters long, pad with leading character.
        /// '*' as asterisks if all the character are 0x** else 0.
        /// </summary>
        /// <param name="self">IAcpFeature</param>
        /// <param name="task">IHandling task</param>
        internal static void ConAdpKeyDataFormatAndPadding(IAcpFeatureSection self, ContainerTask task)
        {
            AcpField<string> adpKeyData = (self as SecureHardwareEncryptionIndependentKeyListInnerSection).SecProfIndependMultikeyListSelectableADPKeyData;
            // A null key data value is treated as length zero.
            int adpLength = 0;
            if (adpKeyData.Value != null)
            {
                adpLength = adpKeyData.Value.Length;
            }
            // The resource string is fetched in a fixed English culture so the comparison below
            // does not vary with the user interface language.
            CultureInfo cultureInfo = new CultureInfo("en");
            string stringIdSSSSSSSSSS = AcgResources.ResourceManager.GetString("ID_SSSSSSSSSS", cultureInfo);
            // The prefix of the resource string with the same length as the entered value is used
            // as the comparison pattern for the masked case.
            string sStringLimit = stringIdSSSSSSSSSS.Substring(0, adpLength);
            // Values of ten or more characters are left as entered.
            if (adpLength < 10)
            {
                if (adpLength == 0)
                {
                    // An empty value becomes ten asterisks.
                    task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<string>(adpKeyData, ((adpKeyData.Value ?? string.Empty).PadLeft(10, '*'))));
                }
                else if (adpKeyData.Value.Equals(sStringLimit))
                {
                    // A value matching the resource prefix is padded on the left with asterisks to
                    // ten characters.
                    task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<string>(adpKeyData, (adpKeyData.Value.PadLeft(10, '*'))));
                }
                else
                {
                    // Any other short value is padded with leading zeros, e.g. "1A2B" becomes
                    // "0000001A2B".
                    task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<string>(adpKeyData, (adpKeyData.Value.PadLeft(10, '0'))));
                }
            }
        }

        /// <summary>
        /// Constraint to verify if the Adp key data is valid.
        /// Case 1: When adp key data is less than 10 digits.
        /// Case 2: When adp key data is found to be 
        /// </summary>
        /// <param name="self">section for hardware encryption independent key list inner</param>
        /// <returns>validity of adp key data</returns>
        internal static bool ConIsAdpKeyDataValid(IAcpFeatureSection self)
        {
            SecureHardwareEncryptionIndependentKeyListInnerSection parentSection = self as SecureHardwareEncryptionIndependentKeyListInnerSection;
            if (parentSection == null)
            {
                return false;
            }

            // The key data value is the padded ten-character form written by the
            // format-and-padding setter.
            AcpField<string> adpKeyData = parentSection.SecProfIndependMultikeyListSelectableADPKeyData;
            long parsedValue;
            // Valid when the text parses as a hexadecimal number, e.g. "0000001A2B", or when it
            // contains ten asterisks, the fully masked form; "12G4" fails both tests.
            return (long.TryParse(adpKeyData.Value, NumberStyles.HexNumber, null, out parsedValue) || adpKeyData.Value.Contains("**********"));
        }

        /// <summary>
        /// constraint to verify if the AdpKeyIds are unique.
        /// when the hardware crypto addresses uses more than on key, 
        /// there should not be any duplicate adp keyIDs.
        /// </summary>
        /// <param name="self">section for hardware encryption independent key list inner</param>
        /// <returns>validity of adp key ID</returns>
        internal static bool ConCheckForDuplicateAdpKeyIDs(IAcpFeatureSection self)
        {
            SecureHardwareEncryptionIndependentKeyListInnerSection adpkeyId = self as SecureHardwareEncryptionIndependentKeyListInnerSection;
            if (adpkeyId == null)
            {
                return false;
            }

            AcpField<string> currentADPValue = adpkeyId.SecProfIndependMultikeyListSelectableADPKeyID;
            SecureHardwareEncryptionIndependentKeyListInnerRecset recset = adpkeyId.ParentRecset as SecureHardwareEncryptionIndependentKeyListInnerRecset;

            // Any asterisk or more than four characters makes the ID invalid before the duplicate
            // count runs.
            if (currentADPValue.Value.Contains("*") || currentADPValue.Value.Length > 4)
            {
                return false;
            }

            // When this row does not provision the hardware crypto module, its ID is not compared
            // with other rows.
            if (adpkeyId.SecProfIndependMultikeyListProvisionHardwareCryptoModule.Value == 0)
            {
                return true;
            }

            // The count includes this row itself, so exactly one match means the ID is unique.
            int counter = 0;
            string value = currentADPValue.Value;
            foreach (FeatureNode node in recset)
            {
                // IDs are compared ignoring case, so "00ab" and "00AB" count as the same ID.
                if (string.Equals((((IAcpFeatureNode)node)[Feature.SecProfileIndependMultikeyListInnerSection] as SecureHardwareEncryptionIndependentKeyListInnerSection).SecProfIndependMultikeyListSelectableADPKeyID.Value, value, StringComparison.OrdinalIgnoreCase))
                {
                    counter++;
                }
            }

            // Two or more matches mean another row repeats the ID.
            return counter <= 1;
        }

        /// <summary>
        /// Constraints to set the value on the Key Ref Feature and the Key ref GUID on the 
        /// Second Screen.
        /// </summary>
        /// <param name="self">General feature of Secure KMF Profile</param>
        /// <param name="task">ContainerTask implementation</param>
        internal static void ConIndependentKeyListValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            General generalOfSecKMFProfile = self as General;
            // Nothing is refreshed when the independent key list flag is turned off; the container
            // task is not used by this setter.
            if (generalOfSecKMFProfile.SecKmfProfGenIndependentKeyList_43597.Value == true)
            {

                // Data profile network layer security key selections are revalidated first.
                DataProfilesRecset dataProfRecset = FeatureManager.GetFeature(Feature.DataProfilesRecset) as DataProfilesRecset;
                foreach (DataProfiles.DataProfiles dataProf in dataProfRecset)
                {
                    dataProf.NetworkLayerSecurity.DataProfNLSKeySele_A36410.CalculateValidity();
                }
                
                //value wont change here, should just update the validity of these Node types!!!
                IAcpRecordset asTROTalkgroupListRecset = FeatureManager.GetFeature(Feature.ASTROTalkgroupListRecset);
                // Each ASTRO talkgroup list's embedded recset is revalidated as a whole, since the
                // value of the key select is not changed by this setter.
                for (int recCount = 0; recCount < asTROTalkgroupListRecset.Count; recCount++)
                {
                    (asTROTalkgroupListRecset[recCount] as ASTROTalkgroupList.ASTROTalkgroupList).TalkgroupList.EmbeddedRecset.CalculateValidity();
                }

                // The remaining dependent fields are refreshed by the helper, which needs the data
                // profile recset.
                if (dataProfRecset != null)
                {
                    UpdateRelatedKeySelect(dataProfRecset);
                }
            }
        }
        private static void UpdateRelatedKeySelect(DataProfilesRecset dataProfRecset)
        {
            // Walks the same key-select fields as the hardware key duplication check, but mostly
            // refreshes applicability only; null-conditional access lets a missing section or
            // field be skipped.
            IAcpRecordset conventionalPersonalityRecset = FeatureManager.GetFeature(Feature.ConventionalPersonality);
            for (int recCount = 0; recCount < conventionalPersonalityRecset.Count; recCount++)
            {
                ConventionalPersonality.Secure conPersonalitySecure = (conventionalPersonalityRecset[recCount][Feature.Secure] as ConventionalPersonality.Secure);
                // Conventional personality key selections get both applicability and validity
                // refreshed.
                conPersonalitySecure?.CnvPerSecureKeySelection1_A8368?.CalculateApplicability();
                conPersonalitySecure?.CnvPerSecureKeySelection1_A8368?.CalculateValidity();
                conPersonalitySecure?.CnvPerSecureKeySelection2_A8369?.CalculateApplicability();
                if (conPersonalitySecure is null){ }
                else
                {
                    conPersonalitySecure.CnvPerSecureKeySelection2_A8369?.CalculateValidity();
                }
            }

            // Data profile key selections get applicability here; their validity was refreshed by
            // the calling setter.
            foreach (DataProfiles.DataProfiles dataProf in dataProfRecset)
            {
                
                dataProf?.NetworkLayerSecurity?.DataProfNLSKeySele_A36410?.CalculateApplicability();
            }
         

            IAcpRecordset trunkingPersonalityRecset = FeatureManager.GetFeature(Feature.TrunkingPersonalityRecset);
            int cnt;
            // The loop counter is declared once and reused by the talkgroup list loop further
            // down.
            for (int recCount = 0; recCount < trunkingPersonalityRecset.Count; recCount++)
            {
                (trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityGeneral] as TrunkingPersonality.General)?.TrkEmerProfGeneralKeySelect_A8970?.CalculateApplicability();
                (trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityAnnouncementGroup] as TrunkingPersonality.AnnouncementGroup)?.TrkPerAnnouncementGroupAGKeySelect_A7414?.CalculateApplicability();

                // The bound is a nullable count, so when the talkgroup section or its recset is
                // missing, the comparison is false and the inner loop does not run.
                for (cnt = 0; cnt < (trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityTalkgroup] as TrunkingPersonality.Talkgroup)?.EmbeddedRecset?.Count; cnt++)
                {
                    // Besides the key select, the talkgroup row's ASTRO OTAR profile index field
                    // also has its applicability recomputed.
                    TrunkingPersonality.TalkgroupInnerSection talkgroup = ((trunkingPersonalityRecset[recCount][Feature.TrunkingPersonalityTalkgroup] as TrunkingPersonality.Talkgroup)?.EmbeddedRecset[cnt][Feature.TalkGroupInnerSection] as TrunkingPersonality.TalkgroupInnerSection);
                    talkgroup?.TrkPerTalkgroupKeySelect_A8365?.CalculateApplicability();
                    if (talkgroup is null){ }
                    else
                    {
                        talkgroup.TrkPerTalkgroupAstroOTARProfileIndex_43687?.CalculateApplicability();
                    }
                }
            }
            // Each ASTRO talkgroup list row's key select reference has its applicability
            // refreshed.
            IAcpRecordset asTROTalkgroupListRecset = FeatureManager.GetFeature(Feature.ASTROTalkgroupListRecset);
            for (int recCount = 0; recCount < asTROTalkgroupListRecset.Count; recCount++)
            {
                for (cnt = 0; cnt < (asTROTalkgroupListRecset[recCount][Feature.TalkGroupList] as ASTROTalkgroupList.TalkgroupList)?.EmbeddedRecset?.Count; cnt++)
                {
                    ((asTROTalkgroupListRecset[recCount][Feature.TalkGroupList] as ASTROTalkgroupList.TalkgroupList)?.EmbeddedRecset[cnt][Feature.TalkGroupTableInner] as ASTROTalkgroupList.TalkgroupTableInnerSection).AstTlkgrpLstTalkgroupListKeySelectReference_A8366?.CalculateApplicability();
                }
            }
            // Each trunking system's eight secure multikey key-select fields have their
            // applicability refreshed.
            TrunkingSystemRecset trunkingSystemRecset = FeatureManager.GetFeature(Feature.TrunkingSystemRecset) as TrunkingSystemRecset;
            foreach (TrunkingSystem.TrunkingSystem trunkingSystem in trunkingSystemRecset)
            {
                (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as TrunkingSystem.SecureMultikey)?.TrkSysSecureMultikeyPatchKeySelect_A8694?.CalculateApplicability();
                (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as TrunkingSystem.SecureMultikey)?.TrkSysSecureMultikeyDynamicAGKeySelect_A7914?.CalculateApplicability();
                (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as TrunkingSystem.SecureMultikey)?.TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918?.CalculateApplicability();
                (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as TrunkingSystem.SecureMultikey)?.TrkSysSecureMultikeyFailsoftKeySelect_A8012?.CalculateApplicability();
                (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as TrunkingSystem.SecureMultikey)?.TrkSysSecureMultikeyInterconnectKeySelect_A8298?.CalculateApplicability();
                (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as TrunkingSystem.SecureMultikey)?.TrkSysSecureMultikeyPrivateCallKeySelect_A8757?.CalculateApplicability();
                (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as TrunkingSystem.SecureMultikey)?.TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669?.CalculateApplicability();
                (trunkingSystem[Feature.TrunkingSystemSecureMultikey] as TrunkingSystem.SecureMultikey)?.TrkSysSecureMultikeySystemWideKeySelect_A9253?.CalculateApplicability();
            }
        }
       

     

        /// <summary>
        /// Constraints to set the value of Individual Astro Otar Radio Id to all the Non Independent profiles.
        /// </summary>
        /// <param name="self">Secure KMF Profile General Configuration Dialog</param>
        /// <param name="task">ContainerTask instance</param>
        internal static void ConIndividualAstroOtarIdValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            // Nothing is propagated for an independent profile, or when the section is not
            // directly under a profile.
            SecureKMFProfile securedProfile = self.Parent as SecureKMFProfile;
            if (securedProfile == null || securedProfile.General.SecKmfProfGenIndependentKeyList_43597.Value)
            {
                return;
            }

            // The current profile's individual ASTRO OTAR radio ID is the value copied to the
            // others.
            AcpField<int> ikValue = securedProfile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285;
            int currentIkValue = ikValue.Value;


            SecureKMFProfileRecset nonIndependentProfiles = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;
            // Constraint evaluation is suspended while the loop writes each profile and resumed
            // once after the loop.
            ConstraintManager.Suspend();
            // Every profile without an independent key list, including the current one, receives
            // the same radio ID.
            foreach (SecureKMFProfile item in nonIndependentProfiles)
            {
                if (!item.General.SecKmfProfGenIndependentKeyList_43597.Value)
                {
                    // SetValue writes the field directly rather than through the container task.
                    item.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.SetValue(currentIkValue);
                }
            }
            ConstraintManager.Resume();
        }

        /// <summary>
        /// Constraint to check whether the dialog is in editable mode.
        /// </summary>
        /// <param name="self">feature section</param>
        /// <returns>true if not opened in RMC.</returns>
        internal static bool ConNonVisibleWhenOpenFromRMC(IAcpFeatureSection self)
        {
            // Visible only when the dialog is neither opened from RMC nor in CXF editing mode.
            return !ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }

        /// <summary>
        /// Constraint to verify if the secure profile GUID is valid
        /// </summary>
        /// <param name="self">Secure KMF profile General configuration section</param>
        /// <returns>true if GUID is valid.</returns>
        internal static bool ConSecureProfileGUIDIsValid(IAcpFeatureSection self)
        {
            SecureKMFProfile securedProfile = self.Parent as SecureKMFProfile;
            SecureKMFProfileRecset presentRecset = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;
            string recordGuid = securedProfile.General.SecKmfProfileSecureProfileGUID_43662.Value;
            bool recordIsIndependant = securedProfile.General.SecKmfProfGenIndependentKeyList_43597.Value;

            // When the independent key list flag is not applicable, the GUID is not checked at
            // all.
            if (!securedProfile.General.SecKmfProfGenIndependentKeyList_43597.Applicable)
            {
                return true;
            }

            // An applicable flag with an empty or null GUID is invalid.
            if (string.IsNullOrEmpty(recordGuid))
            {
                return false;
            }

            foreach (SecureKMFProfile profile in presentRecset)
            {
                // Only other profiles that use an independent key list and carry the same GUID are
                // examined.
                if (profile != securedProfile && profile.General.SecKmfProfGenIndependentKeyList_43597.Value && profile.General.SecKmfProfileSecureProfileGUID_43662.Value == recordGuid)
                {
                    // An independent profile sharing a GUID with another independent profile marks
                    // that other profile invalid and fails itself, so both show the conflict.
                    if (recordIsIndependant)
                    {
                        profile.General.SecKmfProfileSecureProfileGUID_43662.Valid = false;
                        return false;
                    }

                    // A non-independent profile sharing the GUID leaves itself valid but asks the
                    // other profile to recompute its own validity.
                    profile.General.SecKmfProfileSecureProfileGUID_43662.CalculateValidity();
                }
            }

            return true;
        }

        /// <summary>
        /// Constraint to verify if the secure profile GUID is editable
        /// </summary>
        /// <param name="self">Secure KMF profile General configuration section</param>
        /// <returns>true if it is editable.</returns>
        internal static bool ConSecureProfileGUIDIsEditable(IAcpFeatureSection self)
        {
            // Editable only on the General section and only during a drop or import-copy
            // operation.
            return self is General && (AppInfoManager.DropOperation || AppInfoManager.ImportCopyOperation);
        }

        /// <summary>
        /// Constraint to check if GUID is not blank if the Infinite UKEK retention is enabled.
        /// </summary>
        /// <param name="self">General configuration section.</param>
        /// <returns>true if it is valid.</returns>
        internal static bool ConASTROOTARInfiniteUKEKRetentionIsValid(IAcpFeatureSection self)
        {
            General generalOfSecKMFProfile = (General)self;
            // Invalid only when secure-wide infinite key retention and the profile's infinite UKEK
            // retention are both on; any other combination passes.
            return (!generalOfSecKMFProfile.RefSecureWide.Features.SecWideFeaturesInfiniteKeyRetention_A8292.Value || !generalOfSecKMFProfile.SecKmfProfileInfiniteUKEKRetention_43651.Value);
        }

        /// <summary>
        /// Constraints on ASTRO OTAR Operation
        /// </summary>
        /// <param name="self">no value needed</param>
        /// <returns>bool value</returns>
        internal static bool ConHwSecIndependentKeyListOtarEnable(IAcpFeatureSection self)
        {
            // Direct parent first, nested-row path as fallback, as in the ASTRO OTAR enable check.
            SecureKMFProfile securedProfile = self.Parent as SecureKMFProfile ?? self.Parent.Parent.ParentSection.Parent as SecureKMFProfile;
            AcpListField securewideSecureWiedDialog = securedProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            General generalValues = securedProfile.General;
            AcpField<bool> securewideOtarEnable = securedProfile.ASTROOTARInformation.RefSecureWide.General.SecWideGeneralOTAREnable_A7966;
            // Same as the ASTRO OTAR enable check without the ASTRO OTAR switch: independent key
            // list, secure operation 1 and OTAR enabled.
            return (generalValues.SecKmfProfGenIndependentKeyList_43597 && securewideSecureWiedDialog.Value == 1 && securewideOtarEnable.Value);
        }

        /// <summary>
        /// Constraint to verify if radio inhibit via astro otar operation is applicable
        /// </summary>
        /// <param name="self">Radio Inhibit via ASTRO OTAR field LHS.</param>
        /// <returns>true if it is applicable.</returns>
        internal static bool ConRadioInhibitViaAstroOtarIsApplicable(IAcpFeatureSection self)
        {
            // The secure-wide feature's first record is read directly, so this does not depend on
            // the section passed in.
            AcpListField securewideOTAROperation = ((SecureWide.SecureWide)FeatureManager.GetFeature(Feature.SecureWide)[0]).General.SecWideGeneralOTAROperation_43700;
            // Applicable only while the OTAR operation field itself is applicable and holds 2 or
            // 3.
            return (securewideOTAROperation.Applicable && (securewideOTAROperation.Value == 2 || securewideOTAROperation.Value == 3));
        }

        /// <summary>
        /// Constraint to verify if the individual astro otar radio id has a unique value for all the non-independent profiles.
        /// </summary>
        /// <param name="self">general feature section personnality.</param>
        /// <returns>true if the id is unique.</returns>
        internal static bool ConIndividualAstroOtarRadioIdIsValid(IAcpFeatureSection self)
        {
            // The bound is exclusive, so valid IDs run from 1 to 9999998.
            int individualAstroOtarRadioIdThreshold = 9999999;

            // Opened from RMC or in CXF editing mode, the radio ID is always accepted.
            if (ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                return true;
            }

            SecureKMFProfile securedProfile = self.Parent as SecureKMFProfile;
            SecureKMFProfileRecset presentRecset = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;
            int currentValue = securedProfile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value;

            // An independent profile checks only its own range, but first re-evaluates the shared
            // radio IDs of the non-independent profiles.
            if (securedProfile.General.SecKmfProfGenIndependentKeyList_43597.Applicable && securedProfile.General.SecKmfProfGenIndependentKeyList_43597.Value)
            {
                // The helper changes nothing unless all non-independent profiles already agree on
                // one value.
                CheckNonIndependentProfilesRadioId();
                return (currentValue > 0 && currentValue < individualAstroOtarRadioIdThreshold);
            }

            // A non-independent profile fails when any other non-independent profile holds a
            // different radio ID, e.g. 1000 against 2000.
            foreach (SecureKMFProfile profile in presentRecset)
            {
                if (profile != securedProfile && !profile.General.SecKmfProfGenIndependentKeyList_43597.Value && profile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value != currentValue)
                {
                    return false;
                }
            }

            // With all values agreeing, each other non-independent profile's Valid flag is set
            // from the range check, so stale errors there are cleared.
            foreach (SecureKMFProfile profile in presentRecset)
            {
                if (profile != securedProfile && !profile.General.SecKmfProfGenIndependentKeyList_43597.Value)
                {
                    AcpSimpleRangeField nonIndependentAstroOtarRadioIdField = profile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285;
                    profile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Valid = (nonIndependentAstroOtarRadioIdField.Value > 0 && nonIndependentAstroOtarRadioIdField.Value < individualAstroOtarRadioIdThreshold);
                }
            }

            // The profile's own value must be above zero and below the threshold, e.g. 0 and
            // 9999999 both fail.
            return (currentValue > 0) ? (currentValue < individualAstroOtarRadioIdThreshold) : false;
        }

        /// <summary>
        /// Constraint to check if the individual astro otar radio id is editable
        /// </summary>
        /// <param name="self">the same astro otar radio id in possibly a different location</param>
        /// <returns>true if it is editable.</returns>
        internal static bool ConSecKmfIndOtarRadioIdEditable(IAcpFeatureSection self)
        {
            ASTROOTARInformation astroOtarInformationSection = self as ASTROOTARInformation;
            // Editable when the section is not ASTRO OTAR information, or when the secure-wide
            // individual radio ID field is hidden.
            return (astroOtarInformationSection == null || !astroOtarInformationSection.RefSecureWide.ASTROOTAR.SecWideASTROOTARIndividualASTROOTARRadioID_A8284.Visible);
        }

        /// <summary>
        /// Constraint to set the not applicable Key Ref of radio ids other than independent.
        /// </summary>
        private static void CheckNonIndependentProfilesRadioId()
        {
            int individualAstroOtarRadioIdThreshold = 9999999;
            SecureKMFProfileRecset presentRecset = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;
            // The helper does nothing unless at least one non-independent profile exists, which
            // also keeps First below from throwing.
            if (presentRecset.Any(x => x is SecureKMFProfile && (bool)((SecureKMFProfile)x).General?.SecKmfProfGenIndependentKeyList_43597 == false))
            {
                // The first non-independent profile supplies the reference radio ID.
                SecureKMFProfile firstDependentProfile = presentRecset?.First(x => (bool)(x as SecureKMFProfile)?.General?.SecKmfProfGenIndependentKeyList_43597 == false) as SecureKMFProfile;
                if (firstDependentProfile != null)
                {
                    // If any non-independent profile differs from the reference, the method
                    // returns without touching Valid flags.
                    foreach (SecureKMFProfile profile in presentRecset)
                    {
                        if (!profile.General.SecKmfProfGenIndependentKeyList_43597 && profile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value != firstDependentProfile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value)
                        {
                            return;
                        }
                    }
                    // All values agree, so each non-independent profile's Valid flag is set from
                    // the 1 to 9999998 range check.
                    foreach (SecureKMFProfile profile in presentRecset)
                    {
                        if (!profile.General.SecKmfProfGenIndependentKeyList_43597)
                        {
                            int nonIndependentAstroOtarRadioIdField = profile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value;
                            profile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Valid = (nonIndependentAstroOtarRadioIdField > 0 && nonIndependentAstroOtarRadioIdField < individualAstroOtarRadioIdThreshold);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Constraint to verify if the radio inhibit via astro otar option is valid for all the dependent profiles.
        /// </summary>
        /// <param name="self">Radio Inhibit via ASTRO OTAR</param>
        /// <returns>true if its valid.</returns>
        internal static bool ConRadioInhibitViaAstroOtarIsValid(IAcpFeatureSection self)
        {
            SecureKMFProfile securedProfile = self.Parent as SecureKMFProfile;
            SecureKMFProfileRecset presentRecset = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;
            bool currentValue = securedProfile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Value;
            // A hidden radio inhibit field is always valid.
            if (!securedProfile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Visible)
            {
                return true;
            }

            bool isIndependent = securedProfile.General.SecKmfProfGenIndependentKeyList_43597.Applicable && securedProfile.General.SecKmfProfGenIndependentKeyList_43597.Value;
            AcpField<bool> radioInhibitForAstroOtarRefField = ((SecureWide.SecureWide)FeatureManager.GetFeature(Feature.SecureWide)[0]).ASTROOTAR.SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834;
            // When every profile has an independent key list, the secure-wide radio inhibit field
            // is cleared and the check passes.
            if (CheckIfAllProfilesAreIndependent())
            {
                radioInhibitForAstroOtarRefField.Value = false;
                return true;
            }

            // An independent profile passes, but first the non-independent profiles are rechecked;
            // at least one exists because the all-independent case returned above.
            if (isIndependent)
            {
                CheckNonIndependentProfilesRadioInhibit();
                return true;
            }

            // A non-independent profile fails when any other non-independent profile holds a
            // different radio inhibit value.
            foreach (SecureKMFProfile profile in presentRecset)
            {
                if (profile != securedProfile && !profile.General.SecKmfProfGenIndependentKeyList_43597.Value && profile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Value != currentValue)
                {
                    return false;
                }
            }

            // With all values agreeing, the other non-independent profiles are marked valid.
            foreach (SecureKMFProfile profile in presentRecset)
            {
                if (profile != securedProfile && !profile.General.SecKmfProfGenIndependentKeyList_43597.Value)
                {
                    profile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Valid = true;
                }
            }

            // The agreed value is written straight to the secure-wide radio inhibit field.
            radioInhibitForAstroOtarRefField.Value = currentValue;
            return true;
        }

        /// <summary>
        /// Consraint to check of all the secure kmf profiles are independent.
        /// </summary>
        /// <returns>true if all are independent.</returns>
        private static bool CheckIfAllProfilesAreIndependent()
        {
            SecureKMFProfileRecset presentRecset = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;
            // An empty recordset yields true, since no profile lacks the independent flag.
            foreach (var item in presentRecset)
            {
                if (!(item as SecureKMFProfile).General.SecKmfProfGenIndependentKeyList_43597.Value)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Constraint to validate the radio inhibit via astro otar is valid for no independent profiles.
        /// </summary>
        private static void CheckNonIndependentProfilesRadioInhibit()
        {
            SecureKMFProfileRecset presentRecset = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;
            // First throws when no non-independent profile exists, so callers must ensure one
            // does.
            var firstDependentProfile = presentRecset?.First(x => (bool)(x as SecureKMFProfile)?.General?.SecKmfProfGenIndependentKeyList_43597 == false) as SecureKMFProfile;
            if (firstDependentProfile != null)
            {
                // Any disagreement among non-independent profiles leaves their Valid flags and the
                // secure-wide field unchanged.
                foreach (SecureKMFProfile profile in presentRecset)
                {
                    if (!profile.General.SecKmfProfGenIndependentKeyList_43597.Value && profile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Value != firstDependentProfile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Value)
                    {
                        return;
                    }
                }

                foreach (SecureKMFProfile profile in presentRecset)
                {
                    if (!profile.General.SecKmfProfGenIndependentKeyList_43597.Value)
                    {
                        profile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Valid = true;
                    }
                }
                // With all values agreeing, the shared value is copied to the secure-wide radio
                // inhibit field.
                AcpField<bool> radioInhibitForAstroOtarRefField = ((SecureWide.SecureWide)FeatureManager.GetFeature(Feature.SecureWide)[0]).ASTROOTAR.SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834;
                radioInhibitForAstroOtarRefField.Value = firstDependentProfile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Value;
            }
        }

        /// <summary>
        /// Constraint to check if otar transport is not set to None.
        /// </summary>
        /// <param name="self">Secure KMF Data Transport.</param>
        /// <returns>true if it is applicable</returns>
        internal static bool ConOTARTransportIsApplicable(IAcpFeatureSection self)
        {
            SecureKMFProfile securedProfile = self.Parent as SecureKMFProfile;
            AcpListField securewideSecureWiedDialog = securedProfile.General.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            AcpListField securewideOTAROperation = securedProfile.General.RefSecureWide.General.SecWideGeneralOTAROperation_43700;
            // Applicable when secure operation is 1, or 3 with AES enabled, and the OTAR operation
            // is 2 or 3.
            return ((securewideSecureWiedDialog.Value == 1 || (securewideSecureWiedDialog.Value == 3 && securedProfile.General.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value)) && (securewideOTAROperation.Value == 2 || securewideOTAROperation.Value == 3));
        }

        /// <summary>
        /// Constraint to check if kmf broadband id is enabled.
        /// </summary>
        /// <param name="self">KMF Broadband Id is on data transport section</param>
        /// <returns>true if its valid</returns>
        internal static bool ConKMFBroadbandIdIsApplicableIsEditable(IAcpFeatureSection self)
        {
            SecureKMFProfile securedProfile = self.Parent as SecureKMFProfile;
            AcpListField securewideSecureWiedDialog = securedProfile.General.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            AcpListField securewideOTAROperation = securedProfile.General.RefSecureWide.General.SecWideGeneralOTAROperation_43700;
            // Uses the same two conditions as the OTAR transport check.
            if (securewideSecureWiedDialog.Value == 1 || (securewideSecureWiedDialog.Value == 3 && securedProfile.General.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value))
            {
                if (securewideOTAROperation.Value == 2 || securewideOTAROperation.Value == 3)
                {
                    // Within those conditions, the broadband ID is applicable only when the OTAR
                    // transport is not 0.
                    return securedProfile.DataTransport.SecKmfProfDataTransportOTARTransport.Value != 0;
                }
            }
            return false;
        }

        /// <summary>
        /// Constraint to check if kmf broadband id length is greater than 0.
        /// </summary>
        /// <param name="self">KMFBroadbandId</param>
        /// <returns>true if its valid</returns>
        internal static bool ConKMFBroadbandIdIsValid(IAcpFeatureSection self)
        {
            SecureKMFProfile securedProfile = self.Parent as SecureKMFProfile;
            // An applicable broadband ID must not be empty; a non-applicable one is never checked.
            if (securedProfile.DataTransport.SecKmfProfDataTransportKMFBroadbandId.Applicable && string.IsNullOrEmpty(securedProfile.DataTransport.SecKmfProfDataTransportKMFBroadbandId.Value))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Constraint to check if apply for TKP Enabled Parameter is visible when Secure Operation is set to Astro
        /// </summary>
        internal static bool ConAppforTKPEnabledAndUseKVLForKMF(IAcpFeatureSection self)
        {
            ASTROOTARInformation asTROOTARInformation = self as ASTROOTARInformation;
            // Visible only for ASTRO OTAR information sections under secure operation 1.
            return (asTROOTARInformation != null && asTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1);
        }

        /// <summary>
        /// Constraint to check if apply for KMFRSI and currentMessageNumberPeriod parameter is visible when Secure Operation is set to Astro and useKVL..
        /// </summary>
        internal static bool ConAppforKMFRSIandcurrentMessageNumberPeriod(IAcpFeatureSection self)
        {
            ASTROOTARInformation asTROOTARInformation = self as ASTROOTARInformation;
            AcpListField list = asTROOTARInformation.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // Visible only under secure operation 1 when the KVL option for KMF RSI and message
            // number period holds 1.
            if ((list != null) && (list.Value == 1) && (asTROOTARInformation.UseKVLForKMFRSIAndMNP.Value == 1))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Constraint to check if for distinct configuration
        /// </summary>
        internal static bool ConDistintValForTKPEnabledAndOTARRXTX(IAcpFeatureSection self)
        {
            ASTROOTARInformation astroInfoDialog = self as ASTROOTARInformation;
            SecureKMFProfile secureProfile = astroInfoDialog.Parent as SecureKMFProfile;
            // With touchless key provisioning enabled, both OTAR Rx and Tx security levels must be
            // 0; for example, Rx level 1 fails.
            if (astroInfoDialog.TouchlessKeyProvisioningEnabled)
            {
                if (astroInfoDialog.SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Value != 0
                    || astroInfoDialog.SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Value != 0)
                {
                    return false;
                }
            }
            SecureKMFProfileRecset presentRecset = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;

            // Independent profiles need not match the touchless key provisioning setting of other
            // profiles.
            if (secureProfile.General.SecKmfProfGenIndependentKeyList_43597.Value)
            {
                return true;
            }
            // Each other non-independent profile must have the same touchless key provisioning
            // value.
            foreach (SecureKMFProfile profile in presentRecset)
            {
                if (secureProfile != profile && !profile.General.SecKmfProfGenIndependentKeyList_43597.Value)
                {
                    if (astroInfoDialog.TouchlessKeyProvisioningEnabled.Value != profile.ASTROOTARInformation.TouchlessKeyProvisioningEnabled.Value)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        internal static bool ConDistintValForUseKVLForKMFRSIAndMNPAndKVLInvalidforTKP(IAcpFeatureSection self, int index)
        {
            ASTROOTARInformation astroInfo = self as ASTROOTARInformation;
            SecureKMFProfile secureProfile = astroInfo.Parent as SecureKMFProfile;
            SecureKMFProfileRecset presentRecset = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;
            // The index is the candidate list item; with touchless key provisioning enabled, item
            // 0 is not allowed.
            if (astroInfo.TouchlessKeyProvisioningEnabled.Value)
            {
                if (index == 0)
                {
                    return false;
                }
            }

            if (secureProfile.General.SecKmfProfGenIndependentKeyList_43597.Value)
            {
                return true;
            }
            // Non-independent profiles must all hold the same KVL option value.
            foreach (SecureKMFProfile profile in presentRecset)
            {
                if (secureProfile != profile && !profile.General.SecKmfProfGenIndependentKeyList_43597.Value)
                {
                    // For example, if another non-independent profile holds 1, index 0 fails here.
                    if (index != profile.ASTROOTARInformation.UseKVLForKMFRSIAndMNP.Value)
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        internal static bool ConDistinctValForMessageNumberPeriod(IAcpFeatureSection self)
        {
            ASTROOTARInformation astroInfoDialog = self as ASTROOTARInformation;
            // Any section other than ASTRO OTAR information makes the check fail.
            if (astroInfoDialog != null)
            {
                SecureKMFProfile secureProfile = astroInfoDialog.Parent as SecureKMFProfile;
                SecureKMFProfileRecset presentRecset = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;

                if (secureProfile.General.SecKmfProfGenIndependentKeyList_43597.Value)
                {
                    return true;
                }
                foreach (SecureKMFProfile profile in presentRecset)
                {
                    if (secureProfile != profile && !profile.General.SecKmfProfGenIndependentKeyList_43597.Value)
                    {
                        // The message number period must equal the value of every other
                        // non-independent profile.
                        if (astroInfoDialog.MessageNumberPeriod.Value != profile.ASTROOTARInformation.MessageNumberPeriod.Value)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            return false;
        }



        internal static bool ConDistinctValForKMFRSIAndOTARRadioID(IAcpFeatureSection self)
        {
            ASTROOTARInformation astroInfoDialog = self as ASTROOTARInformation;
            if (astroInfoDialog != null)
            {
                SecureKMFProfile secureProfile = astroInfoDialog.Parent as SecureKMFProfile;
                SecureKMFProfileRecset presentRecset = FeatureManager.GetFeature(Feature.SecureKMFProfileGeneral) as SecureKMFProfileRecset;
                int indivOtarId = secureProfile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value;
                // The KMF RSI must differ from the profile's own individual ASTRO OTAR radio ID,
                // e.g. both 100 fails, even for an independent profile.
                if (astroInfoDialog.KMFRSI.Value == indivOtarId)
                {
                    return false;
                }

                if (secureProfile.General.SecKmfProfGenIndependentKeyList_43597.Value)
                {
                    return true;
                }
                foreach (SecureKMFProfile profile in presentRecset)
                {
                    if (secureProfile != profile && !profile.General.SecKmfProfGenIndependentKeyList_43597.Value)
                    {
                        // Non-independent profiles must all share the same KMF RSI.
                        if (astroInfoDialog.KMFRSI.Value != profile.ASTROOTARInformation.KMFRSI.Value)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            return false;
        }




    }
}
