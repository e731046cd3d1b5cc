/*
 * Rule methods for a trunking personality record: most public static methods read the host node
 * (self), its sibling fields, the records those fields reference and top-level sets such as
 * SecureWide, DVRSWide and RadioWide, then return a bool; two setters instead write a value into
 * self. Attributes bind each public method to a personality field and a role such as Applicable,
 * Editable, Valid, Valid_Record or PassiveValueSetter, and some to a version range. Validators
 * mostly call SendInvalidError before returning false. The class has no fields, so nothing carries
 * over between calls; private helpers share the conventional-channel and failsoft
 * transmit-frequency checks.
 */
using System;

using BL.Core.Interface;
using Pritatro.Common.CustomException;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    /// <summary>
    /// Trunk Personality component constraints and supporting visibility/grouping constraints.
    /// </summary>
    [ConstraintSettingClassAttribute(RadioFeaturesName.ASTRO25TrunkingPersonality, ConstraintLevel.Personality)]
    public static class ASTRO25TrunkingPersonality_External
    {
        /// <summary>
        /// Applicable rule for TrkPerFeaturesHotKeypadDTMF_A8209 in the 14.00.00-14.01.00 range: it
        /// fetches the VirtualRadioModel record through GetRadioIdentityModelOptionRecord and
        /// returns false when UtilityMack.IsFreon reports true for that record, true for any other
        /// model. The record is handed to IsFreon without a null test of its own.
        /// </summary>
        [ReferSetAttribute("VirtualRadioModel")]
        [HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerFeaturesHotKeypadDTMF_A8209)]
        [ProductCPVersionAttribute(Version = "14.00.00-14.01.00")]
        public static bool conReturnTrue(INode self)
        {
            IRecord record = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsFreon(record))
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Same host node and role as conReturnTrue but tagged 14.01.00; it reads nothing and
        /// returns true for every input, so under this tag the field's applicability does not
        /// depend on the radio model.
        /// </summary>
        [ReferSetAttribute("VirtualRadioModel")]
        [HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerFeaturesHotKeypadDTMF_A8209)]
        [ProductCPVersionAttribute(Version = "14.01.00")]
        public static bool conReturnTrueR140100(INode self)
        {
            return true;
        }

        /// <summary>
        /// Applicable rule for TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239, found by
        /// walking from the personality to its selected trunking system
        /// (TrkPerGeneralSystem_A9237), then to that system's fixed network equipment record
        /// (TrkSysFixedNetworkEquipment_42165), then to coverage type A7782. It is true only for
        /// the four coverage keys listed below; an empty reference at either step returns false.
        /// </summary>
        [ReferSetAttribute("ASTRO25TrunkingSystem"), ReferSetAttribute("ASTRO25FixedNetworkEquipment"), HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239)]
        public static bool ConTrkSysAmssIsSmartZone(INode self)
        {
            // The system reference is taken with an as-cast and dereferenced at once, so this rule
            // expects the sibling to exist as an IRefField on the same record.
            var trunkingSystemRefField = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            var trunkingSysRecord = trunkingSystemRefField.SelRecord;
            if (trunkingSysRecord != null)
            {
                var fixedNetworkEquipmnetRefField = trunkingSysRecord.GetField(ASTRO25TrunkingSystem.TrkSysFixedNetworkEquipment_42165) as IRefField;
                var fixedNetworkEquipmentEquipmentRecord = fixedNetworkEquipmnetRefField.SelRecord;
                if (fixedNetworkEquipmentEquipmentRecord != null)
                {
                    // Coverage type is fetched with GetChild and a direct cast here, while
                    // ConIsASTRO25AndNGI fetches the same field with GetField; the key held in
                    // Value is compared against lookup keys below.
                    IListField trunkingSysGeneralCoverageType_field = (IListField)fixedNetworkEquipmentEquipmentRecord.GetChild(ASTRO25FixedNetworkEquipment.TrkSysGeneralCoverageType_A7782);
                    // Example: coverage ID_SMARTZONEOMNILINK yields true here, and any key outside
                    // these four yields false. ID_INTERWACNROAMING is the one key that also
                    // satisfies ConIsASTRO25AndNGI.
                    return trunkingSysGeneralCoverageType_field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key
                        || trunkingSysGeneralCoverageType_field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                        || trunkingSysGeneralCoverageType_field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                        || trunkingSysGeneralCoverageType_field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key;
                }
            }
            // Reached when no system is selected or the system has no equipment record; the field
            // is then reported not applicable.
            return false;
        }

        #region TrkPerGeneralKeySelect [8970]

        /// <summary>
        /// One rule serves as the Applicable check for two emergency-profile fields, key select
        /// A8970 and secure/clear strapping A9092, both named by string rather than by constant. It
        /// returns true only when the SecureWide secure operation is ID_HARDWARE or
        /// ID_ADVANCEDDIGITALPRIVACY; ID_DISABLED or any other key gives false.
        /// </summary>
        [ReferSetAttribute("SecureWide")]
        [HostNodeAttribute("Applicable", "TrkEmerProfGeneralKeySelect_A8970")]
        [HostNodeAttribute("Applicable", "TrkEmerProfGeneralSecureClearStrapping_A9092")]
        public static bool conTgKeyApplicable_SecureWide(INode self)
        {
            // Only the first SecureWide record is consulted; the set is treated as holding one
            // radio-wide record and must not be empty.
            IRecord secureWideRecord = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField secureOperation_A9067 = secureWideRecord.GetField("SecWideGeneralSecureOperation_A9067") as IListField;

            return secureOperation_A9067.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key ||
                    secureOperation_A9067.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key;
        }

        /// <summary>
        /// Valid_Record check for a candidate key record (refRecord) offered to
        /// TrkEmerProfGeneralKeySelect_A8970. It works in three gates: a selected trunking system
        /// is required, multikey A7494 off means any key is acceptable, and only when hardware
        /// secure mode plus both SecureWide enable flags apply must the candidate appear in the KMF
        /// profile's hardware key reference list. Each failure point reports a distinct error code.
        /// </summary>
        [ReferSetAttribute("ASTRO25TrunkingSystem")]
        [ReferSetAttribute("SecureWide")]
        [ReferSetAttribute("SecureKMFProfile")]
        [ReferSetAttribute("SecureHardwareEncryptionKeyReferencesList")]
        [ReferSetAttribute("EncryptionKeyList")]
        [HostNodeAttribute("Valid_Record", "TrkEmerProfGeneralKeySelect_A8970")]
        public static bool ConKeySelect8970IsValid(INode self, IRecord refRecord)
        {
            // check if multikey is enabled
            IRecord transkingSysRecord = (self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField).SelRecord;
            // With no trunking system selected the multikey flag cannot be reached, so the check
            // fails with KEY_SELECT8970_CHECK_ERROR rather than passing.
            if (transkingSysRecord == null)
            {
                self.SendInvalidError(CPSErrorCodes.KEY_SELECT8970_CHECK_ERROR);
                return false;
            }
            IBoolField isMultiKeyEnabled = transkingSysRecord.GetField(ASTRO25TrunkingSystem.TrkSysSecureMultikeyASTROOTAR_A7494) as IBoolField;
            // With multikey off every candidate key passes and the later SecureWide and KMF
            // lookups are skipped.
            if (!isMultiKeyEnabled.Value) return true;

            // Read from the data profile selection field A19449 of the trunking system; below only
            // its Value key is used, compared against ID_DATADISABLED.
            IRefField kmfProfile = transkingSysRecord.GetField(ASTRO25TrunkingSystem.TrkSysGeneralDataProfileSelection_A19449) as IRefField;
            // if hardware mode is enable, check if this key is referenced by the KMF Profile hardware key list
            IRecord secureWideRecord = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField secureOperation_A9067 = secureWideRecord.GetField(SecureWide.SecWideGeneralSecureOperation_A9067) as IListField;
            IBoolField generalSecureClearEnable = secureWideRecord.GetField(SecureWide.SecWideASTROOTARASTROOTAREnable_A7496) as IBoolField;
            IBoolField overTheAirRekeyEnable = secureWideRecord.GetField(SecureWide.SecWideGeneralOTAREnable_A7966) as IBoolField;
            // Any one of these ends the check as valid: secure operation not ID_HARDWARE, the
            // A19449 key equal to ID_DATADISABLED, or either A7496 or A7966 false. The key-list
            // lookup runs only when all four point the other way, for example hardware mode with
            // both flags true and a data profile key other than ID_DATADISABLED.
            if (secureOperation_A9067.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key ||
                kmfProfile.Value == TrkSysGeneralDataProfileSelection_A19449_Lov.ID_DATADISABLED.Key ||
                !generalSecureClearEnable.Value ||
                !overTheAirRekeyEnable.Value)
                return true;

            // The KMF profile comes from TrkSysSecureMultikeyKMFProfileIndex_A8382; with none
            // selected the check fails with KEY_SELECT8970_CHECK1_ERROR.
            IRecord kmfRecord = (transkingSysRecord.GetField(ASTRO25TrunkingSystem.TrkSysSecureMultikeyKMFProfileIndex_A8382) as IRefField).SelRecord;
            if (kmfRecord == null)
            {
                self.SendInvalidError(CPSErrorCodes.KEY_SELECT8970_CHECK1_ERROR);
                return false;
            }
            IRecSet kmfHardwareKeyRefList = kmfRecord.GetChild("SecureHardwareEncryptionKeyReferencesList") as IRecSet;
            // Linear search of the profile's hardware key references. IRecord is an interface, so
            // == here compares references: the candidate passes only if some entry selects that
            // same record instance, and the first match returns true.
            foreach (IRecord item in kmfHardwareKeyRefList)
            {
                IRecord selRecord = (item.GetField("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194") as IRefField).SelRecord;
                if (refRecord == selRecord)
                {
                    return true;
                }
            }

            // No entry referenced the candidate, which includes an empty key list, so it fails
            // with KEY_SELECT8970_CHECK2_ERROR.
            self.SendInvalidError(CPSErrorCodes.KEY_SELECT8970_CHECK2_ERROR);
            return false;
        }

        #endregion

        #region TrkPerEmerProfGeneralEmergencyTalkback_A9268
        /// <summary>
        /// Valid_Record check on the emergency profile offered to
        /// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980. It restricts anything only
        /// while the personality's TrkPerGeneralDisableTransmitMode_A41742 is ID_TGAGDISABLED: the
        /// profile's talkback A9268 must then be ID_REVERT. Example: that disable mode with any
        /// other talkback fails with VALIDATE_EMERGENCY_PROFILE_ERROR; with any other disable mode
        /// every profile passes.
        /// </summary>
        [ReferSetAttribute("TrunkingEmergencyProfiles")]
        [HostNodeAttribute("Valid_Record", ASTRO25TrunkingPersonality.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980)]
        public static bool conValidateEmergencyProfile(INode self, IRecord refRecord)
        {
            var disableTransmitMode = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralDisableTransmitMode_A41742) as IListField;
            if (disableTransmitMode.Value == TrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key)
            {
                var emergencyTalkBack = refRecord.GetField("TrkEmerProfGeneralEmergencyTalkback_A9268") as IListField;
                if (emergencyTalkBack.Value != TrkEmerProfGeneralEmergencyTalkback_A9268_Lov.ID_REVERT.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.VALIDATE_EMERGENCY_PROFILE_ERROR);
                    return false;
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Applicability of the DVRS profile reference A41796 mirrors the DVRS hardware enable flag
        /// A7911 held in the first DVRSWide record; nothing on the personality itself is read.
        /// </summary>
        [ReferSetAttribute("DVRSWide")]
        [HostNodeAttribute("Applicable", "TrkPerFeaturesDVRSProf_A41796")]
        public static bool ConDVRSHardWareIsEnabled(INode self)
        {
            var dvrsWideRecord = self.GetRecSetOfTopLevel("DVRSWide")[0];
            var dvrsHardwareIsEnabled = dvrsWideRecord.GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            return dvrsHardwareIsEnabled.Value;
        }

        #region Emergency revert

        /// <summary>
        /// Applicable and Editable rule for emergency revert type A41914. With no emergency profile
        /// selected in A19980 the field stays available; otherwise it is available only when that
        /// profile's talkback A9268 is ID_REVERT. ConTrkEmergencyRevertChannelApplicable_Radio is
        /// bound to the same field and roles.
        /// </summary>
        [ReferSetAttribute("TrunkingEmergencyProfiles")]
        [HostNodeAttribute("Applicable", "TrkPerGeneralEmergencyRevertType_A41914")]
        [HostNodeAttribute("Editable", "TrkPerGeneralEmergencyRevertType_A41914")]
        public static bool ConTrkEmergencyTypeApplcaible(INode self)
        {
            var emergencyProfileRecord = (self.GetSibling("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980") as IRefField).SelRecord;
            if (emergencyProfileRecord == null)
                return true;

            var emergencyTalkBack = emergencyProfileRecord.GetChild("TrkEmerProfGeneralEmergencyTalkback_A9268") as IListField;
            return emergencyTalkBack.Value == TrkEmerProfGeneralEmergencyTalkback_A9268_Lov.ID_REVERT.Key;
        }

        /// <summary>
        /// Applicable and Editable rule shared by revert zone A41916 and revert channel A41917.
        /// With no emergency profile selected it returns true; otherwise both conditions must hold:
        /// revert type A41914 is ID_SYSTEMREVERT and the profile's talkback is ID_REVERT.
        /// </summary>
        [ReferSetAttribute("TrunkingEmergencyProfiles")]
        [HostNodeAttribute("Applicable", "TrkPerGeneralRevertZone_A41916")]
        [HostNodeAttribute("Editable", "TrkPerGeneralRevertZone_A41916")]
        [HostNodeAttribute("Applicable", "TrkPerGeneralRevertChannel_A41917")]
        [HostNodeAttribute("Editable", "TrkPerGeneralRevertChannel_A41917")]
        public static bool ConTrkEmergencyRevertZoneApplicable(INode self)
        {
            var emergencyProfile = self.GetSibling("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980") as IRefField;
            if (emergencyProfile.SelRecord == null)
                return true;

            // Example: revert type ID_SYSTEMREVERT with talkback ID_REVERT gives true; the same
            // talkback with any other revert type gives false, so zone and channel follow the
            // value chosen in A41914.
            var revertType = self.GetSibling("TrkPerGeneralEmergencyRevertType_A41914") as IListField;
            var emergencyTalkBack = emergencyProfile.SelRecord.GetField("TrkEmerProfGeneralEmergencyTalkback_A9268") as IListField;
            return revertType.Value == TrkPerGeneralEmergencyRevertType_A41914_Lov.ID_SYSTEMREVERT.Key
                && emergencyTalkBack.Value == TrkEmerProfGeneralEmergencyTalkback_A9268_Lov.ID_REVERT.Key;
        }

        /// <summary>
        /// Further Applicable and Editable rule for revert channel A41917: the channel is withdrawn
        /// only when a revert zone is selected and that zone has dynamic zone A41257 enabled. With
        /// no zone selected, or a zone without that flag, it returns true.
        /// </summary>
        [ReferSetAttribute("Zones")]
        [HostNodeAttribute("Applicable", "TrkPerGeneralRevertChannel_A41917")]
        [HostNodeAttribute("Editable", "TrkPerGeneralRevertChannel_A41917")]
        public static bool ConTrkEmergencyRevertChannelApplicable(INode self)
        {
            var revertZone = self.GetSibling("TrkPerGeneralRevertZone_A41916") as IRefField;
            // The null test comes first so the dynamic-zone flag is read only from an actual zone
            // record; && stops before the field lookup when the reference is empty.
            if (revertZone.SelRecord != null && (revertZone.SelRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value)
                return false;

            return true;
        }

        /// <summary>
        /// Radio-level gate for all three revert fields, type, zone and channel, in both Applicable
        /// and Editable roles: it returns the emergency revert capable flag A41918 from the first
        /// VirtualRadioOptions record and reads nothing on the personality.
        /// </summary>
        [ReferSetAttribute("VirtualRadioOptions")]
        [HostNodeAttribute("Applicable", "TrkPerGeneralEmergencyRevertType_A41914")]
        [HostNodeAttribute("Editable", "TrkPerGeneralEmergencyRevertType_A41914")]
        [HostNodeAttribute("Applicable", "TrkPerGeneralRevertZone_A41916")]
        [HostNodeAttribute("Editable", "TrkPerGeneralRevertZone_A41916")]
        [HostNodeAttribute("Applicable", "TrkPerGeneralRevertChannel_A41917")]
        [HostNodeAttribute("Editable", "TrkPerGeneralRevertChannel_A41917")]
        public static bool ConTrkEmergencyRevertChannelApplicable_Radio(INode self)
        {
            // The record set is reached from Document.Root rather than from self, and only index 0
            // is read.
            var radioOptionsRecord = self.Document.Root.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            var emergencyRevertCapable = radioOptionsRecord.GetField("RadWideLabtoolEmergencyRevertCapable_A41918") as IBoolField;
            return emergencyRevertCapable.Value;
        }

        /// <summary>
        /// Valid_Record check on the zone offered as revert zone A41916. A zone fails with
        /// TRK_EMERGENCY_REVERT_ZONE_ERROR if it is dynamic (A41257 true) or its RSI mode A41831 is
        /// any key other than ID_DISABLED; both cases share one code. Example: a non-dynamic zone
        /// with RSI mode ID_DISABLED passes.
        /// </summary>
        [ReferSetAttribute("Zones")]
        [HostNodeAttribute("Valid_Record", "TrkPerGeneralRevertZone_A41916")]
        public static bool ConTrkEmergencyRevertZoneValid(INode self, IRecord refRecord)
        {
            var dynamicZoneEnable = refRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
            var rsiMode = refRecord.GetField("ZoneChannelAssignmentRSIMode_A41831") as IListField;
            if (dynamicZoneEnable.Value || rsiMode.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.TRK_EMERGENCY_REVERT_ZONE_ERROR);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Valid_Record check on the channel offered as revert channel A41917, covering trunked
        /// channels only; a channel whose type A22241 is not ID_TRK passes here, and ID_CNV
        /// channels are examined by ConTrkEmergencyRevertChannelValid_Conventional. A trunked
        /// channel is tested on its talkgroup first, then on the personality it points to.
        /// </summary>
        [ReferSetAttribute("Channel")]
        [ReferSetAttribute("Zones")]
        [HostNodeAttribute("Valid_Record", "TrkPerGeneralRevertChannel_A41917")]
        public static bool ConTrkEmergencyRevertChannelValid(INode self, IRecord refRecord)
        {
            var channelType = refRecord.GetField("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
            {
                var talkgroup = refRecord.GetField("ZnChanCfgChannelsTalkgroup_A9276") as IRefField;
                // Talkgroup keys ID_ATG and ID_DYN are rejected with
                // TRK_EMERGENCY_REVERT_CHANNEL_TALKGROUP_ERROR; any other talkgroup key moves on
                // to the personality test.
                if (talkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_ATG.Key ||
                    talkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.TRK_EMERGENCY_REVERT_CHANNEL_TALKGROUP_ERROR);
                    return false;
                }

                var personality = refRecord.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                // A trunked channel with no personality selected skips the personality test and
                // passes.
                if (personality.SelRecord != null)
                {
                    var disableTransmitMode = personality.SelRecord.GetField("TrkPerGeneralDisableTransmitMode_A41742") as IListField;
                    var emergencyProfile = personality.SelRecord.GetField("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980") as IRefField;
                    // The channel's personality must neither have disable transmit mode
                    // ID_TGAGDISABLED nor carry the emergency profile key
                    // ID_EMERGENCYTXDISABLED_1; either one fails with
                    // TRK_EMERGENCY_REVERT_CHANNEL_PERSONALITY_ERROR.
                    if (disableTransmitMode.Value == TrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key ||
                        emergencyProfile.Value == TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Lov.ID_EMERGENCYTXDISABLED_1.Key)
                    {
                        self.SendInvalidError(CPSErrorCodes.TRK_EMERGENCY_REVERT_CHANNEL_PERSONALITY_ERROR);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Conventional counterpart of the revert channel check: a channel of type ID_CNV is handed
        /// to ValidConventionalChannel, which sends its own error codes; every other channel type
        /// passes. ConventionalSystem and ASTROConvPersonality are listed with Optional = true.
        /// </summary>
        [ReferSetAttribute("Channel")]
        [ReferSetAttribute("Zones")]
        [ReferSetAttribute("ConventionalSystem", Optional = true)]
        [ReferSetAttribute("ASTROConvPersonality", Optional = true)]
        [HostNodeAttribute("Valid_Record", "TrkPerGeneralRevertChannel_A41917")]
        public static bool ConTrkEmergencyRevertChannelValid_Conventional(INode self, IRecord refRecord)
        {
            var channelType = refRecord.GetField("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                return ValidConventionalChannel(self, refRecord);

            return true;
        }

        /// <summary>
        /// Model-dependent limit on the revert channel: when the model record's product model
        /// identifier A37178 equals 13, a channel record with RecNum above 47 fails with
        /// TRK_EMERGENCY_REVERT_CHANNEL_RECORD_ERROR. Example: RecNum 47 passes and 48 fails; with
        /// any other identifier, or no model record, every channel passes.
        /// </summary>
        [ReferSetAttribute("Channel")]
        [ReferSetAttribute("VirtualRadioModel")]
        [HostNodeAttribute("Valid_Record", "TrkPerGeneralRevertChannel_A41917")]
        public static bool ConTrkEmergencyRevertChannelValid_VirtualRadioModel(INode self, IRecord refRecord)
        {
            var virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (virtualRadioModelRecord != null)
            {
                var productModelIdentifier = virtualRadioModelRecord.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField;
                if (productModelIdentifier.Value == 13 && refRecord.RecNum > 47)
                {
                    self.SendInvalidError(CPSErrorCodes.TRK_EMERGENCY_REVERT_CHANNEL_RECORD_ERROR);
                    return false;
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Valid_Record check for the alerting tone table reference, tagged 15.00.00: only a tone
        /// list whose type A43068 is ID_QCII is accepted; any other type fails with
        /// TRK_SIGNALING_TONE_LIST_TYPE_ERROR.
        /// </summary>
        [ReferSetAttribute("ToneSignalingList")]
        [HostNodeAttribute("Valid_Record", ASTRO25TrunkingPersonality.TrkPerFeaturesAstroAlertingToneTable)]
        [ProductCPVersionAttribute(Version = "15.00.00")]
        public static bool ConTrkSignalingToneListValid(INode self, IRecord record)
        {
            var toneListType = record.GetField("RadErgoAstroAlertingToneListType_A43068") as IListField;
            if (toneListType.Value == RadErgoAstroAlertingToneListType_A43068_Lov.ID_QCII.Key)
                return true;

            self.SendInvalidError(CPSErrorCodes.TRK_SIGNALING_TONE_LIST_TYPE_ERROR);
            return false;
        }

        #region TrkPerCallPageCallAlertPageOperation_A7597

        /// <summary>
        /// Applicable rule for call alert page operation A7597 that consults the field's own
        /// current value: it returns false only when DVRS hardware is enabled, the selected DVRS
        /// profile's remote activation A41800 is ID_VIACALLALERT, and A7597 currently holds
        /// ID_DISABLED. Without DVRS hardware or without a selected DVRS profile it returns true.
        /// </summary>
        [ReferSetAttribute("DVRSProfiles"), HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerCallPageCallAlertPageOperation_A7597), ReferSetAttribute("DVRSWide")]
        public static bool ConTrkDVRSActViaCallAlertApp(INode self)
        {
            var dvrsHardwareIsEnabled = self.GetRecSetOfTopLevel("DVRSWide")[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            if (dvrsHardwareIsEnabled.Value)
            {
                // self is the A7597 field itself, read as a list field so its current key can be
                // compared below.
                var callAlertPageOperation = self as IListField;
                var dvrsProfile = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerFeaturesDVRSProf_A41796) as IRefField;
                var dvrsProfileRecord = dvrsProfile.SelRecord;
                if (dvrsProfileRecord != null)
                {
                    var targetField = dvrsProfileRecord.GetChild("DVRSProfGeneralDVRSRemoteActivation_A41800") as IListField;
                    if (targetField.Value == DVRSProfGeneralDVRSRemoteActivation_A41800_Lov.ID_VIACALLALERT.Key &&
                        callAlertPageOperation.Value == TrkPerCallPageCallAlertPageOperation_A7597_Lov.ID_DISABLED.Key)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Valid_ItemValue check on a proposed A7597 value passed as a string key. Under DVRS
        /// hardware with a profile whose remote activation is ID_VIACALLALERT, any value other than
        /// ID_DISABLED fails with TRK_DVRS_VIA_CALL_ALERT_ERROR. Together with
        /// ConTrkDVRSActViaCallAlertApp, that state accepts only ID_DISABLED and, once it is set,
        /// reports the field not applicable.
        /// </summary>
        [ReferSetAttribute("DVRSProfiles"), ReferSetAttribute("DVRSWide"), HostNodeAttribute("Valid_ItemValue", ASTRO25TrunkingPersonality.TrkPerCallPageCallAlertPageOperation_A7597)]
        public static bool ConTrkDVRSActViaCallAlertValid(INode self, string value)
        {
            var dvrsHardwareIsEnabled = self.GetRecSetOfTopLevel("DVRSWide")[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            if (dvrsHardwareIsEnabled.Value)
            {
                var dvrsProfileRecord = (self.GetSibling(ASTRO25TrunkingPersonality.TrkPerFeaturesDVRSProf_A41796) as IRefField).SelRecord;
                if (dvrsProfileRecord != null)
                {
                    var target = dvrsProfileRecord.GetField("DVRSProfGeneralDVRSRemoteActivation_A41800") as IListField;
                    if (target.Value == DVRSProfGeneralDVRSRemoteActivation_A41800_Lov.ID_VIACALLALERT.Key &&
                        value != TrkPerCallPageCallAlertPageOperation_A7597_Lov.ID_DISABLED.Key)
                    {
                        self.SendInvalidError(CPSErrorCodes.TRK_DVRS_VIA_CALL_ALERT_ERROR);
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion

        #region SecureOperation [9067] is not NONE for TrkPerIgnoreRxClearVoice_A41610

        /// <summary>
        /// Applicable rule for TrkPerIgnoreRxClearVoice_A41610: true whenever the first SecureWide
        /// record's secure operation A9067 is any key except ID_DISABLED.
        /// </summary>
        [ReferSetAttribute("SecureWide"), HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerIgnoreRxClearVoice_A41610)]
        public static bool ConSecureOperationIsNotDisabledForTrkPer(INode self)
        {
            var secureWide = self.GetRecSetOfTopLevel("SecureWide")[0];
            var secureOperation = secureWide.GetChild("SecWideGeneralSecureOperation_A9067") as IListField;

            return secureOperation.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key;
        }

        #endregion

        #region TrkPerFeaturesScanListSelection_A9053

        /// <summary>
        /// Valid_Record check on the scan list offered to A9053 for versions up to 12.00.00. It
        /// tests in order the designated transmit member type under transmit-disable mode, then a
        /// rule chosen by scan type A9058, each failure sending its own code. Scan types other than
        /// ID_PRIORITYMON and ID_MULTISYSTEMTALKGROUP are rejected outright.
        /// </summary>
        [ReferSetAttribute("ScanList"), ReferSetAttribute("ASTRO25TrunkingSystem"), HostNodeAttribute("Valid_Record", ASTRO25TrunkingPersonality.TrkPerFeaturesScanListSelection_A9053)]
        [ProductCPVersionAttribute(Version = "-12.00.00")]
        public static bool ConIsTrkPerScanRecRefSelectionValid(INode self, IRecord record)
        {           
            var designatedTxMemType = record.GetField("ScanLstGeneralDesignatedVoiceTxMemberType_A21524") as IListField;
            var disableTransmitMode = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralDisableTransmitMode_A41742) as IListField;
            // When the personality's disable transmit mode is ID_TGAGDISABLED, a scan list whose
            // designated voice transmit member A21524 is ID_SELECTEDCHANNEL fails with
            // SCAN_LST_DESIGNATED_TX_CHAN_ERROR.
            if (disableTransmitMode.Value == TrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key)
            {
                if (designatedTxMemType.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_SELECTEDCHANNEL.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.SCAN_LST_DESIGNATED_TX_CHAN_ERROR);
                    return false;
                }
            }

            var trunkingSystemRecRefField = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;

            var scanType = record.GetField("ScanLstGeneralScanType_A9058") as IListField;
            // Priority monitor lists must point, through A8921, at the very record selected as
            // this personality's trunking system, compared by reference. Example: both references
            // empty compare equal and pass; a list on one system while the personality uses
            // another fails with SCAN_LST_GEN_REC_LST_ERROR.
            if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                var scanListRecordRefField = record.GetField("ScanLstGeneralRecord_A8921") as IRefField;
                if (scanListRecordRefField.SelRecord != trunkingSystemRecRefField.SelRecord)
                {
                    self.SendInvalidError(CPSErrorCodes.SCAN_LST_GEN_REC_LST_ERROR);
                    return false;
                }

            }
            else if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                // Multi-system talkgroup lists fail with SCAN_LST_MULTI_SYS_SEL_CHAN_ERROR only
                // when the selected trunking system has a site selectable alert list A42060; with
                // no system selected they pass.
                if (trunkingSystemRecRefField.SelRecord != null)
                 {
                    if ((trunkingSystemRecRefField.SelRecord.GetField("SiteSelectableAlertList_A42060") as IRefField).SelRecord != null)
                     {
                        self.SendInvalidError(CPSErrorCodes.SCAN_LST_MULTI_SYS_SEL_CHAN_ERROR);
                        return false;
                    }
                 }
            }
            else
            {
                // Every other scan type key reaches here and fails with
                // SCAN_LST_SCAN_TYPE_LST_ERROR.
                self.SendInvalidError(CPSErrorCodes.SCAN_LST_SCAN_TYPE_LST_ERROR);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Version 12.00.00-15.00.00 form of the scan list check: the same first stage, then an LTE
        /// interference stage that can turn the result false. It also carries a ConsException
        /// attribute naming TrkSysAstro25Options and the DataProfiles record set the LTE stage
        /// reads.
        /// </summary>
        [ReferSetAttribute("ScanList"), ReferSetAttribute("ASTRO25TrunkingSystem"), HostNodeAttribute("Valid_Record", ASTRO25TrunkingPersonality.TrkPerFeaturesScanListSelection_A9053)]
        [ReferSetAttribute("DataProfiles"), ConsException(Source = ConsExceptionType.TrkSysAstro25Options)]
        [ProductCPVersionAttribute(Version = "12.00.00-15.00.00")]
        public static bool ConIsTrkPerScanRecRefSelectionValid_7145(INode self, IRecord record)
        {
            // Starts true and is cleared only by the LTE stage; failures in the earlier stage
            // return directly instead.
            bool isOtherConstraintValid = true;
            var designatedTxMemType = record.GetField("ScanLstGeneralDesignatedVoiceTxMemberType_A21524") as IListField;
            var disableTransmitMode = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralDisableTransmitMode_A41742) as IListField;
            if (disableTransmitMode.Value == TrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key)
            {
                if (designatedTxMemType.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_SELECTEDCHANNEL.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.SCAN_LST_DESIGNATED_TX_CHAN_ERROR);
                    return false;
                }
            }

            var trunkingSystemRecRefField = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            var scanType = record.GetField("ScanLstGeneralScanType_A9058") as IListField;
            IRefField scanListRecordRefField;
            if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                scanListRecordRefField = record.GetField("ScanLstGeneralRecord_A8921") as IRefField;
                if (scanListRecordRefField.SelRecord != trunkingSystemRecRefField.SelRecord)
                {
                    self.SendInvalidError(CPSErrorCodes.SCAN_LST_GEN_REC_LST_ERROR);
                    return false;
                }
            }
            else if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                if (trunkingSystemRecRefField.SelRecord != null)
                {
                    if ((trunkingSystemRecRefField.SelRecord.GetField("SiteSelectableAlertList_A42060") as IRefField).SelRecord != null)
                    {
                        self.SendInvalidError(CPSErrorCodes.SCAN_LST_MULTI_SYS_SEL_CHAN_ERROR);
                        return false;
                    }
                }
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.SCAN_LST_SCAN_TYPE_LST_ERROR);
                return false;
            }

            #region LTE Interference Check for TrkPerFeaturesScanListSelection_A9053
            // The trunking system is read again from A9237, the same sibling read earlier in the
            // method; with none selected the LTE stage is skipped and the result stays true.
            var trunkingSysRecRefField = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            var trunkingSysRecord = trunkingSysRecRefField.SelRecord;
            if (trunkingSysRecord == null)
                return isOtherConstraintValid;

            var scanListRecord = record;
            if (scanListRecord == null)
                return isOtherConstraintValid;

            // The LTE stage matters only when the scan list has its LTE interfering frequency flag
            // A42197 set; the system's data profile from A19449 is then inspected, and no data
            // profile selected means a pass.
            IBoolField ltees_A42197 = scanListRecord.GetField("ScanLstLabtoolLTEInterferingFreqPresent_A42197") as IBoolField;
            if (trunkingSysRecord != null && ltees_A42197.Value)
            {
                IRefField refField = trunkingSysRecord.GetField("TrkSysGeneralDataProfileSelection_A19449") as IRefField; 
                var dataProfileRecord = refField.SelRecord;
                if (dataProfileRecord == null)
                    return isOtherConstraintValid;

                IListField dataProfileType_A21320 = dataProfileRecord.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
                IBoolField ltePerEnabled = dataProfileRecord.GetField("DataProfLTEEnabled_A42075") as IBoolField;
                // The list fails when the data profile type A21320 is ID_TRUNKINGBROADBAND or
                // ID_BROADBANDONLY and LTE A42075 is enabled; this failure returns false without
                // calling SendInvalidError. Example: with a system and data profile selected, flag
                // set, type ID_BROADBANDONLY and LTE on give false; the same with LTE off gives
                // true.
                if (dataProfileRecord != null
                && (dataProfileType_A21320.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key
                || dataProfileType_A21320.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)
                && ltePerEnabled.Value)
                    isOtherConstraintValid = false;                
            }
            #endregion
            return isOtherConstraintValid;
        }

        /// <summary>
        /// Version 15.00.00 form with the same stages as ConIsTrkPerScanRecRefSelectionValid_7145
        /// and two differences: multi-system talkgroup lists are also rejected when the system has
        /// a selection in TrkSysFeaturesPASelection_A42882, and the LTE stage keys on the data
        /// profile's broadband source A42858 instead of an LTE enabled flag.
        /// </summary>
        [ReferSetAttribute("ScanList"), ReferSetAttribute("ASTRO25TrunkingSystem"), HostNodeAttribute("Valid_Record", ASTRO25TrunkingPersonality.TrkPerFeaturesScanListSelection_A9053)]
        [ReferSetAttribute("DataProfiles"), ConsException(Source = ConsExceptionType.TrkSysAstro25Options)]
        [ProductCPVersionAttribute(Version = "15.00.00")]
        public static bool ConIsTrkPerScanRecRefSelectionValid_717(INode self, IRecord record)
        {
            bool isOtherConstraintValid = true;
            var designatedTxMemType = record.GetField("ScanLstGeneralDesignatedVoiceTxMemberType_A21524") as IListField;
            var disableTransmitMode = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralDisableTransmitMode_A41742) as IListField;
            if (disableTransmitMode.Value == TrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key)
            {
                if (designatedTxMemType.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_SELECTEDCHANNEL.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.SCAN_LST_DESIGNATED_TX_CHAN_ERROR);
                    return false;
                }
            }

            var trunkingSystemRecRefField = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            var scanType = record.GetField("ScanLstGeneralScanType_A9058") as IListField;
            IRefField scanListRecordRefField;
            if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                scanListRecordRefField = record.GetField("ScanLstGeneralRecord_A8921") as IRefField;
                if (scanListRecordRefField.SelRecord != trunkingSystemRecRefField.SelRecord)
                {
                    self.SendInvalidError(CPSErrorCodes.SCAN_LST_GEN_REC_LST_ERROR);
                    return false;
                }
            }
            else if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                if (trunkingSystemRecRefField.SelRecord != null)
                {
                    // The A42882 test runs before the A42060 test, so a system with both
                    // selections set reports SCAN_LST_MULTI_SYS_PA_SEL_ERROR.
                    if ((trunkingSystemRecRefField.SelRecord.GetField("TrkSysFeaturesPASelection_A42882") as IRefField).SelRecord != null)
                    {
                        self.SendInvalidError(CPSErrorCodes.SCAN_LST_MULTI_SYS_PA_SEL_ERROR);
                        return false;
                    }
                    if ((trunkingSystemRecRefField.SelRecord.GetField("SiteSelectableAlertList_A42060") as IRefField).SelRecord != null)
                    {
                        self.SendInvalidError(CPSErrorCodes.SCAN_LST_MULTI_SYS_SEL_CHAN_ERROR);
                        return false;
                    }
                }
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.SCAN_LST_SCAN_TYPE_LST_ERROR);
                return false;
            }


            #region LTE Interference Check for TrkPerFeaturesScanListSelection_A9053
            var trunkingSysRecRefField = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            var trunkingSysRecord = trunkingSysRecRefField.SelRecord;
            if (trunkingSysRecord == null)
                return isOtherConstraintValid;

            var scanListRecord = record;
            if (scanListRecord == null)
                return isOtherConstraintValid;

            IBoolField ltees_A42197 = scanListRecord.GetField("ScanLstLabtoolLTEInterferingFreqPresent_A42197") as IBoolField;
            if (trunkingSysRecord != null && ltees_A42197.Value)
            {
                IRefField refField = trunkingSysRecord.GetField("TrkSysGeneralDataProfileSelection_A19449") as IRefField;
                var dataProfileRecord = refField.SelRecord;
                if (dataProfileRecord == null)
                    return isOtherConstraintValid;

                IListField dataProfileType_A21320 = dataProfileRecord.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
                IListField dataProfileBBSource_A42858 = dataProfileRecord.GetField("DataProfBroadbandSource_A42858") as IListField;
                // Fails, again without an error code, when the profile type is
                // ID_TRUNKINGBROADBAND or ID_BROADBANDONLY and the broadband source is
                // ID_INTERNALLTEMODEM. Example: interfering flag set, type ID_TRUNKINGBROADBAND
                // and source ID_INTERNALLTEMODEM give false; any other source gives true.
                if (dataProfileRecord != null
                && (dataProfileType_A21320.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key
                || dataProfileType_A21320.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)
                && dataProfileBBSource_A42858.Value == DataProfBroadbandSource_A42858_Lov.ID_INTERNALLTEMODEM.Key)
                {
                    isOtherConstraintValid = false;
                }
            }
            #endregion
            return isOtherConstraintValid;
        }

        #endregion

        #region TrkPerFeaturesStatusEnable_A9188
        /// <summary>
        /// Applicable rule for status enable A9188 up to 14.00.00 that also sends an error: with
        /// DVRS hardware on and the selected DVRS profile's generate-status-on-mode-change flag
        /// A41801 set, a host bool currently false fails with CONSTRAINT_GEN_STS_MDL_CHG_ERROR.
        /// Every other combination returns true, including no DVRS profile selected.
        /// </summary>
        [ReferSetAttribute("DVRSWide")]
        [HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerFeaturesStatusEnable_A9188)]
        [ReferSetAttribute("DVRSProfiles")]
        [ProductCPVersionAttribute(Version = "-14.00.00")]
        public static bool ConDvrsMsuGenStsOnModChgApp(INode self)
        {
            var wideRecord = self.GetRecSetOfTopLevel("DVRSWide")[0];
            var dvrsHardwareIsEnabled = wideRecord.GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            if (dvrsHardwareIsEnabled.Value)
            {
                var dvrsProfile = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerFeaturesDVRSProf_A41796) as IRefField;
                var dvrsProfileRecord = dvrsProfile.SelRecord;
                if (dvrsProfileRecord != null)
                {
                    var target = dvrsProfileRecord.GetChild("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField;
                    // The type test keeps a host that is not an IBoolField from ever failing; the
                    // cast after it runs only on a bool field.
                    if (target.Value &&
                        self is IBoolField && !((IBoolField)self).Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_GEN_STS_MDL_CHG_ERROR);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 14.00.00 form of the status-enable applicability rule: the same test, skipped entirely
        /// when the radio options capability flag A42772 is true. Example: hardware on, A42772
        /// false, profile A41801 set and field false fails; with A42772 true the same state passes.
        /// </summary>
        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("DVRSWide")]
        [ReferSetAttribute("DVRSProfiles")]
        [ProductCPVersionAttribute(Version = "14.00.00")]
        [HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerFeaturesStatusEnable_A9188)]
        public static bool ConDvrsMsuGenStsOnModChgApp_7155(INode self)
        {
            // The VirtualRadioOptions record is dereferenced without a null test, so this variant
            // expects the identity lookup to return a record.
            var virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            var capability = virtualRadioModelRecord.GetField("RadioWideDVRSTrunkingStatusCapability_A42772") as IBoolField;
            var wideRecord = self.GetRecSetOfTopLevel("DVRSWide")[0];
            var dvrsHardwareIsEnabled = wideRecord.GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            if (dvrsHardwareIsEnabled.Value && !capability.Value)
            {
                var dvrsProfile = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerFeaturesDVRSProf_A41796) as IRefField;
                var dvrsProfileRecord = dvrsProfile.SelRecord;
                if (dvrsProfileRecord != null)
                {
                    var target = dvrsProfileRecord.GetChild("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField;
                    if (target.Value &&
                        self is IBoolField && !((IBoolField)self).Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_GEN_STS_MDL_CHG_ERROR);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Valid rule for status enable A9188 up to 14.00.00, the mirror of
        /// ConDvrsMsuGenStsOnModChgApp: under DVRS hardware with profile flag A41801 set it fails
        /// when the host bool is true. With that profile flag set, the App rule fails on false and
        /// this rule fails on true, each with CONSTRAINT_GEN_STS_MDL_CHG_ERROR.
        /// </summary>
        [ReferSetAttribute("DVRSWide")]
        [ReferSetAttribute("DVRSProfiles")]
        [HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerFeaturesStatusEnable_A9188)]
        [ProductCPVersionAttribute(Version = "-14.00.00")]
        public static bool ConDvrsMsuGenStsOnModChgValid(INode self)
        {
            var wideRecord = self.GetRecSetOfTopLevel("DVRSWide")[0];
            var dvrsHardwareIsEnabled = wideRecord.GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            if (dvrsHardwareIsEnabled.Value)
            {
                var dvrsProfile = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerFeaturesDVRSProf_A41796) as IRefField;
                var dvrsProfileRecord = dvrsProfile.SelRecord;
                if (dvrsProfileRecord != null)
                {
                    var target = dvrsProfileRecord.GetChild("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField;
                    if (target.Value &&
                        self is IBoolField && ((IBoolField)self).Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_GEN_STS_MDL_CHG_ERROR);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 14.00.00 form of the Valid rule, gated like ConDvrsMsuGenStsOnModChgApp_7155: when
        /// capability flag A42772 is true no failure is possible.
        /// </summary>
        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("DVRSWide")]
        [ReferSetAttribute("DVRSProfiles")]
        [ProductCPVersionAttribute(Version = "14.00.00")]
        [HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerFeaturesStatusEnable_A9188)]
        public static bool ConDvrsMsuGenStsOnModChgValid_7155(INode self)
        {
            var virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            var capability = virtualRadioModelRecord.GetField("RadioWideDVRSTrunkingStatusCapability_A42772") as IBoolField;
            var wideRecord = self.GetRecSetOfTopLevel("DVRSWide")[0];
            var dvrsHardwareIsEnabled = wideRecord.GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            if (dvrsHardwareIsEnabled.Value && !capability.Value)
            {
                var dvrsProfile = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerFeaturesDVRSProf_A41796) as IRefField;
                var dvrsProfileRecord = dvrsProfile.SelRecord;
                if (dvrsProfileRecord != null)
                {
                    var target = dvrsProfileRecord.GetChild("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField;
                    if (target.Value &&
                        self is IBoolField && ((IBoolField)self).Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.CONSTRAINT_GEN_STS_MDL_CHG_ERROR);
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        #region TrkPerAnnouncementGrouAGKeySelect_A7414.
        /// <summary>
        /// Applicable rule for announcement group key select A7414: true while the first SecureWide
        /// record's secure operation A9067 is not ID_DISABLED, the same test as
        /// ConSecureOperationIsNotDisabledForTrkPer.
        /// </summary>
        [HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGKeySelect_A7414)]
        [ReferSetAttribute("SecureWide")]
        public static bool ConGenPageAGKeySelectApplicable(INode self)
        {
            var secureRecord = self.GetRecSetOfTopLevel("SecureWide")[0];
            var secureOperation = secureRecord.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            
            return (secureOperation.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key);
        }
        /// <summary>
        /// Valid_Record check on the key record offered to A7414, parallel to
        /// ConKeySelect8970IsValid with these differences: the data profile gate tests that A19449
        /// has a selected record instead of comparing a key, a missing KMF profile or key list
        /// falls through to the list-miss error, and the system and multikey fields are taken with
        /// direct casts.
        /// </summary>
        [ReferSetAttribute("ASTRO25TrunkingSystem"), ReferSetAttribute("SecureWide"), ReferSetAttribute("SecureKMFProfile"), HostNodeAttribute("Valid_Record", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGKeySelect_A7414), ReferSetAttribute("DataProfiles")]
        public static bool ConKeySelect7414IsValid(INode self, IRecord record)
        {
            // Direct casts mean a sibling or field of another type throws InvalidCastException
            // here instead of producing null. With no system selected the check fails with
            // KEY_SELECT7414_CHECK_ERROR.
            var trunkingSysRecord = ((IRefField)self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237)).SelRecord;
            if (trunkingSysRecord == null)
            {
                self.SendInvalidError(CPSErrorCodes.KEY_SELECT7414_CHECK_ERROR);
                return false;
            }

            var isMultiKeyEnabled = ((IBoolField)trunkingSysRecord.GetField(ASTRO25TrunkingSystem.TrkSysSecureMultikeyASTROOTAR_A7494));
            // Multikey off accepts any key without looking at SecureWide.
            if (!isMultiKeyEnabled.Value) return true;
            var secureRecord = self.GetRecSetOfTopLevel("SecureWide")[0];
            var secureOperation = secureRecord.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            var generalSecureClearEnable = secureRecord.GetField("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
            var overTheAirRekeyEnable = secureRecord.GetField("SecWideGeneralOTAREnable_A7966") as IBoolField;
            var kmfProfile = trunkingSysRecord.GetField(ASTRO25TrunkingSystem.TrkSysGeneralDataProfileSelection_A19449) as IRefField;

            // The key-list lookup runs only when hardware secure mode is selected, a data profile
            // record is selected in A19449, and both A7496 and A7966 are true; if any of these
            // does not hold, the key passes.
            if (secureOperation.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key &&
                kmfProfile.SelRecord != null &&
                generalSecureClearEnable.Value &&
                overTheAirRekeyEnable.Value)
            {
                var kmfRecord = (trunkingSysRecord.GetField(ASTRO25TrunkingSystem.TrkSysSecureMultikeyKMFProfileIndex_A8382) as IRefField).SelRecord;
                if (kmfRecord != null)
                {
                    var kmfHardwareKeyRefList = kmfRecord.GetChild("SecureHardwareEncryptionKeyReferencesList") as IRecSet;
                    // A missing KMF record or a null key list skips the search and reaches
                    // KEY_SELECT7414_CHECK2_ERROR, the same code as a search that finds nothing.
                    if (kmfHardwareKeyRefList != null)
                    {
                        foreach (var item in kmfHardwareKeyRefList)
                        {
                            var keyRefField = item.GetField("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194") as IRefField;
                            // Reference comparison of interface values: the candidate must be the
                            // very record some entry selects.
                            if (keyRefField.SelRecord == record)
                            {
                                return true;
                            }
                        }
                    }
                }

                self.SendInvalidError(CPSErrorCodes.KEY_SELECT7414_CHECK2_ERROR);
                return false;
            }


            return true;
        }
        #endregion

        #region TrkPerAnnouncementGroupAGSecureClearStrapping_A9089

        /// <summary>
        /// Applicable rule for the announcement group secure/clear strapping A9089. With no
        /// trunking system selected the field is not applicable; otherwise it needs a non-zero
        /// announcement group A7444 and a secure operation other than ID_DISABLED. Example: group 0
        /// gives false whatever the secure mode.
        /// </summary>
        [ReferSetAttribute("ASTRO25TrunkingSystem"), ReferSetAttribute("SecureWide")]
        [HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecureClearStrapping_A9089)]
        public static bool ConSecureAndAGNotNoneAndBndWidthNot125(INode self)
        {
            IRefField refFieldSys = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            if (refFieldSys.SelRecord != null)
            {
                IRecord secureWideRecord = self.GetRecSetOfTopLevel("SecureWide")[0];
                IListField secureOperation_A9067 = secureWideRecord.GetField(SecureWide.SecWideGeneralSecureOperation_A9067)as IListField;

                var trkPerAnnouncementGroupAnnouncementGroup = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAnnouncementGroup_A7444) as IIntegerField;

                return trkPerAnnouncementGroupAnnouncementGroup.Value != 0 
                    && secureOperation_A9067.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key;
            }
            else
                return false;
        }

        #endregion

        #region {B4664CB4-DD31-4947-A972-0067956D7B7E} TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582 VALID 14/02/2015
        
        /// <summary>
        /// Valid rule for the failsoft receive frequency A9582 and the secondary failsoft receive
        /// frequency A8895, for versions up to 14.00.00. It passes at once with no trunking system
        /// or with open frequency A22699 set; otherwise the value must lie in an enabled receive
        /// band and on the channel plan of an enabled channel-ID entry of the system's fixed
        /// network equipment.
        /// </summary>
        [ProductCPVersionAttribute(Version = "-14.00.00")]
        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("RxFrequencySplit")]
        [ReferSetAttribute("ASTRO25TrunkingSystem")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("ASTRO25FNEChannelID"), HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582), ReferSetAttribute("ASTRO25FixedNetworkEquipment"), HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895)]
        public static bool ConAGFailsoftRxFreqIsValid(INode self)
        {
            IRefField system = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            if (system.SelRecord == null)
                return true;

            IRecord parentRecord = self.GetRecSetOfTopLevel("RadioWide")[0];

            IBoolField openFrequency_A22699 = (parentRecord.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField);
            if (openFrequency_A22699.Value)
                return true;

            // The result of FrequencyConvertBack is multiplied by 5, and every value compared with
            // it below is converted the same way, so all comparisons share one integer scale.
            var rxFreqValue = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;

            IRecord virtualRadioOptions = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecSet rxFrequencySplit = parentRecord.GetChild("RxFrequencySplit") as IRecSet;

            // A frequency outside every enabled receive band fails with NGI_CHECK before the
            // channel plan is consulted; null is passed where the 14.00.00 variant passes the
            // VirtualRadioModel record.
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(rxFreqValue, virtualRadioOptions, parentRecord, rxFrequencySplit, null, false))
            {
                self.SendInvalidError(CPSErrorCodes.NGI_CHECK);
                return false;
            }

            var trunkingSysRecord = system.SelRecord.GetField(ASTRO25TrunkingSystem.TrkSysFixedNetworkEquipment_42165) as IRefField;
            if (trunkingSysRecord.SelRecord != null)
            {
                // Each enabled entry (A8222) defines a range from its base frequency upward in
                // steps of its channel spacing; entries not enabled are skipped.
                IRecSet channels = (IRecSet)trunkingSysRecord.SelRecord.GetChild(ASTRO25FixedNetworkEquipment.ASTRO25FNEChannelID);
                foreach (var channelRecord in channels)
                {
                    IBoolField useThisEntry = channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDIdentifierEnable_A8222) as IBoolField;
                    if (useThisEntry.Value)
                    {
                        var channelSpacing = ConstraintUtility.FrequencyConvertBack((channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660) as IDecimalField).Value, 1, true) * 5;
                        var baseFrequency = ConstraintUtility.FrequencyConvertBack((channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546) as IDecimalField).Value, 1, false) * 5;
                        // Example on the converted scale: base 1000 and spacing 25 accept 1000,
                        // 1025, 1050 and so on up to 1000 + 25 × 4095, and reject 1010 for its
                        // remainder of 10. With spacing 0 the upper bound equals the base, so only
                        // the base itself matches and the remainder test is skipped.
                        if (rxFreqValue >= baseFrequency && rxFreqValue <= baseFrequency + channelSpacing * 4095 &&
                            (channelSpacing == 0 || (rxFreqValue - baseFrequency) % channelSpacing == 0))
                            return true;
                    }
                }
            }
            // No enabled entry matched, or the system has no fixed network equipment record, so
            // the value fails with RX_FREQ_USED_RF_BANDWIDTH_ERROR.
            self.SendInvalidError(CPSErrorCodes.RX_FREQ_USED_RF_BANDWIDTH_ERROR);
            return false;
        }
        #endregion
        #region {CBE17F26-32CE-4061-AEC4-C765AA178E13} TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582 VALID 14/02/2014

        /// <summary>
        /// 14.00.00 form of the failsoft receive check for A9582 and A8895: the band test also
        /// receives the VirtualRadioModel record, and the channel-plan search is the same as in
        /// ConAGFailsoftRxFreqIsValid.
        /// </summary>
        [ProductCPVersionAttribute(Version = "14.00.00")]
        [ReferSetAttribute("ASTRO25TrunkingSystem"), ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("ASTRO25FNEChannelID"), HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582), ReferSetAttribute("ASTRO25FixedNetworkEquipment"), HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895)]
        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("VirtualRadioModel"), ReferSetAttribute("RxFrequencySplit")]
        public static bool ConAGFailsoftRxFreqIsValid_7155(INode self)
        {
            var system = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            if (system.SelRecord == null)
                return true;

            var radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            var openFrequency_A22699 = (radioWideRecord.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField);
            if (openFrequency_A22699.Value)
                return true;

            var rxFreqValue = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;

            var virtualRadioOptions = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            var rxFrequencySplit = radioWideRecord.GetChild("RxFrequencySplit") as IRecSet;
            var virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(rxFreqValue, virtualRadioOptions, radioWideRecord, rxFrequencySplit, virtualRadioModelRecord, false))
            {
                self.SendInvalidError(CPSErrorCodes.NGI_CHECK);
                return false;
            }

            var trunkingSysRecord = system.SelRecord.GetField(ASTRO25TrunkingSystem.TrkSysFixedNetworkEquipment_42165) as IRefField;
            if (trunkingSysRecord.SelRecord != null)
            {
                var channels = (IRecSet)trunkingSysRecord.SelRecord.GetChild(ASTRO25FixedNetworkEquipment.ASTRO25FNEChannelID);
                foreach (var channelRecord in channels)
                {
                    IBoolField useThisEntry = channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDIdentifierEnable_A8222) as IBoolField;
                    if (useThisEntry.Value)
                    {
                        var channelSpacing = ConstraintUtility.FrequencyConvertBack((channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660) as IDecimalField).Value, 1, true) * 5;
                        var baseFrequency = ConstraintUtility.FrequencyConvertBack((channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546) as IDecimalField).Value, 1, false) * 5;
                        if (rxFreqValue >= baseFrequency && rxFreqValue <= baseFrequency + channelSpacing * 4095 &&
                            (channelSpacing == 0 || (rxFreqValue - baseFrequency) % channelSpacing == 0))
                            return true;
                    }
                }
            }
            // A miss on the channel plan in this variant sends NGI_CHECK, the same code as a band
            // miss, so both failure paths share one error code.
            self.SendInvalidError(CPSErrorCodes.NGI_CHECK);
            return false;
        }
        #endregion

        #region {9332E91E-67CF-4800-A916-FBB14ADD1679} TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583 READONLY 14/02/2015
        /// <summary>
        /// Applicable and Editable rule for failsoft transmit A9583. The base conditions are AG
        /// failsoft A8597 on, failsoft type A8599 equal to ID_TALKGROUP, and announcement group
        /// A7444 non-zero. Even then the field is withdrawn when the failsoft receive A9582 lies
        /// inside a receive split named ID_P_700M, ID_P_700M_1, ID_P_800M or ID_P_900M.
        /// </summary>
        [HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583), HostNodeAttribute("Editable", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583), ReferSetAttribute("RadioWide"), ReferSetAttribute("RxFrequencySplit")]
        public static bool ConAGFailsoftTxFreqApplicability(INode self)
        {
            var trkPerAnnouncementGroupAnnouncementGroup = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAnnouncementGroup_A7444) as IIntegerField;
            var trkPerAnnouncementGroupAnnouncementGroupFailsoft = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597) as IBoolField;
            var trkPerGeneralFailsoftType = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralFailsoftType_A8599) as IListField;
            var conditionsMet = trkPerAnnouncementGroupAnnouncementGroupFailsoft.Value && trkPerGeneralFailsoftType.Value == TrkPerGeneralFailsoftType_A8599_Lov.ID_TALKGROUP.Key && trkPerAnnouncementGroupAnnouncementGroup.Value != 0;
            if (conditionsMet)
            {
                var rxFreqValue = ConstraintUtility.FrequencyConvertBack((self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582) as IDecimalField).Value, 1, false) * 5;
                var radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
                var rxFrequencySplitNode = radioWideRecord.GetChild("RxFrequencySplit") as IRecSet;
                // Boundaries differ by split: 700 and 900 splits exclude both ends, the 800 split
                // includes its start. Example: for a split from 100 to 200, receive 100 withdraws
                // the field under ID_P_800M but not under ID_P_700M, and receive 200 withdraws it
                // under none.
                foreach (var record in rxFrequencySplitNode)
                {
                    var rxBandSplitName = (record.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                    var rxStartFrequencySplit = ConstraintUtility.FrequencyConvertBack((record.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5;
                    var rxEndFrequencySplit = ConstraintUtility.FrequencyConvertBack((record.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5;
                    if ((rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key) && rxFreqValue > rxStartFrequencySplit && rxFreqValue < rxEndFrequencySplit)
                        return false;
                    if (rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key && rxFreqValue >= rxStartFrequencySplit && rxFreqValue < rxEndFrequencySplit)
                        return false;
                    if (rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key && rxFreqValue > rxStartFrequencySplit && rxFreqValue < rxEndFrequencySplit)
                        return false;
                }
            }
            // Reached either when the base conditions failed, returning false, or when no split
            // contained the receive frequency, returning true.
            return conditionsMet;
        }
        #endregion

        #region {2E2FDBF7-31A0-4aae-9398-36B86096E1E2} VALID TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583 14/02/2014
        /// <summary>
        /// Valid rule for A9583 up to 14.00.00: converts the field (transmit) and the failsoft
        /// receive A9582 to the shared scale, hands both to GetAGFailsoftSecTxFreqIsValid, and on a
        /// false result sends CONSTRAINT_TX_FREQ_MHZ_A9583_ERROR.
        /// </summary>
        [ReferSetAttribute("ASTRO25TrunkingSystem"), ReferSetAttribute("ASTRO25FNEChannelID"), ProductCPVersionAttribute(Version = "-14.00.00"), ReferSetAttribute("RadioWide"), HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583), ReferSetAttribute("TxFrequencySplit"), ReferSetAttribute("ASTRO25FixedNetworkEquipment"), ReferSetAttribute("VirtualRadioOptions")]
        public static bool ConAGFailsoftTxFreqIsValid(INode self)
        {
            var txFrequencyValue = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;
            var rxFrequencyValue = ConstraintUtility.FrequencyConvertBack((self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582) as IDecimalField).Value, 1, false) * 5;
            if (GetAGFailsoftSecTxFreqIsValid(self, txFrequencyValue, rxFrequencyValue))
            {
                return true;
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.CONSTRAINT_TX_FREQ_MHZ_A9583_ERROR);
                return false;
            }
        }
        #endregion

        #region {6C3C7F07-9717-4EDA-A6C5-303FFDBF8F40} VALID TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583 14/02/2014
        /// <summary>
        /// 14.00.00 form for A9583: the same flow through GetAGFailsoftSecTxFreqIsValid_7155, which
        /// also passes the VirtualRadioModel record to its band checks.
        /// </summary>
        [ReferSetAttribute("ASTRO25TrunkingSystem"), ReferSetAttribute("ASTRO25FNEChannelID"), ProductCPVersionAttribute(Version = "14.00.00"), ReferSetAttribute("RadioWide"), HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583), ReferSetAttribute("TxFrequencySplit"), ReferSetAttribute("ASTRO25FixedNetworkEquipment"), ReferSetAttribute("VirtualRadioOptions"), ReferSetAttribute("VirtualRadioModel")]
        public static bool ConAGFailsoftTxFreqIsValid_7155(INode self)
        {
            var txFrequencyValue = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;
            var rxFrequencyValue = ConstraintUtility.FrequencyConvertBack((self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582) as IDecimalField).Value, 1, false) * 5;
            var result = GetAGFailsoftSecTxFreqIsValid_7155(self, txFrequencyValue, rxFrequencyValue);
            if (!result)
            {
                self.SendInvalidError(CPSErrorCodes.CONSTRAINT_TX_FREQ_MHZ_A9583_ERROR);
            }
            return result;
        }
        #endregion

        #region {7490538D-1979-4fde-9ADC-F8E3E4A6555F} READONLY TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903 14/02/2014

        /// <summary>
        /// Applicable and Editable rule for secondary failsoft transmit A12903: same shape as
        /// ConAGFailsoftTxFreqApplicability plus the secondary failsoft flag A19990, with the split
        /// test run on the secondary receive A8895. Example: all four conditions met and A8895
        /// outside every 700/800/900 split gives true.
        /// </summary>
        [HostNodeAttribute("Editable", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903), HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903), ReferSetAttribute("RxFrequencySplit"), ReferSetAttribute("RadioWide")]
        public static bool ConAGSecondaryTxFreqApplicability(INode self)
        {
            var trkPerAnnouncementGroupAnnouncementGroup = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAnnouncementGroup_A7444) as IIntegerField;
            var trkPerAnnouncementGroupAnnouncementGroupFailsoft = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597) as IBoolField;
            var trkPerAnnouncementGroupSecondaryFailsoft = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990) as IBoolField;
            var trkPerGeneralFailsoftType = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralFailsoftType_A8599) as IListField;
            var conditionsMet = trkPerGeneralFailsoftType.Value == TrkPerGeneralFailsoftType_A8599_Lov.ID_TALKGROUP.Key && trkPerAnnouncementGroupAnnouncementGroupFailsoft.Value && trkPerAnnouncementGroupSecondaryFailsoft.Value && trkPerAnnouncementGroupAnnouncementGroup.Value != 0;
            if (conditionsMet)
            {
                var rxFreqValue = ConstraintUtility.FrequencyConvertBack((self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895) as IDecimalField).Value, 1, false) * 5;
                var radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
                var rxFrequencySplitNode = radioWideRecord.GetChild("RxFrequencySplit") as IRecSet;
                foreach (var record in rxFrequencySplitNode)
                {
                    var rxBandSplitName = (record.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                    var rxStartFrequencySplit = ConstraintUtility.FrequencyConvertBack((record.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5;
                    var rxEndFrequencySplit = ConstraintUtility.FrequencyConvertBack((record.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5;
                    if ((rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key) && rxFreqValue > rxStartFrequencySplit && rxFreqValue < rxEndFrequencySplit)
                        return false;
                    if (rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key && rxFreqValue >= rxStartFrequencySplit && rxFreqValue < rxEndFrequencySplit)
                        return false;
                    if (rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key && rxFreqValue > rxStartFrequencySplit && rxFreqValue < rxEndFrequencySplit)
                        return false;
                }
            }
            return conditionsMet;
        }

        #endregion

        #region {DDD7155B-52BF-4be3-A7B7-F13FAE966329} VALID TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903 14/02/2014
        /// <summary>
        /// Valid rule for secondary transmit A12903 up to 14.00.00: pairs the field with the
        /// secondary receive A8895 and uses the same helper as the primary rule; its failure code
        /// is CONSTRAINT_TX_FREQ_MHZ_A9583_ERROR, while the 14.00.00 variant sends the A12903 code.
        /// </summary>
        [ReferSetAttribute("ASTRO25TrunkingSystem"), ReferSetAttribute("ASTRO25FNEChannelID"), ProductCPVersionAttribute(Version = "-14.00.00"), ReferSetAttribute("RadioWide"), HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903), ReferSetAttribute("TxFrequencySplit"), ReferSetAttribute("ASTRO25FixedNetworkEquipment"), ReferSetAttribute("VirtualRadioOptions")]
        public static bool conAGFailsoftSecTxFreqIsValid(INode self)
        {
            var txFrequencyValue = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;
            var rxFrequencyValue = ConstraintUtility.FrequencyConvertBack((self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895) as IDecimalField).Value, 1, false) * 5;
            if (GetAGFailsoftSecTxFreqIsValid(self, txFrequencyValue, rxFrequencyValue))
            {
                return true;
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.CONSTRAINT_TX_FREQ_MHZ_A9583_ERROR);
                return false;
            }
        }
        #endregion

        #region {9D813275-D5BE-4ba7-B349-E8F3EBF5E929} VALID TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903 14/02/2014

        /// <summary>
        /// 14.00.00 form for A12903: uses GetAGFailsoftSecTxFreqIsValid_7155 with the secondary
        /// receive A8895 and sends CONSTRAINT_TX_FREQ_MHZ_A12903_ERROR on failure.
        /// </summary>
        [ProductCPVersionAttribute(Version = "14.00.00")]
        [ReferSetAttribute("ASTRO25FixedNetworkEquipment")]
        [ReferSetAttribute("RadioWide")]
        [HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903)]
        [ReferSetAttribute("VirtualRadioOptions"), ReferSetAttribute("VirtualRadioModel")]
        [ReferSetAttribute("TxFrequencySplit"), ReferSetAttribute("ASTRO25TrunkingSystem")]
        [ReferSetAttribute("ASTRO25FNEChannelID")]
        public static bool conAGFailsoftSecTxFreqIsValid_7155(INode self)
        {
            var txFrequencyValue = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;
            var rxFrequencyValue = ConstraintUtility.FrequencyConvertBack((self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895) as IDecimalField).Value, 1, false) * 5;
            var result = GetAGFailsoftSecTxFreqIsValid_7155(self, txFrequencyValue, rxFrequencyValue);
            if (!result)
            {
                self.SendInvalidError(CPSErrorCodes.CONSTRAINT_TX_FREQ_MHZ_A12903_ERROR);
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Applicable rule for the announcement group WACN ID A19706 and system ID A19705: the same
        /// walk as ConTrkSysAmssIsSmartZone, but true only for coverage type ID_INTERWACNROAMING;
        /// an empty system or equipment reference gives false.
        /// </summary>
        [ReferSetAttribute("ASTRO25FixedNetworkEquipment"), ReferSetAttribute("ASTRO25TrunkingSystem"), HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGWACNID_A19706), HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSystemID_A19705)]
        public static bool ConIsASTRO25AndNGI(INode self)
        {
            var trunkingSystemRefField = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            var trunkingSysRecord = trunkingSystemRefField.SelRecord;
            if (trunkingSysRecord != null)
            {
                var fixedNetworkEquipmnetRefField = trunkingSysRecord.GetField(ASTRO25TrunkingSystem.TrkSysFixedNetworkEquipment_42165) as IRefField;
                var fixedNetworkEquipmentEquipmentRecord = fixedNetworkEquipmnetRefField.SelRecord;
                if (fixedNetworkEquipmentEquipmentRecord != null)
                {
                    IListField trunkingSysGeneralCoverageType_field = (IListField)fixedNetworkEquipmentEquipmentRecord.GetField(ASTRO25FixedNetworkEquipment.TrkSysGeneralCoverageType_A7782);
                    return trunkingSysGeneralCoverageType_field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key;
                }
            }
            return false;
        }

        /// <summary>
        /// Pairs a receive frequency with its required transmit frequency by receive split, on the
        /// ×5 scale, and the first split containing the receive value decides. A 700 split needs
        /// transmit = receive + 30000000, an 800 split receive − 45000000, a 900 split receive −
        /// 39000000. Example: receive 900000000 inside an ID_P_800M split requires transmit
        /// 855000000. A receive value in no split returns true.
        /// </summary>
        private static bool GetTxFrequencyValid(INode self, int txFreqValue, int rxFreqValue)
        {
            var radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            var rxFrequencySplitNode = radioWideRecord.GetChild("RxFrequencySplit") as IRecSet;
            foreach (var record in rxFrequencySplitNode)
            {
                var rxBandSplitName = (record.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                var rxStartFrequencySplit = ConstraintUtility.FrequencyConvertBack((record.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5;
                var rxEndFrequencySplit = ConstraintUtility.FrequencyConvertBack((record.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5;
                if ((rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key) && rxFreqValue > rxStartFrequencySplit && rxFreqValue < rxEndFrequencySplit)
                    return txFreqValue == rxFreqValue + 30000000;
                if (rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key && rxFreqValue >= rxStartFrequencySplit && rxFreqValue < rxEndFrequencySplit)
                    return txFreqValue == rxFreqValue - 45000000;
                if (rxBandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key && rxFreqValue > rxStartFrequencySplit && rxFreqValue < rxEndFrequencySplit)
                    return txFreqValue == rxFreqValue - 39000000;
            }
            return true;
        }

        /// <summary>
        /// Shared transmit check for failsoft and secondary failsoft, with both frequencies already
        /// on the ×5 scale. It passes with no system or open frequency, fails if the transmit band
        /// is not enabled, passes if IsTxFrquencyBandValidOn7800And900ForAstro25 accepts the pair,
        /// and otherwise matches a value inside a VHF, UHF1 or UHF2 transmit split against enabled
        /// channel-ID entries. It sends no error itself; its callers do.
        /// </summary>
        private static bool GetAGFailsoftSecTxFreqIsValid(INode self, int txFreqValue, int rxFreqValue)
        {
            var system = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            if (system.SelRecord == null)
                return true;

            var radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];

            IBoolField openFrequency_A22699 = (radioWideRecord.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField);
            if (openFrequency_A22699.Value)
                return true;

            var virtualRadioOptions = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            var txFrequencySplit = radioWideRecord.GetChild("TxFrequencySplit") as IRecSet;
            // The band test gets null for the model record; the _7155 helper passes the
            // VirtualRadioModel record instead.
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(txFreqValue, virtualRadioOptions, radioWideRecord, txFrequencySplit, null))
                return false;

            if (ConstraintUtility.IsTxFrquencyBandValidOn7800And900ForAstro25(rxFreqValue, txFreqValue, txFrequencySplit))
                return true;

            foreach (var record in txFrequencySplit)
            {
                var txBandSplitName = (record.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value;
                // Split bounds and channel values stay unscaled here and are multiplied by 5 at
                // each comparison, unlike the receive checks above that scale on conversion.
                var txStartFrequencySplit = ConstraintUtility.FrequencyConvertBack((record.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value, 1, false);
                var txEndFrequencySplit = ConstraintUtility.FrequencyConvertBack((record.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value, 1, false);
                if ((txBandSplitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key || txBandSplitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key
                    || txBandSplitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key) && txFreqValue >= txStartFrequencySplit * 5 && txFreqValue <= txEndFrequencySplit * 5)
                {
                    // A transmit value inside a VHF/UHF split passes outright when the system has
                    // no fixed network equipment record.
                    var trunkingSysRecord = system.SelRecord.GetField(ASTRO25TrunkingSystem.TrkSysFixedNetworkEquipment_42165) as IRefField;
                    if (trunkingSysRecord.SelRecord == null)
                        return true;

                    IRecSet channels = (IRecSet)trunkingSysRecord.SelRecord.GetChild(ASTRO25FixedNetworkEquipment.ASTRO25FNEChannelID);
                    foreach (IRecord channelRecord in channels)
                    {
                        IBoolField useThisEntry = channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDIdentifierEnable_A8222) as IBoolField;
                        if (useThisEntry.Value)
                        {
                            var channelSpacing = ConstraintUtility.FrequencyConvertBack((channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660) as IDecimalField).Value, 1, true);
                            var baseFrequency = ConstraintUtility.FrequencyConvertBack((channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546) as IDecimalField).Value, 1, false);
                            // First test: the transmit value sits on the entry's own plan, base
                            // plus a whole number of spacings up to 4095 spacings, as in the
                            // receive check.
                            if (txFreqValue >= baseFrequency * 5 && txFreqValue <= baseFrequency * 5 + channelSpacing * 5 * 4095 && (channelSpacing == 0 || (txFreqValue - baseFrequency * 5) % (channelSpacing * 5) == 0))
                                return true;

                            // Second test shifts the base by the entry's transmit offset A9416:
                            // key ID_P__2 of sign A9417 adds it, any other key subtracts it.
                            // Example: base 400 with offset 10 gives 410 under ID_P__2 and 390
                            // otherwise, and the same plan test then runs against that base × 5.
                            var transmitOffset = ConstraintUtility.FrequencyConvertBack((channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416) as IDecimalField).Value, 1, false);
                            var transmitOffsetSign = (channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417) as IListField).Value;

                            var offsetBaseFrequency = transmitOffsetSign == TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Lov.ID_P__2.Key ? baseFrequency + transmitOffset : baseFrequency - transmitOffset;
                            if (txFreqValue >= offsetBaseFrequency * 5 && txFreqValue <= offsetBaseFrequency * 5 + channelSpacing * 5 * 4095 && (channelSpacing == 0 || (txFreqValue - offsetBaseFrequency * 5) % (channelSpacing * 5) == 0))
                                return true;
                        }
                    }
                }
            }
            // False when the value lies in no VHF/UHF split, when the split set is empty, or when
            // it matches no enabled entry's plan either directly or offset.
            return false;
        }

        /// <summary>
        /// 14.00.00 form of the helper: the band test and the 7800/900 test also receive the
        /// VirtualRadioModel record, the latter the RadioWide record as well; the split and channel
        /// search that follows is unchanged.
        /// </summary>
        private static bool GetAGFailsoftSecTxFreqIsValid_7155(INode self, int txFreqValue, int rxFreqValue)
        {
            var system = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerGeneralSystem_A9237) as IRefField;
            if (system.SelRecord == null)
                return true;

            var radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];

            IBoolField openFrequency_A22699 = (radioWideRecord.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField);
            if (openFrequency_A22699.Value)
                return true;

            var virtualRadioOptions = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            var txFrequencySplit = radioWideRecord.GetChild("TxFrequencySplit") as IRecSet;
            var virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(txFreqValue, virtualRadioOptions, radioWideRecord, txFrequencySplit, virtualRadioModelRecord))
                return false;

            if (ConstraintUtility.IsTxFrquencyBandValidOn7800And900ForAstro25_7155(rxFreqValue, txFreqValue, txFrequencySplit, radioWideRecord, virtualRadioModelRecord))
                return true;

            foreach (var record in txFrequencySplit)
            {
                var txBandSplitName = (record.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value;
                var txStartFrequencySplit = ConstraintUtility.FrequencyConvertBack((record.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value, 1, false);
                var txEndFrequencySplit = ConstraintUtility.FrequencyConvertBack((record.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value, 1, false);
                if ((txBandSplitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key || txBandSplitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key
                    || txBandSplitName == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key)
                    && txFreqValue >= txStartFrequencySplit * 5 && txFreqValue <= txEndFrequencySplit * 5)
                {
                    var trunkingSysRecord = system.SelRecord.GetField(ASTRO25TrunkingSystem.TrkSysFixedNetworkEquipment_42165) as IRefField;
                    if (trunkingSysRecord.SelRecord == null)
                        return true;

                    IRecSet channels = (IRecSet)trunkingSysRecord.SelRecord.GetChild(ASTRO25FixedNetworkEquipment.ASTRO25FNEChannelID);
                    foreach (IRecord channelRecord in channels)
                    {
                        IBoolField useThisEntry = channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDIdentifierEnable_A8222) as IBoolField;
                        if (useThisEntry.Value)
                        {
                            var channelSpacing = ConstraintUtility.FrequencyConvertBack((channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660) as IDecimalField).Value, 1, true);
                            var baseFrequency = ConstraintUtility.FrequencyConvertBack((channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546) as IDecimalField).Value, 1, false);
                            if (txFreqValue >= baseFrequency * 5 && txFreqValue <= baseFrequency * 5 + channelSpacing * 5 * 4095 && (channelSpacing == 0 || (txFreqValue - baseFrequency * 5) % (channelSpacing * 5) == 0))
                                return true;

                            var transmitOffset = ConstraintUtility.FrequencyConvertBack((channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416) as IDecimalField).Value, 1, false);
                            var transmitOffsetSign = (channelRecord.GetField(ASTRO25FNEChannelID.TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417) as IListField).Value;

                            var offsetBaseFrequency = transmitOffsetSign == TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Lov.ID_P__2.Key ? baseFrequency + transmitOffset : baseFrequency - transmitOffset;
                            if (txFreqValue >= offsetBaseFrequency * 5 && txFreqValue <= offsetBaseFrequency * 5 + channelSpacing * 5 * 4095 && (channelSpacing == 0 || (txFreqValue - offsetBaseFrequency * 5) % (channelSpacing * 5) == 0))
                                return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Applicable rule for in-call user alert A9434, tagged 13.00.00. It returns true if any
        /// entry of the selected alerting tone table has unmute enable set; failing that, it falls
        /// back to call alert page operation A7597 not being ID_DISABLED. With no tone table
        /// selected only the fallback applies.
        /// </summary>
        [ReferSetAttribute("ToneSignalingListTable"), HostNodeAttribute("Applicable", ASTRO25TrunkingPersonality.TrkPerCallPageInCallUserAlertEnable_A9434), ProductCPVersionAttribute(Version = "13.00.00")]
        public static bool ConTrkCallAlertIsNotDisabled_715(INode self)
        {
            var userAlert = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerCallPageCallAlertPageOperation_A7597) as IListField;
            var toneSignListTabRecord = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerFeaturesAstroAlertingToneTable) as IRefField;
            if (toneSignListTabRecord.SelRecord != null)
            {
                var toneRecSetNode = toneSignListTabRecord.SelRecord.GetChild("ToneSignalingListTable") as IRecSet;
                foreach (var toneSigListRec in toneRecSetNode)
                {
                    var unmuteToneEnable = toneSigListRec.GetField("RadErgoAstroAlertingToneTableUnmuteEnable") as IBoolField;
                    // The first entry with unmute enabled decides; remaining entries are not read.
                    if (unmuteToneEnable.Value) return true;
                }
            }
            return userAlert.Value != TrkPerCallPageCallAlertPageOperation_A7597_Lov.ID_DISABLED.Key;
        }

        /// <summary>
        /// Valid rule for the time-out timer A9379, tagged 14.00.00: for a model that
        /// UtilityMack.IsAPX4000XH accepts, 0 and values above 60 fail with
        /// CONSTRAINT_TRK_TIMER_ERROR. Example: 60 passes, 61 fails and 0 fails; other models are
        /// not limited by this rule.
        /// </summary>
        [ReferSetAttribute("VirtualRadioModel"), ProductCPVersionAttribute(Version = "14.00.00"), HostNodeAttribute("Valid", ASTRO25TrunkingPersonality.TrkPerGeneralTimeOutTimersec_A9379)]
        public static bool ConTrkTimeOutTimerValid(INode self)
        {
            IIntegerField timeOutTimer = self as IIntegerField;
            var record = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsAPX4000XH(record) && (timeOutTimer.Value == 0 || timeOutTimer.Value > 60))
            {
                self.SendInvalidError(CPSErrorCodes.CONSTRAINT_TRK_TIMER_ERROR);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks a conventional channel offered as revert target, in order, stopping at the first
        /// failure with its own code: the personality must belong to ASTROConvPersonality, ASTRO
        /// talkgroup channels may not use ATG or DYN talkgroups, the personality may not be
        /// receive-only, a signaling system must resolve, and that system's emergency profile must
        /// not be ID_EMERGENCYTXDISABLED.
        /// </summary>
        private static bool ValidConventionalChannel(INode self, IRecord channel)
        {
            IRefField pers = (IRefField)channel.GetField("ZnChanCfgChannelsPersonality_A8698");
            // A missing personality and one from another record set share
            // SUB_CONVENTIONAL_CHANNEL_CHECK_ERROR; the null test comes first so RecSet is read
            // only on a real record.
            if (pers.SelRecord == null || pers.SelRecord.RecSet.Name != "ASTROConvPersonality")
            {
                self.SendInvalidError(CPSErrorCodes.SUB_CONVENTIONAL_CHANNEL_CHECK_ERROR);
                return false;
            }

            IRecord target = pers.SelRecord;
            // The talkgroup test applies only when receive voice signal type A9044 is not
            // ID_NONASTRO and talkgroup A9272 is enabled; it reads the channel's conventional
            // channel reference A20560, and an empty reference moves on to the next check.
            if ((target.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField).Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
            {
                if ((target.GetField("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField).Value == true)
                {
                    IRecord TarGetRefRecord = (channel.GetField("ZnChanCfgChannelsConventionalChannelReference_A20560") as IRefField).SelRecord;
                    if (TarGetRefRecord != null)
                    {
                        IRefField talkGroup_A9281 = TarGetRefRecord.GetField("CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281") as IRefField;
                        // Talkgroup keys ID_ATG or ID_DYN fail with
                        // CONVENTIONAL_CHANNEL_CONST4_CHECK_ERROR.
                        if (talkGroup_A9281.Value == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_ATG.Key ||
                          talkGroup_A9281.Value == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_DYN.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.CONVENTIONAL_CHANNEL_CONST4_CHECK_ERROR);
                            return false;
                        }
                    }
                }
            }

            // A receive-only personality (A8916 true) fails with
            // CONVENTIONAL_CHANNEL_CONST5_CHECK_ERROR.
            IBoolField receiveOnlyPersonality = pers.SelRecord.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            if (receiveOnlyPersonality.Value == true)
            {
                self.SendInvalidError(CPSErrorCodes.CONVENTIONAL_CHANNEL_CONST5_CHECK_ERROR);
                return false;
            }

            IListField transSignType = pers.SelRecord.GetField("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IRecord node = null;
            // The system record comes from A7498 when transmit voice signal type A9574 is
            // ID_ASTRO, failing with CONVENTIONAL_CHANNEL_SIGN_CHECK_ERROR if empty; otherwise
            // only MDC signaling A9129 supplies one, from A9243. Any other signaling type leaves
            // node null and fails with CONVENTIONAL_CHANNEL_CONST1_CHECK_ERROR.
            if (transSignType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
            {
                node = (pers.SelRecord.GetField("CnvPerSignalingASTROSystem_A7498") as IRefField).SelRecord;
                if (node == null)
                {
                    self.SendInvalidError(CPSErrorCodes.CONVENTIONAL_CHANNEL_SIGN_CHECK_ERROR);
                    return false;
                }
            }
            else
            {
                IListField sigType = pers.SelRecord.GetField("CnvPerSignalingSignalingType_A9129") as IListField;
                if (sigType.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                {
                    node = (pers.SelRecord.GetField("CnvPerSignalingSystemNumber_A9243") as IRefField).SelRecord;
                }
                if (node == null)
                {
                    self.SendInvalidError(CPSErrorCodes.CONVENTIONAL_CHANNEL_CONST1_CHECK_ERROR);
                    return false;
                }
            }

            // Both branches above return on null, so node holds a record here; its emergency
            // profile selection A19421 equal to ID_EMERGENCYTXDISABLED fails with
            // CONVENTIONAL_CHANNEL_CONST3_CHECK_ERROR.
            IRefField emergencyProfileSel = node.GetField("CnvSysGeneralEmergencyProfileSelection_A19421") as IRefField;

            if (emergencyProfileSel.Value == CnvSysGeneralEmergencyProfileSelection_A19421_Lov.ID_EMERGENCYTXDISABLED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CONVENTIONAL_CHANNEL_CONST3_CHECK_ERROR);
                return false;
            }

            return true;
        }

        #region {867806F5-3060-460b-86AA-6475D1BCBD95}

        /// <summary>
        /// PassiveValueSetter for failsoft transmit A9583: derives a transmit value from the
        /// failsoft receive A9582 and the RadioWide receive splits through
        /// CheckTxFreqValueMatchRxFreqValue_900M_ME, and writes it into self only when that call
        /// returns true; otherwise self keeps its current value.
        /// </summary>
        [ReferSetAttribute("RxFrequencySplit")]
        [HostNodeAttribute("PassiveValueSetter", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583, Enforced = false)]
        [ReferSetAttribute("RadioWide")]
        public static void conSetValueAGFailsoftTxFrequency(INode self)
        {
            string codeplugVersion = self.Document.CodeplugVersion;
            decimal txFreqValue = new decimal(-1);
            bool result = false;
            IRecord radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxFrequencySplitNode = radioWideRecord.GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField rxFreqValueNode = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582) as IDecimalField;

            // The flag passed on depends on the codeplug version: a negative CompareVersion result
            // against R14.00.00 selects false, any other result selects true.
            if (BL.Utility.GlobalUtility.CompareVersion(codeplugVersion, "R14.00.00") < 0)
            {
                result = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue_900M_ME(rxFrequencySplitNode, rxFreqValueNode, false, out txFreqValue);
            }
            else
            {
                result = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue_900M_ME(rxFrequencySplitNode, rxFreqValueNode, true, out txFreqValue);
            }
            // The out value is written only on success; a false result leaves A9583 untouched.
            if (result)
                (self as IDecimalField).Value = txFreqValue;
        }

        /// <summary>
        /// PassiveValueSetter for secondary failsoft transmit A12903: the same pattern using
        /// CheckTxFreqValueMatchRxFreqValue rather than the _900M_ME form, the secondary receive
        /// A8895, and the version threshold R15.00.00 instead of R14.00.00.
        /// </summary>
        [ReferSetAttribute("RxFrequencySplit")]
        [ReferSetAttribute("RadioWide")]
        [HostNodeAttribute("PassiveValueSetter", ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903, Enforced = false)]
        public static void conSetValueAGSecondaryTxFrequency(INode self)
        {
            string codeplugVersion = self.Document.CodeplugVersion;
            decimal txFreqValue = new decimal(-1);
            bool result = false;
            IRecord radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxFrequencySplitNode = radioWideRecord.GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField rxFreqValueNode = self.GetSibling(ASTRO25TrunkingPersonality.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895) as IDecimalField;

            if (BL.Utility.GlobalUtility.CompareVersion(codeplugVersion, "R15.00.00") < 0)
            {
                result = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFrequencySplitNode, rxFreqValueNode, false, out txFreqValue);
            }
            else
            {
                result = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxFrequencySplitNode, rxFreqValueNode, true, out txFreqValue);
            }

            // As in the primary setter, A12903 changes only when the helper reports a match.
            if (result)
                (self as IDecimalField).Value = txFreqValue;
        }

        #endregion
    }
}
