/*
 * Provides the ASTRO-specific radio operations on top of DeviceServiceBase: reset, DVRS export, IP
 * generation, write validation, flash-key checks, codeplug version upgrade, field edits and
 * identity transfer. Most server-bound methods first build a ValidateEntitySet, a list of
 * ValidatedField entries that each pair an entity uuid with a field type and a timestamp. That set
 * is then sent to ServerAccessor together with the requested change. The remaining work is handed
 * to the object returned by RadioFeatureOperationFactory.GetInstance() or to
 * ServiceContainer.Instance.DeviceOperation. The flash-key check reads a key and releases it again
 * whenever any step fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ASK.Interface;

using Pritatro.Common.CustomException;

using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.RMServerContract;

using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Declares no fields of its own. The server accessor and validation service given to the
    /// constructor are reached through the base members ServerAccessor and ValidationService, and
    /// ValidationService is cast to IASTROValidationService wherever ASTRO range checks are needed.
    /// </summary>
    class ASTRORadioService : DeviceServiceBase, IASTRORadioService
    {
        #region Constructor

        /// <summary>
        /// ASTRORadioService Constructor.
        /// </summary>
        /// <param name="serverAccessor">IServerAccessor instance.</param>
        /// <param name="astroValidationService">IASTROValidationService instance.</param> 
        /// <param name="astroTemplateService">IASTROTemplateService instance.</param>
        public ASTRORadioService(IServerAccessor serverAccessor, IASTROValidationService astroValidationService, IASTROTemplateService astroTemplateService)
            : base(serverAccessor, astroValidationService, astroTemplateService)
        {
        }

        #endregion

        #region DeviceServiceBase

        /// <summary>
        /// Reset operation which calls the server accessor.
        /// </summary>
        /// <param name="device">The ASTRO device should not be null.</param>
        /// <param name="password">The authentication password, should not be null or empty contains non-whitespace.</param>
        public void Reset(ASTRORadio device, string password)
        {
            // The set carries up to three entries: the radio itself with RadioTimestamp, then the
            // job and the working codeplug only when their uuids are present. A device with a job
            // but no working codeplug therefore yields two entries.
            ValidateEntitySet validatedSet = new ValidateEntitySet();
            // RelatedObject ties the whole set to this device's uuid, while each entry below names
            // the entity it describes.
            validatedSet.RelatedObject = device.DeviceUuid;
            validatedSet.Type = ValidateFieldType.ValidateAllFields;

            validatedSet.ValidateEntityList = new List<ValidatedField>();
            ValidatedField validatedField = new ValidatedField();
            validatedField.Uuid = device.DeviceUuid;
            validatedField.Type = ValidateFieldType.ValidateAllFields;
            // The timestamp the caller holds for the radio travels with the entry, so the set
            // describes the version of the radio the caller worked from.
            validatedField.Timestamp = device.RadioTimestamp;
            validatedSet.ValidateEntityList.Add(validatedField);

            // The job entry uses LastJobFields rather than ValidateAllFields, so it is typed
            // differently from the radio entry.
            if (device.JobUuid.HasValue)
            {
                validatedField = new ValidatedField();
                validatedField.Uuid = device.JobUuid.Value;
                validatedField.Type = ValidateFieldType.LastJobFields;
                validatedField.Timestamp = device.JobTimestamp;
                validatedSet.ValidateEntityList.Add(validatedField);
            }

            // The codeplug entry is added only when a working codeplug uuid exists, and it carries
            // CodeplugTimestamp.
            if (device.WorkingCodeplugUUID.HasValue)
            {
                validatedField = new ValidatedField();
                validatedField.Uuid = device.WorkingCodeplugUUID.Value;
                validatedField.Type = ValidateFieldType.WorkingCodeplugFields;
                validatedField.Timestamp = device.CodeplugTimestamp;
                validatedSet.ValidateEntityList.Add(validatedField);
            }

            // Only the device uuid, the password and the validate set are passed; the three other
            // arguments are null. The password is forwarded as given and is not checked in this
            // method.
            ServerAccessor.Reset(device.DeviceUuid, null, null, password, null, validatedSet);
        }  

        /// <summary>
        /// Export radio contact as DVRS.
        /// </summary>
        /// <param name="radioId">selected radio id</param>
        /// <param name="fileName">file path and name.</param>
        public void ExportDVRS(Guid radioId, string fileName)
        {
            // The radio is fetched again from the server by uuid, so the checks below run on the
            // server's copy rather than on a caller's object.
            Radio inRadio = this.ServerAccessor.GetRadioByDeviceUuid(radioId, true);

            if (inRadio == null)
            {
                throw new CommonException(CommonErrorCode.NoRadio);
            }
            // A working codeplug that is missing or is not an APXCodeplug is reported the same
            // way, as NoCodeplugOrNull.
            var codeplug = inRadio.WorkingCodeplug as APXCodeplug;
            if (codeplug == null)
            {
                throw new CommonException(CommonErrorCode.NoCodeplugOrNull);
            }
            // Every radio system must pass the radio id range check for its system type, subtype,
            // expanded MDC id range setting and the codeplug version. The first failure throws the
            // generic export error, and the specific reason is not passed on.
            foreach (var system in codeplug.APXRadioSystems)
            {
                string rangeErrorReason = string.Empty;
                if (!((IASTROValidationService)ValidationService).ValidateRadioIdRange(system.RadioId, system.SystemType.Value, system.SystemSubType.Value, system.ExpandedMDCIDRange, codeplug.CodeplugVersion, out rangeErrorReason))
                {
                    throw new CommonException(CommonErrorCode.Code_ExportCodeplug_Error, Resources.RMC_ExportCodeplug_Error);
                }
            }
            // Data profiles are checked the same way after all systems pass, and the first invalid
            // profile stops the export with the same generic error.
            foreach (var dataprofile in codeplug.APXDataProfiles)
            {
                string erroReason = string.Empty;
                if (!((IASTROValidationService)ValidationService).ValidateDateProfileValue(dataprofile, codeplug, out erroReason))
                {
                    throw new CommonException(CommonErrorCode.Code_ExportCodeplug_Error, Resources.RMC_ExportCodeplug_Error);
                }
            }

            // The export itself is reached only after every system and every data profile has
            // passed.
            RadioFeatureOperationFactory.GetInstance().ExportDVRS(inRadio, fileName);
        }
        /// <summary>
        /// Auto generate related IPs. 
        /// </summary>
        /// <param name="peerIP"></param>
        /// <param name="subscriberIP"></param>
        /// <param name="bluetoothDUNPeerIP"></param>
        /// <param name="bluetoothDUNSubscriberIP"></param>
        public void AutoGenerateRelatedIPs(ref string peerIP, ref string subscriberIP,
            ref string bluetoothDUNPeerIP, ref string bluetoothDUNSubscriberIP)
        {
            // The message set by each subnet call is overwritten by the next call and never read.
            var message = string.Empty;

            // ips gathers every non-empty input first, so each generated address can be compared
            // against all addresses already supplied.
            IList<string> ips = new List<string>();
            if (!string.IsNullOrEmpty(peerIP))
            {
                ips.Add(peerIP);
            }
            if (!string.IsNullOrEmpty(subscriberIP))
            {
                ips.Add(subscriberIP);
            }
            if (!string.IsNullOrEmpty(bluetoothDUNPeerIP))
            {
                ips.Add(bluetoothDUNPeerIP);
            }
            if (!string.IsNullOrEmpty(bluetoothDUNSubscriberIP))
            {
                ips.Add(bluetoothDUNSubscriberIP);
            }
            // An address is generated only when exactly one address of a pair is filled. Example:
            // subscriberIP filled and peerIP empty makes peerIP a same-subnet address derived from
            // subscriberIP, then passes it through GetDifferentIPValue with ips. When both are
            // empty or both are filled, nothing changes.
            if (!string.IsNullOrEmpty(subscriberIP) && string.IsNullOrEmpty(peerIP))
            {
                peerIP = Utility.EnsureSubIPandPeerIPareSameSubNet(subscriberIP, peerIP, out message);
                peerIP = Utility.GetDifferentIPValue(peerIP, ips);
                // Adding the new value to ips lets the Bluetooth DUN pair below see it.
                ips.Add(peerIP);
            }
            else if (string.IsNullOrEmpty(subscriberIP) && !string.IsNullOrEmpty(peerIP))
            {
                // Mirror case: the peer address is filled, so the subscriber address is derived
                // from it in the same way.
                subscriberIP = Utility.EnsureSubIPandPeerIPareSameSubNet(peerIP, subscriberIP, out message);
                subscriberIP = Utility.GetDifferentIPValue(subscriberIP, ips);
                ips.Add(subscriberIP);
            }
            // The Bluetooth DUN pair follows the same rules on its own, but by now ips may also
            // hold the address generated for the first pair.
            if (!string.IsNullOrEmpty(bluetoothDUNSubscriberIP) && string.IsNullOrEmpty(bluetoothDUNPeerIP))
            {
                bluetoothDUNPeerIP = Utility.EnsureSubIPandPeerIPareSameSubNet(bluetoothDUNSubscriberIP, bluetoothDUNPeerIP, out message);
                bluetoothDUNPeerIP = Utility.GetDifferentIPValue(bluetoothDUNPeerIP, ips);
                ips.Add(bluetoothDUNPeerIP);
            }
            else if (string.IsNullOrEmpty(bluetoothDUNSubscriberIP) && !string.IsNullOrEmpty(bluetoothDUNPeerIP))
            {
                bluetoothDUNSubscriberIP = Utility.EnsureSubIPandPeerIPareSameSubNet(bluetoothDUNPeerIP, bluetoothDUNSubscriberIP, out message);
                bluetoothDUNSubscriberIP = Utility.GetDifferentIPValue(bluetoothDUNSubscriberIP, ips);
                ips.Add(bluetoothDUNSubscriberIP);
            }
        }

        /// <summary>
        /// Re-validate Astro model and prvilidge code.
        /// </summary>
        /// <param name="radio">APXRadio</param>
        /// <param name="enableWriteProtect">selected value of EnableDWriteProtect CheckBox when user clicks start button</param>
        /// <param name="Transport">transport preference.</param>
        public void ValidateAstroWriting(APXRadio radio, bool enableWriteProtect, TransportPreference Transport, bool isWriteProtected, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, out SecurityFieldRequest updatedCP)
        {
            // Starts with a null key list and a null special-key flag and discards whatever the
            // full overload leaves in them.
            Collection<ISystemKeyData> systemKeyList = null;
            bool? isSpecialKeyAttached = null;

            ValidateAstroWriting(radio, enableWriteProtect, Transport, isWriteProtected, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, out updatedCP, ref systemKeyList, ref isSpecialKeyAttached);
        }

        /// <summary>
        /// Full form that also exposes the attached system keys and the special-key flag through
        /// ref parameters.
        /// </summary>
        public void ValidateAstroWriting(APXRadio radio, bool enableWriteProtect, TransportPreference Transport, bool isWriteProtected, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, out SecurityFieldRequest updatedCP, ref Collection<ISystemKeyData> attachedASKs, ref bool? isSpecialKeyAttached)
        {
            // Only an ASTROTemplateOperation receives the ref key list and flag. Any other
            // operation gets the shorter call, which leaves attachedASKs and isSpecialKeyAttached
            // as the caller passed them. The transport preference is passed as its int value.
            IRadioFeatureOperation radioFeatureOperation = RadioFeatureOperationFactory.GetInstance();
            if (radioFeatureOperation is ASTROTemplateOperation)
            {
                (radioFeatureOperation as ASTROTemplateOperation).ValidateAstroWriting(radio, enableWriteProtect, (int)Transport, isWriteProtected, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, out updatedCP, ref attachedASKs, ref isSpecialKeyAttached);
            }
            else
            {
                radioFeatureOperation.ValidateAstroWriting(radio, enableWriteProtect, (int)Transport, isWriteProtected, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, out updatedCP);
            }
        }

        /// <summary>
        /// ValidateForeignIP.
        /// </summary>
        /// <param name="radio">Radio.</param>
        /// <param name="transport">Transport Preference.</param>
        public void ValidateForeignIP(Radio radio, TransportPreference transport)
        {
            // The check is done entirely by the feature operation for this radio and transport.
            RadioFeatureOperationFactory.GetInstance().ValidateForeignIP(radio, transport);
        }
        
        /// <summary>
        /// Check Devices Is Match Flash Key.
        /// </summary>
        /// <param name="selectedDevices">Selected devices.</param>
        public void CheckDevicesIsMatchFlashKey(IList<Radio> selectedDevices, out string newFlashCode, out string warning)
        {
            // warning is set before the try block, so it is assigned on every path; newFlashCode
            // is set as the first step inside it.
            warning = null;
            try
            {
                newFlashCode = null;
                // Only the first selected device is read from the server, and its codeplug
                // supplies the flash code checked for the whole selection. An empty list fails on
                // this index inside the try, so the key is still released.
                Radio inRadio = ServerAccessor.GetRadioByDeviceUuid(selectedDevices[0].Uuid, true);
                if (inRadio == null)
                {
                    // A radio that the server cannot find is reported as NoWorkingCP.
                    throw new CommonException(CommonErrorCode.NoWorkingCP);
                }

                // A working codeplug that is not an APXCodeplug is reported as ReadFlashKeyFail.
                var codeplug = inRadio.WorkingCodeplug as APXCodeplug;
                if (codeplug == null)
                {
                    throw new CommonException(CommonErrorCode.ReadFlashKeyFail);
                }
                var currentFlashCode = codeplug.AstroPurchasedFlashCode;

                // The key is released before it is read, and again on every failure through the
                // catch block below.
                RadioFeatureOperationFactory.GetInstance().AstroReleaseFlashKey();

                // The key is read using the first device's model number and the flash code
                // currently stored in its codeplug.
                FlashKeyInfo flashKeyInfo = RadioFeatureOperationFactory.GetInstance().ReadFlashKey(selectedDevices[0].ModelNumber, currentFlashCode);

                // A null read is released here and then released again by the catch block when the
                // exception passes through it.
                if (flashKeyInfo == null)
                {
                    RadioFeatureOperationFactory.GetInstance().AstroReleaseFlashKey();
                    throw new CommonException(CommonErrorCode.InvalidFlashKey);
                }
                // newFlashCode is decoded before the count and match checks, so it is already set
                // if those checks fail.
                newFlashCode = RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode(flashKeyInfo.NewFlashCode);
                // Example: three selected devices with UpgradesRemaining of 2 throw
                // InvalidRadioCountOfFlashKey. A count equal to the remaining upgrades is allowed.
                if (selectedDevices.Count > flashKeyInfo.UpgradesRemaining)
                {
                    throw new CommonException(CommonErrorCode.InvalidRadioCountOfFlashKey);
                }
                // The key's old flash code must equal the code stored in the radio's working
                // codeplug, compared through Utility.IsEquals.
                if (!Utility.IsEquals(flashKeyInfo.OldFlashCode, currentFlashCode))
                {
                    throw new CommonException(CommonErrorCode.FlashKeyNotMatch);
                }
                // Registered CFS features do not fail the check; they only set a warning text for
                // the caller.
                if (inRadio.RadioFeatures.Where(ft => ft.DisplayStatus == (int)RadioFeatureStatus.CFSRegistered).ToList().Count > 0)
                {
                    warning = Resources.ASTRO_RMC_Flashport_HasRegisteredCFS;
                }
            }
            catch (Exception)
            {
                // Every exception, including the CommonExceptions above, releases the key and is
                // rethrown with its stack trace kept. On success no release is made here.
                RadioFeatureOperationFactory.GetInstance().AstroReleaseFlashKey();
                throw;
            }
        }

        public bool IsRadioSupportWriteLPWhenUpgrade(Guid radioUuid, string packageVersion)
        {
            // Delegates to the feature operation for this radio and package version.
            return RadioFeatureOperationFactory.GetInstance().IsRadioSupportWriteLPWhenUpgrade(radioUuid, packageVersion);
        }

        public void GetSyncDataForUpgrade(Radio radio, ASTROFirmware firmware, byte[] flashCode, string iButtonSerialNumber, IList<Guid> cross712Radios, int allRadioCount, bool isRefresh, ISystemKeyData systemID, out ASTROSyncData syncData, string codeplugVersion = null)
        {
            // Forwards every argument to DeviceOperation unchanged; codeplugVersion is null unless
            // the caller supplies it.
            ServiceContainer.Instance.DeviceOperation.GetSyncDataForUpgrade(radio, firmware, flashCode, iButtonSerialNumber, cross712Radios, allRadioCount, isRefresh, systemID, out syncData, codeplugVersion);
        }

        public void CleanForUpgrade(IList<Guid> upgradeSuccessfulRadios, IList<Guid> Cross712Radios, ASTROSyncData syncData)
        {
            // Clean-up after an upgrade is left to DeviceOperation, given the successful radios,
            // the cross-712 radios and the sync data.
            ServiceContainer.Instance.DeviceOperation.CleanForUpgrade(upgradeSuccessfulRadios, Cross712Radios, syncData);
        }

        public RadioSummary UpgradeASTRORadioBatch(Guid batchJobContainerUuid, Radio radioToUpgrdae, ASTROSyncData syncData, FlashKeyInfo flashKeyInfo, IList<Guid> cross712Radios)
        {
            // The batch upgrade of one radio is done by DeviceOperation, and its summary is
            // returned as is.
            return ServiceContainer.Instance.DeviceOperation.UpgradeASTRORadioBatch(batchJobContainerUuid, radioToUpgrdae, syncData, flashKeyInfo, cross712Radios);
        }

        public bool AstroCheckAskEnable(string flashcode, string modelNumber)
        {
            // The fixed query code is passed as the option whose enablement is checked for this
            // flash code and model.
            string query = "QA01648";
            return RadioFeatureOperationFactory.GetInstance().AstroCheckHoptionEnable(flashcode, query, modelNumber);
        }

        public RadioSummary TryDiscardCodeplug(Guid radioGuid, string serialNumber)
        {
            // Only the radio uuid and serial number are supplied; the first and last arguments are
            // null.
            return ServerAccessor.DiscardCodeplugChanges(null, radioGuid, serialNumber, null);
        }

        public RadioSummary TryDiscardCodeplugAndRadioFeature(Guid radioGuid, string serialNumber, List<RadioFeature> originalRadioFeature)
        {
            // Same as TryDiscardCodeplug, but also passes the original radio features so they can
            // be discarded along with the codeplug.
            return ServerAccessor.DiscardCodeplugAndRadioFeatureChanges(null, radioGuid, serialNumber, null, originalRadioFeature);
        }

        public RadioSummary QueryAndUpdateRadio(Guid batchJobContainerUuid, Radio radio, KeyType type, int systemOwnerKeyId, bool writeProtected, bool askRequired)
        {
            // The set holds only the radio and its working codeplug, and no RelatedObject is set.
            // The key type is passed to the server as its int value.
            ValidateEntitySet validateEntitySet = new ValidateEntitySet();
            validateEntitySet.Type = ValidateFieldType.ValidateAllFields;

            validateEntitySet.ValidateEntityList = new List<ValidatedField>();
            Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio);
            Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio.WorkingCodeplug);

            return ServerAccessor.QueryAndUpdateRadio(batchJobContainerUuid, radio.Uuid, (int)type, systemOwnerKeyId, writeProtected, askRequired, validateEntitySet);
        }

        public RadioSummary UpgradeRadioCodeplugVersion(Guid batchJobContainerUuid, Radio radio, string newCodeplugVersion)
        {
            // radio.WorkingCodeplug must be non-null here, since its Configuration is read both
            // for the validate set and for the upgrade input.
            ValidateEntitySet validateEntitySet = new ValidateEntitySet();
            validateEntitySet.Type = ValidateFieldType.ValidateAllFields;

            validateEntitySet.ValidateEntityList = new List<ValidatedField>();
            Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio);
            Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio.WorkingCodeplug);
            Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radio.WorkingCodeplug.Configuration);


            // The input pairs the radio with its working codeplug and adds the configuration and
            // the target version.
            Server.GenericModel.InputOfUpgradeCPVersion input = new Server.GenericModel.InputOfUpgradeCPVersion();
            input.EMRadio = new KeyValuePair<Radio, Codeplug>(radio, radio.WorkingCodeplug);
            input.EMConfiguration = radio.WorkingCodeplug.Configuration;
            input.NewCPVersion = newCodeplugVersion;

            // The upgraded data is built by the feature operation first, and only its result is
            // sent to the server with the radio's uuid, serial number and validate set.
            Server.GenericModel.ResultOfUpgradeCPVersion upgradeResult = RadioFeatureOperationFactory.GetInstance().UpgradeCPVersion(input);
            return ServerAccessor.UpgradeRadioCodeplugVersion(batchJobContainerUuid, radio.Uuid, upgradeResult, radio.SerialNumber, validateEntitySet);
        }

        public bool IsFreon(ProductFamily productFamily, string modelNumber)
        {
            // Delegates the check for this product family and model number to the feature
            // operation.
            return RadioFeatureOperationFactory.GetInstance().IsFreon(productFamily, modelNumber);
        }

        public override RadioSummary EditRadioFields(Radio radio, IList<KeyValuePair<DeviceFieldType, Object>> fieldValues)
        {
            // Both arguments are required; either one being null throws before anything is built.
            if (radio == null || fieldValues == null)
            {
                throw new ArgumentNullException();
            }

            RadioSummary summary = null;

            // The set always includes the radio. It also includes the last job and the working
            // codeplug when their uuids are present.
            ValidateEntitySet validatedSet = new ValidateEntitySet();
            validatedSet.RelatedObject = radio.Uuid;
            validatedSet.Type = ValidateFieldType.ValidateAllFields;

            validatedSet.ValidateEntityList = new List<ValidatedField>();
            Utility.AppendValidatedField(validatedSet.ValidateEntityList, radio);
            if (radio.LastJobUuid.HasValue)
            {
                Utility.AppendValidatedField(validatedSet.ValidateEntityList, radio.LastJob);
            }
            if (radio.WorkingCodeplugUuid.HasValue)
            {
                Utility.AppendValidatedField(validatedSet.ValidateEntityList, radio.WorkingCodeplug);
            }

            // Data profiles join the set when a power or Tx timeout field is edited. Each matching
            // pair appends them again, so editing both fields appends every profile twice.
            foreach (var pair in fieldValues)
            {
                if (pair.Key == DeviceFieldType.DeviceDataASTROPower || pair.Key == DeviceFieldType.DeviceDataASTROTxTimeout)
                {
                    // A codeplug that is not an APXCodeplug, or one with no data profiles, adds
                    // nothing.
                    APXCodeplug preCodeplug = radio.WorkingCodeplug as APXCodeplug;
                    if (preCodeplug != null && preCodeplug.APXDataProfiles != null)
                    {
                        foreach (APXDataProfile changeableDataProfile in preCodeplug.APXDataProfiles)
                        {
                            Utility.AppendValidatedField(validatedSet.ValidateEntityList, changeableDataProfile);
                        }
                    }
                }
            }

            if (fieldValues != null)
            {
                // The edited values and the validate set go to the server in one call, and its
                // summary is returned.
                summary = ServerAccessor.EditRadio(radio.Uuid, fieldValues, validatedSet);
            }

            return summary;
        }

        public override RadioSummary SubmitTransferRadioIdentity(Radio radio, List<KeyValuePair<Guid, IList<KeyValuePair<int, Object>>>> transferRadioIdentityRecords)
        {
            // Same argument rule as EditRadioFields: neither the radio nor the records may be
            // null.
            if (radio == null || transferRadioIdentityRecords == null)
            {
                throw new ArgumentNullException();
            }

            ValidateEntitySet validatedSet = new ValidateEntitySet();
            validatedSet.RelatedObject = radio.Uuid;
            validatedSet.Type = ValidateFieldType.ValidateAllFields;

            validatedSet.ValidateEntityList = new List<ValidatedField>();
            Utility.AppendValidatedField(validatedSet.ValidateEntityList, radio);
            if (radio.LastJobUuid.HasValue)
            {
                Utility.AppendValidatedField(validatedSet.ValidateEntityList, radio.LastJob);
            }
            if (radio.WorkingCodeplugUuid.HasValue)
            {
                Utility.AppendValidatedField(validatedSet.ValidateEntityList, radio.WorkingCodeplug);
            }

            // Each record key is a uuid matched first against the radio systems and then against
            // the data profiles, and every match is added to the set. A key that matches neither
            // adds nothing, and a codeplug that is not an APXCodeplug skips both loops.
            APXCodeplug apxCodeplug = radio.WorkingCodeplug as APXCodeplug;
            if (apxCodeplug != null)
            {
                foreach (var record in transferRadioIdentityRecords)
                {
                    if (apxCodeplug.APXRadioSystems != null)
                    {
                        APXRadioSystem apxRadioSystem = apxCodeplug.APXRadioSystems.FirstOrDefault<APXRadioSystem>(item => item.Uuid == record.Key);
                        if (apxRadioSystem != null)
                        {
                            Utility.AppendValidatedField(validatedSet.ValidateEntityList, apxRadioSystem);
                        }
                    }
                }

                foreach (var record in transferRadioIdentityRecords)
                {
                    if (apxCodeplug.APXDataProfiles != null)
                    {
                        APXDataProfile apxDataProfile = apxCodeplug.APXDataProfiles.FirstOrDefault<APXDataProfile>(item => item.Uuid == record.Key);
                        if (apxDataProfile != null)
                        {
                            Utility.AppendValidatedField(validatedSet.ValidateEntityList, apxDataProfile);
                        }
                    }
                }
            }

            // The transfer records are sent unchanged together with the validate set.
            RadioSummary summary = ServerAccessor.RadioIdentityTransfer(radio.Uuid, transferRadioIdentityRecords, validatedSet);
            return summary;
        }

        /// <summary>
        /// Check the validation of importing an ASTRO Radio to override it.
        /// </summary>
        /// <param name="curDevice"></param>
        /// <param name="newDevice"></param>
        public override void CheckValidityForOverrideExistDevice(Radio curDevice, Radio newDevice)
        {
            // The base checks run first. The ASTRO compatibility check follows only when the
            // current device is not Discovered and both working codeplugs are APXCodeplugs.
            base.CheckValidityForOverrideExistDevice(curDevice, newDevice);
            if ((curDevice.RadioStatus != RadioStatus.Discovered)
                && (curDevice as APXRadio).WorkingCodeplug as APXCodeplug != null
                && (newDevice as APXRadio).WorkingCodeplug as APXCodeplug != null)
            {
                RadioFeatureOperationFactory.GetInstance().ValidateAstroCompatibility((curDevice as APXRadio).WorkingCodeplug as APXCodeplug, (newDevice as APXRadio).WorkingCodeplug as APXCodeplug, curDevice.ModelNumber);
            }
        }

        /// <summary>
        /// Add file suffix.
        /// </summary>
        /// <param name="filePath">file path.</param>
        /// <returns>New file path.</returns>
        public override string AddFileSuffix(string filePath)
        {
            // The suffix rule for exported ASTRO radios is applied by the feature operation.
            return RadioFeatureOperationFactory.GetInstance().AddFileSuffixForExportASTRORadio(filePath);
        }

        /// <summary>
        /// Build ValidateEntitySet of sequence data for ScheduleJob.
        /// It will consist of serveral ValidatedFields belong to EntitySet.
        /// </summary>
        /// <param name="radio">Radio.</param>
        /// <param name="currentCodeplug">Current Codeplug.</param>
        /// <param name="workingCodeplug">Working Codeplug.</param>
        /// <returns>ValidateEntitySet instance.</returns>
        public override ValidateEntitySet BuildValidateSetForScheduleJob(Radio radio, Codeplug currentCodeplug, Codeplug workingCodeplug)
        {
            // Extends the base set with the radio systems of the current codeplug. For the working
            // codeplug, DeviceOperation adds its ASTRO entries through the ref parameter before
            // the working codeplug's data profiles and radio systems are appended.
            ValidateEntitySet validateEntitySet = base.BuildValidateSetForScheduleJob(radio, currentCodeplug, workingCodeplug);

            if (currentCodeplug != null)
            {
                foreach (var radioSystem in (currentCodeplug as APXCodeplug).APXRadioSystems)
                {
                    Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, radioSystem);
                }
            }
            // Without a working codeplug, the set holds only the base entries plus any
            // current-codeplug systems.
            if (workingCodeplug != null)
            {
                ServiceContainer.Instance.DeviceOperation.BuildValidateSetForASTROScheduleJob(radio, currentCodeplug, workingCodeplug, ref validateEntitySet);

                APXCodeplug astroWorkingCodeplug = workingCodeplug as APXCodeplug;
                foreach (var dataProfile in astroWorkingCodeplug.APXDataProfiles)
                {
                    Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, dataProfile);
                }
                foreach (var zoneProfile in astroWorkingCodeplug.APXRadioSystems)
                {
                    Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, zoneProfile);
                }
            }

            return validateEntitySet;
        }

        #endregion
    }
}
