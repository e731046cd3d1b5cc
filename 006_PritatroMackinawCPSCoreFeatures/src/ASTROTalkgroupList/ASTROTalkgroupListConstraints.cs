using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    public static class ASTROTalkgroupListConstraints
    {
        /// <summary>
        /// Returns whether OTAR is in effect and, as a side effect, points every talkgroup row's
        /// key choices at the matching key list.
        /// </summary>
        internal static bool ConSecKmfProfileEnAstroOtarOtarEmcEqpdExtIsEnableAndCfgSecTypeIsHW(IAcpFeatureSection self)
        {
            General general = self as General;
            AcpListField secOperationType = general.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;

            TalkgroupList talkgroupList = (general.Parent as ASTROTalkgroupList).TalkgroupList;

            // OTAR needs both enable flags, plus secure operation 1, or 3 with AES enabled.
            bool isOtarForProfile = general.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value &&
                                    general.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value &&
                                    ((secOperationType.Value == 1) || (secOperationType.Value == 3 && general.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value));


            AcpRecRefField kmfProfileRecRef = general.AstTlkgrpLstGeneralKMFProfileIndex_A8380;

            if ((kmfProfileRecRef != null) && (kmfProfileRecRef.ReferencedNode != null))
            {
                SecureKMFProfile.SecureKMFProfile profile =
                    general.AstTlkgrpLstGeneralKMFProfileIndex_A8380.ReferencedNode as
                    SecureKMFProfile.SecureKMFProfile;


                UpdateKeySelectReferencesForKmfProfile(talkgroupList, profile, isOtarForProfile);
            }
            else if ((kmfProfileRecRef != null) && (kmfProfileRecRef.Value == 0))
            {
                UpdateKeySelectReferencesForKmfProfile(talkgroupList, null, isOtarForProfile);
            }

            return isOtarForProfile;
        }

        /// <summary>
        /// Called appropriate constraints, which updates the KeySelect References based on OTAR Status
        /// </summary>
        /// <param name="talkgroupList">ASTRO Talkgroup List</param>
        /// <param name="kmfProfile">Selected KMF Profile</param>
        /// <param name="kmfProfileIndexApplicable">Is 
        /// SecKmfProfileEnASTROOTARASTROOTAROTAREMCEqpdExtIsEnable_A7496 applicable</param>
        private static void UpdateKeySelectReferencesForKmfProfile(TalkgroupList talkgroupList, SecureKMFProfile.SecureKMFProfile kmfProfile, Boolean kmfProfileIndexApplicable)
        {
            // Default source is the secure-wide encryption key list, taken from record 0 of the
            // reference recordset.
            IAcpRecordset hwKeyList = FeatureManager.GetFeature(FeatureEnum.SecureWideReferenceRecset)[0][(int)SecureWideEmbeddedRecset.EncryptionKeyList].EmbeddedRecset;

            if (kmfProfile != null)
            {
                SecureKMFProfile.General profileGeneral = kmfProfile.General;
                SecureWide.SecureWide secureWide = profileGeneral.RefSecureWide;

                // The profile's own independent list is used only when that option is applicable,
                // set and OTAR is on; otherwise keys come from the profile's secure-wide list.
                hwKeyList = (profileGeneral.SecKmfProfGenIndependentKeyList_43597.Applicable &&
                    profileGeneral.SecKmfProfGenIndependentKeyList_43597.Value &&
                                   kmfProfileIndexApplicable) ? kmfProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset : secureWide.EncryptionKeyList.EmbeddedRecset;
            }

            foreach (FeatureNode node in talkgroupList.EmbeddedRecset as TalkgroupTableInnerRecset)
            {
                TalkgroupTableInner tlkGrpTableInner = (node as TalkgroupTableInner);
                tlkGrpTableInner.TalkgroupTableInnerSection.AstTlkgrpLstTalkgroupListKeySelectReference_A8366.SetRecset(hwKeyList);
            }
        }

        /// <summary>
        /// If 'HW Crypto Capable' is Auto then "Supported_hardware_Based_Encryption" is ‘No’ then hide all the Hardware based encryption fields and Vocoder GPDU bytes fields. In Design "Applicability" = No ===> # of Bytes is <NULL> ===> Control is Blank
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConHwCryptoCapable(IAcpFeatureSection self)
        {
            // Secure operation 0 means no hardware crypto, which hides the hardware encryption
            // fields.
            return (((self as TalkgroupTableInnerSection).RefSecureWide.General.SecWideGeneralSecureOperation_A9067).Value != 0);
        }

        /// <summary>
        /// Constraint determines if Talk Group Alias is Enabled.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTalkGroupListAliasIsEnabled(IAcpFeatureSection self)
        {
            return ((self.ParentRecset.ParentSection.Parent as ASTROTalkgroupList).General.AstTlkgrpLstGeneralTalkgroupAlias_A9277.Value);
        }

        /// <summary>
        /// If CnvTlkGrpSecureType = Secure and 'Secure Operation' is ‘Contended_Year_2009-2010’ or ‘Uncontended’ then show ‘Key Select Reference’ field and show ‘Voice Secure/Clear Strapping'
        /// If CnvTlkGrpSecureType = Clear or 'Secure Operation' is ‘None’ then hide ‘Key Select Reference’ field and hide ‘Voice Secure/Clear Strapping'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSecureOperationIsNotDisabledAndCnvTlkGrpSecureTypeIsNotClear(IAcpFeatureSection self)
        {
            TalkgroupTableInnerSection talkGroupSection = (self as TalkgroupTableInnerSection);

            // Revalidates the key select reference as a side effect, since its validity depends on
            // the same settings this rule reads.
            talkGroupSection.AstTlkgrpLstTalkgroupListKeySelectReference_A8366.CalculateValidity();

            // Both strapping and secure operation must be non-zero, which is clear and none
            // respectively.
            return (talkGroupSection.AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654.Value != 0) &&
                (talkGroupSection.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 0);
        }


        /// <summary>
        /// Recalculates the applicability and validity of the ASTRO Rx unmute rule and the validity
        /// of the ASTRO talkgroup ID of every conventional channel.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConCallConIsAstroRxUnmuteRuleValid(IAcpFeatureSection self)
        {
            // Assumes the channel recordset exists; unlike the removal code there is no null
            // check.
            IAcpRecordset cnvRecset = FeatureManager.GetFeature(FeatureEnum.CnvPerConventionalChannelRecset);
            for (int i = 0; i < cnvRecset.Count; i++)
            {
                (cnvRecset[i][(int)ConventionalChannelEmbeddedRecsetEnum.Signaling] as ConventionalPersonality.Signaling).CnvPerSignalingASTRORxUnmuteRule_A9042.CalculateApplicability();
                (cnvRecset[i][(int)ConventionalChannelEmbeddedRecsetEnum.Signaling] as ConventionalPersonality.Signaling).CnvPerSignalingASTRORxUnmuteRule_A9042.CalculateValidity();

                //Clearing Rows Validity
                IAcpRecordset freqOptionsRecset = cnvRecset[i][(int)ConventionalChannelEmbeddedRecsetEnum.FrequencyOptions].EmbeddedRecset;
                for (int k = 0; k < freqOptionsRecset.Count; k++)
                {
                    (freqOptionsRecset[k][(int)FrequencyOptionsInnerEnum.ASTROTalkgroup] as ConventionalPersonality.FrequencyOptionsInnerSection).CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.CalculateValidity();
                }
            }

            // Only refreshes other fields' state, so it always reports true.
            return true;
        }

        /// <summary>
        /// Returns true when key index is allowed for this row: always when no profile or no OTAR,
        /// or the profile uses an independent key list; otherwise only if the profile's hardware
        /// key references contain index.
        /// </summary>
        public static bool ConKeySelect8366IsValid(IAcpFeatureSection self, int index)
        {
            General general =
                 (self.Parent.Parent.ParentSection.Parent as ASTROTalkgroupList).General;

            // Key Select might not be applicable directly
            if (general.AstTlkgrpLstGeneralKMFProfileIndex_A8380.Value == 0)
            {
                return true;
            }

            if (!general.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value ||
                !general.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value ||
                ((general.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 1) &&
                 ((general.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 3) || !general.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value)))
            {
                return true;
            }


            // If the kmf profile has selected independent key list source, it is applicable
            AcpRecRefField kmfRef = general.AstTlkgrpLstGeneralKMFProfileIndex_A8380;
            if (kmfRef.RefRecset != null && kmfRef.ReferencedNode != null && kmfRef.Value > 0)
            {
                // We need to check against the actual kmf profile value, as in comparator mode
                // the reference might be <ZONE_RESERVED>
                SecureKMFProfile.SecureKMFProfile kmfProfile = kmfRef.ReferencedNode as SecureKMFProfile.SecureKMFProfile;

                if (kmfProfile != null && kmfProfile.General != null)
                {
                    AcpField<bool> ridValue = kmfProfile.General.SecKmfProfGenIndependentKeyList_43597;

                    // It has to be both set and applicable
                    if (ridValue.Value && ridValue.Applicable)
                    {
                        return true;
                    }
                }
            }


            // A dangling profile reference yields null, which makes the loop below skip and the
            // key invalid.
            IAcpRecordset embeddedSecureHardwareKeyListRecset = (general.AstTlkgrpLstGeneralKMFProfileIndex_A8380.ReferencedNode == null) ? null :
                general.AstTlkgrpLstGeneralKMFProfileIndex_A8380.ReferencedNode[(int)SecureKMFProfile.SecKmfProfileFieldEnum.
                        SecureHardwareEncryptionKeyReferencesList].EmbeddedRecset;

            for (int i = 0; ((embeddedSecureHardwareKeyListRecset != null) && (i < embeddedSecureHardwareKeyListRecset.Count)); i++)
            {
                SecureKMFProfile.SecureHardwareEncryptionKeyReferencesListInnerSection keySelectRefSection = embeddedSecureHardwareKeyListRecset[i][(int)SecureHardwareEncryptionKeyReferencesListEnum.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194] as SecureKMFProfile.SecureHardwareEncryptionKeyReferencesListInnerSection;
                if (keySelectRefSection != null && keySelectRefSection.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value == index)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
