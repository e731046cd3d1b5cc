using ASTRO.Utility.Flashport;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using ASK.Interface;
using CommonASK;
using AcpSecurityLib;
using SpecialFeatures.Comms;
using SpecialFeatures.Flashport.FlashRadio;
using SpecialFeatures.Utilities;

namespace SpecialFeatures.Security
{
    /// <summary>
    /// Class containing radio access validation
    /// </summary>
    public class RMCRadioAccessValidator : RadioAccessValidatorBase
    {
        /// <summary>
        /// Radio device
        /// </summary>
        private Radio radioDevice;

        /// <summary>
        /// IsRadioDeviceUpdated.
        /// </summary>
        internal bool IsRadioDeviceUpdated
        {
            get;
            private set;
        }

        /// <summary>
        /// This is Astro subscription event handler
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="transportPreference"></param>
        /// <param name="bUpdated"></param>
        /// <param name="stsMsg"></param>
        /// <param name="batchProgramming"></param>
        /// <param name="writeProtectDevice"></param>
        /// <param name="IsRestoreJob"></param>
        /// <param name="attachedASKs"></param>
        /// <param name="isSpecialKeyAttached">Support Special key in the future</param>
        /// <returns></returns>
        public static bool AstroWritingEventHandler(Radio dv, int transportPreference, out bool bUpdated, out string stsMsg, bool batchProgramming, bool writeProtectDevice, bool IsRestoreJob, ref Collection<SystemKeyData> attachedASKs, ref bool? isSpecialKeyAttached)
        {
            bUpdated = false;
            bool isValid = false;
            stsMsg = string.Empty;
            bool bIsRestoreJob = false;

            if (IsRestoreJob)
                bIsRestoreJob = true;

            if (dv != null && dv.CurrentCodeplug != null && dv.WorkingCodeplug != null)
            {
                // RadioSecurityData for radio device in current codeplug
                RadioSecurityData radSecData = GetSecurityData(dv.CurrentCodeplug as APXCodeplug, dv.ModelNumber);
                // RadioSecurityData for radio device in working codeplug(i.e. merged codeplug)
                RadioSecurityData cpSecData = GetSecurityData(dv.WorkingCodeplug as APXCodeplug, dv.ModelNumber);
                COMMS_OP writeType = COMMS_OP.USB_CLONE;

                // Transport values 1 and 2 both map to OTAP clone. Any value other than 0, 1 or 2
                // keeps the USB clone default.
                switch (transportPreference)
                {
                    case 0:
                        writeType = COMMS_OP.USB_CLONE;
                        break;
                    case 1:
                        writeType = COMMS_OP.OTAP_CLONE;
                        break;
                    case 2:
                        writeType = COMMS_OP.OTAP_CLONE;
                        break;
                    default:
                        break;
                }

                bool isFlashportFromCvnToTrk = false;
                // Bit 16 of ChangeIndicator marks a flashport from a conventional to a trunked
                // radio. The validator receives this as a flag.
                if ((dv.WorkingCodeplug.ChangeIndicator & 16) != 0)
                {
                    isFlashportFromCvnToTrk = true;
                }

                RMCRadioAccessValidator validator = new RMCRadioAccessValidator(writeType, radSecData, cpSecData,
                    dv, writeProtectDevice, batchProgramming, isFlashportFromCvnToTrk, bIsRestoreJob);

                isValid = validator.Validate(out stsMsg, ref attachedASKs, ref isSpecialKeyAttached);
                bUpdated = validator.IsRadioDeviceUpdated;
            }
            else
            {
                stsMsg = CommonResources.AppResources.Input_not_initialized;
            }

            // A restore job never reports the device as updated, even if validation changed the
            // working codeplug.
            if (IsRestoreJob)
                bUpdated = false;

            return isValid;
        }

        /// <summary>
        /// This is Owner System Unlimited ASK requirement event handler
        /// </summary>
        /// <param name="cpObj"></param>
        /// <param name="modelNumber"></param>
        /// <param name="stsMsg"></param>
        /// <returns></returns>
        public static bool AstroASKRequirementEventHandler(APXCodeplug cpObj, string modelNumber, out string stsMsg)
        {
            bool isValid = false;
            stsMsg = null;

            if (cpObj != null)
            {
                APXCodeplug cp = cpObj;
                string modNum = modelNumber;
                // This throws if the purchased flashcode is null, because its Length is read
                // before formatting.
                string flCode = FlashcodeFormatter.FormatFlashcodeString(cp.AstroPurchasedFlashCode, cp.AstroPurchasedFlashCode.Length);
                ProtectionOption po = RadioAccessValidator.GetProtectionOption(modNum, flCode);

                if (po == ProtectionOption.HARDWARE)
                {
                    // SPECIAL_KEY with ID 0 is the fallback when the owner key type is unset or is
                    // not a system or wide-area key.
                    KeyType ownerSysKeyType = KeyType.SPECIAL_KEY;
                    int ownerSysId = 0;

                    if (cpObj.OwnerAdvKeyType != null)
                    {
                        int ownerAdvKeyType = cpObj.OwnerAdvKeyType.Value;

                        // The codeplug's owner key type: 0 a system key, 1 a wide-area (WACN) key.
                        switch (ownerAdvKeyType)
                        {
                            case 0:

                                ownerSysKeyType = KeyType.SYSTEM_KEY;

                                if (cpObj.HomeSystemId != null)
                                    ownerSysId = cpObj.HomeSystemId.Value;

                                break;

                            case 1:

                                ownerSysKeyType = KeyType.WIDE_AREA_KEY;

                                if (cpObj.OwnerWacnId != null)
                                    ownerSysId = cpObj.OwnerWacnId.Value;

                                break;

                            default:
                                break;
                        }
                    }

                    SystemKeyData ownerAdvASK = null;
                    Collection<SystemKeyData> appASKs = SecurityManager.GetSysKeysFromLoadedAndAttachedASKs();

                    // Check if ASK given by user is stored
                    if (RadioAccessValidatorBase.CheckIfOwnerASKIsAttached(ownerSysId,
                        ownerSysKeyType, appASKs, out ownerAdvASK))
                    {
                        // The attached owner key must have unlimited access, either unified or
                        // owner, to count as valid. Any other access level fails with the same
                        // message as a missing key.
                        if (ownerAdvASK.AccessLevelType == KeyAccessLevelType.UnlimitedUnified ||
                            ownerAdvASK.AccessLevelType == KeyAccessLevelType.UnlimitedOwner)
                        {
                            isValid = true;
                        }
                        else
                        {
                            stsMsg = CommonResources.AppResources.Unlimited_Owner_System_Advanced_Key_must_be_loaded_and_attached;
                        }
                    }
                    else
                    {
                        stsMsg = CommonResources.AppResources.Unlimited_Owner_System_Advanced_Key_must_be_loaded_and_attached;
                    }
                }
                else
                {
                    stsMsg = CommonResources.AppResources.Operation_not_applicable_for_codeplug;
                }
            }
            else
            {
                stsMsg = CommonResources.AppResources.Input_not_initialized;
            }

            return isValid;
        }

        /// <summary>
        /// This event handler is called to check if flashcode enabled conv only.
        /// </summary>
        /// <param name="flashcode">Flashcode string.</param>
        /// <param name="modelNumber">Model number string.</param>
        /// <returns>Whether tenabled only conventional.</returns>
        public static bool AstrCheckIsConvOnlyEvtHandler(string flashcode, string modelNumber)
        {
            return RadioAccessValidator.IsConvOnly(modelNumber, flashcode, false);
        }

        /// <summary>
        /// This is Astro enable hOption event handler
        /// </summary>
        /// <param name="flashcode"></param>
        /// <param name="hoption"></param>
        /// <param name="modelNumber"></param>
        /// <returns></returns>
        public static bool AstroHoptionEnableEventHandler(string flashcode, string hoption, string modelNumber)
        {
            bool isAnyHOptionDstr = false;

            // The H-option table is built for any model number that starts with "H".
            if (modelNumber != null && modelNumber.StartsWith("H"))
            {
                isAnyHOptionDstr = true;
            }

            using (FlashcodeTable flashTable = new FlashcodeTable(isAnyHOptionDstr))
            {
                // No flashcode update from device in XTS since FlashCodeUpdated and FlashCodeWCP are the same
                flashTable.InitTable(false/*No flashcode update*/, modelNumber, false, false);

                bool isOptionDefinedInFlashcode = false;
                // Returns true if hOption is granted in given flashcode
                bool isEnabled = flashTable.IsOptionEnabledInFlashcode(hoption, flashcode, ref isOptionDefinedInFlashcode);

                // An option counts as enabled only if the flashcode both defines it and grants it.
                // An option the flashcode does not define returns false.
                if (isOptionDefinedInFlashcode && isEnabled)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This is Astro editing of Individual Call ID event handler
        /// </summary>
        /// <param name="radioSys"></param>
        /// <param name="stsMsg"></param>
        /// <returns></returns>
        public static bool AstroIndividualIdEditingEventHandler(APXRadioSystem radioSys, APXCodeplug cpObj, out string stsMsg, string modelNumber)
        {
            bool isValid = false;
            stsMsg = null;
            APXCodeplug cp = cpObj;

            if (radioSys != null)
            {
                if (radioSys.SystemType == AstroSystemType.Trunked && radioSys.SystemSubType == AstroSystemSubType.Astro)
                {
                    if (!radioSys.ExpandedMDCIDRange)
                    {
                        // Hex text is used to reject any ID with an F nibble. For example, 0x1F00
                        // is inside the numeric range but fails this check.
                        string hexLcCall = radioSys.RadioId.Value.ToString("X", CultureInfo.CurrentCulture); //Get Hex LCCall

                        // Max range for ASTRO: 0x01 - 0xDFEE and does not contain 'F'
                        if (radioSys.RadioId >= 1 && radioSys.RadioId <= 0xDFEE && !hexLcCall.ToLower().Contains("f"))
                        {
                            isValid = true;
                        }
                    }
                    else
                    {
                        if (radioSys.RadioId >= 1 && radioSys.RadioId <= 0xFFFE)
                        {
                            isValid = true;
                        }
                    }
                }
                else if (radioSys.SystemType == AstroSystemType.Trunked && radioSys.SystemSubType == AstroSystemSubType.Astro25)
                {
                    // The upper bound 0x00FFFFFB equals 16777211.
                    if (radioSys.RadioId >= 1 && radioSys.RadioId <= 0x00FFffFB)
                    {
                        isValid = true;
                    }
                }
                else
                {
                    // For non-trunked or other subtypes, the ID must be a decimal-style value from
                    // 1 to 9999999.
                    if (radioSys.RadioId >= 1 && radioSys.RadioId <= 9999999)
                    {
                        isValid = true;
                    }
                }

                if (!isValid)
                {
                    stsMsg = CommonResources.AppResources.Unit_ID_out_of_range;
                }
            }

            // Verifying only for 02.5
            if (radioSys != null
                && radioSys.SystemType == AstroSystemType.Trunked
                && cp != null
                && cp.AstroPurchasedFlashCode != null
                && conUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType(radioSys, cpObj))
            {
                // It is flashport or restore job or in general if the special key is already attached,
                // no need to check ASK/special key requirements
                if (SecurityManager.IsSpecialKeyLoaded)
                {
                    isValid = true;
                }
                else
                {
                    KeyType dToKType = KeyType.SPECIAL_KEY;
                    int newID = 0;

                    // Coverage type 5 means wide area. In that case the WACN ID selects the key;
                    // otherwise the system ID does.
                    if (radioSys.CoverageType == 5)
                    {
                        dToKType = KeyType.WIDE_AREA_KEY;
                        newID = radioSys.WacnId.Value;
                    }
                    else
                    {
                        dToKType = KeyType.SYSTEM_KEY;
                        newID = radioSys.SystemId.Value;
                    }

                    string flCode = FlashcodeFormatter.FormatFlashcodeString(cp.AstroPurchasedFlashCode, cp.AstroPurchasedFlashCode.Length);
                    ProtectionOption pOption = RadioAccessValidator.GetProtectionOption(modelNumber, flCode);

                    bool bKeyRequired = true;

                    // By operator precedence this reads: hardware protection with ASK required on
                    // either the codeplug or the system, OR unspecified protection. Only these
                    // cases make the key strictly required.
                    if ((pOption == ProtectionOption.HARDWARE) &&
                        (cp.AskRequired.GetValueOrDefault() || radioSys.AskRequired.GetValueOrDefault()) ||
                        (pOption == ProtectionOption.UNSPECIFIED))
                    {
                        bKeyRequired = true;
                    }
                    else
                    {
                        bKeyRequired = false;
                    }

                    // Checking for System/WideArea Key.
                    if (SecurityManager.IsSystemKeyLoaded(newID, (byte)dToKType, bKeyRequired))
                    {
                        // Checking whether Unit ID in range.
                        if (SecurityManager.IsRangeValueValid(AccessElementIDType.ASTRO25_INDIVIDUAL_CALL_ID,
                            dToKType, newID, radioSys.RadioId.Value, bKeyRequired))
                        {
                            isValid = true;
                        }
                        else
                        {
                            // An ID outside the loaded key's range throws instead of returning
                            // false, so callers must catch CommonException.
                            throw new CommonException(CommonErrorCode.IndividualIdOutOfRangeForASK);
                        }
                    }
                    else
                    {
                        // A missing key also throws, rather than setting a status message.
                        throw new CommonException(CommonErrorCode.SystemAdvancedKeyNotLoaded);
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// This method checks whether the verification is needed only for Astro/Astro25 and
        /// ensure Unit ID not equal to group ID in Astro(frequency based only)/Astro 25 and whether Unit ID is in range.
        /// </summary>
        /// <param name="radioSys">Radio system.</param>
        /// <param name="cpObj">Working codeplug object</param>
        /// <returns>Unit ID not equal to group ID</returns>
        private static bool conUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType(APXRadioSystem radioSys, APXCodeplug cpObj)
        {
            bool isValid = false;
            // The cast throws if RadioId is null, so callers must ensure an ID is set.
            int radioID = (int)radioSys.RadioId;

            if (radioSys.SystemType == AstroSystemType.Trunked)
            {
                if (radioSys.SystemSubType == AstroSystemSubType.AnalogTrunking)
                {
                    // Max range for analog trunking: 0x01 - 0xFFFE
                    if (radioID >= 1 && radioID <= 0xFFFE)
                    {
                        isValid = true;
                    }
                }
                else
                {
                    // Max range for ASTRO-25: 0x00000001 - 0x00FFFFFB
                    if (radioID >= 1 && radioID <= 0xFFFFFB)
                    {
                        isValid = true;

                        // An ID that equals any data group ID of the selected data profile is
                        // rejected. If no profile name matches, the range check alone decides.
                        if ((!string.IsNullOrWhiteSpace(radioSys.SelectedDataProfileName)) &&
                            (cpObj.APXDataProfiles != null))
                        {
                            APXDataProfile selectedDataProfile = null;

                            foreach (APXDataProfile dataProfile in cpObj.APXDataProfiles)
                            {
                                if (dataProfile.Name == radioSys.SelectedDataProfileName)
                                {
                                    selectedDataProfile = dataProfile;
                                    break;
                                }
                            }

                            if (selectedDataProfile != null)
                            {
                                // Parse the data profile Trunking Group IDs and compare it with the Individual call ID
                                AstroDataProfTrunkingGroupgIDs astroDataProfTrunkingGroupgIDs = new AstroDataProfTrunkingGroupgIDs(selectedDataProfile.TrunkingGroupIds);

                                foreach (Astro25DataGroupID item in astroDataProfTrunkingGroupgIDs.Recset)
                                {
                                    if (radioID == item.DataGroupID)
                                    {
                                        isValid = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Initialize instance.
        /// </summary>
        internal RMCRadioAccessValidator(COMMS_OP WriteType, RadioSecurityData radSecData, RadioSecurityData cpgSecData,
            Radio dv, bool writeProtectWriteProtectedRadio = false, bool otapBatchProgramming = false,
            bool flashportFromCvnToTrk = false, bool IsSkipWorkingCPParticularContentCheck = false)
            : base(WriteType, radSecData, cpgSecData, writeProtectWriteProtectedRadio, otapBatchProgramming, flashportFromCvnToTrk, IsSkipWorkingCPParticularContentCheck)
        {
            radioDevice = dv;
            IsRadioDeviceUpdated = false;
        }

        /// <summary>
        /// Restore radio wide security data or AST RIB data in CPG. Related action has been taken by callers.
        /// </summary>
        protected override void RestoreRadioWideSecurityData()
        {
            // Each radio-wide security field in the working codeplug is reset to the radio's
            // current value. A write never changes write protection, owner key type, owner WACN,
            // home system or the ASK flag.
            bool? isCPGWP = (radioDevice.WorkingCodeplug as APXCodeplug).DisableWriteProtect;

            if (isCPGWP != (radioDevice.CurrentCodeplug as APXCodeplug).DisableWriteProtect)
            {
                (radioDevice.WorkingCodeplug as APXCodeplug).DisableWriteProtect = (radioDevice.CurrentCodeplug as APXCodeplug).DisableWriteProtect;
                IsRadioDeviceUpdated = true;
            }

            // Radio wide owner security data, if any, will be taken care not to be overrode by owner system in Astro.
            int? ownerAdvKeyType = (radioDevice.WorkingCodeplug as APXCodeplug).OwnerAdvKeyType;

            if (ownerAdvKeyType != (radioDevice.CurrentCodeplug as APXCodeplug).OwnerAdvKeyType)
            {
                (radioDevice.WorkingCodeplug as APXCodeplug).OwnerAdvKeyType = (radioDevice.CurrentCodeplug as APXCodeplug).OwnerAdvKeyType;
                IsRadioDeviceUpdated = true;
            }

            int? ownerWacnId = (radioDevice.WorkingCodeplug as APXCodeplug).OwnerWacnId;

            if (ownerWacnId != (radioDevice.CurrentCodeplug as APXCodeplug).OwnerWacnId)
            {
                (radioDevice.WorkingCodeplug as APXCodeplug).OwnerWacnId = (radioDevice.CurrentCodeplug as APXCodeplug).OwnerWacnId;
                IsRadioDeviceUpdated = true;
            }

            int? homeSystemId = (radioDevice.WorkingCodeplug as APXCodeplug).HomeSystemId;

            if (homeSystemId != (radioDevice.CurrentCodeplug as APXCodeplug).HomeSystemId)
            {
                (radioDevice.WorkingCodeplug as APXCodeplug).HomeSystemId = (radioDevice.CurrentCodeplug as APXCodeplug).HomeSystemId;
                IsRadioDeviceUpdated = true;
            }

            // CPG should take the ASK required flag of owner system in RTS.
            bool? isCPGAskRequired = (radioDevice.WorkingCodeplug as APXCodeplug).AskRequired;

            if (isCPGAskRequired != (radioDevice.CurrentCodeplug as APXCodeplug).AskRequired)
            {
                (radioDevice.WorkingCodeplug as APXCodeplug).AskRequired = (radioDevice.CurrentCodeplug as APXCodeplug).AskRequired;
                IsRadioDeviceUpdated = true;
            }
        }

        /// <summary>
        /// Restore owner system security data in CPG. Not restore anything in Astro per current finding.
        /// </summary>
        protected override void RestoreOwnerSystemData()
        {
            //NA for Astro since owner system is not used in Astro
        }

        /// <summary>
        /// Restore ASK required flag in CPG.
        /// </summary>
        /// <param name="bUnLimitedOwnASKAttached">Unlimited Owner System Advanced Key
        /// (Unlimited Pre-Unified or Unlimited Unified) is attached or not</param>
        protected override bool RestoreASKRequiredFlag(bool bUnLimitedOwnASKAttached)
        {
            bool restoreResult = false;

            if (radioDevice != null && radioDevice.CurrentCodeplug != null &&
                radioDevice.WorkingCodeplug != null)
            {
                if (!bUnLimitedOwnASKAttached)
                {
                    bool? isCPGAskRequired = (radioDevice.WorkingCodeplug as APXCodeplug).AskRequired;

                    if (isCPGAskRequired != (radioDevice.CurrentCodeplug as APXCodeplug).AskRequired)
                    {
                        // During a flashport, the working codeplug's ASK flag is kept rather than
                        // reset from the radio.
                        if (!isFlashport)
                        {
                            (radioDevice.WorkingCodeplug as APXCodeplug).AskRequired = (radioDevice.CurrentCodeplug as APXCodeplug).AskRequired;
                            IsRadioDeviceUpdated = true;
                        }
                    }
                }

                // The result is true whenever both codeplugs exist, whether or not anything was
                // restored.
                restoreResult = true;
            }

            return restoreResult;
        }

        /// <summary>
        /// Restore write protect setting in radio.
        /// </summary>
        protected override void RestoreWriteProtect()
        {
        }

        /// <summary>
        /// Handle write protect setting for radio connected.
        /// </summary>
        protected override bool HandleWriteProtect(out string stsMsg)
        {
            stsMsg = null;

            // If write protection is requested and this is not OTAP batch programming, the write
            // is cancelled by throwing.
            if (WriteProtectWriteProtectedRadio)
            {
                APXCodeplug cpg = radioDevice.WorkingCodeplug as APXCodeplug;

                // This must run after RestoreRadioWideSecurityData, or the restore would overwrite
                // the DisableWriteProtect set here.
                if (OtapBatchProgramming) // careful that this should be after write protection is restored
                {
                    // The flag is only flipped from an explicit false. A null value is left
                    // unchanged.
                    if (cpg.DisableWriteProtect != null && cpg.DisableWriteProtect == false)
                    {
                        cpg.DisableWriteProtect = true;
                        IsRadioDeviceUpdated = true;
                    }
                }
                else
                {
                    stsMsg = CommonResources.AppResources.Write_Radio_Operation_Aborted_WP_Canceled_by_User;
                    throw new CommonException(CommonErrorCode.OTA_OperationCanceled, stsMsg);
                }
            }

            return true;
        }

        /// <summary>
        /// Getting Trunk system IDs from codeplug object.
        /// </summary>
        /// <returns>List of trunk system IDs</returns>
        protected override Collection<TrkSysID> GetCodeplugTrkSystemIDs()
        {
            Collection<TrkSysID> trkSystems = new Collection<TrkSysID>();

            // IEnumerable.OrderBy is a stable sort based on Decorate-Sort-Undecorate
            var CpSystems = (radioDevice.WorkingCodeplug as APXCodeplug).APXRadioSystems.OrderBy(sys => sys.OrderId).ToArray();

            for (int i = 0; i < CpSystems.Length; i++)
            {
                // If it is Trunked System
                if (CpSystems[i].SystemType == AstroSystemType.Trunked)
                {
                    // If it is Wide-area
                    KeyType keyType;
                    int ID;
                    bool? askReq = null;
                    string systemName = null;
                    // For wide-area systems the ASK flag and name stay null, so the compare pass
                    // ignores them.
                    if (CpSystems[i].CoverageType == 5)// Astro25 wide-area.  5: wide-area
                    {
                        keyType = KeyType.WIDE_AREA_KEY;
                        ID = (int)CpSystems[i].WacnId;
                    }
                    else
                    {
                        keyType = KeyType.SYSTEM_KEY;
                        ID = (int)CpSystems[i].SystemId;
                        askReq = CpSystems[i].AskRequired.GetValueOrDefault();
                        systemName = CpSystems[i].SystemName;
                    }

                    TrkSysID trkSys = new TrkSysID(keyType, ID, askReq, systemName);
                    trkSystems.Add(trkSys);
                }
            }
            // This runs after the list is built so it can raise the ASK flags on systems whose
            // setting changed.
            SetUnlimitedAskRequiredFlagForSystemsWithAskReqModified(trkSystems);
            return trkSystems;
        }

        /// <summary>
        /// Set <see cref="TrkSysID.UnlimitedAskRequired"/> and <see cref="TrkSysID.AskRequired"/> to true for the systems
        /// whose <see cref="TrkSysID.AskRequired"/> differs from the same system in the current codeplug, which means
        /// the ASK required flag was changed after writing successfully last time
        /// </summary>
        /// <param name="trkSystems">trunking systems</param>
        internal void SetUnlimitedAskRequiredFlagForSystemsWithAskReqModified(IEnumerable<TrkSysID> trkSystems)
        {
            var currentCp = radioDevice.CurrentCodeplug as APXCodeplug;
            var sysInCurrentCP = currentCp?.APXRadioSystems.Where(x => x.SystemType == AstroSystemType.Trunked && x.AskRequired != null).
                Select(x => new { SystemId = x.SystemId, SystemName = x.SystemName, AskRequired = x.AskRequired }).ToArray();
            // If the current codeplug is missing, or has no trunked system with a set flag, there
            // is nothing to compare against and no flag is changed.
            if (sysInCurrentCP == null || sysInCurrentCP.Length == 0) return;

            // Only systems with a non-null AskRequired are compared. Wide-area entries are built
            // with a null flag, so they are never changed here.
            TrkSysID[] askRequiredTrkSys = trkSystems.Where(x => x.AskRequired != null).ToArray();
            for (int i = 0; i < askRequiredTrkSys.Length; i++)
            {
                var trkSys = askRequiredTrkSys[i];
                // A system is matched by both ID and name, so two systems that share an ID but
                // have different names are treated as distinct.
                if (sysInCurrentCP.Any(x => x.SystemId == trkSys.ID && x.SystemName == trkSys.SystemName && x.AskRequired.Value != trkSys.AskRequired))
                {
                    // When the ASK-required flag differs from the value last written to the radio,
                    // both the required and the unlimited-required flags are forced to true for
                    // that system.
                    trkSys.AskRequired = trkSys.UnlimitedAskRequired = true;
                }
            }
        }

        /// <summary>
        /// Assure owner ID is valid or not in radio.
        /// </summary>
        /// <param name="stsMsg">Status message in case verification fails.</param>
        /// <returns>Whether owner ID is valid.</returns>
        protected override bool IsCpgOwnerIDValid(out string stsMsg)
        {
            // No owner system or wide area security data requirement in Astro system. Perform no check.
            stsMsg = null;

            return true;
        }

        /// <summary>
        /// Update ASK programming history.
        /// </summary>
        protected override void UpdateASKProgrammingHistory()
        {
            // Nothing is written, and the codeplug is not marked as updated, unless at least one
            // key serial number was collected.
            if ((askSerialNumList != null) && (askSerialNumList.Count > 0))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AstroASKProgrammingHistory));

                // Use new SortedList() to keep any duplicated DateTime of the same ASK that may need
                //      record according to Model and Analog logic
                SortedList<long, ASKProgrammingHistoryItem> sortedItemList = new SortedList<long, ASKProgrammingHistoryItem>();
                AstroASKProgrammingHistory History = new AstroASKProgrammingHistory();

                // In working codeplug, because ASK is not CPG security data and it never changes in regular
                // case. Thus in working codeplug, existing history is retained and new history is added.
                string ex_hstAndDateLogXml = (radioDevice.WorkingCodeplug as APXCodeplug)?.AstroSysKeyLog;

                if (!string.IsNullOrEmpty(ex_hstAndDateLogXml))
                {
                    // If the stored XML does not deserialize to this type, the "as" cast yields
                    // null and the Recset loop below throws.
                    History = serializer.Deserialize(new StringReader(ex_hstAndDateLogXml)) as AstroASKProgrammingHistory;
                }

                // Put in the Existing history record first
                foreach (ASKProgrammingHistoryItem item in History.Recset)
                {
                    // Existing records with a duplicate timestamp are skipped rather than added,
                    // because SortedList throws on a duplicate key. Only the first record seen for
                    // each tick survives.
                    if (!sortedItemList.ContainsKey(item.LastProgramDateTime))
                    {
                        sortedItemList.Add(item.LastProgramDateTime, item);
                    }
                }

                int validRecord = 0;

                // askSerialNumList is a Collection, index 0 is the first ASK put in Radio
                foreach (string serialNum in askSerialNumList)
                {
                    ASKProgrammingHistoryItem item = new ASKProgrammingHistoryItem();
                    item.SerialNumber = serialNum.ToUpper();

                    DateTime thisTime = DateTime.Now;
                    // Rebuilding the DateTime from its parts keeps only whole milliseconds, so any
                    // sub-millisecond ticks from DateTime.Now are dropped before the index offset
                    // is added.
                    DateTime thatTime = new DateTime(thisTime.Year, thisTime.Month, thisTime.Day,
                        thisTime.Hour, thisTime.Minute, thisTime.Second, thisTime.Millisecond);
                    // Adding the loop index to the tick count gives each key a distinct sort key
                    // even when several are stamped in the same millisecond. For example, three
                    // keys at tick T become T, T+1 and T+2, so the first key in the list sorts
                    // oldest.
                    Int64 thatDateTick = thatTime.ToUniversalTime().Ticks + validRecord;

                    item.LastProgramDateTime = thatDateTick;

                    if (!sortedItemList.ContainsKey(thatDateTick))
                    {
                        sortedItemList.Add(thatDateTick, item);
                    }

                    validRecord++;
                }

                // If there is new ASK programmed, ignore Date.MinValue.Ticks DateTime
                if (validRecord > 0 && sortedItemList.ContainsKey((new DateTime()).Ticks))
                {
                    // To make sure there is at most ONE Record('Unknown') for those Pre-exist ASK programmed before Analog keep this logging
                    sortedItemList.Remove((new DateTime()).Ticks);
                }

                //Restore the Record in sortedItemList to History
                if (sortedItemList.Count > 0)
                {
                    if (History.Recset != null)
                    {
                        History.Recset.Clear();
                    }

                    int newCount = 0;
                    // This walks the list from the highest tick down, so the history is stored
                    // newest first and holds at most 25 entries. Older records past 25 are
                    // dropped.
                    for (int i = sortedItemList.Count - 1; i >= 0; --i)
                    {
                        if (newCount >= 25)
                        {
                            break; //We will only save the last 25 records
                        }

                        History.Recset.Add(sortedItemList.Values[i]);
                        ++newCount;
                    }
                }

                using (StringWriter textWriter = new StringWriter())
                {
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    settings.OmitXmlDeclaration = true;

                    using (XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings))
                    {
                        XmlSerializerNamespaces xmlSerializerNamespaces
                            = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });

                        serializer.Serialize(xmlWriter, History, xmlSerializerNamespaces);
                        string hstAndDateLogXml = textWriter.ToString();

                        (radioDevice.WorkingCodeplug as APXCodeplug).AstroSysKeyLog = hstAndDateLogXml;
                    }
                }

                IsRadioDeviceUpdated = true;
            }
        }

        /// <summary>
        /// Update Shuffled band plan flag for trunk system in radio.
        /// </summary>
        protected override void UpdateTrkSysShuffledBandPlans()
        {
            // Shuffled band plans are handled only for radios that are not conventional-only and
            // have 800 MHz enabled in the current codeplug flashcode.
            if (!cpgSecData.IsConventionalOnly && Is800MHzBandEnabled(radioDevice.CurrentCodeplug, radioDevice.ModelNumber))
            {
                // IEnumerable.OrderBy is a stable sort based on Decorate-Sort-Undecorate
                var wcpSystems = (radioDevice.WorkingCodeplug as APXCodeplug).APXRadioSystems.OrderBy(sys => sys.OrderId).ToArray();
                var ccpSystems = (radioDevice.CurrentCodeplug as APXCodeplug).APXRadioSystems.OrderBy(sys => sys.OrderId).ToArray();

                foreach (APXRadioSystem CpSystem in wcpSystems)
                {
                    // Only Trunked system in CP
                    if (CpSystem.SystemType == AstroSystemType.Trunked)
                    {
                        if (CpSystem.SystemSubType == AstroSystemSubType.AnalogTrunking)
                        {
                            int sysID = (int)CpSystem.SystemId;
                            // The flag is kept set if the radio already has it or a system key is
                            // loaded. Otherwise it is cleared.
                            if (IsTrkSysShuffledBandPlanEnabledInRadio(sysID, ccpSystems))
                            {
                                if (CpSystem.ShuffeledBandPlan != true)
                                {
                                    CpSystem.ShuffeledBandPlan = true;
                                    IsRadioDeviceUpdated = true;
                                }
                            }
                            else if (SecurityManager.IsSystemKeyLoaded(sysID, (byte)KeyType.SYSTEM_KEY, true))
                            {
                                if (CpSystem.ShuffeledBandPlan != true)
                                {
                                    CpSystem.ShuffeledBandPlan = true;
                                    IsRadioDeviceUpdated = true;
                                }
                            }
                            else if (CpSystem.ShuffeledBandPlan == true)
                            {
                                CpSystem.ShuffeledBandPlan = false;
                                IsRadioDeviceUpdated = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check if shuffled band plan flag for trunk system is enabled in radio.
        /// </summary>
        /// <param name="sysId">System ID</param>
        /// <param name="radSystems">Radio systems</param>
        /// <returns>Whether shuffled band plan flag for trunk system is enabled in radio.</returns>
        private bool IsTrkSysShuffledBandPlanEnabledInRadio(int sysId, APXRadioSystem[] radSystems)
        {
            bool isEnabled = false;

            if (radSystems != null)
            {
                foreach (APXRadioSystem CpSystem in radSystems)
                {
                    // If it is Trunked System
                    if (CpSystem.SystemType == AstroSystemType.Trunked)
                    {
                        if (CpSystem.SystemSubType == AstroSystemSubType.AnalogTrunking)
                        {
                            if (CpSystem.SystemId == sysId)
                            {
                                if (CpSystem.ShuffeledBandPlan == true)
                                {
                                    isEnabled = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return isEnabled;
        }

        /// <summary>
        /// Assure 800MHz band bit is enabled in radio.
        /// </summary>
        /// <param name="cp">Codeplug object.</param>
        /// <param name="modelNumber">Model number.</param>
        /// <returns>800MHz band bit is enabled in radio.</returns>
        private bool Is800MHzBandEnabled(Codeplug cp, string modelNumber)
        {

            string flashcode = FlashcodeFormatter.FormatFlashcodeString((cp as APXCodeplug).AstroPurchasedFlashCode, (cp as APXCodeplug).AstroPurchasedFlashCode.Length);

            return RadioAccessValidator.Is800MHzBandEnabled(modelNumber, flashcode);
        }

        /// <summary>
        /// Grab CPG RadioSecurityData from caller's CPG content. This is organized in this way
        /// for the sake of out-of-box verification. The code is for radio device, so it is better
        /// not to touch CPG.
        /// </summary>
        /// <param name="cp">Passed in codeplug object.</param>
        /// <returns>CPG RadioSecurityData.</returns>
        private static RadioSecurityData GetSecurityData(APXCodeplug cp, string modelNumber)
        {
            int ownerAdvKeyType = 0;
            int ownerHomeSysID = 0;
            int ownerHomeWacnID = 0;
            bool askRequired = false;
            bool isWPDisabled = false;

            string modNum = modelNumber;
            string flCode = FlashcodeFormatter.FormatFlashcodeString(cp.AstroPurchasedFlashCode, cp.AstroPurchasedFlashCode.Length);

            bool isConvOnly = false;

            // With a template, conventional-only status comes from the template's model and
            // flashcode; the protection option still uses the codeplug's own flashcode.
            if (cp.Template != null)
            {
                APXTemplate tplt = cp.Template as APXTemplate;

                string cpg_flCode = FlashcodeFormatter.FormatFlashcodeString(tplt.AstroPurchasedFlashCode, tplt.AstroPurchasedFlashCode.Length);
                isConvOnly = RadioAccessValidator.IsConvOnly(tplt.ModelNumber, cpg_flCode);
            }
            else
            {
                isConvOnly = RadioAccessValidator.IsConvOnly(modNum, flCode);
            }

            ProtectionOption proOption = RadioAccessValidator.GetProtectionOption(modNum, flCode);

            // Owner key data and the ASK flag are read only under hardware protection. Otherwise
            // they stay 0 or false.
            if (proOption == ProtectionOption.HARDWARE)
            {
                if (cp.OwnerAdvKeyType != null)
                {
                    ownerAdvKeyType = cp.OwnerAdvKeyType.Value;
                }

                if (cp.OwnerWacnId != null)
                {
                    ownerHomeWacnID = cp.OwnerWacnId.Value;
                }

                if (cp.HomeSystemId != null)
                {
                    ownerHomeSysID = cp.HomeSystemId.Value;
                }

                if (cp.AskRequired != null)
                {
                    askRequired = cp.AskRequired.Value;
                }
            }

            if (cp.DisableWriteProtect != null)
            {
                isWPDisabled = cp.DisableWriteProtect.Value;
            }

            return new RadioSecurityData(proOption, ownerAdvKeyType, ownerHomeSysID,
                ownerHomeWacnID, askRequired, isWPDisabled, isConvOnly);
        }
    }
}
