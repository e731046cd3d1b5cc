/*
 * Reads the security-related fields of the open codeplug and checks them against the advanced
 * system keys currently loaded. Feature records are fetched from FeatureManager by fixed IDs.
 * Flashcode option codes are evaluated through a FlashcodeTable to get the protection mode,
 * conventional-only state and band or OTAR options. GetCodeplugSecurityData packs the codeplug
 * fields into a RadioSecurityData. The write and clone checks pass that object to
 * CPSRadioAccessValidator, which makes the decision. The out parameters of
 * CacheCodeplugSecurityFields line up in order with the parameters of
 * RestoreCachedCodeplugSecurityFields, so the same fields can be read out and later written back.
 */
using ASK.Interface;
using CommonASK;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using AcpUI;
using CommonResources;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using SpecialFeatures.Comms;
using SpecialFeatures.Flashport.FlashRadio;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using COMMS_OP = SpecialFeatures.Comms.COMMS_OP;

namespace SpecialFeatures.Security
{
    public static class RadioAccessValidator
    {
        /// <summary>
        /// A trunking system ID of 1 makes IsHardwareAskLoaded return false before it looks at any
        /// loaded key.
        /// </summary>
        private const int NoTalkgroupsTrkSysId = 1;

        /// <summary>
        /// Feature IDs passed to FeatureManager.GetFeature. The getters below take element [0] of
        /// the result and cast it with as or is, so a feature of the wrong type gives the getter's
        /// default value rather than a cast exception.
        /// </summary>
        private const int RadioInformationFeatureId = 2049;

        private const int RadioWideFeatureId = 2045;

        private const int DataWideFeatureId = 2028;

        /// <summary>
        /// Returns true only when some non-null loaded key has Type AdvancedKey and a SystemID
        /// equal to currentTrkSysId. A null collection gives false. For example, ID 5 with a loaded
        /// key (5, AdvancedKey) gives true, and ID 1 gives false whatever keys are loaded.
        /// </summary>
        public static bool IsHardwareAskLoaded(int currentTrkSysId, ObservableCollection<SystemKeyData> loadedHardwareAdvancedKeys)
        {
            if (currentTrkSysId == NoTalkgroupsTrkSysId)
            {
                return false;
            }

            return loadedHardwareAdvancedKeys != null
                && loadedHardwareAdvancedKeys.Any(s => s != null
                    && s.SystemID == currentTrkSysId
                    && s.Type == KeyType.AdvancedKey);
        }

        /// <summary>
        /// When updateWriteProtect is true, no validation runs and the method returns true with
        /// stsMsg null. Otherwise the codeplug side is read again on each call and compared with
        /// the caller's radSecData by CPSRadioAccessValidator.Validate. The keys required to
        /// unprotect and the switch flag it returns are discarded here.
        /// </summary>
        public static bool RadioWriteSecurityCheck(COMMS_OP WriteType, RadioSecurityData radSecData, IshItemCollection progHistoryItems,
            Collection<TrkSysBandPlan> radioTrkShuffledBandPlans, out string stsMsg, bool writeProtectWriteProtectedRadio = false, bool otapBatchProgramming = false,
            bool updateWriteProtect = false)
        {
            stsMsg = null;
            bool val = true;

            if (updateWriteProtect == false)
            {
                RadioSecurityData codeplugSecurityData = GetCodeplugSecurityData();
                CPSRadioAccessValidator radioAccessValidator = new CPSRadioAccessValidator(WriteType, radSecData, codeplugSecurityData, progHistoryItems, radioTrkShuffledBandPlans, writeProtectWriteProtectedRadio, otapBatchProgramming, false);
                // Both start as null and are passed by ref only because Validate requires them;
                // their values afterwards are not read.
                Collection<SystemKeyData> theASKsRequiredToUnprotectRadio = null;
                bool? performSwitchToSwCcmKpk = null;
                val = radioAccessValidator.Validate(out stsMsg, ref theASKsRequiredToUnprotectRadio, ref performSwitchToSwCcmKpk);
            }

            return val;
        }

        /// <summary>
        /// If SecurityManager reports the special key as loaded, editing is allowed at once.
        /// Otherwise the result is whatever CheckIfAllMatchingSysKeyAreLoaded reports for a clone
        /// write. In that case no radio data, history or band plans are given to the validator, and
        /// its extra outputs are ignored.
        /// </summary>
        internal static bool FileCloneSerialNumberEditabilityCheck()
        {
            bool val;
            if (SecurityManager.IsSpecialKeyLoaded)
            {
                val = true;
            }
            else
            {
                // Seeded as software key loaded and hardware key not loaded. They are passed by
                // ref, but their values after the call are not read here.
                bool sofwareKeyLoaded = true;
                bool hardwareKeyLoaded = false;
                RadioSecurityData codeplugSecurityData = GetCodeplugSecurityData();
                CPSRadioAccessValidator cPSRadioAccessValidator = new CPSRadioAccessValidator(CloneParameters.CloneWriteType, null, codeplugSecurityData, null, null, false, false, false);
                bool allLoadedWriteParmAskMatch3;
                bool allLoadedWriteParmAskMatch2;
                val = cPSRadioAccessValidator.CheckIfAllMatchingSysKeyAreLoaded(ref sofwareKeyLoaded, ref hardwareKeyLoaded, out allLoadedWriteParmAskMatch3, out allLoadedWriteParmAskMatch2);
            }

            return val;
        }

        /// <summary>
        /// Returns HARDWARE when option QA01648 is enabled in the flashcode and QA01749 is not, and
        /// LEGACY_SW in the reverse case. Both enabled, neither enabled, or a null modelNumber give
        /// UNSPECIFIED.
        /// </summary>
        internal static ProtectionOption GetProtectionOption(string modelNumber, string flashCode, bool fromCodeplug = false)
        {
            ProtectionOption result = ProtectionOption.UNSPECIFIED;
            if (modelNumber != null)
            {
                bool isDb = true;
                // A model number starting with "H" sets isDb to false, so the table is built with
                // !isDb, which is true for those models.
                if (modelNumber.StartsWith("H"))
                {
                    isDb = false;
                }

                using FlashcodeTable fcTable = new FlashcodeTable(!isDb, true);
                fcTable.InitTable(fromCodeplug, modelNumber, false, false);
                // The found flags filled by IsOptionEnabledInFlashcode are never read; only the
                // enabled results choose the option.
                bool wasFound = false;
                bool wasFound2 = false;
                bool hardwareEnabled = fcTable.IsOptionEnabledInFlashcode("QA01648", flashCode, ref wasFound);
                bool legacySwEnabled = fcTable.IsOptionEnabledInFlashcode("QA01749", flashCode, ref wasFound2);
                if (hardwareEnabled && !legacySwEnabled)
                {
                    result = ProtectionOption.HARDWARE;
                }
                else if (legacySwEnabled && !hardwareEnabled)
                {
                    result = ProtectionOption.LEGACY_SW;
                }
                else
                {
                    result = ProtectionOption.UNSPECIFIED;
                }
            }

            return result;
        }

        /// <summary>
        /// Evaluates the codeplug's own model number and flashcode with fromCodeplug true.
        /// GetCodeplugModelNumber returns string.Empty instead of null when RadioInformation is
        /// missing, so a table is still built in that case.
        /// </summary>
        internal static ProtectionOption GetCodeplugProtectionOption()
        {
            string modelNumber = GetCodeplugModelNumber();
            string flashCode = GetCodeplugFlashCode();
            return GetProtectionOption(modelNumber, flashCode, true);
        }

        /// <summary>
        /// Owner key type, owner system ID, owner WACN ID and the ASK-required flag are read only
        /// in HARDWARE mode; in any other mode they stay 0, 0, 0 and false. The write-protected
        /// flag and the conventional-only state are read in every mode.
        /// </summary>
        private static RadioSecurityData GetCodeplugSecurityData()
        {
            int codeplugOwnerKeyType = 0;
            int codeplugOwnerSystemID = 0;
            int codeplugOwnerWACNID = 0;
            bool aSKRequired = false;
            bool convOnly = IsCpgConvOnly();
            ProtectionOption radWideMode = GetCodeplugProtectionOption();
            if (radWideMode == ProtectionOption.HARDWARE)
            {
                codeplugOwnerKeyType = GetCodeplugOwnerKeyType();
                codeplugOwnerWACNID = GetCodeplugOwnerWACNID();
                codeplugOwnerSystemID = GetCodeplugOwnerSystemID();
                aSKRequired = GetCodeplugASKRequiredFlag();
            }

            bool codeplugWriteProtectedFlag = GetCodeplugWriteProtectedFlag();
            return new RadioSecurityData(radWideMode, codeplugOwnerKeyType, codeplugOwnerSystemID, codeplugOwnerWACNID, aSKRequired, codeplugWriteProtectedFlag, convOnly);
        }

        private static string GetCodeplugModelNumber()
        {
            // Falls back to string.Empty when element [0] is not a RadioInformation.
            RadioInformation radioInformation = FeatureManager.GetFeature(RadioInformationFeatureId)[0] as RadioInformation;
            if (radioInformation != null)
            {
                return radioInformation.General.RadInfoGeneralModelNumber_A8539.ToString();
            }

            return string.Empty;
        }

        private static string GetCodeplugFlashCode()
        {
            string result = string.Empty;
            RadioInformation radioInformation = FeatureManager.GetFeature(RadioInformationFeatureId)[0] as RadioInformation;
            if (radioInformation != null)
            {
                result = radioInformation.FLASHport.RadInfoFLASHportFLASHcode_A8132Value;
            }

            return result;
        }

        /// <summary>
        /// Returns 0 when the RadioWide feature is missing; the system ID and WACN ID getters below
        /// follow the same rule.
        /// </summary>
        internal static int GetCodeplugOwnerKeyType()
        {
            int result = 0;
            RadioWide radioWide = FeatureManager.GetFeature(RadioWideFeatureId)[0] as RadioWide;
            if (radioWide != null)
            {
                result = radioWide.General.RadWideGeneralOwnerAdvancedKeyType_A38663Value;
            }

            return result;
        }

        internal static int GetCodeplugOwnerSystemID()
        {
            int result = 0;
            RadioWide radioWide = FeatureManager.GetFeature(RadioWideFeatureId)[0] as RadioWide;
            if (radioWide != null)
            {
                result = radioWide.General.RadWideGeneralOwnerSystemID_A37153Value;
            }

            return result;
        }

        internal static int GetCodeplugOwnerWACNID()
        {
            int result = 0;
            RadioWide radioWide = FeatureManager.GetFeature(RadioWideFeatureId)[0] as RadioWide;
            if (radioWide != null)
            {
                result = radioWide.General.RadWideGeneralOwnerWACNID_A38656Value;
            }

            return result;
        }

        /// <summary>
        /// Unlike the other getters, this one defaults to true, so a missing RadioWide feature
        /// reads as ASK required.
        /// </summary>
        internal static bool GetCodeplugASKRequiredFlag()
        {
            bool result = true;
            RadioWide radioWide = FeatureManager.GetFeature(RadioWideFeatureId)[0] as RadioWide;
            if (radioWide != null)
            {
                result = radioWide.General.RadWideGeneralASKRequired_A37152Value;
            }

            return result;
        }

        /// <summary>
        /// The write-protected flag comes from the Depot AdvancedExternalMicOnly value. The cache
        /// and restore methods use the same field for wp.
        /// </summary>
        private static bool GetCodeplugWriteProtectedFlag()
        {
            bool result = false;
            RadioWide radioWide = FeatureManager.GetFeature(RadioWideFeatureId)[0] as RadioWide;
            if (radioWide != null)
            {
                result = radioWide.Depot.AdvancedExternalMicOnlyValue;
            }

            return result;
        }

        /// <summary>
        /// The codeplug is conventional-only when neither the H37G50 Smartnet nor the H38G51
        /// Smartzone labtool value is set. For example, Smartnet false and Smartzone true gives
        /// false. If the feature is not a RadioInformationRecset, the result is false.
        /// </summary>
        internal static bool IsCpgConvOnly()
        {
            bool result = false;
            if (FeatureManager.GetFeature(RadioInformationFeatureId) is RadioInformationRecset radioInformationRecset)
            {
                bool smartnetEnabled = ((RadioInformation)radioInformationRecset[0]).Labtool.RadInfoLabtoolH37G50Smartnet_A8184.Value;
                bool smartzoneEnabled = ((RadioInformation)radioInformationRecset[0]).Labtool.RadInfoLabtoolH38G51Smartzone_A8185.Value;
                result = ((!(smartnetEnabled || smartzoneEnabled)) ? true : false);
            }

            return result;
        }

        /// <summary>
        /// Flashcode-based counterpart of IsCpgConvOnly. Db models check options G50 and G51, and
        /// models starting with "H" check H37 and H38. The result is true only when neither option
        /// is enabled, and a null model number gives false.
        /// </summary>
        public static bool IsConvOnly(string modelNumber, string flashCode, bool fromCodeplug = false)
        {
            bool result = false;
            bool iSdB = true;
            if (modelNumber != null)
            {
                if (modelNumber.StartsWith("H"))
                {
                    iSdB = false;
                }

                using FlashcodeTable fcTable = new FlashcodeTable(!iSdB, true);
                bool wasFound = false;
                bool wasFound2 = false;
                bool wasFound3 = false;
                bool wasFound4 = false;
                fcTable.InitTable(fromCodeplug, modelNumber, false, false);
                if (iSdB)
                {
                    // wasFound2 and wasFound4 hold the enabled results, while wasFound and
                    // wasFound3 receive the found outputs, which are not read.
                    wasFound2 = fcTable.IsOptionEnabledInFlashcode("G50", flashCode, ref wasFound);
                    wasFound4 = fcTable.IsOptionEnabledInFlashcode("G51", flashCode, ref wasFound3);
                }
                else
                {
                    wasFound2 = fcTable.IsOptionEnabledInFlashcode("H37", flashCode, ref wasFound);
                    wasFound4 = fcTable.IsOptionEnabledInFlashcode("H38", flashCode, ref wasFound3);
                }

                if (wasFound2 || wasFound4)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// For db models, GA00244 enabled gives true. Otherwise, when GA00579 is enabled, the
        /// result follows GA00225. "H" models use QA00569, QA00579 and QA00573 in the same roles.
        /// For example, a db flashcode with GA00579 and GA00225 enabled but not GA00244 gives true.
        /// The table is always read with fromCodeplug false.
        /// </summary>
        internal static bool Is800MHzBandEnabled(string modelNumber, string flashCode)
        {
            bool result = false;
            bool iSdB = true;
            if (modelNumber.StartsWith("H"))
            {
                iSdB = false;
            }

            using (FlashcodeTable flashcodeTable = new FlashcodeTable(!iSdB, true))
            {
                flashcodeTable.InitTable(false, modelNumber, false, false);
                bool wasFound = false;
                bool wasFound2 = false;
                bool wasFound3 = false;
                if (iSdB)
                {
                    if (flashcodeTable.IsOptionEnabledInFlashcode("GA00244", flashCode, ref wasFound2))
                    {
                        result = true;
                    }
                    else if (flashcodeTable.IsOptionEnabledInFlashcode("GA00579", flashCode, ref wasFound))
                    {
                        result = flashcodeTable.IsOptionEnabledInFlashcode("GA00225", flashCode, ref wasFound3);
                    }

                    // Db models return here inside the using block, so the QA checks below run
                    // only for models starting with "H".
                    return result;
                }

                if (flashcodeTable.IsOptionEnabledInFlashcode("QA00569", flashCode, ref wasFound2))
                {
                    result = true;
                }
                else if (flashcodeTable.IsOptionEnabledInFlashcode("QA00579", flashCode, ref wasFound))
                {
                    result = flashcodeTable.IsOptionEnabledInFlashcode("QA00573", flashCode, ref wasFound3);
                }
            }

            return result;
        }

        /// <summary>
        /// The owner ID is checked only when the RadInfoLabtoolQA01648ASKEnable value is set;
        /// otherwise the codeplug passes. Key type 0 needs an owner system ID from 1 to that
        /// field's Max, key type 1 needs an owner WACN ID from 1 to its Max, and any other type
        /// fails. For example, key type 0 with system ID 0 fails with the system ID message.
        /// </summary>
        public static bool IsCpgOwnerSystemIDValid(out string statusMsg)
        {
            bool result = true;
            statusMsg = null;
            if (FeatureManager.GetFeature(RadioInformationFeatureId)[0] is RadioInformation radioInformation)
            {
                if (radioInformation.Labtool.RadInfoLabtoolQA01648ASKEnable_A37150Value)
                {
                    if (FeatureManager.GetFeature(RadioWideFeatureId)[0] is RadioWide radioWide)
                    {
                        switch (radioWide.General.RadWideGeneralOwnerAdvancedKeyType_A38663Value)
                        {
                        case 0:
                            if (radioWide.General.RadWideGeneralOwnerSystemID_A37153Value < 1 || radioWide.General.RadWideGeneralOwnerSystemID_A37153Value > radioWide.General.RadWideGeneralOwnerSystemID_A37153.Max)
                            {
                                result = false;
                                statusMsg = AppResources.The_value_of_the_Owner_System_ID_field_in_the_codeplug_is_not_valid;
                            }

                            break;
                        case 1:
                            if (radioWide.General.RadWideGeneralOwnerWACNID_A38656Value < 1 || radioWide.General.RadWideGeneralOwnerWACNID_A38656Value > radioWide.General.RadWideGeneralOwnerWACNID_A38656.Max)
                            {
                                result = false;
                                statusMsg = AppResources.The_Value_Of_The_Owner_WACN_ID_Field_In_The_Codeplug_Not_Valid;
                            }

                            break;
                        default:
                            result = false;
                            statusMsg = AppResources.The_Value_Of_The_Owner_Advanced_Key_Type_field_Not_Valid;
                            break;
                        }
                    }
                    else
                    {
                        result = false;
                        statusMsg = AppResources.Internal_Error_Could_Not_Validate_Codeplug_Owner_ID;
                    }
                }
            }
            else
            {
                result = false;
                statusMsg = AppResources.Internal_Error_Could_Not_Validate_Codeplug_Owner_ID;
            }

            return result;
        }

        /// <summary>
        /// Checks option GA01620 for db models and QA07680 for models starting with "H", using the
        /// non-codeplug table.
        /// </summary>
        public static bool IsAstroMSOtarEnabled(string modelNumber, string flashCode)
        {
            bool iSdB = modelNumber.StartsWith("H") ? false : true;
            bool wasFound = false;
            using FlashcodeTable fcTable = new FlashcodeTable(!iSdB, true);
            fcTable.InitTable(false, modelNumber, false, false);
            if (iSdB)
            {
                return fcTable.IsOptionEnabledInFlashcode("GA01620", flashCode, ref wasFound);
            }

            return fcTable.IsOptionEnabledInFlashcode("QA07680", flashCode, ref wasFound);
        }

        /// <summary>
        /// Every out value is set to a default first, so anything missing comes back as 0, false or
        /// null. The method returns true if either RadioWide or DataWide was found in an open
        /// document. askProgRecset stays null when RadioInformation or its AdvancedSystemKeyInfo is
        /// missing.
        /// </summary>
        public static bool CacheCodeplugSecurityFields(out bool wp, out bool askReq, out int ownerKeyType, out int ownerSysId, out int ownerWacnId, out ASKProgrammingHistoryInnerRecset askProgRecset, out int programmingPath, out bool allowLTEConfigurability)
        {
            bool result = false;
            wp = false;
            ownerKeyType = 0;
            askReq = false;
            ownerSysId = 0;
            ownerWacnId = 0;
            askProgRecset = null;
            programmingPath = 0;
            allowLTEConfigurability = false;
            if (FeatureManager.ActiveDocument.IsOpen)
            {
                if (FeatureManager.GetFeature(RadioWideFeatureId)[0] is RadioWide radioWide)
                {
                    wp = radioWide.Depot.AdvancedExternalMicOnlyValue;
                    ownerKeyType = radioWide.General.RadWideGeneralOwnerAdvancedKeyType_A38663Value;
                    askReq = radioWide.General.RadWideGeneralASKRequired_A37152Value;
                    ownerSysId = radioWide.General.RadWideGeneralOwnerSystemID_A37153Value;
                    ownerWacnId = radioWide.General.RadWideGeneralOwnerWACNID_A38656Value;
                    programmingPath = radioWide.General.RadWideGeneralProgrammingPath_44845Value;
                    if (FeatureManager.GetFeature(RadioInformationFeatureId)[0] is RadioInformation radioInformation && radioInformation.AdvancedSystemKeyInfo != null)
                    {
                        askProgRecset = (ASKProgrammingHistoryInnerRecset)radioInformation.AdvancedSystemKeyInfo.EmbeddedRecset;
                    }

                    result = true;
                }

                // DataWide is read even when RadioWide was not found, so true can mean that only
                // the LTE value was cached.
                if (FeatureManager.GetFeature(DataWideFeatureId)[0] is DataWide dataWide)
                {
                    allowLTEConfigurability = dataWide.LTE.DataWideLTEDisablementEnableValue;
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the cached values back into the open document and returns true if either feature
        /// was found. ProgrammingPath is written only when that field exists.
        /// </summary>
        public static bool RestoreCachedCodeplugSecurityFields(bool wp, bool askReq, int ownerKeyType, int ownerSysId, int ownerWacnId, ASKProgrammingHistoryInnerRecset askProgRecset, int programmingPath, bool allowLTEConfigurability)
        {
            bool result = false;
            if (FeatureManager.ActiveDocument.IsOpen)
            {
                if (FeatureManager.GetFeature(RadioWideFeatureId)[0] is RadioWide radioWide)
                {
                    radioWide.Depot.AdvancedExternalMicOnly.SetValue(wp);
                    radioWide.General.RadWideGeneralOwnerAdvancedKeyType_A38663.SetValue(ownerKeyType);
                    radioWide.General.RadWideGeneralASKRequired_A37152.SetValue(askReq);
                    radioWide.General.RadWideGeneralOwnerSystemID_A37153.SetValue(ownerSysId);
                    radioWide.General.RadWideGeneralOwnerWACNID_A38656.SetValue(ownerWacnId);
                    radioWide.General.RadWideGeneralProgrammingPath_44845?.SetValue(programmingPath);
                    if (FeatureManager.GetFeature(RadioInformationFeatureId)[0] is RadioInformation radioInformation && radioInformation.AdvancedSystemKeyInfo != null)
                    {
                        // The static ASKProgrammingHistoryInnerRecset._Min is set to the incoming
                        // recset's count before the recset is assigned.
                        ASKProgrammingHistoryInnerRecset._Min = askProgRecset.Count;
                        radioInformation.AdvancedSystemKeyInfo.EmbeddedRecset = askProgRecset;
                    }

                    result = true;
                }

                if (FeatureManager.GetFeature(DataWideFeatureId)[0] is DataWide dataWide)
                {
                    dataWide.LTE.DataWideLTEDisablementEnable.SetValue(allowLTEConfigurability);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// True when any loaded ASK has Type AdvancedCustomerKey; false for a null or empty key
        /// list.
        /// </summary>
        internal static bool CheckIfIsACK()
        {
            bool isACK = false;
            Collection<SystemKeyData> askKeys = SecurityManager.LoadedASKs;
            if (askKeys != null)
            {
                foreach (SystemKeyData askKey in askKeys)
                {
                    if (askKey.Type == KeyType.AdvancedCustomerKey)
                    {
                        isACK = true;
                        break;
                    }
                }
            }

            return isACK;
        }

        /// <summary>
        /// customerID is compared only with the SystemID of AdvancedCustomerKey entries, so an
        /// AdvancedKey with the same SystemID does not match.
        /// </summary>
        internal static bool CheckIfCustomerIDIsInACK(int customerID)
        {
            bool foundId = false;
            Collection<SystemKeyData> askKeys = SecurityManager.LoadedASKs;
            if (askKeys != null)
            {
                foreach (SystemKeyData askKey in askKeys)
                {
                    if (askKey.Type == KeyType.AdvancedCustomerKey && customerID == askKey.SystemID)
                    {
                        foundId = true;
                        break;
                    }
                }
            }

            return foundId;
        }
    }
}
