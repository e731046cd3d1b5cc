/*
 * Static rules that a host engine binds to conventional personality fields through HostNode
 * attributes; each rule decides whether a field is valid or applicable. A rule starts from the
 * field node passed in and reads sibling fields of the same personality record. It can follow the
 * selected ASTRO system reference to its system record, then to that system's data profile record,
 * or read the first record of a top-level wide set. Valid rules call SendInvalidError with a
 * specific code before returning false. Applicable rules only return a bool.
 */
using System;

using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Utility;
using ASTRO.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Constraints.Utility;



namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    public static partial class ConventionalPersonality_External
    {
        /// <summary>
        /// Valid rule for the interference-frequency-allowed flag. It fails only when all of these
        /// hold: the receive voice type is not non-ASTRO, the selected system's type is ASTRO, the
        /// system's data profile passes IsDataProfileCnvBrdOrBrdLTE, and the flag is set. A missing
        /// system or data profile record makes it pass.
        /// </summary>
        [HostNode("Valid", Id.CnvPerConventionalChannelOptionsInterferenceFreqAllowed)]
        [ReferSet(Set.DataProfiles)]
        [ReferSet(Set.ConventionalSystem)]
        [ProductCPVersion(Version="-15.00.00")]
        public static bool ConInterferenceFreqAllowedValid(INode self)
        {
            var rxSignalType = self.GetSibling(Id.CnvPerRxOptionsRxVoiceSignalType) as IListField;
            var systemRecord = (self.GetSibling(Id.CnvPerSignalingASTROSystem) as IRefField).SelRecord;
            // With no system selected there is nothing to check, so the rule passes. This return
            // also keeps the GetField call below from running on a null record.
            if(systemRecord == null) return true;
            var systemTypeField = (systemRecord.GetField(Id.CnvSysGeneralSystemType) as IListField); 
               
            // Example: with the receive voice type set to non-ASTRO, the first condition is false
            // and the block is skipped, so the result is true whatever the flag holds.
            if (rxSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && 
                systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
            {
                // The data profile is reached through the system record, not through the
                // personality, so it is the profile of the selected system that counts.
                var dataProfileRecord = (systemRecord.GetChild(Id.CnvSysGeneralDataProfileSelection) as IRefField).SelRecord;
                if (dataProfileRecord == null) return true;
                var inteferenceField = self as IBoolField;
                if (dataProfileRecord != null && 
                    ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE(dataProfileRecord) && 
                    inteferenceField.Value)
                {
                    // The error is raised before returning false so the failure carries the
                    // BB_DataProfile reason.
                    self.SendInvalidError(CPSErrorCodes.BB_DataProfile);
                    return false;
                }
            }
            return true;
        }

		#region 7.15
		/// <summary>
		/// Same logic as ConInterferenceFreqAllowedValid, but tagged with ProductCPVersion
		/// "15.00.00" instead of "-15.00.00". Its only difference is the data profile test,
		/// IsDataProfileCnvBrdOrBrdLTE_717.
		/// </summary>
		[HostNode("Valid", Id.CnvPerConventionalChannelOptionsInterferenceFreqAllowed)]
        [ReferSet(Set.DataProfiles)]
        [ReferSet(Set.ConventionalSystem)]
        [ProductCPVersion(Version="15.00.00")]
        public static bool ConInterferenceFreqAllowedValid_717(INode self)
        {
            var rxSignalType = self.GetSibling(Id.CnvPerRxOptionsRxVoiceSignalType) as IListField;
            var systemRecord = (self.GetSibling(Id.CnvPerSignalingASTROSystem) as IRefField).SelRecord;
            if(systemRecord == null) return true;
            var systemTypeField = (systemRecord.GetField(Id.CnvSysGeneralSystemType) as IListField); 
              
            if (rxSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && 
                systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
            {
                // As in the other variant, the profile comes from the selected system record, and
                // a missing profile returns true on the next line.
                var dataProfileRecord = (systemRecord.GetChild(Id.CnvSysGeneralDataProfileSelection) as IRefField).SelRecord;
                if (dataProfileRecord == null) return true;
                var inteferenceField = self as IBoolField;
                if (dataProfileRecord != null && 
                    ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE_717(dataProfileRecord) && 
                    inteferenceField.Value)
                {
                    self.SendInvalidError(CPSErrorCodes.BB_DataProfile);
                    return false;
                }
            }
            return true;
        }
		#endregion
        /// <summary>
        /// Applicable rule shared by four lab tool and phone fields. It returns true only when
        /// IsRSISystemEnabled is false and IsSystemNotDVRSOrRxVoiceNonASTRO is true. Because of the
        /// &amp;&amp;, the second helper is not evaluated when RSI is enabled.
        /// </summary>
        [HostNode("Applicable", Id.CnvPerLabtoolSmartPTTType)]
        [HostNode("Applicable", Id.CnvPerLabtoolQuickKeyOverride)]
        [HostNode("Applicable", Id.CnvPerPhoneAccessTimingTable)]
        [HostNode("Applicable", Id.CnvPerPhoneAutoAccessCodeSelect)]
        [ReferSet(Set.ConventionalSystem)]
        public static bool ConCnvPerCnvTxInhIsNotDisableAndCnvPerCnvRxOnlyIsDisable(INode self)
        {
            return !IsRSISystemEnabled(self) && IsSystemNotDVRSOrRxVoiceNonASTRO(self);
        }
        /// <summary>
        /// Valid rule for fireground registration. An unset flag always passes. With a system
        /// selected, CAI data registration enabled on that system is checked first and wins over
        /// the ARS check. With no system selected, only an IsValuePrepend reference is rejected.
        /// </summary>
        [HostNode("Valid", Id.CnvPerFeaturesFiregroundRegistration)]
        [ReferSet(Set.ConventionalSystem)]
        [ReferSet(Set.DataProfiles)]
        public static bool ConFiregroundRegistrationIsValid(INode self)
        {
	    var field = self as IBoolField;
            if (!field.Value)
            {
                return true;
            }
            else
            {
              // The system reference is kept, not just its record, because the no-record branch
              // still needs its IsValuePrepend property.
              IRefField selectedSystem= (self.GetSibling(Id.CnvPerSignalingASTROSystem) as IRefField);
              if(selectedSystem.SelRecord != null)
              {
                IRefField dataProfileSelection = selectedSystem.SelRecord.GetField(Id.CnvSysGeneralDataProfileSelection) as IRefField;
                IRecord dataProfileRecord;
                dataProfileRecord = dataProfileSelection.SelRecord;
                var caiField = selectedSystem.SelRecord.GetField(Id.CnvSysFeaturesCAIDataRegistration) as IBoolField;
                // If the system record has no CAI data registration field, the cast yields null
                // and CAI is treated as disabled.
                var caiEnabled = caiField != null ? caiField.Value : false;
                // With no data profile selected, the type field stays null, so the ARS branch
                // below is skipped and the rule passes.
                var dataProfileTypeField = dataProfileRecord != null ? dataProfileRecord.GetField(Id.DataProfGeneralDataProfileType) as IListField : null;
                if (caiEnabled)
                {
                    self.SendInvalidError(CPSErrorCodes.FG_Not_Enabled_CAI_RegMsg);
                    return false;
                }
                else if (dataProfileTypeField != null && (dataProfileTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key
                    || dataProfileTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key
                    || dataProfileTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key))
                {
                    // dataProfileRecord is non-null here, because a non-null type field was only
                    // read from a non-null record. Example: a conventional profile with ARS mode
                    // set to anything but DISABLED fails with FG_Ars_Disabled.
                    var arsModeField = dataProfileRecord.GetChild(Id.DataProfFeaturesARSMode) as IListField;
                    var arsModeDisabled = arsModeField.Value == DataProfFeaturesARSMode_A7465_Lov.ID_DISABLED.Key;
                    if (!arsModeDisabled)
                    {
                        self.SendInvalidError(CPSErrorCodes.FG_Ars_Disabled);
                        return false;
                    }
                }
                return true;
              }
              else if(selectedSystem.IsValuePrepend)
              {
                // Reached when the reference has no selected record but reports IsValuePrepend.
                // This is the only no-system case the rule rejects.
                self.SendInvalidError(CPSErrorCodes.FG_In_Non_Cnv_Sys);
                return false;
              }
              return true;
            }
        }
        /// <summary>
        /// Applicable rule for OTACR/OTACS messaging. Models that UtilityMack.IsPortable does not
        /// report as portable always get true. For portable models, the receive voice type must not
        /// be non-ASTRO and at least one conventional-wide OTACR or OTACS feature must be on; the
        /// answer then comes from IsSystemNoneOrNotDVRS, and otherwise it is false.
        /// </summary>
        [HostNode("Applicable", Id.CnvPerLabtoolOTACROTACSMessaging)]
        [ReferSet(Set.ConventionalSystem)]
        [ReferSet(Set.ConventionalWide)]
        [ReferSet(Set.VirtualRadioModel)]
        public static bool ConAstroGatingConstraintForOtacsMsg(INode self)
        {
            var model = self.GetRadioIdentityModelOptionRecord(RadioIdentity.VirtualRadioModel);
            if (UtilityMack.IsPortable(model))
            {             
                // Only the first ConventionalWide record is read, so that set is expected to hold
                // at least one record.
                INode conventionalWide = self.GetRecSetOfTopLevel(Set.ConventionalWide)[0];
                var otacRField = conventionalWide.GetField(Id.CnvWideASTROOTACOTACRFeature) as IBoolField;
                var otacsField = conventionalWide.GetField(Id.CnvWideASTROOTACOTACSFeature) as IBoolField;
                var rxSignalTypeField = self.GetSibling(Id.CnvPerRxOptionsRxVoiceSignalType) as IListField;
                if (rxSignalTypeField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key &&
                    (otacRField.Value || otacsField.Value))
                {
                    return IsSystemNoneOrNotDVRS(self);
                }
                else
                {
                    return false;
                } 
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// Valid rule for OTACR/OTACS messaging. It fails with BB_CAIDataProfile only when the flag
        /// is set, the receive voice type is not non-ASTRO, the selected system's type is ASTRO,
        /// and the system's data profile type is conventional broadband or broadband only.
        /// </summary>
        [HostNode("Valid", Id.CnvPerLabtoolOTACROTACSMessaging)]
        [ReferSet(Set.ConventionalSystem)]
        [ReferSet(Set.DataProfiles)]
        public static bool ConOTACROTACSMessagingValid(INode self)
        {
            // The flag is read through GetSibling using the host field's own Id rather than by
            // casting self.
            var lablToolOTACROTACSMessagingField = self.GetSibling(Id.CnvPerLabtoolOTACROTACSMessaging) as IBoolField;
            var rxSignalTypeField = self.GetSibling(Id.CnvPerRxOptionsRxVoiceSignalType) as IListField;
            var systemTypeField = (self.GetSibling(Id.CnvPerSignalingASTROSystem) as IRefField).SelRecord; 
            // Despite its name, systemTypeField holds the selected system record. A missing record
            // passes here, before its fields are read.
            if(systemTypeField == null) return true;
            var systemTypeField_Value = (systemTypeField.GetField(Id.CnvSysGeneralSystemType) as IListField);             

            if (systemTypeField != null &&
            rxSignalTypeField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key &&
            systemTypeField_Value.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
            {

                var dataProfileField = (systemTypeField.GetField(Id.CnvSysGeneralDataProfileSelection) as IRefField).SelRecord;
                // A system with no data profile passes, because the profile type below cannot be
                // read from a null record.
                if (dataProfileField == null)
                {
                    return true;
                }
                var profileType = (dataProfileField.GetField(Id.DataProfGeneralDataProfileType) as IListField); 
                if (lablToolOTACROTACSMessagingField.Value && dataProfileField != null &&
                        (profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key
                        || profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key))
                {
                    self.SendInvalidError(CPSErrorCodes.BB_CAIDataProfile);
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Valid rule for tactical rekey. It fails, with TacticalRekey_BB_DataProfile, only when
        /// rekey is enabled and the selected system's data profile type is conventional broadband.
        /// Example: rekey on with a broadband-only profile gives validity true, so it passes; rekey
        /// on with a conventional broadband profile gives false.
        /// </summary>
        [HostNode("Valid", Id.CnvPerFeaturesTacticalRekeyEnable)]
        [ReferSet(Set.ConventionalSystem)]
        [ReferSet(Set.DataProfiles)]
        [ProductCPVersion(Version="12.00.00")]
        public static bool ConCnvTacticalRekeyValidity_External(INode self)
        {
            var tacticalRekeyField = self as IBoolField;
            // validity starts true, so a missing system or data profile leaves it unchanged and
            // the rule passes.
            bool validity = true;
            var systemRecord = (self.GetSibling(Id.CnvPerSignalingASTROSystem) as IRefField).SelRecord; 
            if(systemRecord != null)
            {
                var dataProfileField = systemRecord.GetField(Id.CnvSysGeneralDataProfileSelection) as IRefField;
                var dataProfileRecord = dataProfileField.SelRecord;
                if(dataProfileRecord != null)
                {
                    var dataProfileTypeField = dataProfileRecord.GetField(Id.DataProfGeneralDataProfileType) as IListField;
                    var lteEnabledField = dataProfileRecord.GetField(Id.DataProfLTEEnabled) as IBoolField;
                    validity = (!tacticalRekeyField.Value || dataProfileTypeField.Value != DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key);
                }
            }
            if(validity)
            {
                return true;
            }
            self.SendInvalidError(CPSErrorCodes.TacticalRekey_BB_DataProfile);
            return false;
        }
        
        /// <summary>
        /// Applicable rule for the lab tool hot keypad. It is true when IsSystemNoneOrNotDVRS is
        /// true or the receive voice type is non-ASTRO. It is tagged with ProductCPVersion
        /// "-14.00.00".
        /// </summary>
        [HostNode("Applicable", Id.CnvPerLabtoolHotKeypad)]
        [ReferSet(Set.ConventionalSystem)]
        [ProductCPVersion(Version="-14.00.00")]
        public static bool ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable(INode self)
        {
            var rxVoiceTypeField = self.GetSibling(Id.CnvPerRxOptionsRxVoiceSignalType) as IListField;
            return IsSystemNoneOrNotDVRS(self) || rxVoiceTypeField.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key;
        }

        /// <summary>
        /// Applicable rule for scan list selection. It becomes false only when RSI is enabled and
        /// the field's current value is the NONE_1 key; every other combination is applicable.
        /// </summary>
        [HostNode("Applicable", Id.CnvPerLabtoolScanListSelection)]
        [ReferSet(Set.ConventionalSystem)]
        public static bool ConIsCnvPerScanRecRefSelectionApp(INode self)
        {
            var field = self as IRefField;
            if (IsRSISystemEnabled(self) && field.Value == CnvPerLabtoolScanListSelection_A9054_Lov.ID_NONE_1.Key)
            {
                return false;
            }
            else return true;

        }
        /// <summary>
        /// Valid_ItemValue rule that checks a candidate value passed in, not the field's stored
        /// value. Disabled and decode-only are always accepted. Any other value needs a selected
        /// system: the transmit voice type must be ASTRO and the system type must not be DVRS.
        /// </summary>
        [HostNode("Valid_ItemValue", Id.CnvPerFeaturesOTARadioAliasType)]
        [ReferSet(Set.ConventionalSystem)]
        public static bool ConOTARadAliasTypeIsValid(INode self, string value)
        {
            var field = self as IListField;
            if ( value == CnvPerFeaturesOTARadioAliasType_42784_Lov.ID_DISABLED.Key 
              || value == CnvPerFeaturesOTARadioAliasType_42784_Lov.ID_DECODEONLY.Key) return true;

            //Go to the sibling system record
            var systemRef = (self.GetSibling(Id.CnvPerSignalingASTROSystem) as IRefField);
            var systemRecord = (self.GetSibling(Id.CnvPerSignalingASTROSystem) as IRefField).SelRecord; 
            // result starts false, so the no-system path returns false after raising
            // OTA_RAD_ALIAS_TYPE_AND_SYSTEM_NONE.
            bool result = false;
            if(systemRecord != null)
            {
                // Example: transmit voice ASTRO on a DVRS system gives false, which raises
                // OTA_RAD_ALIAS_TYPE_TX_VOICE_NOT_DVRS. Transmit voice ASTRO on a non-DVRS system
                // gives true.
                result = (self.GetSibling(Id.CnvPerTxOptionsTxVoiceSignalType) as IListField).Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key
                       && (systemRecord.GetField(Id.CnvSysGeneralSystemType) as IListField).Value != CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key;
                if (!result) self.SendInvalidError(CPSErrorCodes.OTA_RAD_ALIAS_TYPE_TX_VOICE_NOT_DVRS);
            }
            else self.SendInvalidError(CPSErrorCodes.OTA_RAD_ALIAS_TYPE_AND_SYSTEM_NONE);
            return result;
        }

        /// <summary>
        /// Applicable rule for mixed vote scan. It is false only when RSI is enabled and the flag
        /// is currently unset. A set flag stays applicable even with RSI enabled, and
        /// ConSetMixedVoteScanEnValid then rejects that combination.
        /// </summary>
        [HostNode("Applicable", Id.CnvPerFeaturesMixedVoteScanEnable)]
        [ReferSet(Set.ConventionalSystem)]
        public static bool ConMixCVScanSetFrqOptionsMax(INode self)
        {
            var tempVoteField = self as IBoolField;
            if (IsRSISystemEnabled(self) && !tempVoteField.Value)
            {
                return false;
            }
            else return true;
        }
        /// <summary>
        /// Valid rule for mixed vote scan. An unset flag always passes. For a set flag, a false
        /// IsSystemNotDVRSOrRxVoiceNonASTRO is checked first and gives MixedSquelchTempDis; only
        /// after that does RSI being enabled give MixedSelRSIForNoScanned.
        /// </summary>
        [HostNode("Valid", Id.CnvPerFeaturesMixedVoteScanEnable)]
        [ReferSet(Set.ConventionalSystem)]
        public static bool ConSetMixedVoteScanEnValid(INode self)
        {
            var tempVoteField = self as IBoolField;
            if (!IsSystemNotDVRSOrRxVoiceNonASTRO(self) && tempVoteField.Value)
            {
                self.SendInvalidError(CPSErrorCodes.MixedSquelchTempDis);
                return false;
            }
            else if (IsRSISystemEnabled(self) && tempVoteField.Value)
            {
                self.SendInvalidError(CPSErrorCodes.MixedSelRSIForNoScanned);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Applicable rule for secure clear strapping 2 and key selection 1. Those two Ids are also
        /// hosted by ConNotCnvXlTxAndCnvPerSelIsSecurenetAndDependOnSecure. The checks run in
        /// order, and the first one that decides returns.
        /// </summary>
        [HostNode("Applicable", Id.CnvPerSecureSecureClearStrapping2)]
        [HostNode("Applicable", Id.CnvPerSecureKeySelection1)]
        [ReferSet(Set.RadioWide, Optional = true)]
        [ReferSet(Set.DataProfiles, Optional = true)]
        [ReferSet(Set.ConventionalSystem)]
        public static bool ConSecureHardwareEnabledAndCnvPerSignallingAstroAndCnvPerTermDataEnabledAndPacketDataNotDisabled(INode self)
        {
            var systemTypeRef = self.GetSibling(Id.CnvPerSignalingASTROSystem) as IRefField;
            var systemRecord = (self.GetSibling(Id.CnvPerSignalingASTROSystem) as IRefField).SelRecord;
            if (systemRecord != null)
            {
               
                // A DVRS system makes the fields not applicable before any wide-set or data
                // profile check runs.
                if ((systemRecord.GetField(Id.CnvSysGeneralSystemType) as IListField).Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                {
                    return false;
                }
                
                // RadioWide is referenced with Optional = true, so a null set or a null first
                // record is handled and treated as applicable.
                var secureRecSet = self.GetRecSetOfTopLevel(Set.RadioWide);
                if ((secureRecSet == null)||(secureRecSet[0] == null))
                {
                    return true;
                }
                // With tactical inhibit enabled on the first RadioWide record, the fields are
                // applicable without looking at the data profile.
                if ((secureRecSet[0].GetField(Id.RadWideUserInformationAndPasswordsTacticalInhibitEnable) as IBoolField).Value)
                {
                    return true;
                }
                
                var dataProfileField = systemRecord.GetField(Id.CnvSysGeneralDataProfileSelection) as IRefField;
                if (dataProfileField.SelRecord != null)
                {
                    var profileType = (dataProfileField.SelRecord.GetField(Id.DataProfGeneralDataProfileType) as IListField);
                    var profileTermDataField = (dataProfileField.SelRecord.GetField(Id.DataProfFeaturesTerminalData) as IBoolField); 
                    // With a data profile selected, the result is true only for a conventional or
                    // conventional broadband type that also has terminal data enabled. Example: a
                    // broadband-only profile gives false.
                    return (profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key || profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key)
                            && profileTermDataField.Value;
                }
                else if (dataProfileField.IsValuePrepend)
                {
                    // No profile record, but a reference reporting IsValuePrepend, makes the
                    // fields not applicable. Otherwise execution falls through to the final true.
                    return false;
                }
            }
            else if (systemTypeRef.IsValuePrepend)
            {
                // The same IsValuePrepend test is applied to the system reference when no system
                // record is selected.
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Applicable rule for four secure fields, read from the first SecureWide record. A
        /// hardware secure operation is always enough. Advanced digital privacy counts only when
        /// the receive voice type is not non-ASTRO.
        /// </summary>
        [HostNode("Applicable", Id.CnvPerSecureEchoMuteTimems)]
        [HostNode("Applicable", Id.CnvPerSecureKeySelection2)]
        [HostNode("Applicable", Id.CnvPerSecureKeyStrapping)]
        [HostNode("Applicable", Id.CnvPerSecureSecureVoiceSignalType)]
        [ReferSet(Set.SecureWide)]
        public static bool ConEchoMuteTimeFormulaConstraint(INode self)
        {
            var rxVoiceSignalType= self.GetSibling(Id.CnvPerRxOptionsRxVoiceSignalType) as IListField;
            var secureRecSet = self.GetRecSetOfTopLevel(Set.SecureWide);
            var secureoption = (secureRecSet[0].GetField(Id.SecWideGeneralSecureOperation) as IListField);
            return (secureoption.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key) ||
                (secureoption.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key &&
                           rxVoiceSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key);


        }
        /// <summary>
        /// Applicable rule for nine secure fields. It returns true only when the first SecureWide
        /// record's secure operation is hardware.
        /// </summary>
        [HostNode("Applicable", Id.CnvPerSecureIgnoreRxClearPacketData)]
        [HostNode("Applicable", Id.CnvPerSecureKeySelection1)]
        [HostNode("Applicable", Id.CnvPerSecureKeyID)]
        [HostNode("Applicable", Id.CnvPerSecureProperCodeDetect)]
        [HostNode("Applicable", Id.CnvPerSecureScanHoldoffStrapping)]
        [HostNode("Applicable", Id.CnvPerSecureSecureClearStrapping2)]
        [HostNode("Applicable", Id.CnvPerSecureXLTransmit)]
        [HostNode("Applicable", Id.CnvPerSecureScanSelect)]
        [HostNode("Applicable", Id.CnvPerSecureXLDelayFollowingKeyID)]
        [ReferSet(Set.SecureWide)]
        public static bool ConNotCnvXlTxAndCnvPerSelIsSecurenetAndDependOnSecure(INode self)
        {
            var secureRecSet = self.GetRecSetOfTopLevel(Set.SecureWide);
            var secureOperField = (secureRecSet[0].GetField(Id.SecWideGeneralSecureOperation) as IListField);
            return secureOperField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
        }



        
        /// <summary>
        /// Applicable rule for OTAR transmit. Both branches require hardwarOTAR, meaning a hardware
        /// secure operation with OTAR enabled. A selected DVRS system uses a stricter formula, and
        /// every other case, including no system, uses the second formula.
        /// </summary>
        [HostNode("Applicable", Id.CnvPerSecureOTARTx)]
        [ReferSet(Set.ConventionalSystem)]
        [ReferSet(Set.SecureWide)]
        public static bool ConOtarTxIsApplicable(INode self)
        {
            INode wide = self.GetRecSetOfTopLevel(Set.SecureWide)[0];
            var astroOTAREnable = wide.GetField(Id.SecWideASTROOTARASTROOTAREnable) as IBoolField;
            var otarEnable = wide.GetField(Id.SecWideGeneralOTAREnable) as IBoolField;
            var operType = wide.GetField(Id.SecWideGeneralSecureOperation) as IListField;
            var mdcOTARRxEnable = wide.GetField(Id.SecWideMDCOTARMDCOTAREnable) as IBoolField;
            var signallingType = self.GetSibling(Id.CnvPerSignalingSignalingType) as IListField;
            var systemRef = self.GetSibling(Id.CnvPerSignalingASTROSystem) as IRefField;
            var rxVoiceType = self.GetSibling(Id.CnvPerRxOptionsRxVoiceSignalType) as IListField;
            var astroOTARField = self.GetSibling(Id.CnvPerSecureASTROOTAR) as IBoolField;
            bool hardwarOTAR = (operType.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key && otarEnable.Value);
            // mdcOTAR is true only when both the wide ASTRO OTAR enable and the MDC OTAR enable
            // are set.
            bool mdcOTAR = (astroOTAREnable.Value && mdcOTARRxEnable.Value);
            bool signallingTypeMDC = (signallingType.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key);
            bool rxVoiceTypeNONASTRO = (rxVoiceType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key);
            bool rxVoiceTypeNotNONASTRO = (rxVoiceType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key);
            bool rxVoiceTypeNotASTRO = (rxVoiceType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key);
            bool rxVoiceTypeNotMIXED = (rxVoiceType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key);
            if ((systemRef.SelRecord != null) &&
                ((systemRef.SelRecord.GetField(Id.CnvSysGeneralSystemType) as IListField).Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key))
            {
                // For DVRS, the per-channel ASTRO OTAR flag must also be set. Then either mdcOTAR
                // holds with MDC signalling and a receive voice type other than mixed mode, or
                // ASTRO OTAR is enabled with a receive voice type other than non-ASTRO.
                return (hardwarOTAR && (astroOTARField.Value && (((mdcOTAR && signallingTypeMDC && rxVoiceTypeNotMIXED) || (astroOTAREnable.Value && rxVoiceTypeNotNONASTRO)))));
            }
            else
            {
                // Example: hardware with OTAR on, ASTRO OTAR off, MDC OTAR on, MDC signalling,
                // receive voice non-ASTRO. mdcOTAR is false, so the ternary takes its MDC branch,
                // which is true because the receive voice type is not ASTRO; the field is
                // applicable.
                return hardwarOTAR && ((mdcOTAR && (signallingTypeMDC || rxVoiceTypeNONASTRO))
                    || (astroOTAREnable.Value ? rxVoiceTypeNotNONASTRO : (mdcOTARRxEnable.Value && signallingTypeMDC && rxVoiceTypeNotASTRO)));
            }

        }
    }

}
