using System;
using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.Constructor.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using BL.Constructor.Service;
using ASTRO.RadioFeatures.Consts;
using ASTRO.ModelTiering.Special;
using ASK.Interface;

namespace ASTRO.RadioFeatures.CompileLogic.Fixups
{
    /// <summary>
    /// Each public method marked with OperationLogic is run as a packing check for ASTRO trunking.
    /// It reports problems through the fixup service instead of changing the document.
    /// </summary>
    [OperationLogic]
    public class Option_PackingCheck
    {
        /**
         * Validate legacy F009 according to the option logic in ICAD
         * B009: M-APX3000D, N-MTP3500, P-PMR46X, Q-PMR8000, R-APX3000DEX, S-PMR4050, T-PMR5050, Y-XTS5000EX, Z-XTS3000EX, U-XTL5000D, V-XTL2500D
         * B009: 1-APX6000D, 3-APX6000XE, 5-APX7000D, 6-APX7000XE
         */
        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "", Priority.LOW)]
        public static void IsAPX3000DINCPlusUsedInCpg(IBLDocument doc, IFixupService sender)
        {
            IRecSet radioInfo = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioModel");
            // These fields come from the first record of each top-level set, which is taken to
            // hold a single record.
            string modelNumber = (radioInfo[0].GetField("RadInfoGeneralModelNumber_A8539") as IStrField).Value;
            IBoolField isPortableRadio = radioInfo[0].GetField("RadInfoGeneralIsPortable") as IBoolField;
            string qa009 = "QA09006";
            // Mobile radios are not checked at all.
            if (!isPortableRadio.Value)
            {
                return;
            }

            IRecSet radioOptions = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioOptions");
            IBoolField isAPX3000DINCPlusUsed = radioOptions[0].GetField("RadInfoLabtoolDINCPlusAudio_42670") as IBoolField;
            // If the option is enabled, any profile setting is allowed.
            if (isAPX3000DINCPlusUsed.Value)
            {
                return;
            }
            // This is reached only with the option disabled, so the test always holds here.
            if (!isAPX3000DINCPlusUsed.Value)
            {
                IRecSet radioProfiles = doc.ConfigurationSet[0].GetRecSetOfTopLevel("RadioProfiles");
                if (radioProfiles != null)
                {
                    foreach (IRecord r in radioProfiles)
                    {
                        IBoolField needChkBoolDINC = r.GetField("RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911") as IBoolField;
                        // The null test lets profiles without this field pass. Only the first
                        // profile with the setting enabled is reported.
                        if (needChkBoolDINC != null && needChkBoolDINC.Value)
                        {
                            sender.SendMessage(r, MessageLevel.Error, CPSErrorCodes.ERR_QA01833_PC, qa009);
                            return;
                        }
                    }
                }
            }
        }

        /**
         * Validate PackingLogic_For_F001Or013_For_5090As and PackingLogic_For_F002Or011 according to the option logic in ICAD
         * The Check F001/F013 : B009: M-APX3000D, N-MTP3500, P-PMR46X, Q-PMR8000, R-APX3000DEX, S-PMR4050, T-PMR5050, Y-XTS5000EX, Z-XTS3000EX, U-XTL5000D, V-XTL2500D
         * B009: 1-APX6000D, 3-APX6000XE, 5-APX7000D, 6-APX7000XE
         * B037: C-IMPRES-APX7000, E-IMPRES-APX6000XE
         * The Check F002/F011 : A008: C-APX7000, E-XTS5000, F-XTL5000, <can't find>-MTP3550, 5-MTP3100, 6-XTS2500, A-XTS3000, B-PMR2000, C-XTL2500
         * Drop Rifle Radio Model check since we don't have Universal Profile for it. We're always branded in RM
         */
        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "", Priority.LOW)]
        public static void PackingLogic_For_IsExtremeNoiseReductionUsedInCpg(IBLDocument doc, IFixupService sender)
        {
            IRecSet radioInfo = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioModel");
            string code = (radioInfo[0].GetField("RadInfoGeneralModelNumber_A8539") as IStrField).Value;
            IBoolField isPortableRadio = radioInfo[0].GetField("RadInfoGeneralIsPortable") as IBoolField;
            string qa018 = "QA01833";
            // Mobile radios report the GA code. Portable radios report the QA code.
            if (!isPortableRadio.Value)
            {
                qa018 = "GA01833";
            }

            IRecSet radioOptions = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioOptions");
            IBoolField isXtremeNoiseReductionUsed = radioOptions[0].GetField("RadioInfoLabtoolExtremeNoiseReduction_A37723") as IBoolField;

            bool isVoiceProcessingAccessoriesRadio = MVOHandlerFactory.Instance(PACType.ASTRO).CheckModelNumberInModelGroup(ProductFamily.ASTRO, code, "ae_FREON_FOR_Code");
            // The option being enabled, or the model belonging to the named model group, exempts
            // the radio from the profile checks.
            if (isXtremeNoiseReductionUsed.Value || isVoiceProcessingAccessoriesRadio)
            {
                return;
            }
            if (!isXtremeNoiseReductionUsed.Value)
            {
                IRecSet radioProfiles = doc.ConfigurationSet[0].GetRecSetOfTopLevel("RadioProfiles");
                if (radioProfiles != null)
                {
                    foreach (IRecord r in radioProfiles)
                    {
                        IListField needChkIntPhantomField = r.GetField("RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292") as IListField;
                        IListField needChkExtField = r.GetField("RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291") as IListField;
                        IListField needChkSourceField = r.GetField("RadProfAudioSettingsInternalMicSourceMode_A22193") as IListField;
                        // Xtreme noise reduction on either microphone fails for any radio. The
                        // proximity microphone source modes fail only on portable radios.
                        if ((needChkIntPhantomField.Value == RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Lov.ID_XTREME1_SIDED.Key)
                            || (needChkExtField.Value == RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov.ID_XTREME1_SIDED.Key)
                            || ((isPortableRadio.Value && needChkSourceField.Value == RadProfAudioSettingsInternalMicSourceMode_A22193_Lov.ID_PROXIMITYMIC1.Key)
                            || (isPortableRadio.Value && needChkSourceField.Value == RadProfAudioSettingsInternalMicSourceMode_A22193_Lov.ID_PROXIMITYMIC2.Key)))
                        {
                            // Only the first offending profile is reported, and the scan stops
                            // there.
                            sender.SendMessage(r, MessageLevel.Error, CPSErrorCodes.ERR_QA01833_PC, qa018);
                            return;
                        }
                    }
                }
            }
        }

        //ASTRO25_9.12
        //The tactical rekey feature is exactly the same as H04 except H04 is enabled with CC/SK while tactical re key shall be enabled with a DIP. 
        //Please keep tactical rekey and H04 in different line in feature list page. 
        //And when H04 is disabled, the flashcode shall also allow both "Tactical Rekey" per personality and H-04 enabled per personality. A new code file name is required. 
        //When H04 is enabled in either FM or DIP way, the "Tactical Rekey" per personality shall be hidden.
        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "", Priority.LOW)]
        public static void PackingLogic_For_CnvTactRekey_Validator(IBLDocument doc, IFixupService sender)
        {
            string qa = "H04";
            IRecSet radioOptions = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioOptions");
            IBoolField isH04Enabled = radioOptions[0].GetField("RadInfoLabtoolH04ConvTacticalRekey_35710") as IBoolField;
            // When the option is enabled, tactical rekey may be set on any personality.
            if (isH04Enabled.Value)
            {
                return;
            }

            IRecSet cnvPersonalities = doc.ConfigurationSet[0].GetRecSetOfTopLevel("ASTROConvPersonality");
            foreach (IRecord record in cnvPersonalities)
            {
                IBoolField isIActEnabled = record.GetField("CnvPerFeaturesTacticalRekeyEnable_A19309") as IBoolField;
                // Applicable is checked first, so a personality that does not use the flag is
                // never reported even if its stored value is true.
                if (isIActEnabled.Applicable && isIActEnabled.Value)
                {
                    sender.SendMessage(record, MessageLevel.Error, CPSErrorCodes.ERR_QA01833_PC, qa);
                    // Only the first personality with tactical rekey is reported.
                    return;
                }
            }
        }

        //SOLNEREL TRX Tone Selection
        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "", Priority.LOW)]
        public static void PackingLogic_For_SOLNEREL_Validator(IBLDocument doc, IFixupService sender)
        {
            IRecSet radioOptions = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioOptions");
            IBoolField isSOLNERELEnabled = radioOptions[0].GetField("RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509") as IBoolField;

            // The extended fields are read from the first radio under the document root. The
            // option is read from the first configuration set.
            IRecSet extendedFields = (doc.Root.GetRecSetOfTopLevel("Radios")[0].GetChild("ExtendedFields") as IRecSet);
            IRecord extFieldForSOLNEREL = extendedFields[0];
            IListField isSafetyEnabled = extFieldForSOLNEREL.GetField("RadWideEmergencyRxTxAlertToneSet_A41508") as IListField;

            // The message is sent when the option is enabled and the radio-wide tone set is
            // anything other than the tactical tone set.
            if (isSOLNERELEnabled.Value && (isSafetyEnabled.Value != RadWideEmergencyRxTxAlertToneSet_A41508_Lov.ID_TACTICALTONESET.Key))
            {
                sender.SendMessage(extFieldForSOLNEREL, MessageLevel.Error, CPSErrorCodes.ERR_NOT_MATCH_SELECT, "G857");
            }
        }

        /**
       * Validate Geofence activation logic in ICAD
       * Entry condition: A013=13.00.00
       * If  ‘RadioWide/LocationEnable’ is False
         *Then:
       *‘ASTRO25TrunkingSystem/GeoFenceMode’ shall not be set to  ‘Automatic’ and a WARNING operation log shall be generated in validate operation to notify user to change this setting.
         *Else: 
       *No WARNING operation log shall be generated and ‘ASTRO25TrunkingSystem/GeoFenceMode’ shall not be inhibited.

       * If  'RadioWide/LocationEnable' is True 
        *Then
       *	User shall be allowed to edit the "GeoFenceMode" for Auto depend on the LocationEnable , FLASHcode, FM/DIP if user disable the "LocationEnable" , Auto shall be disable.
        *No interaction is required.  	
       *Else
       *	When the "Geofence Activation"  is disabled in model tier list, 
        *GeoFencingMode" shall disable and reset to Manual. 
       *No interaction is required.
       * */
        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "13.00.00", Priority.LOW)]
        public static void IsGeofenceActivationUsedInCpg(IBLDocument doc, IFixupService sender)
        {
            bool bret = false;
            bool isSupported;
            IRecSet radioInfo = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioModel");
            string Code = (radioInfo[0].GetField("RadInfoGeneralModelNumber_A8539") as IStrField).Value;
            IBoolField isPortableRadio = radioInfo[0].GetField("RadInfoGeneralIsPortable") as IBoolField;

            // Portable radios use the QA code and mobile radios the GA code, both for the flash
            // code lookup and in the message.
            string qa = "QA04447";
            if (!isPortableRadio.Value)
            {
                qa = "GA01202";
            }

            IRecSet radioOptions = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioOptions");
            string flashCode = (radioOptions[0].GetField("RadInfoFLASHportFLASHcode_A8132") as IStrField).Value;
            // The table is built for ASTROConventional and initialised with the model number
            // before any lookup. It is disposed as soon as the lookup returns.
            using (FlashcodeTable flashcodeTable = new FlashcodeTable(ProductFamily.ASTRO))
            {
                flashcodeTable.InitTable(Code);
                isSupported = flashcodeTable.IsOptionEnabledInFlashcode(qa, flashCode, ref bret);
            }
            // If the option is enabled in the flash code, nothing else is checked.
            if (isSupported)
            {
                return;
            }

            IBoolField locationServiceField = (doc.ConfigurationSet[0].GetRecSetOfTopLevel("RadioWide")[0].GetField("RadWideLocationLocationEnable_A8448") as IBoolField);
            // The Automatic geofence mode is tested only while location is enabled. With location
            // disabled, no message is sent.
            if (locationServiceField.Value)
            {
                IRecSet trunkingSystems = doc.ConfigurationSet[0].GetRecSetOfTopLevel("ASTRO25TrunkingSystem");
                // Indexing [0] assumes the set is not empty once it is not null.
                if (trunkingSystems != null && trunkingSystems[0] != null)
                {
                    foreach (IRecord trunking in trunkingSystems)
                    {
                        IListField geoFenceMode = trunking.GetField("TrkSysASTRO25GeoFenceMode_42322") as IListField;
                        if (geoFenceMode.Value == TrkSysASTRO25GeoFenceMode_42322_Lov.ID_AUTOMATIC.Key)
                        {
                            // The whole trunking system set is reported, and only once, however
                            // many systems use Automatic.
                            sender.SendMessage(trunkingSystems, MessageLevel.Error, CPSErrorCodes.ERR_QA01833_PC, qa);
                            return;
                        }
                    }
                }
            }
        }

        /**
         * Validate EnVPN enablement and SecWide in ICAD
         * Entry condition: A013=12.00.00
         * If  ‘Enterprise VPN’ Flashcode Option is not enabled
         *and 
         *  'Hardware Based Encryption Enabled'  'was checked in Secure Wide Shipment Definition.   
         *if 'Secure/Clear Strip' is  set to  'Secure' in any data profile 
           * Then:
         *A WARNING operation log shall be generated in validate operation to notify user to change this setting.
         *Else: 
         *No WARNING operation log shall be generated.
         * **/
        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "12.00.00", Priority.LOW)]
        public static void IsEnVPNGatewayUsedInCpg(IBLDocument doc, IFixupService sender)
        {
            bool bret = false;
            bool isSupported;
            IRecSet radioInfo = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioModel");
            string Code = (radioInfo[0].GetField("RadInfoGeneralModelNumber_A8539") as IStrField).Value;
            bool isPortableRadio = (radioInfo[0].GetField("RadInfoGeneralIsPortable") as IBoolField).Value;

            // The same code is used for portable and mobile radios, so isPortableRadio does not
            // change the lookup.
            string qa = "QA03986";
          

            IRecSet radioOptions = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioOptions");
            string flashCode = (radioOptions[0].GetField("RadInfoFLASHportFLASHcode_A8132") as IStrField).Value;
            using (FlashcodeTable flashcodeTable = new FlashcodeTable(ProductFamily.ASTRO))
            {
                flashcodeTable.InitTable(Code);
                isSupported = flashcodeTable.IsOptionEnabledInFlashcode(qa, flashCode, ref bret);
            }
            if (isSupported)
            {
                return;
            }

            IListField hardwareBasedField = (doc.ConfigurationSet[0].GetRecSetOfTopLevel("SecureWide")[0].GetField("SecWideGeneralSecureOperation_A9067") as IListField);
            // Secure data profiles are checked only when secure operation is hardware based.
            if (hardwareBasedField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)
            {
                IRecSet dataProfiles = doc.ConfigurationSet[0].GetRecSetOfTopLevel("DataProfiles");
                if (dataProfiles != null)
                {
                    foreach (IRecord record in dataProfiles)
                    {
                        IListField field = record.GetField("DataProfVPNSecClrStrp_A42120") as IListField;

                        if (field.Value == DataProfVPNSecClrStrp_A42120_Lov.ID_SECURE.Key)
                        {
                            // The whole data profile set is reported once, at the first secure
                            // profile.
                            sender.SendMessage(dataProfiles, MessageLevel.Error, CPSErrorCodes.ERR_QA01833_PC, qa);
                            return;
                        }
                    }
                }
            }
        }

        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "", Priority.LOW)]
        public static void PackingLogic_For_TypeIITrunking(IBLDocument doc, IFixupService sender)
        {
            IRecSet virtOpSet = doc.Root.GetRecSetOfTopLevel("VirtualRadioOptions");
            IBoolField isCommonAEnabled = virtOpSet[0].GetField("RadInfoLabtoolP25CommonAirInterface_A42122") as IBoolField;

            // When the option is enabled, any Type II trunking data is rejected.
            if (isCommonAEnabled.Value)
            {
                IRecSet astroTrunkingPers = doc.Root.GetRecSetOfTopLevel("CommonTypeIITrunkingPersonality");
                // Only the first non-empty Type II set in the order personality, system, FNE is
                // reported. The later sets are checked only when the earlier ones are empty.
                if (astroTrunkingPers.TotalNum > 0)
                {
                    sender.SendMessage(astroTrunkingPers, MessageLevel.Error, CPSErrorCodes.ERR_TYPE_II_TRUNKING);
                }
                else
                {
                    IRecSet astro25Sys = doc.Root.GetRecSetOfTopLevel("CommonTypeIITrunkingSystem");
                    if (astro25Sys.TotalNum > 0)
                    {
                        sender.SendMessage(astro25Sys, MessageLevel.Error, CPSErrorCodes.ERR_TYPE_II_TRUNKING);
                    }
                    else
                    {
                        IRecSet astro25FNE = doc.Root.GetRecSetOfTopLevel("CommonTypeIIFixedNetworkEquipment");
                        if (astro25FNE.TotalNum > 0)
                        {
                            sender.SendMessage(astro25FNE, MessageLevel.Error, CPSErrorCodes.ERR_TYPE_II_TRUNKING);
                        }
                    }
                }
            }
        }

        //  QA01648: In Secure Wide define 'Allow use of SUID less than 64K' :
        //  if it is unchecked, an error shall be thrown if the 'SUID' of any trunking system is lower than 64K;
        //  if it is checked, no error shall be thrown.
        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "", Priority.LOW)]
        public static void PackingLogic_For_CheckASKRuleWhenScheduleWriteJob(IBLDocument doc, IFixupService sender)
        {
            bool allowAskKeysDefaultSuids = (doc.RadioSet[0].GetField("RadWideGeneralASKRequired_A37152") as IBoolField).Value;
            string codeplugVersion = (doc.RadioSet[0].GetField("RadInfoGeneralCodeplugVersion_A7683") as IStrField).Value;
            IRecord virtualRadio = doc.Root.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            bool isASKEnabled = (virtualRadio.GetField("RadInfoLabtoolQA01648ASKEnable_A37150") as IBoolField).Value;
            bool isLegacySWEnabled = (virtualRadio.GetField("RadInfoLabtoolQA01749LegacySWEnable_A37151") as IBoolField).Value;

            foreach (IRecord trunkingSys in doc.Root.GetRecSetOfTopLevel("ASTRO25TrunkingSystem"))
            {
                // Key settings are read from the FNE record selected by the system, not from the
                // system record itself.
                IRecord fne = (trunkingSys.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                bool allowLegacyASK = (fne.GetField("FNE_AllowLegacySoftwareKey_RMOnlyField") as IBoolField).Value;
                IListField trunkingSysCoverageField = fne.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
                // Intra-WACN roaming systems use the roaming key type. All other coverage types
                // use the normal key type.
                KeyType systemKeyType = (trunkingSysCoverageField.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key) ?
                    KeyType.RoamingKey : KeyType.LocalKey;
                int sysIdInCPS = (fne.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField).Value;
                int homeWacnId = (fne.GetField("TrkSysGeneralHomeWACNID_A8205") as IIntegerField).Value;
                // For roaming coverage, the home WACN ID stands in for the system ID given to the
                // key rule. Otherwise the system ID entered in the FNE is used.
                int sysIdForCurrentSytem = (trunkingSysCoverageField.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key) ?
                    homeWacnId : sysIdInCPS;
                // The radio-inhibit flag of the system is passed to the key rule as its
                // disable-check argument.
                bool disableKeySecurityCheck = (trunkingSys.GetField("TrkSysFeaturesRadioInhibit_A8833") as IBoolField).Value;

                if (!CommonASK.SystemKeyHelper.CheckASKRuleWhenScheduleWriteJob(systemKeyType, sysIdForCurrentSytem,
                    allowLegacyASK, allowAskKeysDefaultSuids, isLegacySWEnabled, isASKEnabled, codeplugVersion, disableKeySecurityCheck))
                {
                    // The message is not tied to a record. The scan stops at the first system that
                    // breaks the rule, so at most one message is sent per pack.
                    sender.SendMessage(null, MessageLevel.Error, CPSErrorCodes.ERR_ASK_RULE_VIOLATED, "");
                    return;
                }
            }
            // Type II systems are checked only after every ASTRO25 system has passed, because a
            // failure above returns.
            foreach (IRecord commonTrunkingSys in doc.Root.GetRecSetOfTopLevel("CommonTypeIITrunkingSystem"))
            {

                IRecord fne = (commonTrunkingSys.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                bool allowLegacySysASK = (fne.GetField("FNE_AllowLegacySoftwareKey_RMOnlyField") as IBoolField).Value;
                IListField trunkingSysCoverageField = fne.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
                // don't have roaming key by far, so according to ICAD, CommonAIR does not support roaming key
                KeyType systemKeyType = KeyType.LocalKey;
                int sysIdInCPS = (fne.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField).Value;
                bool disableKeySecurityCheck = (commonTrunkingSys.GetField("TrkSysFeaturesRadioInhibit_A8833") as IBoolField).Value;

	            // Type II systems always pass their own system ID, since there is no roaming
	            // substitution for them.
	            if (!CommonASK.SystemKeyHelper.CheckASKRuleWhenScheduleWriteJob(systemKeyType, sysIdInCPS,
                    allowLegacySysASK, allowAskKeysDefaultSuids, isLegacySWEnabled, isASKEnabled, codeplugVersion, disableKeySecurityCheck))
                {
                    sender.SendMessage(null, MessageLevel.Error, CPSErrorCodes.ERR_ASK_RULE_VIOLATED, "");
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true when every Level 1 limit holds. Otherwise it returns false and errorNode
        /// lists the sets over their limits.
        /// </summary>
        internal static bool AllowEnhLevel1Clone(IBLDocument doc,
            out List<INode> errorNode)
        {
            errorNode = new List<INode>();
            // errorNode is overwritten by the out parameter of the call, so the list created just
            // above is never the one returned.
            return CheckCodeplugLimitsForEnhancements(doc, out errorNode);
        }

        /// <summary>
        /// Level 2 adds the RadioProfiles and Zones limits before the Level 1 limits. The first
        /// limit that fails stops the remaining checks.
        /// </summary>
        internal static bool AllowEnhLevel2Clone(IBLDocument doc,
           out List<INode> errorNode)
        {
            bool canErase = true;
            errorNode = new List<INode>();
            try
            {
                IRecSet set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("RadioProfiles");
                // Sets that are tiered out are not written, so they are not counted against
                // limits.
                if (set != null && !(set.TieredOut))
                {
                    // MaxNumOriginal is the limit for a radio without the enhancement. Any count
                    // above it needs the option.
                    if (set.TotalNum > set.MaxNumOriginal)
                    {
                        errorNode.Add(set);
                        canErase = false;
                    }
                }

                if (canErase)
                {
                    set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("Zones");
                    if (set != null && !set.TieredOut)
                    {
                        if (set.TotalNum > set.MaxNumOriginal)
                        {
                            errorNode.Add(set);
                            canErase = false;
                        }
                    }
                }

                
                if (canErase) 
                {
                    // The call replaces errorNode with a new list. This point is reached only
                    // while canErase is true, so nothing has been added to the old list yet.
                    canErase = CheckCodeplugLimitsForEnhancements(doc, out errorNode);
                }
            }
            catch
            {
                canErase = false;
            }
            return canErase;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so errorNode holds only the
        /// sets from that one failing check.
        /// </summary>
        internal static bool CheckCodeplugLimitsForEnhancements(IBLDocument doc, out List<INode> errorNode)
        {
            bool canErase = true;
            errorNode = new List<INode>();
            try
            {
                IRecSet set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("ASTRO25TrunkingSystem");
                IRecSet commonTrunkingSystemSet = doc.ConfigurationSet[0].GetRecSetOfTopLevel("CommonTypeIITrunkingSystem");

                if ((set != null && !(set.TieredOut)) ||
                    (commonTrunkingSystemSet != null && !(commonTrunkingSystemSet.TieredOut)))
                {

                    // The two trunking system sets share one capacity: their combined count is
                    // checked against the ASTRO25 set's MaxNumOriginal. For example, 3 ASTRO25
                    // plus 2 Type II systems give 5, which fails against a limit of 4. Only the
                    // sets that actually hold records are reported.
                    if (set.TotalNum+ commonTrunkingSystemSet.TotalNum> set.MaxNumOriginal)
                    {
                        if (set.TotalNum != 0)
                            errorNode.Add(set);
                        if (commonTrunkingSystemSet.TotalNum != 0)
                            errorNode.Add(commonTrunkingSystemSet);
                        canErase = false;
                    }

                }

                if (canErase)
                {
                    set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("ASTROTalkgroupList");
                    if (set != null && !set.TieredOut)
                    {
                        if (set.TotalNum > set.MaxNumOriginal)
                        {
                            errorNode.Add(set);
                            canErase = false;
                        }
                    }
                }

                if (canErase)
                {
                    set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("ConventionalSystem");
                    if (set != null && !set.TieredOut)
                    {
                        if (set.TotalNum > set.MaxNumOriginal)
                        {
                            errorNode.Add(set);
                            canErase = false;
                        }
                    }
                }

                if (canErase)
                {
                    set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("ASTRO25TrunkingPersonality");
                    IRecSet commonPersSet = doc.ConfigurationSet[0].GetRecSetOfTopLevel("CommonTypeIITrunkingPersonality");

                    if ((set != null && !(set.TieredOut)) ||
                        (commonPersSet != null && !(commonPersSet.TieredOut)))
                    {

                        // Personalities share one capacity in the same way, with the ASTRO25 set's
                        // MaxNumOriginal as the limit. Here both sets are reported whenever the
                        // total exceeds it, even if one of them is empty.
                        if (set.TotalNum + commonPersSet.TotalNum > set.MaxNumOriginal)
                        {
                            errorNode.Add(set);
                            errorNode.Add(commonPersSet);
                            canErase = false;
                        }

                    }
                }

                if (canErase)
                {
                    set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VoiceAnnouncementWide");
                    // The list sits under the first record of a wide set. An empty wide set has no
                    // such record, so it is skipped.
                    if (set != null && set.TotalNum > 0)
                    {
                        IRecSet rset = set[0].GetRecSetByAbsOrRelPath("VoiceAnnouncementList");

                        if (rset != null && !rset.TieredOut)
                        {
                            if (rset.TotalNum > rset.MaxNumOriginal)
                            {
                                errorNode.Add(rset);
                                canErase = false;
                            }
                        }
                    }
                }
                if (canErase)
                {
                    set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("SecureWide");
                    if (set != null && set.TotalNum > 0)
                    {
                        IRecSet rset = set[0].GetRecSetByAbsOrRelPath("EncryptionKeyList");
                        if (rset != null && !rset.TieredOut)
                        {
                            if (rset.TotalNum > rset.MaxNumOriginal)
                            {
                                errorNode.Add(rset);
                                canErase = false;
                            }
                        }
                    }
                }
                if (canErase)
                {
                    set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("SecureKMFProfile");
                    if (set != null && !set.TieredOut)
                    {
                        foreach (INode node in set.Children)
                        {
                            IRecSet rset = node.GetRecSetByAbsOrRelPath("SecureHardwareEncryptionKeyReferencesList");
                            // rset is used without a null test. A missing list throws, and the
                            // catch turns that into a failed check. The loop stops at the first
                            // profile over its limit, so only that profile's list is reported.
                            if (rset.TotalNum > rset.MaxNumOriginal)
                            {
                                errorNode.Add(rset);
                                canErase = false;
                                break;
                            }                            
                        }
                    }
                }

                if (canErase)
                {
                    set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("UnifiedCallList");
                    if (set != null && set.TotalNum > 0)
                    {
                        IRecSet rset = set[0].GetRecSetByAbsOrRelPath("UnifiedCallListItem");
                        if (rset != null && !rset.TieredOut)
                        {
                            if (rset.TotalNum > rset.MaxNumOriginal)
                            {
                                errorNode.Add(rset);
                                canErase = false;
                            }
                        }
                    }
                }

                if (canErase)
                {
                    set = doc.ConfigurationSet[0].GetRecSetOfTopLevel("Zones");
                    if (set != null && !set.TieredOut)
                    {
                        int maxPoolSize = 0;
                        int totalChannels = 0;
                        foreach (INode node in set.Children)
                        {
                            IRecSet rset = node.GetRecSetByAbsOrRelPath("Channel");
                            totalChannels += rset.TotalNum;
                            // The channel pool is shared by all zones, so channels are summed
                            // across every zone and compared with a single pool size. Only the
                            // last zone's MaxPoolNum is kept. For example, zones of 10 and 20
                            // channels against a pool of 25 give 30 > 25, which fails. With no
                            // zones, 0 > 0 passes.
                            maxPoolSize = rset.MaxPoolNum;
                        }
                        if (totalChannels > maxPoolSize)
                        {
                            errorNode.Add(set);
                            canErase = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                canErase = false; 
            }

            return canErase;

        }

        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "", Priority.LOW)]
        public static void PackingLogic_ForTrunkingOperation(IBLDocument doc, IFixupService sender)
        {
            string qaCode = "QA02811";
            IRecSet astro25SysRecSet = doc.Root.GetRecSetOfTopLevel("ASTRO25TrunkingSystem");
            IRecSet virtOpSet = doc.Root.GetRecSetOfTopLevel("VirtualRadioOptions");
            IBoolField labField = virtOpSet[0].GetField("RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198") as IBoolField;
            // The error is raised only when ASTRO25 systems exist, the single-system trigger
            // option is set, and Type II systems also exist. This means the two kinds are not
            // packed together.
            if (astro25SysRecSet.TotalNum > 0 && labField.Value)
            {
                IRecSet trkCommonPersonalityRecSet = doc.Root.GetRecSetOfTopLevel("CommonTypeIITrunkingSystem");

                if (trkCommonPersonalityRecSet.TotalNum > 0)
                {
                    // The whole Type II system set is reported, not the individual records.
                    sender.SendMessage(trkCommonPersonalityRecSet, MessageLevel.Error, CPSErrorCodes.ERR_024_QA2811, qaCode);
                }
            }
        }

        /**
       * Validate legacy F005 according to the option logic in ICAD
       * B007: M-Astro 25, U-Astro Mobile and Portable
       * B007: 6-AstroISV
       * B037: F-IMPRES-Portable
       * */

        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "", Priority.LOW)]
        public static void PackingLogic_For_EnhancementLevel(IBLDocument doc, IFixupService sender)
        {
            // bret is required by the lookup's signature. Its value is not read afterwards.
            bool bret = false;
            string qa1 = "QA01770";
            string qa2 = "QA01771";
            IRecSet radioInfo = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioModel");
            string code = (radioInfo[0].GetField("RadInfoGeneralModelNumber_A8539") as IStrField).Value;
            IBoolField isPortableRadio = radioInfo[0].GetField("RadInfoGeneralIsPortable") as IBoolField;
            if (!isPortableRadio.Value)
            {
                qa1 = "GA01770";
                // Mobile radios use the GA codes for both levels, both in the lookups and in the
                // message.
                qa2 = "GA01771";
            }
            IRecSet radioOptions = doc.ConfigurationSet[0].GetRecSetOfTopLevel("VirtualRadioOptions");
            string flashcode = (radioOptions[0].GetField("RadInfoFLASHportFLASHcode_A8132") as IStrField).Value;
            using (FlashcodeTable flashcodeTable = new FlashcodeTable(ProductFamily.ASTRO))
            {
                flashcodeTable.InitTable(code);
                // The same bret is passed by ref to both lookups, so whatever the first lookup
                // writes into it is seen by the second.
                bool bOptionValidL2 = flashcodeTable.IsOptionEnabledInFlashcode(qa2, flashcode, ref bret);
                bool bOptionValidL1 = flashcodeTable.IsOptionEnabledInFlashcode(qa1, flashcode, ref bret);

                List<INode> errorNodeL1 = null;

                // Level 2 is checked first. Its node list already covers RadioProfiles, Zones and
                // every Level 1 limit, so when it fails, returning here avoids reporting the same
                // sets twice. The message carries both codes, for example "QA01770/QA01771".
                if (!bOptionValidL2 && !AllowEnhLevel2Clone(doc, out errorNodeL1))
                {
                    foreach (INode node in errorNodeL1)
                    {
                        sender.SendMessage(node, MessageLevel.Error,
                            CPSErrorCodes.ERR_QA01833_PC, new string[] { qa1 + "/" + qa2 });
                    }
                    return;
                }
                // This is reached only when the Level 2 option is enabled or the Level 2 limits
                // hold. Only the Level 1 limits matter here.
                if (!bOptionValidL1 && !AllowEnhLevel1Clone(doc, out errorNodeL1))
                {
                    foreach (INode node in errorNodeL1)
                    {
                        sender.SendMessage(node, MessageLevel.Error,
                            CPSErrorCodes.ERR_QA01833_PC, new string[] { qa1 + "/" + qa2 });
                    }
                    return;
                }
            }
        }

        #region Packing logic to check Force-Load-Sets that have only one reference

        /**
         * Validate that particular force-load-set have only one reference
         * 
         * Description:
         * 
         * When some node of a wider set(for example ASTRO25TrunkingSystem) tiered out, 
         * this node(ASTRO25TrunkingSystemReferences) will appear in some force-load-set(ASTRO25FixedNetworkEquipment), 
         * but it does not have a reference to the smaller set(ASTRO25TrunkingSystem).
         * In this situation, CPS will automatically write data in those fields that refer to the wider set, 
         * which will lead to the problem.
         * 
         * Example 1:
         * There are two CommonTrkSyss, CommonTrkSys[1] and CommonTrkSys[2]
         * and there are two CommonFNEs, CommonFNE[1] and CommonFNE[2], 
         * CommonTrkSys[1]=>CommonFNE[1]
         * CommonTrkSys[2]=>CommonFNE[2]
         * 
         * When CommonTrkSys[1] tiered out, then, because CommonFNE[2] is selected
         * by CommonTrkSys[2], it will be writen;
         * Because CommonFNE[1] is selected by no CommonTrkSys, it will also be writen.
         * But because there is no reference between CommonFNE[1] and CommonTrkSys[1],
         * CommonFNE[2] will be regarded as CommonTrkSys[1]'s selected record, 
         * then two bytes(the id of the selected CommonTrkSys) in CommonFNE[2] will 
         * be written. CommonFNE[2] is not selected by CommonTrkSys[1], so that we lost the behavior.
         * 
         * Example 1:
         * There are two CommonTrkSyss, CommonTrkSys[1] and CommonTrkSys[2]
         * and there are two CommonFNEs, CommonFNE[1] and CommonFNE[2], 
         * CommonTrkSys[1]=>CommonFNE[2]
         * CommonTrkSys[2]=>CommonFNE[1]
         * 
         * When CommonTrkSys[1] tiered out, then, because CommonFNE[1] is selected
         * by CommonTrkSys[2], it will be writen;
         * Because CommonFNE[2] is selected by no CommonTrkSys, it will also be writen.
         * But because there is no reference between CommonFNE[2] and CommonTrkSys[1],
         * CommonFNE[1] will be regarded as CommonTrkSys[1]'s selected record, 
         * then two bytes(the id of the selected CommonTrkSys) in CommonFNE[1] will 
         * be written. 
         * CommonTrkSys[1]=>CommonFNE[1] after writing,
         * CommonTrkSys[2]=>CommonFNE[1] still,
         * but CommonFNE[1] is selected by CommonTrkSys[1] (overwritten), 
         * CommonFNE[2] is selected by no CommonTrkSys, it will also be writen.
         * 
         * The packing logic will check this situation.
         * */
        [OperationLogic(OperationLogicType.Packing, true, ProductFamily.ASTRO, "", Priority.LOW)]
        public static void PackingLogic_CheckForceLoadSetOnlyHasOneReference(IBLDocument doc, IFixupService sender)
        {
            // Every key added here must also be in the errors dictionary below. Otherwise
            // errors[pair.Key] throws KeyNotFoundException.
            Dictionary<string, string> forceLoadSetAndReferenceSetRelations = new Dictionary<string, string>();
            /**
             * Please initialize force load sets and their associated sets here, 
             * if there are other force-load-sets that meet the problem, 
             * add them into the two dictionaries
             * **/
            forceLoadSetAndReferenceSetRelations.Add("ASTRO25FixedNetworkEquipment", "ASTRO25TrunkingSystem");
            forceLoadSetAndReferenceSetRelations.Add("CommonTypeIIFixedNetworkEquipment", "CommonTypeIITrunkingSystem");
            forceLoadSetAndReferenceSetRelations.Add("Contact", "UnifiedCallListItem");

            Dictionary<string, CPSErrorCodes> errors = new Dictionary<string, CPSErrorCodes>()
            {
                {"ASTRO25FixedNetworkEquipment",CPSErrorCodes.ERR_FORCELOADSET_0_OR_1_REFERENCE_ASTRO25FIXEDNETWORKEQUIPMENT},
                {"CommonTypeIIFixedNetworkEquipment",CPSErrorCodes.ERR_FORCELOADSET_0_OR_1_REFERENCE_COMMONTYPEIITRUNKINGSYSTEM},
                {"Contact",CPSErrorCodes.ERR_FORCELOADSET_0_OR_1_REFERENCE_CONTACT},
            };

            foreach (var pair in forceLoadSetAndReferenceSetRelations)
            {
                // Each relation is checked in full. A message is sent for every offending record,
                // not only the first.
                CheckForceLoadSetReference(doc, sender, pair.Key, pair.Value, errors[pair.Key]);
            }
        }

        /// <summary>
        /// Each record of the force-load set is checked for how many fields in the reference set
        /// point to it.
        /// </summary>
        private static void CheckForceLoadSetReference(IBLDocument doc, IFixupService sender,
            string forceLoadSetName,
            string referenceSetName,
            CPSErrorCodes errorCode)
        {
            foreach (IRecord record in doc.Root.GetRecSetOfTopLevel(forceLoadSetName))
            {
                // Zero or one reference to the record from the reference set is allowed. Two or
                // more are reported, because only one referring record can be written into the
                // shared record.
                if (record.ListAllReferFieldsInSet(referenceSetName).Count > 1)
                {
                    sender.SendMessage(record, MessageLevel.Error, errorCode);
                }
            }
        }
        #endregion
    }

}
