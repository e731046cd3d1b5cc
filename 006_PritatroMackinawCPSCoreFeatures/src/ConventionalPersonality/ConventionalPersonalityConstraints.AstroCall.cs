/*
 * Static predicates that decide whether conventional-personality fields and their list options are
 * valid or applicable, plus one method that queues data changes. Each predicate starts from the
 * section passed as self, walks up to its parent ConventionalPersonality, and reads its Rx/Tx
 * voice signal types, the conventional system it references, that system's data profile, and
 * global records fetched through FeatureManager. Methods that take an index judge one option of a
 * list field; the others judge the whole field. No state is kept between calls, so the result
 * depends only on the current record values. ConRevertTypeIsRevertChannelAndNonDynamicZone also
 * recalculates the revert channel's validity, and
 * ConIncidentSignalingTypeSetFiregroundSectorIDValue adds reset tasks for channels across all
 * zones to the caller's container task.
 */
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using System;
using System.Linq;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Check if auto key select is valid
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConDvrsAgKeySelValid(IAcpFeatureSection self, int index)
        {
            // The parent personality supplies the per-channel OTAR setting, the Rx signal type and
            // the KMF profile reference; index is compared below against the hardware key
            // references in that profile.
            ConventionalPersonality conPersonality = self.Parent as ConventionalPersonality;
            // The first record of feature 2021, read as SecureWide, holds the radio-wide secure
            // settings that every personality shares.
            SecureWide.SecureWide secureWide = SeldeTro.FeatureManager.GetFeature(2021)[0] as SecureWide.SecureWide;

            AcpField<bool> secWideOtarEnable = secureWide.General.SecWideGeneralOTAREnable_A7966;
            AcpField<bool> secWideOtarAstroEnable = secureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496;
            AcpField<bool> conPerAstroOtar = conPersonality.Secure.CnvPerSecureASTROOTAR_A7493;
            AcpListField rxVoiceSignalTypeField = conPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            // The result of IsSecureOperationHardwareOrSoftwareWithAESorDES is one of the five
            // conditions that must all hold before the key list is consulted.
            bool enableG56Conditon = IsSecureOperationHardwareOrSoftwareWithAESorDES(secureWide);


            AcpRecRefField kmfProfileIndexField = conPersonality.Secure.CnvPerSecureKMFProfileIndex_A8381;


            // If any one of these is off (personality ASTRO OTAR, the helper result, a non-None Rx
            // type, secure-wide ASTRO OTAR, general OTAR), every index is accepted. For example,
            // with Rx type None the method returns true before the KMF profile is touched.
            if (!conPerAstroOtar.Value || !enableG56Conditon || (int)rxVoiceSignalTypeField == (int)RxVoiceSignalType.RxVoiceSignalType_None || !secWideOtarAstroEnable.Value || !secWideOtarEnable.Value)
            {
                return true;
            }

            // All OTAR conditions hold but no KMF profile is referenced, so no key can match and
            // every index is rejected.
            if (kmfProfileIndexField.ReferencedNode == null)
            {
                return false;
            }

            // Slot 10126 of the referenced profile holds the embedded list of decryption key
            // entries scanned in the loop below.
            Recordset decryptionKeys = kmfProfileIndexField.ReferencedNode[10126].EmbeddedRecset as Recordset;

            if (decryptionKeys == null)
            {
                return false;
            }

            // Only a profile reference with a positive value is checked for an independent key
            // list.
            if (kmfProfileIndexField.RefRecset != null &&
                kmfProfileIndexField.ReferencedNode != null &&
                kmfProfileIndexField.Value > 0
                 )
            {
                // If the profile's independent key list is both set and applicable, any index is
                // accepted without scanning the key entries.
                SecureKMFProfile.SecureKMFProfile vKMF = kmfProfileIndexField.ReferencedNode as SecureKMFProfile.SecureKMFProfile;

                if (vKMF != null && vKMF.General != null)
                {
                    AcpField<bool> independentKeyField = vKMF.General.SecKmfProfGenIndependentKeyList_43597;
                    if (independentKeyField.Value && independentKeyField.Applicable)
                    {
                        return true;
                    }
                }
            }

            // Accepts index as soon as an entry's hardware key reference equals it. For example,
            // with references 3 and 7, index 7 returns true and index 5 falls through to false.
            foreach (FeatureNode key in decryptionKeys)
            {
                // Slot 10127 of each key node holds the section that carries its hardware key
                // reference.
                SecureHardwareEncryptionKeyReferencesListInnerSection keyReferenceSection = ((IAcpFeatureNode)key)[10127]
                                                                                             as SecureHardwareEncryptionKeyReferencesListInnerSection;
                if (keyReferenceSection.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value == index)
                {
                    return true;
                }
            }

            // No entry matched, which includes an empty key list.
            return false;
        }

        /// <summary>
        /// Rejects mixed vote scan only while it is enabled and the referenced ASTRO system
        /// conflicts with it; with mixed vote scan off, both branches fail and the result is true.
        /// </summary>
        internal static bool conSetMixedVoteScanEnValid(IAcpFeatureSection self)
        {
            Features feature = self as Features;

            ConventionalPersonality conPersonality = self.Parent as ConventionalPersonality;

            AcpListField rxVoiceSignalTypeField = conPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            AcpField<bool> mixedVoteScanEnableField = feature.CnvPerFeaturesMixedVoteScanEnable_A38723;

            // Without a referenced ASTRO system there is nothing to conflict with, and the field
            // is valid.
            ConventionalSystem.ConventionalSystem conSys = conPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            
            if (conSys != null)
            {
                // Two conflicting setups: an ASTRO IP system with any Rx signal type other than
                // None, or an RSI-enabled system with Rx type Site_AND_TDA.
                if (conSys.General.CnvSysGeneralSystemType_A13262.Value == (int)SystemTypeList.General_ASTRO_IP &&
                    (int)rxVoiceSignalTypeField != (int)RxVoiceSignalType.RxVoiceSignalType_None &&
                    mixedVoteScanEnableField.Value == true)
                {
                    return false;
                }
                else if ((bool)conSys.General.ConvConfigConvSystemFeatRSISys_A41838 == true &&
                    (int)rxVoiceSignalTypeField == (int)RxVoiceSignalType.RxVoiceSignalType_Site_AND_TDA &&
                 mixedVoteScanEnableField.Value == true)
                {
                    return false;
                }
            }


            // Reached when there is no system, when neither conflict holds, or when mixed vote
            // scan is off.
            return true;
        }


        /// <summary>
        /// Verify if the reference (zone record) value is valid
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool ConZoneReferencedIsNormalOrDynamicOneBased(IAcpFeatureSection self, int index)
        {
            // index is a one-based position in the referenced zone list; 0 means no zone is
            // selected and is always accepted.
            if (index == 0)
            {
                return true;
            }

            bool isValid = true;

            AcpRecRefField relatedField = null;
            ZoneChannelAssignment.ZoneChannelAssignment zoneChannelAssignment = null;
            // The zone reference field is chosen by the section type: HomeMode, Signaling,
            // OTACInnerSection or ConsolidatedActionsInnerSection.
            if (self is HomeMode)
            {
                relatedField = (self as HomeMode).RadErgoWideHomeModeZone_A9691;
            }
            else if (self is Signaling)
            {
                relatedField = (self as Signaling).CnvPerSignalingRevertZone_A13269;
            }
            else if (self is OTACInnerSection)
            {
                relatedField = (self as OTACInnerSection).CnvWideASTROOTACZone_A8645;
            }
           
            else if (self is ConsolidatedActionsInnerSection)
            {
                relatedField = (self as ConsolidatedActionsInnerSection).RadioErgoConfigACGeneralZone_A36592;
            }


            // Indices outside 1..Count are accepted unchecked. For example, with 4 zones index 5
            // returns true, while index 4 goes on to inspect the zone at position 3.
            if (index < 0 || index > relatedField.RefRecset.Count)
            {
                return true;
            }


            if (relatedField != null)
            {
                // Subtracting one maps the one-based index onto the zero-based recordset.
                zoneChannelAssignment = relatedField.RefRecset[index - 1] as ZoneChannelAssignment.ZoneChannelAssignment;
            }

            if (zoneChannelAssignment != null)
            {
                // A zone is rejected if it is a dynamic zone or if its RSI mode is anything other
                // than RSI. A zone without an RSI section is checked only for being dynamic.
                if ((bool)zoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257 == true || (zoneChannelAssignment.RSI != null && (int)zoneChannelAssignment.RSI.ZoneChannelAssignmentRSIMode_A41831 != ZoneChannelAssignmentRSIModes.ZoneChannelAssignmentRSIMode_RSI))
                {
                    isValid = false;
                }

            }

            // Stays true unless the zone found was rejected above; a record that is not a
            // ZoneChannelAssignment leaves it true.
            return isValid;
        }


        /// <summary>
        /// Check if revert type and system is valid
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConRevertTypeIsRevertChannelAndNonDynamicZone(IAcpFeatureSection self)
        {
            // self is expected to be the personality's Signaling section, which holds the revert
            // zone, revert channel, revert type and the system references.
            Signaling signaling = self as Signaling;

            // The Tx voice signal type picks which system reference is consulted in the
            // emergency-only branch.
            AcpListField txVoiceSignalTypeField = (self.Parent as ConventionalPersonality).TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;

            ZoneChannelAssignment.ZoneChannelAssignment zoneChannelAssignment = signaling.CnvPerSignalingRevertZone_A13269.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment;

            //Check zone
            if (zoneChannelAssignment != null && zoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
            {
                // A dynamic revert zone rejects the setup whatever the revert type is.
                return false;
            }

            // Recalculates the revert channel field's validity on every call that passes the zone
            // check, before the revert type is examined.
            signaling.CnvPerSignalingRevertChannel_A13267.CalculateValidity();


            // Starts false, so any revert type other than EmergencyOnly returns false.
            bool conditionReturnFlag = false;
            if (signaling.CnvPerSignalingRevertType_A8953.Value == RevertType.RevertType_EmergencyOnly) //If the revert type is emergency only
            {
                // With emergency-alarm signaling and Tx type None, the system referenced by the
                // system-number field must have an emergency profile other than None.
                if (signaling.CnvPerSignalingSignalingType_A9129.Value == (int)SignalingType.SignalingType_EmergencyAlarms //And the signaling type is emergency alarm
                    && (int)txVoiceSignalTypeField == (int)TxVoiceSignalType.TxVoiceSignalType_None)
                {
                    ConventionalSystem.ConventionalSystem conventionalSystem = signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem.ConventionalSystem; //If the emergency profile of the system is not none
                    if (conventionalSystem != null && (int)conventionalSystem.General.CnvSysGeneralEmergencyProfileSelection_A19421 != EmergencyProfileSelection.EmergencyProfileSelection_None)
                    {
                        conditionReturnFlag = true; //The return flag should also be true
                    }
                }
                else if ((int)txVoiceSignalTypeField == (int)TxVoiceSignalType.TxVoiceSignalType_ASTRO) //If the transmit voice signaling type is ASTRO
                {
                    ConventionalSystem.ConventionalSystem conventionalSystem = signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
                    if (conventionalSystem != null && (int)conventionalSystem.General.CnvSysGeneralEmergencyProfileSelection_A19421 != EmergencyProfileSelection.EmergencyProfileSelection_None)
                    {
                        conditionReturnFlag = true; //The return flag also should be true.
                    }
                }
            }
            // True only for EmergencyOnly revert with one of the two setups above resolving to a
            // system whose emergency profile is not None.
            return conditionReturnFlag;
        }

        /// <summary>
        /// Check if Smart PTT Type is applicable and accessible 
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool conIsSmartPTTTypeApplicable(IAcpFeatureSection self)
        {
            // Smart PTT type is applicable unless one of the two conditions below holds.
            ConventionalPersonality selfViewEntry = null;
            selfViewEntry = self.Parent as ConventionalPersonality;

            //get Conven sys COnfig field valid value.
            AcpRecRefField conSysConfig = selfViewEntry.Signaling.CnvPerSignalingASTROSystem_A7498;

            // Access the ASTROSystem field using the conventional system record assocciated with these feature
            ConventionalSystem.ConventionalSystem conSysRecord = (ConventionalSystem.ConventionalSystem)conSysConfig.ReferencedNode;

            // if the RSI system feature of the selected system is enabled and the rx signal type is site and TDA then apply constraint
            if ((conSysRecord != null) && (selfViewEntry.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)RxVoiceSignalType.RxVoiceSignalType_Site_AND_TDA) &&
                  conSysRecord.General.ConvConfigConvSystemFeatRSISys_A41838.Value == true)
                return false;

            // Receive-only personalities also make the field not applicable; this check runs only
            // when the RSI condition above did not already return.
            if (selfViewEntry.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
            {
                return false;
            }

            // if no constraints are satisfied this field not dependent.
            return true;
        }

        internal static bool ConFiregroundRegistrationIsValid(IAcpFeatureSection self)
        {
            Features features = self as Features;

            // With fireground registration off there is nothing to constrain.
            if (!features.CnvPerFeaturesFiregroundRegistration_A33242.Value)
            {
                return true;
            }

            // Registration requires the incident signaling type to be UHF2 or VHF; any other type
            // rejects it.
            if (features.ConPerFeatureIncidentSignalingType_A41507.Value != (int)ConPerFeatureIncidentSignalingTypeList.ConPerFeatureIncidentSignalingType_UHF2
                && features.ConPerFeatureIncidentSignalingType_A41507.Value != (int)ConPerFeatureIncidentSignalingTypeList.ConPerFeatureIncidentSignalingType_VHF)
            {
                return false;
            }

            // The remaining rules depend on the ASTRO system referenced by the parent
            // personality's Signaling section.
            FeatureNode conSysNode = (features.Parent as ConventionalPersonality).Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;

            if(conSysNode != null)
            {
                ConventionalSystem.ConventionalSystem conSys = conSysNode as ConventionalSystem.ConventionalSystem;

                // CAI data registration on the system must be off for every data profile type.
                bool isCAIRegistrationOn = conSys.Features.CnvSysFeaturesCAIDataRegistration_A7585.Value;
                DataProfiles.DataProfiles dataProf = conSys.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;

                if(dataProf != null)
                {
                    // For QC1, Phase1 or GPRS data profiles, ARS mode must also be Disabled. For
                    // example, a GPRS profile with ARS enabled rejects registration even when CAI
                    // registration is off.
                    if (dataProf.General.DataProfGeneralDataProfileType_A21320.Value == (int)DataProfGeneralDataProfileType.DataProfGeneralDataProfileType_QC1 ||
                        dataProf.General.DataProfGeneralDataProfileType_A21320.Value == (int)DataProfGeneralDataProfileType.DataProfGeneralDataProfileType_Phase1 ||
                        dataProf.General.DataProfGeneralDataProfileType_A21320.Value == (int)DataProfGeneralDataProfileType.DataProfGeneralDataProfileType_GPRS)
                    {
                        return !isCAIRegistrationOn && dataProf.Features.DataProfFeaturesARSMode_A7465.Value == DataProfFeaturesARSModes.DataProfFeaturesARSMode_Disabled;
                    }
                }

                // Any other profile type, or no data profile at all, depends only on CAI
                // registration being off.
                return !isCAIRegistrationOn;
            }

            // Registration is on but no system is referenced, so it is rejected.
            return false;
        }

        internal static bool ConTxVoiceTypeIsApplicable(IAcpFeatureSection self)
        {
            Features features = self as Features;

            // Applicable only for the same UHF2 and VHF incident signaling types that
            // ConFiregroundRegistrationIsValid accepts.
            return features.ConPerFeatureIncidentSignalingType_A41507.Value == (int)ConPerFeatureIncidentSignalingTypeList.ConPerFeatureIncidentSignalingType_UHF2
                || features.ConPerFeatureIncidentSignalingType_A41507.Value == (int)ConPerFeatureIncidentSignalingTypeList.ConPerFeatureIncidentSignalingType_VHF;
        }

        internal static bool ConTxVoiceTypeIsValid(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality thisPersonalityRec = self.Parent as ConventionalPersonality;
            // The selective call Rx/Tx option decides index 1 below.
            AcpListField tgvSelctiveCallOptionField = thisPersonalityRec.ASTROCall.CnvPerASTROCallSelectiveCallRxTx_A9114;

            Features features = self as Features;
           

            // When self is not the Features section, the personality's own Features section is
            // used instead.
            if (features == null)
            {
                features = thisPersonalityRec.Features;
            }

            // Option 0 is rejected only under VHF incident signaling.
            if (index == 0)
            {
                return !(features.ConPerFeatureIncidentSignalingType_A41507.Value == (int)ConPerFeatureIncidentSignalingTypeList.ConPerFeatureIncidentSignalingType_VHF);
            }

            if (index == 1)
            {
                // Option 1 needs Rx type ASTRO, talkgroup disabled and selective call set to
                // RxOnly or RxAndTx.
                return thisPersonalityRec.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)RxVoiceSignalType.RxVoiceSignalType_ASTRO
                       && !(bool)thisPersonalityRec.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272
                       && (tgvSelctiveCallOptionField.Value == (int)CnvPerASTROCallSelectiveCallRxTx.CnvPerASTROCallSelectiveCallRxTx_RxOnly
                       || tgvSelctiveCallOptionField.Value == (int)CnvPerASTROCallSelectiveCallRxTx.CnvPerASTROCallSelectiveCallRxTx_RxAndTx);
                       
            }

            // Any other option index is accepted.
            return true;
        }

        internal static bool ConIncidentSignalingTypeIsValid(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality thisPersonalityRec = self.Parent as ConventionalPersonality;
            // Global secure settings, read only for index 1.
            SecureWide.SecureWide secureWideSec = SeldeTro.FeatureManager.GetFeature(2021)[0] as SecureWide.SecureWide;
            ConventionalSystem.ConventionalSystem convSys = thisPersonalityRec.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;

            // Option 0 is accepted before the data profile check, so it is always valid.
            if (index == 0)
            {
                return true;
            }

            if (convSys != null)
            {
                DataProfiles.DataProfiles dataProf = convSys.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;
                if (dataProf != null)
                {
                    // A GPRS or Phase1 data profile on the referenced system rejects every nonzero
                    // index, including indices above 3.
                    if (dataProf.General.DataProfGeneralDataProfileType_A21320.Value == (int)DataProfGeneralDataProfileType.DataProfGeneralDataProfileType_GPRS
                        || dataProf.General.DataProfGeneralDataProfileType_A21320.Value == (int)DataProfGeneralDataProfileType.DataProfGeneralDataProfileType_Phase1)
                    {
                        return false;
                    }
                }

            }

            if (index == 1)
            {
                // Option 1 needs ASTRO on both Rx and Tx, talkgroup off, synced-data-call
                // signaling, selective call RxOnly or RxAndTx, no ASTRO IP system (a missing
                // system counts as not ASTRO IP), and either secure operation None or clear-only
                // strapping.
                return (thisPersonalityRec.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)RxVoiceSignalType.RxVoiceSignalType_ASTRO)
                     && (thisPersonalityRec.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)TxVoiceSignalType.TxVoiceSignalType_ASTRO)
                     && !(bool)thisPersonalityRec.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272
                     && thisPersonalityRec.Signaling.CnvPerSignalingSignalingType_A9129.Value == (int)SignalingType.SignalingType_SyncedDataCall
                     && (thisPersonalityRec.ASTROCall.CnvPerASTROCallSelectiveCallRxTx_A9114.Value == (int)CnvPerASTROCallSelectiveCallRxTx.CnvPerASTROCallSelectiveCallRxTx_RxOnly
                       || thisPersonalityRec.ASTROCall.CnvPerASTROCallSelectiveCallRxTx_A9114.Value == (int)CnvPerASTROCallSelectiveCallRxTx.CnvPerASTROCallSelectiveCallRxTx_RxAndTx)
                     && (convSys == null || convSys.General.CnvSysGeneralSystemType_A13262.Value != (int)SystemTypeList.General_ASTRO_IP)
                     && (secureWideSec.General.SecWideGeneralSecureOperation_A9067.Value == SecWideGeneralSecureOperationValues.SecWideGeneralSecureOperation_None
                         || thisPersonalityRec.Secure.CnvPerSecureSecureClearStrapping1_A9090.Value == CnvPerSecureSecureClearStrapping1Values.CnvPerSecureSecureClearStrapping1_ClearOnly);
            }

            if (index == 2)
            {
                // Option 2 needs phone operation off, Tx type ASTRO, and a system that is missing
                // or not ASTRO IP.
                return (int)thisPersonalityRec.Phone.CnvPerPhonePhoneOperation_A8703 == (int)CnvPerPhonePhoneOperationValues.CnvPerPhonePhoneOperation_No
                    && thisPersonalityRec.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)TxVoiceSignalType.TxVoiceSignalType_ASTRO
                    && (convSys == null || convSys.General.CnvSysGeneralSystemType_A13262.Value != (int)SystemTypeList.General_ASTRO_IP);
            }

            if (index == 3)
            {
                // Option 3 is the strictest: it requires a referenced Cc_PlusDc system, so a
                // missing system rejects it, plus ASTRO Rx and Tx, digital-and-analog Tx voice,
                // emergency-alarm signaling, phone off and repeater access off.
                return (int)thisPersonalityRec.Phone.CnvPerPhonePhoneOperation_A8703 == (int)CnvPerPhonePhoneOperationValues.CnvPerPhonePhoneOperation_No
                    && thisPersonalityRec.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)RxVoiceSignalType.RxVoiceSignalType_ASTRO
                    && thisPersonalityRec.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)TxVoiceSignalType.TxVoiceSignalType_ASTRO
                    && thisPersonalityRec.Features.CnvPerFeaturesTxVoiceType_A9573.Value == CnvPerFeaturesTxVoiceTypeValues.CnvPerFeaturesTxVoiceType_DigitalVoiceAnalogVoice
                    && convSys != null
                    && convSys.General.CnvSysGeneralSystemType_A13262.Value == (int)SystemTypeList.General_Cc_PlusDc
                    && thisPersonalityRec.Signaling.CnvPerSignalingSignalingType_A9129.Value == (int)SignalingType.SignalingType_EmergencyAlarms
                    && !thisPersonalityRec.RAC.CnvPerRACRepeaterAccess_A8939.Value;
            }

            // Indices beyond 3 pass unless the data profile check above rejected them.
            return true;
        }

        /// <summary>
        /// Tactical Inhibit constraints
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConTacticalInhibitEnAndTxSignalTypeIsAstro(IAcpFeatureSection self)
        {
            // The first record of feature 2045, read as RadioWideRecset, supplies section 10102,
            // the radio-wide user information and passwords that hold the tactical inhibit switch.
            var userInformationAndPassword = ((SeldeTro.FeatureManager.GetFeature(2045)
                             as RadioWideRecset)[0][10102]) as UserInformationAndPasswords;
            
            bool userInfoTacticalInhibitValue = userInformationAndPassword.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value;

            // With radio-wide tactical inhibit off, the field is false for every personality.
            if (!userInfoTacticalInhibitValue)
            {
                return false;
            }

            ConventionalPersonality expandConPer = self.Parent as ConventionalPersonality;
            AcpRecRefField refSigSystem = expandConPer.Signaling.CnvPerSignalingASTROSystem_A7498;

            // A personality with Rx type None gets false before its system is looked at.
            if (expandConPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)RxVoiceSignalType.RxVoiceSignalType_None)
            {
                return false;
            }

            ConventionalSystem.ConventionalSystem convSys = refSigSystem.ReferencedNode as ConventionalSystem.ConventionalSystem;

            if (convSys != null)
            {
                // ASTRO IP systems are excluded.
                if (convSys.General.CnvSysGeneralSystemType_A13262.Value == (int)SystemTypeList.General_ASTRO_IP)
                {
                    return false;
                }

                DataProfiles.DataProfiles dataProfile = convSys.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;

                if (dataProfile != null)
                {
                    // A data profile with the ATAK flag set excludes the field; a system with no
                    // data profile passes this step.
                    if (dataProfile.Features.DataProfFeaturesAtakField.Value)
                    {
                        return false;
                    }
                }

            }
            else
            {
                // Without a referenced ASTRO system the result is false.
                return false;
            }

            // Reached only with tactical inhibit on, Rx not None, and a non-ASTRO-IP system whose
            // data profile is missing or has ATAK off.
            return true;
        }

        /// <summary>
        /// Check if secure operation is available for the conventional personality
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConSecureOperationIsNotDisabledForConPer(IAcpFeatureSection self)
        {
            Secure secure = self as Secure;
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;

            // A missing system reference skips the RSI check and leaves only the secure-wide test.
            ConventionalSystem.ConventionalSystem convSys = (ConventionalSystem.ConventionalSystem)conPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;

            if (convSys != null)
            {
                // An RSI system combined with Rx type Site_AND_TDA disables secure operation for
                // this personality.
                if ((int)conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 == (int)RxVoiceSignalType.RxVoiceSignalType_Site_AND_TDA
                    && (bool)convSys.General.ConvConfigConvSystemFeatRSISys_A41838 == true)
                {
                    return false;
                }
            }

            // Radio-wide secure operation None, reached through the section's secure-wide
            // reference, disables it for every personality.
            if((int)secure.RefSecureWide.General.SecWideGeneralSecureOperation_A9067 == SecWideGeneralSecureOperationValues.SecWideGeneralSecureOperation_None)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// set ASTRO Call Remote Monitor Frequency Option
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool cnvPerASTROCallRemotemonitorfrequencyoptionIsApplicable(IAcpFeatureSection self)
        {

            ConventionalPersonality recordinner = self.Parent as ConventionalPersonality;

            // A personality that does not receive has no remote monitor frequency option.
            if (recordinner.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044Value == (int)RxVoiceSignalType.RxVoiceSignalType_None)
            {
                return false;
            }

            // Applicable for the RemoteMonitor, RemoteControl and RemoteStatusRequest tactical
            // operations; any other operation, such as None, makes it not applicable.
            return recordinner.ASTROCall.CnvPerASTROCallTacticalServicesOperation.Value == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteMonitor ||
               recordinner.ASTROCall.CnvPerASTROCallTacticalServicesOperation.Value == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteControl ||
                recordinner.ASTROCall.CnvPerASTROCallTacticalServicesOperation.Value == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteStatusRequest;
        }


        /// <summary>
        /// CnvPerASTROCallEncodeDecodeIsValid
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool ConStunEncodeDecodeBasedOnRxTxOption(IAcpFeatureSection self, int index)
        {
            // Index 0 is encode, 1 is decode, and 2 and 3 are Tx-side options, judged by the rules
            // below.
            ConventionalPersonality conPre = self.Parent as ConventionalPersonality;

            //Encode is always enabled
            if (index == 0)
            {
                // Encode is accepted before the system and data profile checks.
                return true;
            }

            //Checks if the in the conventional system, the PS Data profile is enabled
            ConventionalPersonality thisPersonality = (self.Parent as ConventionalPersonality);
            // When no ASTRO system is referenced, the data profile checks are skipped and only the
            // Rx/Tx rules apply.
            ConventionalSystem.ConventionalSystem convSys = thisPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;

            if (convSys != null)
            {
                DataProfiles.DataProfiles dataProf = convSys.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;
                // For example, a profile with source IP auto-generation on, target auto-generation
                // off and PSData packet mode passes; turning target auto-generation on rejects
                // every nonzero index.
                if (dataProf != null)
                {
                    //If Target IP and Source IP are not Auto Generate, decode is disabled.
                    //If  Auto Generate Source IP is not enabled, the feauture is invalid. Radio cannot generate Source IP of device
                    if (!dataProf.General.DataProfGeneralAutoGenerateIPAddress_A19320.Value
                        || dataProf.General.DataProfGeneralAutoGenerateTargetIPAddress_A41697.Value
                        || (int)dataProf.General.DataProfGeneralPacketDataMode_A8689 != DataProfGeneralPacketDataModes.DataProfGeneralPacketDataMode_PSData)
                    {
                        return false;
                    }
                }

                else
                {
                    // A referenced system without a data profile rejects every nonzero index.
                    return false;
                }
            }


            //Decode is checked when Rx is enabled
            if (conPre.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)RxVoiceSignalType.RxVoiceSignalType_None && index == 1)
            {
                // Decode is allowed whenever the personality receives anything other than None.
                return true;
            }

            //If Tx is enabled, but only if the encode or decode is enabled
            if (conPre.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)TxVoiceSignalType.TxVoiceSignalType_ASTRO)
            {
                // Options 2 and 3 are allowed only when Tx voice is ASTRO.
                if ((index == 2) || index == 3)
                {
                    return true;
                }
            }

            // Everything else is rejected, such as decode with Rx type None or any index above 3.
            return false;
        }
        ///<summary>
        /// CnvPerASTROCallTacticalServicesOperation
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool ConTacticalServicesOperationIsValid(IAcpFeatureSection self, int index)
        {
            // index is compared with the tactical services operation option values.
            ConventionalPersonality conPersonality = self.Parent as ConventionalPersonality;

            //If the value is None, it doesn't matter what the options in the ACP are, always apply the state
            if (index == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_None)
            {
                // The None option is always valid, whatever the system and signal types are.
                return true;
            }

            // Without a referenced system every non-None option is rejected.
            ConventionalSystem.ConventionalSystem conSys = conPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            if (conSys != null)
            {
                if (conPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)RxVoiceSignalType.RxVoiceSignalType_Site_AND_TDA
                    || conPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)RxVoiceSignalType.RxVoiceSignalType_ASTRO)
                {
                    // RemoteMonitor needs Rx type Site_AND_TDA or ASTRO on a system that is not
                    // ASTRO IP.
                    if (conSys.General.CnvSysGeneralSystemType_A13262.Value != (int)SystemTypeList.General_ASTRO_IP
                        && index == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteMonitor)
                    {
                        return true;
                    }
                }

                //For Remote control and status request, it must be a digital ASTRO system
                if (conPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)TxVoiceSignalType.TxVoiceSignalType_ASTRO
                        && conSys.General.CnvSysGeneralSystemType_A13262.Value != (int)SystemTypeList.General_ASTRO_IP)
                {
                    // RemoteControl and RemoteStatusRequest instead need Tx type ASTRO on a
                    // non-ASTRO-IP system. For example, Rx ASTRO with Tx None allows RemoteMonitor
                    // but neither of these.
                    if (index == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteControl ||
                    index == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteStatusRequest)
                    {
                        return true;
                    }
                }
            }

            // Reached by any non-None option whose rule above did not hold.
            return false;
        }

        /// <summary>
        /// Controls applicabilties for Remote monitore options
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConTacticalServicesOperationIsApplicable(IAcpFeatureSection self)
        {
            ConventionalPersonality conPersonality = self.Parent as ConventionalPersonality;

            // The tactical services operation field applies only to personalities that receive.
            if (conPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044Value == (int)RxVoiceSignalType.RxVoiceSignalType_None)
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// ConRadioUninhibitDecodeActionIsValid
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool ConRadioUninhibitDecodeActionIsValid(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality conPersonality = self.Parent as ConventionalPersonality;
            ASTROCall astroCall = self as ASTROCall;

            // Only the RadioUninhibit option is restricted; every other index passes.
            if (index == CnvPerASTROCallRadioUninhibitDecodeOption.CnvPerASTROCallRadioUninhibitDecodeOption_RadioUninhibit)
            {
                // RadioUninhibit needs radio lock on and either a mandatory password or a
                // non-empty unlock password. For example, lock on, mandatory off and an empty
                // unlock password rejects it.
                if (astroCall.RefRadioLock.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.Value &&
                    (astroCall.RefRadioLock.UserInformationAndPasswords.RadWideUserInformationandPasswordsMandatoryPassword_A8461.Value ||
                    (!astroCall.RefRadioLock.UserInformationAndPasswords.RadWideUserInformationandPasswordsMandatoryPassword_A8461.Value &&
                    !Convert.ToBoolean(String.IsNullOrEmpty(astroCall.RefRadioLock.UserInformationAndPasswords.RadWideUserInformationandPasswordsUnlockPassword_A8690.Value)))))
                {
                } else
                {
                    return false;
                }

            }

            // Also reached when RadioUninhibit meets the radio lock condition.
            return true;
        }

        /// <summary>
        /// ConRadioUninhibitDecodeActionIsApplicable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConRadioUninhibitDecodeActionIsApplicable(IAcpFeatureSection self)
        {
            ConventionalPersonality conPersonalityA = self.Parent as ConventionalPersonality;
            ASTROCall astrocall = self as ASTROCall;

            // Not applicable to personalities with Rx type None.
            if (conPersonalityA.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044Value == (int)RxVoiceSignalType.RxVoiceSignalType_None)
            {
                return false;
            }

            // Unlike the remote monitor time and frequency options, RemoteControl does not make
            // this field applicable; only RemoteMonitor and RemoteStatusRequest do.
            if (astrocall.CnvPerASTROCallTacticalServicesOperation.Value == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteMonitor ||
                astrocall.CnvPerASTROCallTacticalServicesOperation.Value == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteStatusRequest)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// cnvPerASTROCallRemoteMonitorTxRxTimeIsApplicable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool cnvPerASTROCallRemoteMonitorTxRxTimeIsApplicable(IAcpFeatureSection self)
        {

            ConventionalPersonality sectionSelftest = self.Parent as ConventionalPersonality;

            // Not applicable to personalities with Rx type None.
            if (sectionSelftest.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044Value == (int)RxVoiceSignalType.RxVoiceSignalType_None)
            {
                return false;
            }

           // Uses the same three tactical operations as the remote monitor frequency option.
           return sectionSelftest.ASTROCall.CnvPerASTROCallTacticalServicesOperation.Value == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteMonitor ||
               sectionSelftest.ASTROCall.CnvPerASTROCallTacticalServicesOperation.Value == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteControl ||
                sectionSelftest.ASTROCall.CnvPerASTROCallTacticalServicesOperation.Value == (int)CnvPerASTROCallTacticalServicesOperationOption.CnvPerASTROCallTacticalServicesOperationOption_RemoteStatusRequest;
        }

        /// <summary>
        /// CnvPerASTROCallEncodeDecodeIsValid
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool ConKillEncodeDecodeBasedOnRxTxOption(IAcpFeatureSection self, int index)
        {
            // Applies the same rules as ConStunEncodeDecodeBasedOnRxTxOption, step for step, to
            // the kill option list.
            ConventionalPersonality conPre = self.Parent as ConventionalPersonality;

            //Encode is always enabled
            if (index == 0)
            {
                // Encode is accepted before any system check.
                return true;
            }

            //Checks if the in the conventional system, the PS Data profile is enabled
            ConventionalPersonality thisPersonality = (self.Parent as ConventionalPersonality);
            // With no referenced system the data profile checks are skipped.
            ConventionalSystem.ConventionalSystem convSys = thisPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;

            if (convSys != null)
            {
                DataProfiles.DataProfiles dataProf = convSys.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;
                if (dataProf != null)
                {
                    //If Target IP and Source IP are not Auto Generate, decode is disabled.
                    //If  Auto Generate Source IP is not enabled, the feauture is invalid. Radio cannot generate Source IP of device
                    if (!dataProf.General.DataProfGeneralAutoGenerateIPAddress_A19320.Value
                        || dataProf.General.DataProfGeneralAutoGenerateTargetIPAddress_A41697.Value
                        || (int)dataProf.General.DataProfGeneralPacketDataMode_A8689 != DataProfGeneralPacketDataModes.DataProfGeneralPacketDataMode_PSData)
                    {
                        return false;
                    }
                }

                else
                {
                    // A referenced system with no data profile rejects every nonzero index.
                    return false;
                }
            }


            //Decode is checked when Rx is enabled
            if (conPre.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)RxVoiceSignalType.RxVoiceSignalType_None && index == 1)
            {
                // Decode needs an Rx type other than None.
                return true;
            }

            //If Tx is enabled, but only if the encode or decode is enabled
            if (conPre.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)TxVoiceSignalType.TxVoiceSignalType_ASTRO)
            {
                // Options 2 and 3 need Tx voice ASTRO.
                if ((index == 2) || index == 3)
                {
                    return true;
                }
            }

            // Remaining combinations and indices above 3 are rejected.
            return false;
        }

        /// <summary>
        /// Walks every channel of every zone and adds a task to the container that sets its
        /// fireground sector ID to 0, except for channels whose conventional personality uses UHF2
        /// or VHF incident signaling.
        /// </summary>
        public static void ConIncidentSignalingTypeSetFiregroundSectorIDValue(IAcpFeatureSection self, ContainerTask task)
        {
            // Feature 2051, read as the zone-channel assignment recordset; if the cast fails, no
            // tasks are added.
            ZoneChannelAssignmentRecset zoneChnRecset = SeldeTro.FeatureManager.GetFeature(2051)
                                                                                                      as ZoneChannelAssignmentRecset;

            if (zoneChnRecset != null)
            {
                foreach (var zone in zoneChnRecset)
                {
                    ZoneChannelAssignment.ZoneChannelAssignment zoneSec = zone as ZoneChannelAssignment.ZoneChannelAssignment;

                    // Zones with no channel list are skipped.
                    if (zoneSec != null && zoneSec.Channels != null && zoneSec.Channels.EmbeddedRecset != null)
                    {
                        for (int i = 0; i < zoneSec.Channels.EmbeddedRecset.Count; i++)
                        {
                            ChannelAssignmentListInner chnListInner = zoneSec.Channels.EmbeddedRecset[i] as ChannelAssignmentListInner;

                            if (chnListInner != null)
                            {
                                ChannelAssignmentListInnerSection chnLstInnerSection = chnListInner.ChannelAssignmentListInnerSection;

                                if (chnLstInnerSection != null)
                                {
                                    AcpRecRefField relatedPersRefField = chnLstInnerSection.ZnChanCfgChannelsPersonality_A8698;

                                    // Only channels of type ConPersonality can keep their sector
                                    // ID; every other channel type is always reset.
                                    if (chnLstInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == ZnChanCfgChannelsChannelTypeOptions.ConPersonality)
                                    {
                                        ConventionalPersonality conPer = relatedPersRefField.ReferencedNode as ConventionalPersonality;
                                        if (conPer != null && (conPer.Features.ConPerFeatureIncidentSignalingType_A41507.Value == (int)ConPerFeatureIncidentSignalingTypeList.ConPerFeatureIncidentSignalingType_UHF2
                                                                || conPer.Features.ConPerFeatureIncidentSignalingType_A41507.Value == (int)ConPerFeatureIncidentSignalingTypeList.ConPerFeatureIncidentSignalingType_VHF))
                                        {
                                            // A personality with UHF2 or VHF incident signaling
                                            // keeps its sector ID, so no task is added for that
                                            // channel.
                                            continue;
                                        }
                                    }


                                    // The reset is added to task rather than written directly, so
                                    // it is applied together with the caller's other changes.
                                    task.AddTask(new ModifyDataTask<int>(chnLstInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630, 0));
                                }
                            }

                        }
                    }

                }
            }

        }

    }
}
