/*
 * Decides whether a radio write, an over-the-air read/write or a clone may go ahead, by comparing
 * the security settings read from the radio with those of the codeplug about to be written, and
 * checking both against the advanced system keys (ASKs) that are loaded or attached. Validate is
 * the entry point: it returns early for conventional-only radios, command-line runs and an
 * attached special key, then checks loaded keys for clone and OTAP operations, protection-option
 * compatibility, missing unlimited keys and write protection, in that order. Derived classes
 * supply the codeplug's trunking system IDs and the restore and update hooks that Validate calls
 * at fixed points, for example restoring owner data and updating programming history only after
 * every check passes. Serial numbers of the keys that authorised the operation collect in
 * askSerialNumList, without case-insensitive duplicates.
 */
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SpecialFeatures.Security
{
    /// <summary>
    /// Abstract base holding the state of one validation: the two security snapshots, the operation
    /// type and flags given to the constructor, and the serial-number list that Validate fills as
    /// it goes.
    /// </summary>
    public abstract class RadioAccessValidatorBase
    {

        protected const int MAX_ASK_HISTORY_COUNT = 25;
        /// <summary>
        /// Security settings of the radio being programmed; the error texts refer to its owner ID
        /// as the "Radio Owner System ID".
        /// </summary>
        protected RadioSecurityData radSecData;
        /// <summary>
        /// Security settings of the codeplug being written, or of the clone source; the key-loading
        /// checks read the conventional-only flag and protection option from here.
        /// </summary>
        protected RadioSecurityData cpgSecData;
        protected Collection<TrkSysID> cpSysIds;
        protected SpecialFeatures.Comms.COMMS_OP WriteType;
        protected bool WriteProtectWriteProtectedRadio;
        protected bool OtapBatchProgramming;
        /// <summary>
        /// Serial numbers of the keys used to authorise this operation, added only through
        /// AddToListNoDup; it starts empty in the constructor and only grows.
        /// </summary>
        protected Collection<string> askSerialNumList;
        /// <summary>
        /// When true, a conventional-only radio does not bypass validation, and the owner system or
        /// WACN ID is taken from the codeplug rather than from the radio.
        /// </summary>
        protected bool isFlashport;

        /// <summary>
        /// When true, Validate skips the whole key-loading block (special key, clone and OTAP
        /// checks), but the protection-compatibility and write-protect checks that follow still
        /// run.
        /// </summary>
        protected bool IsSkipWorkingCPParticularContentCheck;
        internal RadioAccessValidatorBase(SpecialFeatures.Comms.COMMS_OP writeType, RadioSecurityData radioSecData,
            RadioSecurityData codeplugSecData, bool writeProtectWriteProtectedRadio = false,
            bool otapBatchProgramming = false, bool flashportFromCvnToTrk = false, bool IsSkipWorkingCPParticularContentCheck = false)
        {
            this.WriteType = writeType;
            this.radSecData = radioSecData;
            this.cpgSecData = codeplugSecData;
            this.WriteProtectWriteProtectedRadio = writeProtectWriteProtectedRadio;
            this.OtapBatchProgramming = otapBatchProgramming;
            askSerialNumList = new Collection<string>();
            isFlashport = flashportFromCvnToTrk;
            this.IsSkipWorkingCPParticularContentCheck = IsSkipWorkingCPParticularContentCheck;
        }


        /// <summary>
        /// Returns true when the operation may proceed; stsMsg stays null on success and holds the
        /// denial text on failure. attachedASKs and isSpecialKeyAttached act as caller-owned
        /// caches: each is fetched from the security manager only when it comes in null, and the
        /// fetched value is written back through the ref, so a caller can reuse them across
        /// repeated validations.
        /// </summary>
        internal bool Validate(out string stsMsg, ref Collection<CommonASK.SystemKeyData> attachedASKs, ref bool? isSpecialKeyAttached)
        {
            stsMsg = null;
            bool status = true;

            // CVN only radio doesn't support security features, we bypass the unnecessary validation.
            if (radSecData.IsConventionalOnly && !isFlashport)
            {
                // Conventional-only radios only restore radio-wide data here and never reach the
                // owner, compatibility or write-protect steps.
                RestoreRadioWideSecurityData();
                return true;
            }

            // Requires the application-wide "CommandLineCPS" property to hold a bool; when it is
            // true, every later check is skipped and nothing is restored or updated.
            if ((bool)Application.Current.Properties["CommandLineCPS"]) return true;
            // For WORKING CP only, it needs to not check ASK for reading
            // It will always checks when Writing to a radio
            if(!IsSkipWorkingCPParticularContentCheck)
            {
                // Queried only when the caller has not already supplied the answer.
                if (!isSpecialKeyAttached.HasValue)
                {
                    isSpecialKeyAttached = AcpSecurityLib.SecurityManager.CheckIfSpecialKeyIsAttached();
                }

                // An attached special key grants access outright: radio-wide data is restored,
                // band plans are updated except in the RadioRecord application, and true is
                // returned without the owner or write-protect checks.
                if (isSpecialKeyAttached == true)
                {
                    bool statusLocal = true;
                    RestoreRadioWideSecurityData();
                    if (SeldeTro.AppInfoManager.AppType != SeldeTro.ApplicationType.RadioRecord)
                    {
                        UpdateTrkSysShuffledBandPlans();
                    }
                    return statusLocal;
                }
                // A special key that is loaded but not attached is denied, rather than falling
                // through to the ordinary system-key checks.
                if (AcpSecurityLib.SecurityManager.IsSpecialKeyLoaded)
                {
                    stsMsg = CommonResources.AppResources.Permission_Denied_Attach_FTR_DEPOT_Key;
                    return false;
                }

                // All three clone transports share the same check that every codeplug system has a
                // loaded key allowing cloning.
                if (WriteType == SpecialFeatures.Comms.COMMS_OP.USB_CLONE || WriteType == SpecialFeatures.Comms.COMMS_OP.OTAP_CLONE || WriteType == SpecialFeatures.Comms.COMMS_OP.BLUETOOTH_CLONE)
                {
                    // otapEnabled starts true and stays true when the codeplug is
                    // conventional-only or no loaded key list is found; otherwise
                    // CheckIfAllMatchingSysKeyAreLoaded resets it to false and sets it back only
                    // when a matched key has OTAP enabled.
                    bool otapEnabled = true;
                    bool cloneDisabled = false;
                    if (!CheckIfAllMatchingSysKeyAreLoaded(ref otapEnabled, ref cloneDisabled, out bool invalidKeysLoaded, out bool unlimitedKeyLoaded))
                    {
                        stsMsg = GetErrorMessageOfCloneFailureDueToIncorrectSystemKeysLoaded(cloneDisabled, invalidKeysLoaded, unlimitedKeyLoaded);

                        status = false;
                    }
                    else if (WriteType == SpecialFeatures.Comms.COMMS_OP.OTAP_CLONE && !otapEnabled)
                    {
                        // Only the OTAP clone needs OTAP permission; a USB or Bluetooth clone with
                        // the same keys passes this step.
                        stsMsg = CommonResources.AppResources.Permission_Denied_ASK_OTAP_Enabled;
                        status = false;
                    }
                }
                else if (WriteType == SpecialFeatures.Comms.COMMS_OP.OTAP_READ_WRITE)
                {
                    // An OTAP read/write needs at least one loaded ASK for a codeplug system with
                    // OTAP enabled; clone-permission flags play no part here.
                    status = CheckIfAnyMatchingAdvSysKeyLoadedWithOtapEnabled();
                    if (!status)
                    {
                        stsMsg = CommonResources.AppResources.Permission_Denied_ASK_Loaded_OTAP_Enabled;
                    }
                }
            }
            
            if (status)
            {
                bool enforceWriteProtect = false;
                CommonASK.SystemKeyData ownerASKAttached = null;

                // When the owner step below does not run, or the owner key type is neither 0 nor
                // 1, the ID stays 0 and the type stays None, so the later owner lookups match only
                // keys carrying those values.
                int cpOwnerSysOrWacnId = 0;
                ASK.Interface.KeyType cpOwnerKeyType = ASK.Interface.KeyType.None;
                // Only a trunked radio with a protection option set has an owner to look up;
                // otherwise ownerASKAttached stays null and attachedASKs may stay null.
                if (!radSecData.IsConventionalOnly && radSecData.ProtectionOptn != ProtectionOption.NOT_SET)
                {
                    // A flashport reads the owner identity from the codeplug data; every other
                    // operation reads it from the radio data.
                    if (!isFlashport)
                    {
                        switch (radSecData.OwnerAdvancedKeyType)
                        {
                            // Owner key type 0 selects the System ID and type 1 selects the WACN
                            // ID; any other value leaves the defaults.
                            case 0:
                                cpOwnerKeyType = ASK.Interface.KeyType.System;
                                cpOwnerSysOrWacnId = radSecData.OwnerSystemID;
                                break;
                            case 1:
                                cpOwnerKeyType = ASK.Interface.KeyType.WACN;
                                cpOwnerSysOrWacnId = radSecData.OwnerWACNID;
                                break;
                        }
                    }
                    else
                    {
                        switch (cpgSecData.OwnerAdvancedKeyType)
                        {
                            case 0:
                                cpOwnerKeyType = ASK.Interface.KeyType.System;
                                cpOwnerSysOrWacnId = cpgSecData.OwnerSystemID;
                                break;
                            case 1:
                                cpOwnerKeyType = ASK.Interface.KeyType.WACN;
                                cpOwnerSysOrWacnId = cpgSecData.OwnerWACNID;
                                break;
                        }
                    }
                    // Fetched lazily, and the list is handed back to the caller through the ref
                    // parameter.
                    if (attachedASKs == null)
                    {
                        attachedASKs = AcpSecurityLib.SecurityManager.GetSysKeysFromLoadedAndAttachedASKs();
                    }
                    // Only the out key is used; when no attached key matches the owner ID and
                    // type, ownerASKAttached stays null and the compatibility and write-protect
                    // steps below treat the owner key as absent.
                    CheckIfOwnerASKIsAttached(cpOwnerSysOrWacnId, cpOwnerKeyType, attachedASKs, out ownerASKAttached);

                    //this code section is used to block the user to do any programming into the radio if the trunking systems, on the radio, that has ASKRequired on are missing Unlimited Keys, and they are not present in the CPL or the SCT
                    if (CheckIfTrkSystemsWithAskRequiredOnAreMissingUnlimitedKeys(radSecData, AcpSecurityLib.SecurityManager.LoadedASKs))
                    {
                        // The message names the trunking system recorded by
                        // AreNeededUnlimitedKeysMissing, using the pair's key (its name) and value
                        // (its ID).
                        stsMsg = AlteNex.AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.Missing_unlimited_ASK_required_for_write_or_clone, radSecData.IdAndNameOfTrkSysThatWillBeOverwritten.Key, radSecData.IdAndNameOfTrkSysThatWillBeOverwritten.Value);

                        return false;
                    }
                }
                string cpgProtSettingStr = null;
                // Runs even when the owner step was skipped, with ownerASKAttached null; the
                // compatibility method's text, which may be null, is appended to the generic
                // denial.
                if (!CheckForProtectionOptionCompatibility(ownerASKAttached, out cpgProtSettingStr))
                {
                    stsMsg = CommonResources.AppResources.Permission_Denied_Incompatible_RaCp_SK_Protection + cpgProtSettingStr;
                    return false;
                }
                
                // EnforceWriteProtect holds only when the radio is already write protected under
                // key-governed protection, so an attached key is mandatory from here on.
                if (EnforceWriteProtect())
                {
                    // With unspecified protection, any attached key matching a codeplug system
                    // will do; every other option requires the owner key itself.
                    if (radSecData.ProtectionOptn == ProtectionOption.UNSPECIFIED && !radSecData.IsConventionalOnly)
                    {
                        CommonASK.SystemKeyData attachedSystemOrWacnASK;
                        // attachedASKs is non-null here, because this branch needs a trunked radio
                        // with protection UNSPECIFIED, which is exactly when the owner step above
                        // fetched the list.
                        if (!CheckIfAnyMatchingSystemASKIsAttached(attachedASKs, out attachedSystemOrWacnASK))
                        {
                            stsMsg = CommonResources.AppResources.Permission_Denied_Write_Without_ASK;
                            return false;
                        }
                        else
                        {
                            // The search also succeeds with a null key when the codeplug is
                            // conventional-only, so the key is read only when one was actually
                            // found.
                            if (attachedSystemOrWacnASK != null)
                            {
                                AddToListNoDup(attachedSystemOrWacnASK.iBtnSerialNum);
                                // The radio stays write protected only if the authorising key
                                // itself has write protect enabled.
                                enforceWriteProtect = attachedSystemOrWacnASK.WriteProtectEnabled;
                            }
                        }
                    }
                    else 
                    {
                        if (ownerASKAttached != null)
                        {
                            AddToListNoDup(ownerASKAttached.iBtnSerialNum);
                            enforceWriteProtect = ownerASKAttached.WriteProtectEnabled;
                        }
                        else
                        {
                            stsMsg = CommonResources.AppResources.Permission_Denied_Write_Without_ASK;
                            return false;
                        }
                    }
                }

                // Runs on every path that gets this far, before CanWriteProtect reads
                // radSecData.WriteProtected.
                RestoreWriteProtect();
                // CanWriteProtect only considers radios not yet write protected, and decides from
                // the protection options whether protection may be applied now.
                if (CanWriteProtect(ownerASKAttached))
                {
                    if (!enforceWriteProtect)
                    {
                        CommonASK.SystemKeyData ownerASKAttachedWp = null;
                        // For unspecified protection, the first write-protect-enabled key matching
                        // any codeplug system is taken, or else the last matching key.
                        if (!radSecData.IsConventionalOnly && radSecData.ProtectionOptn == ProtectionOption.UNSPECIFIED)
                        {
                            CheckIfAnyMatchingSystemASKIsAttached(attachedASKs, out ownerASKAttachedWp);
                        }
                        else if (ownerASKAttached != null && ownerASKAttached.WriteProtectEnabled)
                        {
                            ownerASKAttachedWp = ownerASKAttached;
                        }
                        else
                        {
                            // The owner key chosen earlier prefers base or unlimited access over
                            // write protect, so this searches again for an owner key whose write
                            // protect is enabled.
                            CheckIfWriteProtectEnabledOwnerASKIsAttached(cpOwnerSysOrWacnId, cpOwnerKeyType, attachedASKs, out ownerASKAttachedWp);
                        }
                        // Protection is applied only when the selected key has write protect
                        // enabled; its serial joins the list of keys used.
                        if (ownerASKAttachedWp != null && ownerASKAttachedWp.WriteProtectEnabled)
                        {
                            enforceWriteProtect = true;
                            AddToListNoDup(ownerASKAttachedWp.iBtnSerialNum);
                        }
                        
                    }
                    if (enforceWriteProtect)
                    {
                        string stsMsgLocal;
                        // The derived class applies write protection; its failure message becomes
                        // Validate's message.
                        status = HandleWriteProtect(out stsMsgLocal);
                        if (!status)
                        {
                            stsMsg = stsMsgLocal;
                            return false;
                        }
                    }
                }
                // Reached only after all checks pass, so history, owner data and band plans change
                // only on an approved operation.
                if (status)
                {
                    UpdateASKProgrammingHistory();
                    RestoreOwnerSystemData();
                    if (SeldeTro.AppInfoManager.AppType != SeldeTro.ApplicationType.RadioRecord)
                    {
                        UpdateTrkSysShuffledBandPlans();
                    }
                }
            }
            return status;
        }

        /// <summary>
        /// Picks one message by priority: clone disabled first, then a missing unlimited key, then
        /// invalidKeysLoaded being false, else the generic ASK-needed text. For example,
        /// cloneDisabled false, unlimitedKeyLoaded true and invalidKeysLoaded false give the
        /// trunking system-key message.
        /// </summary>
        internal string GetErrorMessageOfCloneFailureDueToIncorrectSystemKeysLoaded(bool cloneDisabled, bool invalidKeysLoaded, bool unlimitedKeyLoaded)
        {
            if (cloneDisabled)
            {
                return CommonResources.AppResources.Permission_Denied_Clone_For_ASK_With_Clone_Disabled;
            }
            else if (!unlimitedKeyLoaded)
            {
                return CommonResources.AppResources.Permission_Denied_Unlimited_ASK_Needed;
            }
            else if (!invalidKeysLoaded)
            {
                return CommonResources.AppResources.Permission_Denied_SK_For_Trunking_Loaded;
            }
            else
            {
                return CommonResources.AppResources.Permission_Denied_ASK_Needed;
            }
        }

        /// <summary>
        /// Compares case-insensitively, so "ab12" and "AB12" count as one entry; the first spelling
        /// added is kept.
        /// </summary>
        private void AddToListNoDup(string newElement)
        {
            if (askSerialNumList != null)
            {
                bool found = false;
                foreach (string elements in askSerialNumList)
                {
                    if (string.Compare(elements, newElement, true) == 0)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    askSerialNumList.Add(newElement);
                }
            }
        }

        /// <summary>
        /// Returns true only when every relevant codeplug system has a matching loaded key that
        /// allows cloning. A conventional-only codeplug returns true with the default flags; an
        /// empty or null system list, an exception while reading keys, or a null key list returns
        /// false. The ref and out flags carry the reasons back for
        /// GetErrorMessageOfCloneFailureDueToIncorrectSystemKeysLoaded.
        /// </summary>
        internal bool CheckIfAllMatchingSysKeyAreLoaded(ref bool otapEnabled, ref bool cloneDisabled, out bool invalidKeysLoaded, out bool unlimitedKeyLoaded)
        {
            bool found = true;

            invalidKeysLoaded = false;
            unlimitedKeyLoaded = true;

            if (cpgSecData.IsConventionalOnly)
            {
                return true;
            }
            Collection<TrkSysID> cpTrkSysIds = GetCodeplugTrkSystemIDs();
            if (cpTrkSysIds != null && cpTrkSysIds.Count > 0)
            {
                Collection<CommonASK.SystemKeyData> loadedKeys = null;
                bool hardwareKeyRequired;

                Collection<TrkSysID> trkSysIdsWithAskRequired = null;
                Collection<TrkSysID> trkSysIdsWithoutAskRequired = null;
                Collection<TrkSysID> trkSysIdsWacn = null;

                try
                {
                    // && binds tighter than ||, so the condition reads (HARDWARE and ASKRequired)
                    // or UNSPECIFIED; both cases check every codeplug system against the loaded
                    // ASKs.
                    if (cpgSecData.ProtectionOptn == ProtectionOption.HARDWARE && cpgSecData.ASKRequired ||  cpgSecData.ProtectionOptn == ProtectionOption.UNSPECIFIED)
                    {
                        loadedKeys = AcpSecurityLib.SecurityManager.LoadedASKs;
                        hardwareKeyRequired = true;
                    }
                    else
                    {
                        // With other protection options, user system keys are the main source, and
                        // the systems are split so that ASK-required ones are still checked
                        // against ASKs.
                        loadedKeys = AcpSecurityLib.SecurityManager.LoadedUserSystemKeys;
                        hardwareKeyRequired = false;

                        // Systems whose AskRequired is null land in neither of the first two lists
                        // and are checked only if they are WACN systems; a WACN system with a set
                        // flag is checked twice.
                        trkSysIdsWithAskRequired = new Collection<TrkSysID>(cpTrkSysIds.Where(x => (x.AskRequired.HasValue && x.AskRequired.Value)).ToArray());
                        trkSysIdsWithoutAskRequired = new Collection<TrkSysID>(cpTrkSysIds.Where(x => (x.AskRequired.HasValue && !x.AskRequired.Value)).ToArray());
                        trkSysIdsWacn = new Collection<TrkSysID>(cpTrkSysIds.Where(x => (x.SystemKeyType == ASK.Interface.KeyType.WACN)).ToArray());
                    }
                }
                catch (Exception)
                {
                    return false;
                }
                if (loadedKeys != null)
                {   
                    // Reset so that the result reports OTAP as enabled only when a matched key has
                    // it enabled.
                    otapEnabled = false;

                    if (hardwareKeyRequired)
                    {
                        // The user system key IDs are passed so that CheckIfRequiredKeysAreLoaded
                        // can work out invalidKeysLoaded.
                        CheckIfRequiredKeysAreLoaded(ref found, ref cloneDisabled, ref invalidKeysLoaded, ref unlimitedKeyLoaded, ref otapEnabled, cpTrkSysIds, loadedKeys, true, AcpSecurityLib.SecurityManager.LoadedUserSystemKeys.Select(x => x.SystemID).ToList());
                    }
                    else
                    {
                        if (trkSysIdsWithAskRequired != null && trkSysIdsWithAskRequired.Count > 0)
                        {
                            // ASK-required systems are checked against the loaded ASKs, and the
                            // user system key IDs are passed for the invalidKeysLoaded comparison.
                            CheckIfRequiredKeysAreLoaded(ref found, ref cloneDisabled, ref invalidKeysLoaded, ref unlimitedKeyLoaded, ref otapEnabled, trkSysIdsWithAskRequired, AcpSecurityLib.SecurityManager.LoadedASKs, true, loadedKeys.Select(x => x.SystemID).ToList());
                        }

                        if (trkSysIdsWithoutAskRequired != null && trkSysIdsWithoutAskRequired.Count > 0)
                        {
                            // Called with hardwareKeyRequired false, so these passes leave
                            // invalidKeysLoaded as the ASK pass set it.
                            CheckIfRequiredKeysAreLoaded(ref found, ref cloneDisabled, ref invalidKeysLoaded, ref unlimitedKeyLoaded, ref otapEnabled, trkSysIdsWithoutAskRequired, loadedKeys, false);
                        }                        

                        if (trkSysIdsWacn != null && trkSysIdsWacn.Count > 0)
                        {
                            CheckIfRequiredKeysAreLoaded(ref found, ref cloneDisabled, ref invalidKeysLoaded, ref unlimitedKeyLoaded, ref otapEnabled, trkSysIdsWacn, loadedKeys, false);
                        }
                    }                   
                }
                else
                {
                    found = false;
                }
            }
            else
            {
                found = false;
            }
            return found;
        }

        /// <summary>
        /// For each system it takes the first key with the same ID and type, and stops at the first
        /// system lacking a cloning-enabled key. The flags accumulate across calls:
        /// requiredKeysLoaded and unlimitedKeyLoaded are only ever cleared, cloneDisabled and
        /// otapEnabled are only ever set, and invalidKeysLoaded is overwritten when a hardware
        /// check runs.
        /// </summary>
        internal void CheckIfRequiredKeysAreLoaded(ref bool requiredKeysLoaded, ref bool cloneDisabled, ref bool invalidKeysLoaded, ref bool unlimitedKeyLoaded, ref bool otapEnabled, Collection<TrkSysID> cpTrkSysIds, Collection<CommonASK.SystemKeyData> keys, bool hardwareKeyRequired, List<int> loadedUserSystemKeysIds = null)
        {
            bool thisKeyFound = false;
            
            foreach (TrkSysID trkSysId in cpTrkSysIds)
            {
                thisKeyFound = false;
                foreach (CommonASK.SystemKeyData key in keys)
                {
                    if (key.SystemID == trkSysId.ID && key.Type == trkSysId.SystemKeyType)
                    {
                        // A key with no access level on a system that needs an unlimited key
                        // counts as not found, so the outer loop also ends with requiredKeysLoaded
                        // false.
                        if (trkSysId.UnlimitedAskRequired && key.AccessLevelType == ASK.Interface.KeyAccessLevelType.None)
                        {
                            unlimitedKeyLoaded = false;
                            break;
                        }

                        if (key.AccessLevel.IsCloningEnabled())
                        {
                            thisKeyFound = true;
                        }
                        else
                        {
                            // A matching key with cloning disabled leaves thisKeyFound false, so
                            // this system fails as well.
                            cloneDisabled = true;
                        }

                        if (!otapEnabled)
                        {
                            otapEnabled = key.OtapEnabled;
                        }
                        break;
                    }
                }
                
                if (!thisKeyFound)
                {
                    requiredKeysLoaded = false;
                    break;
                }
            }

            // Only in hardware-key checks given user key IDs: invalidKeysLoaded becomes true when
            // every checked system ID also has a loaded user system key.
            if (hardwareKeyRequired && loadedUserSystemKeysIds != null)
            {
                List<int> cpTrkSysIdsIDs = cpTrkSysIds.Select(x => x.ID).ToList();
                // Intersect removes duplicates: codeplug IDs [10, 20] with user IDs [10, 30] give
                // 1 ≠ 2, so false; codeplug IDs [10, 10] with [10] also give 1 ≠ 2.
                invalidKeysLoaded = cpTrkSysIdsIDs.Intersect(loadedUserSystemKeysIds).Count() == cpTrkSysIdsIDs.Count;
            }
        }

        /// <summary>
        /// Called by Validate only after every check has passed.
        /// </summary>
        abstract protected void RestoreOwnerSystemData();
        /// <summary>
        /// Called on the early successful returns, for conventional-only radios and for an attached
        /// special key.
        /// </summary>
        abstract protected void RestoreRadioWideSecurityData();

        /// <summary>
        /// Called by Validate before the write-protect decision, on every path that reaches it.
        /// </summary>
        abstract protected void RestoreWriteProtect();
        /// <summary>
        /// Called by the compatibility checks with whether the owner key has base or unlimited
        /// access; a false return becomes an Internal_Error denial.
        /// </summary>
        abstract protected bool RestoreASKRequiredFlag(bool bUnLimitedOwnASKAttached);
        /// <summary>
        /// Returns false with a message to deny the operation; Validate passes that message on
        /// unchanged.
        /// </summary>
        abstract protected bool HandleWriteProtect(out string stsMsg);
        abstract protected bool IsCpgOwnerIDValid(out string stsMsg);
        /// <summary>
        /// Called by Validate on success, after the serial numbers of the authorising keys are in
        /// askSerialNumList.
        /// </summary>
        abstract protected void UpdateASKProgrammingHistory();
        abstract protected void UpdateTrkSysShuffledBandPlans();

        /// <summary>
        /// Called afresh by each key check, so a single Validate may ask for the list several
        /// times.
        /// </summary>
        abstract protected Collection<TrkSysID> GetCodeplugTrkSystemIDs();

        
        /// <summary>
        /// True for a conventional-only codeplug. Otherwise false when there are no systems,
        /// reading the keys throws, or the list is null; else true once any loaded ASK matches a
        /// system's ID and type with OTAP enabled. For example, systems 5 and 7 with only an
        /// OTAP-disabled key for 5 give false.
        /// </summary>
        private bool CheckIfAnyMatchingAdvSysKeyLoadedWithOtapEnabled()
        {
            bool found = true;
            if (!cpgSecData.IsConventionalOnly)
            {
                Collection<CommonASK.SystemKeyData> loadedAdvancedKeys = null;
                Collection<TrkSysID> cpTrkSysIds = GetCodeplugTrkSystemIDs();
                if (cpTrkSysIds != null && cpTrkSysIds.Count > 0)
                {
                    try
                    {
                        loadedAdvancedKeys = AcpSecurityLib.SecurityManager.LoadedASKs;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    if (loadedAdvancedKeys != null)
                    {
                        found = false;
                        foreach (TrkSysID id in cpTrkSysIds)
                        {
                            foreach (CommonASK.SystemKeyData loadedAdvancedKey in loadedAdvancedKeys)
                            {
                                if (loadedAdvancedKey.SystemID == id.ID
                                    && loadedAdvancedKey.Type == id.SystemKeyType
                                    && loadedAdvancedKey.OtapEnabled)
                                {
                                    found = true;
                                    break;
                                }
                            }
                            if (found)
                                break;
                        }
                    }
                    else
                    {
                        found = false;
                    }
                }
                else
                {
                    found = false;
                }
            }
            return found;
        }

        /// <summary>
        /// Attached keys are scanned in list order: the first write-protect-enabled match wins,
        /// otherwise the last matching key is kept. For keys A and B matching with write protect
        /// off and C matching with it on, C is chosen; with only A and B, B is chosen. A
        /// conventional-only codeplug returns true with a null key.
        /// </summary>
        private bool CheckIfAnyMatchingSystemASKIsAttached(Collection<CommonASK.SystemKeyData> attachedASKs, out CommonASK.SystemKeyData outASK)
        {
            outASK = null;
            bool found = false;
            if (!cpgSecData.IsConventionalOnly)
            {
                Collection<TrkSysID> cpTrkSysIds = GetCodeplugTrkSystemIDs();
                if (cpTrkSysIds != null && cpTrkSysIds.Count > 0)
                {
                    if (attachedASKs != null)
                    {
                        CommonASK.SystemKeyData cachedAttASKDat = null;
                        foreach (CommonASK.SystemKeyData attKeyDat in attachedASKs)
                        {
                            foreach (TrkSysID trkId in cpTrkSysIds)
                            {
                                if (trkId.ID == attKeyDat.SystemID && trkId.SystemKeyType == attKeyDat.Type)
                                {
                                    cachedAttASKDat = attKeyDat;
                                    if (attKeyDat.WriteProtectEnabled)
                                    {
                                        // Leaves the inner loop; the check below then leaves the
                                        // outer loop as well.
                                        break;
                                    }
                                }
                            }
                            if (cachedAttASKDat != null && cachedAttASKDat.WriteProtectEnabled)
                            { // break to use the first wp on
                                break;
                            }
                        }
                        if (cachedAttASKDat != null)
                        {
                            outASK = cachedAttASKDat;
                            found = true;
                        }
                    }
                }
            }
            else
            {
                found = true;
            }
            return found;
        }

        /// <summary>
        /// Returns the first attached key with the owner ID and type whose write protect is
        /// enabled; keys without write protect are passed over.
        /// </summary>
        private bool CheckIfWriteProtectEnabledOwnerASKIsAttached(int ownerSysId, ASK.Interface.KeyType ownerKeyType, Collection<CommonASK.SystemKeyData> attachedASKs, out CommonASK.SystemKeyData outASK)
        {
            outASK = null;
            bool found = false;
            if (attachedASKs != null)
            {
                foreach (CommonASK.SystemKeyData attKeyDat in attachedASKs)
                {
                    if (ownerSysId == attKeyDat.SystemID && ownerKeyType == attKeyDat.Type
                        && attKeyDat.WriteProtectEnabled)
                    {
                        outASK = attKeyDat;
                        found = true;
                        break;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Chooses among attached keys matching the owner ID and type, ignoring those without an
        /// access level. The first base or unlimited key is returned at once; failing that, the
        /// last write-protect-enabled match; failing that, the last other match. Returns whether
        /// any key was chosen.
        /// </summary>
        public static bool CheckIfOwnerASKIsAttached(int homeSysId, ASK.Interface.KeyType homeKeyType, Collection<CommonASK.SystemKeyData> attachedASKs, out CommonASK.SystemKeyData outASK)
        {
            // Begin Defect 344965: Owner System Info behavior with ASK 2 - Writing to Radio References Improper Keys In Message
            outASK = null;
            CommonASK.SystemKeyData cachedBaseASK = null;
            CommonASK.SystemKeyData cachedWpEnabledASK = null;
            CommonASK.SystemKeyData cachedWpDisabledASK = null;
            if (attachedASKs != null)
            {
                foreach (CommonASK.SystemKeyData attKeyDat in attachedASKs)
                {
                    if (homeSysId == attKeyDat.SystemID && homeKeyType == attKeyDat.Type
                        && attKeyDat.AccessLevel != null)
                    {
                        ASK.Interface.KeyAccessLevelType accesslvltype = attKeyDat.AccessLevel.GetKeyAccessLevelType();
                        if (accesslvltype == ASK.Interface.KeyAccessLevelType.Base || accesslvltype == ASK.Interface.KeyAccessLevelType.Unlimited)
                        {
                            cachedBaseASK = attKeyDat;
                            break;
                        }
                        else if (attKeyDat.WriteProtectEnabled)
                        {
                            cachedWpEnabledASK = attKeyDat;
                        }
                        else
                        {
                            cachedWpDisabledASK = attKeyDat;
                        }
                    }
                    
                }
                if (cachedBaseASK != null)
                {
                    outASK = cachedBaseASK;
                }
                else if (cachedWpEnabledASK != null)
                {
                    outASK = cachedWpEnabledASK;
                }
                else if (cachedWpDisabledASK != null)
                {
                    outASK = cachedWpDisabledASK;
                }
            }
            return outASK != null;
            // End Defect 344965: Owner System Info behaviorr with ASK 2 - Writing to Radio References Improper Keys In Message
        }

        /// <summary>
        /// True only for a radio already write protected whose protection is HARDWARE with
        /// ASKRequired, or UNSPECIFIED on a trunked radio.
        /// </summary>
        private bool EnforceWriteProtect()
        {
            bool enforceWriteProtect = false;
            if (radSecData.WriteProtected)
            {
                if (radSecData.ProtectionOptn == ProtectionOption.HARDWARE && radSecData.ASKRequired)
                {
                    enforceWriteProtect = true;
                }
                else if (!radSecData.IsConventionalOnly && radSecData.ProtectionOptn == ProtectionOption.UNSPECIFIED)
                {
                    enforceWriteProtect = true;
                }
            }
            return enforceWriteProtect;
        }

        /// <summary>
        /// Only a radio not yet write protected qualifies. Unspecified trunked protection always
        /// may. HARDWARE with ASKRequired may, unless a non-clone write with a base or unlimited
        /// owner key moves to a HARDWARE codeplug without ASKRequired. HARDWARE without ASKRequired
        /// may only when the codeplug turns ASKRequired on and a base or unlimited owner key is
        /// attached on a non-clone write.
        /// </summary>
        private bool CanWriteProtect(CommonASK.SystemKeyData ownerASKAttached)
        {
            bool canWriteProtect = false;
            if (!radSecData.WriteProtected)
            {
                if (radSecData.ProtectionOptn == ProtectionOption.UNSPECIFIED && !radSecData.IsConventionalOnly)
                {
                    canWriteProtect = true;  
                }
                else if (radSecData.ProtectionOptn == ProtectionOption.HARDWARE && radSecData.ASKRequired)
                {
                    canWriteProtect = true;
                    if (ownerASKAttached != null && (ownerASKAttached.AccessLevelType == ASK.Interface.KeyAccessLevelType.Base
                        || ownerASKAttached.AccessLevelType == ASK.Interface.KeyAccessLevelType.Unlimited) 
                        && WriteType != SpecialFeatures.Comms.COMMS_OP.USB_CLONE && WriteType != SpecialFeatures.Comms.COMMS_OP.OTAP_CLONE && WriteType != SpecialFeatures.Comms.COMMS_OP.BLUETOOTH_CLONE
                        && cpgSecData.ProtectionOptn == ProtectionOption.HARDWARE && !cpgSecData.ASKRequired)
                    {
                        canWriteProtect = false;
                    }
                }
                else if (radSecData.ProtectionOptn == ProtectionOption.HARDWARE && !radSecData.ASKRequired
                    && cpgSecData.ProtectionOptn == ProtectionOption.HARDWARE && cpgSecData.ASKRequired)
                {
                    if (ownerASKAttached != null && (ownerASKAttached.AccessLevelType == ASK.Interface.KeyAccessLevelType.Base
                        || ownerASKAttached.AccessLevelType == ASK.Interface.KeyAccessLevelType.Unlimited)
                        && WriteType != SpecialFeatures.Comms.COMMS_OP.USB_CLONE && WriteType != SpecialFeatures.Comms.COMMS_OP.OTAP_CLONE && WriteType != SpecialFeatures.Comms.COMMS_OP.BLUETOOTH_CLONE)
                    {
                        canWriteProtect = true;
                    }
                }
            }
            return canWriteProtect;
        }

        private bool CheckForProtectionOptionCompatibility(CommonASK.SystemKeyData attachedOwnerASK, out string statusMsg)
        {
            bool compatibility;
            // Clones apply rules based on the source codeplug; all other operations compare the
            // radio with the codeplug being written.
            if (WriteType == SpecialFeatures.Comms.COMMS_OP.USB_CLONE || WriteType == SpecialFeatures.Comms.COMMS_OP.OTAP_CLONE || WriteType == SpecialFeatures.Comms.COMMS_OP.BLUETOOTH_CLONE)
            {
                compatibility = CheckForRadioCloneProtectionOptionCompatablility(attachedOwnerASK, out statusMsg);
            }
            else
            {
                compatibility = CheckForRadioWriteProtectionOptionCompatibility(attachedOwnerASK, out statusMsg);
            }

            return compatibility;

        }

        /// <summary>
        /// Identical protection option, ASKRequired and conventional-only flags are compatible.
        /// Otherwise only two HARDWARE settings with differing ASKRequired can pass: turning it on
        /// always passes, and turning it off needs the owner key attached. Every other combination
        /// fails with a null message.
        /// </summary>
        private bool CheckForRadioWriteProtectionOptionCompatibility(CommonASK.SystemKeyData attachedOwnerASK, out string statusMsg)
        {
            bool compatibility = false;
            statusMsg = null;
            if (radSecData.ProtectionOptn == cpgSecData.ProtectionOptn && radSecData.ASKRequired == cpgSecData.ASKRequired && radSecData.IsConventionalOnly == cpgSecData.IsConventionalOnly)
            {
                compatibility = true;
            }
            else if (radSecData.ProtectionOptn == ProtectionOption.HARDWARE 
                && cpgSecData.ProtectionOptn == ProtectionOption.HARDWARE)
            {
                if (radSecData.ASKRequired != cpgSecData.ASKRequired)
                {
                    if (!radSecData.ASKRequired && cpgSecData.ASKRequired)
                    {
                        compatibility = true;
                    }
                    else if (radSecData.ASKRequired && !cpgSecData.ASKRequired)
                    {
                        if (attachedOwnerASK != null)
                        {
                            compatibility = true;
                            AddToListNoDup(attachedOwnerASK.iBtnSerialNum);
                        }
                        else
                        {
                            statusMsg = CommonResources.AppResources.Advanced_System_key_of_the_Radio_Owner_System_ID_must_be_loaded_and_attached;
                        }
                    }

                    bool advKeyIsUnlimited = false;
                    if (attachedOwnerASK != null)
                    {
                        // Base and unlimited access both count as unlimited here.
                        advKeyIsUnlimited = attachedOwnerASK.AccessLevelType == ASK.Interface.KeyAccessLevelType.Base || attachedOwnerASK.AccessLevelType == ASK.Interface.KeyAccessLevelType.Unlimited;
                    }
                    // The restore hook runs only when the owner key is absent or limited; with a
                    // base or unlimited owner key it is not called on this write path.
                    if (compatibility && !advKeyIsUnlimited && !RestoreASKRequiredFlag(advKeyIsUnlimited)) // Recover the ASKRequired to the initial
                    {
                        compatibility = false;
                        statusMsg = CommonResources.AppResources.Internal_Error;
                    }
                }
            }
            return compatibility;
        }

        /// <summary>
        /// The rules depend mainly on the radio's protection: relaxed radios accept any source,
        /// HARDWARE with ASKRequired radios accept ASK-protected sources or an attached owner key,
        /// and unspecified trunked radios reject only sources outside the listed cases.
        /// </summary>
        private bool CheckForRadioCloneProtectionOptionCompatablility(CommonASK.SystemKeyData attachedOwnerASK, out string statusMsg)
        {
            bool compatibility = false;
            statusMsg = null;
            // A radio using HARDWARE without ASKRequired, NOT_SET or conventional-only accepts any
            // source codeplug.
            if ((radSecData.ProtectionOptn == ProtectionOption.HARDWARE && !radSecData.ASKRequired) 
                || radSecData.ProtectionOptn == ProtectionOption.NOT_SET || radSecData.IsConventionalOnly)
            {
                compatibility = true;
            }
            else if (radSecData.ProtectionOptn == ProtectionOption.HARDWARE && radSecData.ASKRequired)
            {
                if (cpgSecData.ProtectionOptn == ProtectionOption.HARDWARE && cpgSecData.ASKRequired)
                {
                    compatibility = true;
                }
                else if (cpgSecData.ProtectionOptn == ProtectionOption.UNSPECIFIED && !cpgSecData.IsConventionalOnly)
                {
                    compatibility = true;
                }
                else if (attachedOwnerASK != null)
                {
                    compatibility = true;
                    AddToListNoDup(attachedOwnerASK.iBtnSerialNum);
                }
                else
                {
                    statusMsg = CommonResources.AppResources.Advanced_System_key_of_the_Radio_Owner_System_ID_must_be_loaded_and_attached;
                }
            }
            else if (radSecData.ProtectionOptn == ProtectionOption.UNSPECIFIED && !radSecData.IsConventionalOnly)
            {
                if (cpgSecData.ProtectionOptn == ProtectionOption.UNSPECIFIED && !cpgSecData.IsConventionalOnly)
                {
                    compatibility = true;
                }
                else if (cpgSecData.ProtectionOptn == ProtectionOption.NOT_SET && !cpgSecData.IsConventionalOnly)
                {
                    compatibility = true;
                }
                else if (cpgSecData.ProtectionOptn == ProtectionOption.HARDWARE && cpgSecData.ASKRequired)
                {
                    compatibility = true;
                }
                else if (cpgSecData.IsConventionalOnly)
                {
                    compatibility = true;
                }
                else
                {
                    statusMsg = CommonResources.AppResources.The_source_codeplug_must_use_Advanced_System_Key_only;
                }
            }

            if (compatibility)
            {
                bool advKeyIsUnlimited = false;
                if (attachedOwnerASK != null)
                {
                    advKeyIsUnlimited = attachedOwnerASK.AccessLevelType == ASK.Interface.KeyAccessLevelType.Base || attachedOwnerASK.AccessLevelType == ASK.Interface.KeyAccessLevelType.Unlimited;
                }

                // Unlike the write path, every compatible clone calls the restore hook, passing
                // whether the owner key is base or unlimited.
                if (!RestoreASKRequiredFlag(advKeyIsUnlimited)) // Recover the ASKRequired to the initial
                {
                    compatibility = false;
                    statusMsg = CommonResources.AppResources.Internal_Error;
                }
            }
            return compatibility;
        }

        /// <summary>
        /// Groups the codeplug's trunking systems by their ASK-required flag into name-to-ID
        /// dictionaries; system names must be unique, since Dictionary.Add throws on a repeat. It
        /// reports a missing unlimited key when the codeplug turns ASK off for systems the radio
        /// has on, or on for systems the radio has off. When the feature is not found, both
        /// dictionaries stay null and the result is false.
        /// </summary>
        internal static bool CheckIfTrkSystemsWithAskRequiredOnAreMissingUnlimitedKeys(RadioSecurityData radioSecurityData, ObservableCollection<CommonASK.SystemKeyData> loadedAdvancedKeys)
        {
            Dictionary<string, int> sysIdsAndNamesOfCodeplugTrkSystemsWithAskOn = null;
            Dictionary<string, int> sysIdsAndNamesOfCodeplugTrkSystemsWithAskOff = null;


            TrunkingSystemRecset trunkingSystems = SeldeTro.FeatureManager.GetFeature(2064) as TrunkingSystemRecset;

            if (trunkingSystems != null)
            {
                sysIdsAndNamesOfCodeplugTrkSystemsWithAskOn = new Dictionary<string, int>();
                sysIdsAndNamesOfCodeplugTrkSystemsWithAskOff = new Dictionary<string, int>();

                foreach (TrunkingSystem ts in trunkingSystems.Cast<TrunkingSystem>())
                {
                    //here we check if the trunking system is XPT
                    if (ts.General.TrkSysGeneralCoverageType_A7782Value != 5)
                    {
                        // Excluded systems are counted in neither dictionary, so they can never
                        // trigger the missing-key denial.
                        int thisTrkSysId = ts.General.TrkSysGeneralSystemID_A9239.Value;

                        if (ts.General.TrkSysGeneralAskRequired_A44909Value)
                        {
                            sysIdsAndNamesOfCodeplugTrkSystemsWithAskOn.Add(ts.General.TrkSysGeneralKeyofTrunkingSystem_A12658Value, thisTrkSysId);
                        }
                        else
                        {
                            sysIdsAndNamesOfCodeplugTrkSystemsWithAskOff.Add(ts.General.TrkSysGeneralKeyofTrunkingSystem_A12658Value, thisTrkSysId);
                        }
                    }
                }
            }

            // || stops after the first true result, so the overwritten-system pair names the first
            // failing case found.
            return AreNeededUnlimitedKeysMissing(loadedAdvancedKeys, ref radioSecurityData.IdAndNameOfTrkSysThatWillBeOverwritten, sysIdsAndNamesOfCodeplugTrkSystemsWithAskOff, radioSecurityData.RadioTrkSystemsWithAskRequiredOn)
                || AreNeededUnlimitedKeysMissing(loadedAdvancedKeys, ref radioSecurityData.IdAndNameOfTrkSysThatWillBeOverwritten, sysIdsAndNamesOfCodeplugTrkSystemsWithAskOn, radioSecurityData.RadioTrkSystemsWithAskRequiredOff);
        }

        /// <summary>
        /// This method will check if all systems that are in the radio with it AskRequired ON has the Unlimited ASK required to write to the radio loaded
        /// it only checks if the TRK system IDs are the same between the loaded and the data structure, it doesnt check other things such as the plan IDs.
        /// </summary>
        internal static bool AreNeededUnlimitedKeysMissing(ObservableCollection<CommonASK.SystemKeyData> loadedAdvancedKeys, ref KeyValuePair<string, int> idAndNameOfTrkSysThatWillBeOverwritten, Dictionary<string, int> sysIdsAndNamesOfCodeplugTrkSystems, Dictionary<string, int> sysIdsAndNamesOfRadioTrkSystems)
        {
            // No codeplug systems in this group means nothing can be overwritten, so nothing is
            // missing.
            if (sysIdsAndNamesOfCodeplugTrkSystems == null || sysIdsAndNamesOfCodeplugTrkSystems.Count <= 0)
            {
                return false;
            }

            Dictionary<string, int> matches = null;

            if (sysIdsAndNamesOfRadioTrkSystems != null)
            {
                // KeyValuePair equality compares both name and ID, so only systems present under
                // the same name and ID on both sides match; GroupBy then keeps one entry per ID.
                // Radio {"A":5,"B":7} against codeplug {"A":5,"B":8} gives {"A":5}.
                matches = sysIdsAndNamesOfRadioTrkSystems.Intersect(sysIdsAndNamesOfCodeplugTrkSystems).GroupBy(pair => pair.Value).Select(group => group.First()).ToDictionary(pair => pair.Key, pair => pair.Value);
            }

            if (matches == null || matches.Count == 0)
            {
                // No radio system whose ASK Required flag changes is overwritten, so no key is missing.
                return false;
            }
            else
            {
                // Counts loaded System-type keys with some access level whose IDs are among the
                // matches. For matches {5, 7} and such keys for 5 and 7, the count 2 equals 2 and
                // nothing is missing; a null key list gives null, which never equals the count.
                if (loadedAdvancedKeys?.Where(x => matches.Values.Contains(x.SystemID) && x.Type == ASK.Interface.KeyType.System && x.AccessLevel.GetKeyAccessLevelType() != ASK.Interface.KeyAccessLevelType.None).ToList().Count == matches.Count)
                {
                    return false;
                }
            }        

            // IDs of the usable loaded System-type keys, or null when no key list is loaded.
            List<int> idsOfLoadedKeys = loadedAdvancedKeys?.Where(x => x.Type == ASK.Interface.KeyType.System && x.AccessLevel.GetKeyAccessLevelType() != ASK.Interface.KeyAccessLevelType.None).Select(x => x.SystemID).ToList();

            // Records the first matched system with no usable loaded key, so the caller can name
            // it in the denial message.
            idAndNameOfTrkSysThatWillBeOverwritten = matches.FirstOrDefault(x => idsOfLoadedKeys != null && !idsOfLoadedKeys.Contains(x.Value));

            // Reached only when some matched system lacks a usable key; the caller then denies the
            // operation.
            return true;
        }
    }


}
