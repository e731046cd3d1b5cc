/*
 * Decides whether ASTRO radio operations may be offered for a selection of devices (querying a
 * radio update, upgrading), and whether single fields of radios, data profiles and systems may be
 * edited. Most field checks combine the same gates: CanCreateJob on the item's JobStatus, an
 * IsOutOfSync flag where null counts as in sync, and a rule from SharedConstrains fed with the
 * item's feature flags. Selection checks compare every device with the first one and return false
 * at the first mismatch. CheckValidateCanUpgrade chains several of those list checks with
 * short-circuit &&, so later checks run only when earlier ones pass. Service lookups go through
 * the shared _serviceContainer, which supplies RadioService and DeviceOperation.
 */
using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using SharedUtility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.LogUtility;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// this calss is used to validate all the validation included
    /// by all kinds of validations it declared in this class.
    /// </summary>
    public partial class ASTROUIValidationService : ValidationUIServiceBase, IASTROUIValidationService
    {
        #region IASTROUIValidationService
        /// <summary>
        /// Whether of the controller can be visible in the status
        /// </summary>
        /// <param name="selectedItems">exsit controllers</param>
        /// <returns>If can be visible, return true;Unless, return false</returns>
        public bool CanQueryUpdateRadio(IList<RadioBase> selectedItems)
        {
            // Copies the selection into a new list. The loop below indexes this list by the count
            // of selectedItems, which is the same count.
            IList<RadioBase> devices = selectedItems.Cast<RadioBase>().ToList();
            try
            {
                if (devices == null || (devices != null && devices.Count == 0))
                {
                    return false;
                }

                // The owner check casts every device to ASTRORadio. A non-ASTRO device throws
                // there, and the catch below turns that into false.
                if (!CheckDevicesHaveSameOwnerSysID(devices))
                {
                    return false;
                }

                // Every device must pass every condition, so one failing radio rejects the whole
                // selection. Example: with two radios where only the second lacks a
                // WorkingCodeplugUUID, the method returns false on the second pass.
                for (int i = 0; i < selectedItems.Count; i++)
                {
                    ASTRORadio radio = devices[i] as ASTRORadio;

                    // Requires an MVO and a JobStatus that allows a new job, and rejects
                    // out-of-sync radios. A null IsOutOfSync reads as false, so it does not block.
                    if (!LocalServiceUtility.HasMVO(radio) || !this.CanCreateJob(radio.JobStatus) || radio.IsOutOfSync.GetValueOrDefault())
                    {
                        return false;
                    }

                    if (!radio.WorkingCodeplugUUID.HasValue)
                    {
                        return false;
                    }

                    // Excludes radios whose purchased flash code and model number mark them as
                    // conventional only.
                    if (RadioFeatureOperationFactory.GetInstance().AstroCheckIsConvOnly(radio.AstroPurchasedFlashCode, radio.ModelNumber))
                    {
                        return false;
                    }

                    // The radio service is cast to IASTRORadioService to reach the ASTRO ASK
                    // check, which is fed the same flash code and model number as the check above.
                    if (!((IASTRORadioService)this._serviceContainer.RadioService).AstroCheckAskEnable(radio.AstroPurchasedFlashCode, radio.ModelNumber))
                    {
                        return false;
                    }

                    // Reads the loaded ASK list from DeviceOperation and does not depend on the
                    // current radio, so it gives the same answer on every pass. The method returns
                    // false unless an unlimited key is loaded.
                    if (!ASKUtility.CheckForUnlimitedKeyLoaded(this._serviceContainer.DeviceOperation.GetLoadedASKWithoutDefault(false)))
                    {
                        return false;
                    }
                }
            }
            catch
            {
                // Any exception from the casts or service calls makes the query unavailable
                // instead of reaching the UI.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the ASTRO 25 devices read.
        /// </summary>
        /// <param name="radioList">The radio list</param>
        /// <returns></returns>
        public bool CheckDevicesReadPerformedAndTheSameTemplate(IList<RadioBase> radioList)
        {
            // Null or empty lists fail early, which also guards the index 0 reads below.
            if (radioList == null || radioList.Count <= 0)
            {
                return false;
            }

            // The cast throws InvalidCastException if any radio in the list is not an ASTRORadio.
            List<ASTRORadio> radios = radioList.Cast<ASTRORadio>().ToList();
            List<string> templateNames = new List<string>();
            // The first radio decides which name is compared for the whole list: its TemplateName
            // if set, otherwise every radio's ConfigurationName. Example: if the first radio has
            // template "T1" and the second has an empty template, the loop below rejects the
            // second.
            if (!string.IsNullOrEmpty(radioList[0].TemplateName))
            {
                templateNames = radios.Select(item => item.TemplateName).ToList();
            }
            else
            {
                templateNames = radios.Select(item => item.ConfigurationName).ToList();
            }

            List<string> astroPurchasedFlashCode = radios.Select(item => item.AstroPurchasedFlashCode).ToList();

            if (templateNames == null || templateNames.Count == 0)
            {
                return false;
            }

            // Every name must be non-empty and equal to the first under ordinal, case-sensitive
            // comparison, so "Ab" and "ab" count as different.
            string result = templateNames[0];

            if (string.IsNullOrEmpty(result))
            {
                return false;
            }

            if (templateNames.Count > 1)
            {
                for (int i = 1; i < templateNames.Count; i++)
                {
                    if (string.IsNullOrEmpty(templateNames[i]))
                    {
                        return false;
                    }

                    if (!string.Equals(templateNames[i], result, StringComparison.Ordinal))
                    {
                        return false;
                    }
                }
            }
            // Each radio must report UpgradeAbility as true. A null value is treated the same as
            // false.
            List<bool?> upgradeAbilities = radios.Select(item => item.UpgradeAbility).ToList();

            if (upgradeAbilities.Count == 0)
            {
                return false;
            }

            foreach (bool? upgradeAbility in upgradeAbilities)
            {
                if (upgradeAbility == null || upgradeAbility == false)
                {
                    return false;
                }
            }

            // Purchased flash codes follow the same rule as the names: the first must be
            // non-empty, and every other code must match it exactly.
            string purchasedFlashCode = astroPurchasedFlashCode[0];

            if (string.IsNullOrEmpty(purchasedFlashCode))
            {
                return false;
            }

            if (astroPurchasedFlashCode.Count > 1)
            {
                for (int i = 1; i < astroPurchasedFlashCode.Count; i++)
                {
                    if (string.IsNullOrEmpty(astroPurchasedFlashCode[i]))
                    {
                        return false;
                    }

                    if (!string.Equals(astroPurchasedFlashCode[i], purchasedFlashCode, StringComparison.Ordinal))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the ASTRO 25 devices read.
        /// </summary>
        /// <param name="radioList">The radio list</param>
        /// <returns></returns>
        public bool CheckDevicesReadPerformed(IList<RadioBase> radioList)
        {
            // Every radio needs a model number before anything else is checked.
            if (radioList == null || radioList.Count <= 0 || radioList.Any(device => string.IsNullOrEmpty(device.ModelNumber)))
            {
                return false;
            }
            List<ASTRORadio> radios = radioList.Cast<ASTRORadio>().ToList();

            List<string> templateNames = radios.Select(item => item.TemplateName).ToList();
            List<string> configurationNames = radios.Select(item => item.ConfigurationName).ToList();
           
            // Rejects only when some template name is empty and some configuration name is also
            // empty; the two need not belong to the same radio. Example: radio A with both names
            // and radio B with only a configuration passes, because all configuration names are
            // set. Radio A with only a template and radio B with only a configuration fails. Names
            // are not compared across radios here.
            if (templateNames.Any(resTemplate => string.IsNullOrEmpty(resTemplate)) || templateNames.Count == 0)
            {
                if (configurationNames.Any(resConf => string.IsNullOrEmpty(resConf)) || configurationNames.Count == 0)
                {
                    return false;
                }
            }

            // Same UpgradeAbility rule as the template check: null or false on any radio fails.
            List<bool?> upgradeAbilities = radios.Select(item => item.UpgradeAbility).ToList();

            if (upgradeAbilities.Count == 0)
            {
                return false;
            }

            foreach (bool? upgradeAbility in upgradeAbilities)
            {
                if (upgradeAbility == null || upgradeAbility == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// check devices is the same model;if all the models ars same return true,otherwise return false
        /// </summary>
        /// <param name="selectedDevices">selected devices</param>
        private bool CheckDevicesIsTheSameModelNumber(IList<RadioBase> selectedDevices)
        {
            // Reads index 0 without a count check, so callers must pass at least one device.
            if (string.IsNullOrEmpty(selectedDevices[0].ModelNumber))
            {
                return false;
            }

            string currentModel = selectedDevices[0].ModelNumber;

            for (int i = 1; i < selectedDevices.Count; i++)
            {
                // Ignores case under the current culture, so "abc100" and "ABC100" count as the
                // same model, unlike the ordinal name comparisons above.
                if (!String.Equals(currentModel, selectedDevices[i].ModelNumber, StringComparison.CurrentCultureIgnoreCase))
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// check validations when the refresh main column text changed
        /// </summary>
        /// <param name="serialNumber">serial number</param>
        /// <returns>serial number valid return true;else return false</returns>
        private bool IsSerialNumberValid(string serialNumber)
        {
            if (serialNumber == null)
            {
                return false;
            }

            // Uppercases before the length check and before handing the value to DeviceOperation,
            // so the device-side check always sees upper case.
            serialNumber = serialNumber.ToUpper(CultureInfo.CurrentCulture);

            // Only exactly ten characters pass. "ABC123" fails here without calling the device
            // operation.
            if (serialNumber.Length != 10)
            {
                return false;
            }

            return _serviceContainer.DeviceOperation.IsSerialNumberValid(serialNumber);
        }

        /// <summary>
        /// Checks the ASK applicability.
        /// </summary>
        /// <param name="flashBytes">The flash bytes.</param>
        /// <returns></returns>
        private bool CheckASKFieldApplicability(byte[] flashBytes)
        {
            // Both flags stay false when the array is null or has fewer than five bytes, which
            // makes the method return false.
            bool astroSlot1FncInstalled = false;
            bool astroSlot2FncInstalled = false;

            if (flashBytes != null)
            {
                if (flashBytes != null && flashBytes.Length > 4)
                {
                    // Reads the fifth byte. The bit worth 8 sets the slot-1 flag and the bit worth
                    // 4 sets the slot-2 flag.
                    byte b = flashBytes[4];
                    astroSlot1FncInstalled = (b & 8) != 0;
                    astroSlot2FncInstalled = (b & 4) != 0;
                }
            }

            // True only when slot 1 is set and slot 2 is not. Example: a fifth byte of 0x08 gives
            // true, while 0x0C and 0x04 both give false.
            if (astroSlot1FncInstalled && !astroSlot2FncInstalled)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The alias is editable only when the radio is in sync, a job can be created, and the
        /// radio's alias enable value allows it.
        /// </summary>
        private bool ValidateRadioAliasEditable(ASTRORadio radio)
        {
            return (!radio.IsOutOfSync.GetValueOrDefault())
                && this.CanCreateJob(radio.JobStatus)
                && SharedConstrains.RadioAliasEditable(radio.RadioAliasEnable);
        }

        /// <summary>
        /// Uses the same sync and job gates, driven by the user login unit ID enable value.
        /// </summary>
        private bool ValidateUserLoginUnitIDEnable(ASTRORadio radio)
        {
            return (!radio.IsOutOfSync.GetValueOrDefault())
                && this.CanCreateJob(radio.JobStatus)
                && SharedConstrains.UserLoginUnitIDEnable(radio.UserLoginUnitIDEnable);
        }

        /// <summary>
        /// The OTAR ID also needs the shared OTAR rule to pass. That rule is fed both OTAR flags,
        /// AES enable, and SecureOperation (cast to the enum when present, otherwise null).
        /// MSOtarEnable must be explicitly false: a null compares unequal to false and blocks
        /// editing.
        /// </summary>
        private bool ValidateOtarIDEditable(ASTRORadio radio)
        {
            return (!radio.IsOutOfSync.GetValueOrDefault())
                && this.CanCreateJob(radio.JobStatus)
                && SharedConstrains.OtarIDEditable_7175(radio.OtarEnable,
                radio.ASTROOtarEnable,
                (radio.SecureOperation != null ? (SecureOperation)(radio.SecureOperation) : default(SecureOperation?)),
                radio.AESEnable)
                && (radio.MSOtarEnable == false);
        }

        /// <summary>
        /// Copies MSOtarEnable into IsMSOTAREnabled, mapping null to false.
        /// </summary>
        private void SetMSOtarTooltip(ASTRORadio radio)
        {
            if (radio.MSOtarEnable.GetValueOrDefault())
            {
                radio.IsMSOTAREnabled = true;
            }
            else
            {
                radio.IsMSOTAREnabled = false;
            }
        }

        /// <summary>
        /// VRID editing follows the DVRS hardware enable value, on top of the sync and job gates.
        /// </summary>
        private bool ValidateVRIDEditable(ASTRORadio radio)
        {
            return (!radio.IsOutOfSync.GetValueOrDefault())
                && this.CanCreateJob(radio.JobStatus)
                && SharedConstrains.DVRSHardwareEnable(radio.DVRSHardwareEnable);
        }

        /// <summary>
        /// The shared peer IP rule receives the Bluetooth enable value and the assignment type,
        /// cast to the enum when present, otherwise null.
        /// </summary>
        private bool ValidateBluetoothDUNPeerIPEditable(ASTRORadio radio)
        {
            return (!radio.IsOutOfSync.GetValueOrDefault())
                && this.CanCreateJob(radio.JobStatus)
                && SharedConstrains.BluetoothDUNPeerIPEditable(radio.BluetoothEnable,
                (radio.AssignmentType != null ? (BluetoothDunPeerIpAssignmentType)(radio.AssignmentType) : default(BluetoothDunPeerIpAssignmentType?)));
        }

        /// <summary>
        /// Besides the sync and job gates, subscriber IP editing here and friendly name editing
        /// below depend only on Bluetooth enable.
        /// </summary>
        private bool ValidateBluetoothDUNSubscriberIPEditable(ASTRORadio radio)
        {
            return (!radio.IsOutOfSync.GetValueOrDefault())
                && this.CanCreateJob(radio.JobStatus)
                && SharedConstrains.BluetoothDUNSubscriberIPEditable(radio.BluetoothEnable);
        }

        private bool ValidateBluetoothFriendlyNameEditable(ASTRORadio radio)
        {
            return (!radio.IsOutOfSync.GetValueOrDefault())
                && this.CanCreateJob(radio.JobStatus)
                && SharedConstrains.BluetoothFriendlyNameEditable(radio.BluetoothEnable);
        }

        /// <summary>
        /// Radios without an MVO need only a creatable job and sync. Radios with an MVO also need
        /// user name applicability, checked from model number, server-side purchased flash code and
        /// radio status. The firmware ID returned through fwId is not used.
        /// </summary>
        private bool ValidateUserNameEditable(ASTRORadio radio)
        {
            bool status = false;
            if (!LocalServiceUtility.HasMVO(radio)
                && this.CanCreateJob(radio.JobStatus))
            {
                if (!radio.IsOutOfSync.GetValueOrDefault())
                {
                    status = true;
                }
            }

            // The two branches exclude each other, so at most one of them sets status.
            if (LocalServiceUtility.HasMVO(radio))
            {
                string fwId;
                status = this.ValidateUserNameApplicability(radio.ModelNumber, radio.ServerSideASTROPurchasedFlashCode, radio.RadioStatus, out fwId)
                    && this.CanCreateJob(radio.JobStatus)
                    && !radio.IsOutOfSync.GetValueOrDefault();
            }

            return status;
        }

        private bool ValidateUserPINEditable(ASTRORadio radio)
        {
            return this.EditableAfterReadingAndUserPINEnable(radio);
        }

        /// <summary>
        /// Subscriber, peer and foreign IP editing use only the sync and job gates. This one
        /// accepts any RadioBase, not just ASTRO radios.
        /// </summary>
        private bool ValidateSubscriberIPEditable(RadioBase radio)
        {
            return (!radio.IsOutOfSync.GetValueOrDefault())
                && this.CanCreateJob(radio.JobStatus);
        }

        private bool ValidatePeerIPEditable(ASTRORadio radio)
        {
            return !radio.IsOutOfSync.GetValueOrDefault()
                && this.CanCreateJob(radio.JobStatus);
        }

        private bool ValidateForeignIPEditable(ASTRORadio radio)
        {
            return (!radio.IsOutOfSync.GetValueOrDefault())
                && this.CanCreateJob(radio.JobStatus);
        }

        private bool ValidateAskRequiredEditable(ASTRORadio radio)
        {
            return this.EditableAfterReadingFlashCode(radio);
        }

        /// <summary>
        /// Unlike the other Bluetooth checks, sync is not checked here. A null BluetoothEnable
        /// counts as enabled; only an explicit false blocks.
        /// </summary>
        private bool IsBluetoothFieldsEditable(ASTRORadio radio)
        {
            return (this.CanCreateJob(radio.JobStatus)
                && !(radio.BluetoothEnable == false));
        }

        /// <summary>
        /// Same two-branch logic as ValidateUserNameEditable, but MVO radios are checked for user
        /// PIN applicability.
        /// </summary>
        private bool EditableAfterReadingAndUserPINEnable(ASTRORadio radio)
        {
            bool status = false;
            if (!LocalServiceUtility.HasMVO(radio)
                && this.CanCreateJob(radio.JobStatus))
            {
                if (!radio.IsOutOfSync.GetValueOrDefault())
                {
                    status = true;
                }
            }

            if (LocalServiceUtility.HasMVO(radio))
            {
                string fwId;
                status = this.ValidateUserPINApplicability(radio.ModelNumber, radio.ServerSideASTROPurchasedFlashCode, radio.RadioStatus, out fwId)
                    && this.CanCreateJob(radio.JobStatus)
                    && !radio.IsOutOfSync.GetValueOrDefault();
            }

            return status;
        }

        /// <summary>
        /// Only MVO radios can pass; radios without an MVO always get false.
        /// </summary>
        private bool EditableAfterReadingFlashCode(ASTRORadio radio)
        {
            bool status = false;
            if (LocalServiceUtility.HasMVO(radio)
                && this.CanCreateJob(radio.JobStatus))
            {
                // Example: an in-sync radio with a creatable job and a server-side flash code
                // whose fifth byte is 0x08 is editable.
                if (!radio.IsOutOfSync.GetValueOrDefault()
                    && this.CheckASKFieldApplicability(radio.ServerSideASTROPurchasedFlashCode))
                {
                    status = true;
                }
            }

            return status;
        }

        #region  AD-ATM 
        /// <summary>
        /// Checks whether the Bluetooth DUN subscriber IP of the data profile is editable.
        /// </summary>
        /// <param name="dataProfile">dataProfile.</param>
        /// <returns></returns>
        private bool ValidateBluetoothDUNSubIPEditable(AstroDataProfile dataProfile)
        {
            bool retVal = false;
            if (this.IsEditable(dataProfile) && SharedConstrains.DataProfileBluetoothDUNSubIPApplicable(dataProfile.AutoGenerateIPs, dataProfile.BluetoothEnable, dataProfile.SystemType, dataProfile.NatEnable, dataProfile.PacketDataMode))
            {
                retVal = true;
            }
            return retVal;
        }
        /// <summary>
        /// Checks whether the subscriber IP and peer IP of the data profile are editable.
        /// </summary>
        /// <param name="dataProfile">dataProfile.</param>
        /// <returns></returns>
        private bool IsSubIpandPeerIPEditable(AstroDataProfile dataProfile)
        {
            bool retVal = false;
            if (this.IsEditable(dataProfile) && SharedConstrains.DataProfileSubIPandPeerIPEditable(dataProfile.AutoGenerateIPs, dataProfile.SystemType, dataProfile.NatEnable, dataProfile.PacketDataMode))
            {
                retVal = true;
            }
            return retVal;
        }
        /// <summary>
        /// Data profile editability starts from whether a job can be created for the profile's
        /// JobStatus. Every profile check in this region applies this first.
        /// </summary>
        private bool IsEditable(AstroDataProfile dataProfile)
        {
            return this.CanCreateJob(dataProfile.JobStatus);
        }
        /// <summary>
        /// Checks whether the air interface IP of the data profile is editable.
        /// </summary>
        /// <param name="dataProfile">dataProfile.</param>
        /// <returns></returns>
        private bool ValidateAirInterfaceIPEditable(AstroDataProfile dataProfile)
        {
            bool retVal = false;
            if (this.IsEditable(dataProfile) && SharedConstrains.AirInterfaceIPEditable(dataProfile.AutoGenerateIPs, dataProfile.SystemType))
            {
                retVal = true;
            }
            return retVal;
        }
        /// <summary>
        /// Checks the Bluetooth DUN Peer IP Editable.
        /// </summary>
        /// <param name="dataProfile">dataProfile.</param>
        /// <returns></returns>
        private bool ValidateBluetoothDUNPeerIPEditable(AstroDataProfile dataProfile)
        {
            bool retVal = false;
            if (this.IsEditable(dataProfile) && SharedConstrains.DataProfileBluetoothDUNPeerIPEditable(dataProfile.AutoGenerateIPs, dataProfile.BluetoothEnable, dataProfile.BluetoothDunPeerIpAssignmentType, dataProfile.SystemType, dataProfile.NatEnable, dataProfile.PacketDataMode))
            {
                retVal = true;
            }
            return retVal;
        }


        /// <summary>
        /// Validates system is editable
        /// </summary>
        /// <param name="sys">Selected Astro System</param>
        /// <returns>result</returns>
        private bool ValidateSystemEditable(AstroSystem sys)
        {
            return this.CanCreateJob(sys.JobStatus);
        }
        #endregion

        /// <summary>
        /// Check devices have same owner
        /// </summary>
        /// <param name="selectedDevices">selected devices</param>
        /// <returns>if thay are in one system return true;else return false</returns>
        private bool CheckDevicesHaveSameOwnerSysID(IList<RadioBase> selectedDevices)
        {
            // Hard cast on index 0, so the list must be non-empty and hold ASTRO radios.
            // CanQueryUpdateRadio checks the count before calling.
            ASTRORadio first = (ASTRORadio)selectedDevices[0];

            // The first device sets the reference values. A missing key type, a missing system ID,
            // or a system ID of 0 fails the whole selection.
            if (first.OwnerAdvKeyType == null || first.OwnerSystemId == null || first.OwnerSystemId == 0)
            {
                return false;
            }

            int ownerAdvKeyType = first.OwnerAdvKeyType.Value;
            int ownerSysId = first.OwnerSystemId.Value;

            for (int i = 1; i < selectedDevices.Count; i++)
            {
                ASTRORadio current = (ASTRORadio)selectedDevices[i];

                // Each other device must match both the key type and the system ID. Example: a
                // first device with (2, 100) and a second with (2, 101) gives false.
                if (ownerAdvKeyType != current.OwnerAdvKeyType.Value || ownerSysId != current.OwnerSystemId.Value)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// This method check validate can upgrade.
        /// </summary>
        /// <param name="radios">The selected devices.</param>
        /// <param name="isRefresh">Whether the check is for a refresh.</param>
        /// <returns></returns>
        private bool CheckValidateCanUpgrade(IList<RadioBase> radios, bool isRefresh)
        {
            // Wraps the incoming list in an ObservableCollection, so the checks below work on a
            // separate collection.
            ObservableCollection<RadioBase> devices = new ObservableCollection<RadioBase>(radios);

            if (devices == null || (devices != null && devices.Count == 0))
            {
                return false;
            }

            // The refresh path checks only that reads were performed, status and the secure MACE
            // type; names, flash codes, models and radio type are not compared across devices.
            if (isRefresh)
            {
                return CheckDevicesReadPerformed(devices)
                && CheckDevicesStatusCanUpgrade(devices)
                && !checkDevicesHasSecureMACE(devices);
            }
            else
            {
                // The full path also requires equal names and flash codes, the same model and one
                // radio type. Because && short-circuits, the template check runs before the
                // service calls in CheckDevicesIfOneTypeRadio.
                return CheckDevicesReadPerformedAndTheSameTemplate(devices)
                && CheckDevicesIsTheSameModel(devices)
                && CheckDevicesIfOneTypeRadio(devices)
                && CheckDevicesStatusCanUpgrade(devices)
                && !checkDevicesHasSecureMACE(devices);
            }
        }


        /// <summary>
        /// This will check if selected devices are of OneTypeRadio
        /// </summary>
        /// <param name="selectedDevices"></param>
        /// <returns>return true if both are same type else returns false</returns>
        private bool CheckDevicesIfOneTypeRadio(IList<RadioBase> selectedDevices)
        {
            if (selectedDevices == null || (selectedDevices != null && selectedDevices.Count == 0))
            {
                return false;
            }

            List<bool> sliceStatusLst = new List<bool>();

            // Queries the radio service once per distinct model number. Example: models M1, M1, M2
            // produce two IsFreon calls.
            foreach (string modelNumber in selectedDevices.Select(x => x.ModelNumber).Distinct())
            {
                bool isFreon = ((IASTRORadioService)_serviceContainer.RadioService).IsFreon(Server.EntityModel.ProductFamily.ASTRO25Subscriber, modelNumber);
                sliceStatusLst.Add(isFreon);

                // Stops as soon as the collected answers disagree. Example: M1 giving true and
                // then M2 giving false leaves two distinct values, so the method returns false.
                if (sliceStatusLst.Distinct().Count() != 1)
                {
                    return false;
                }
            }

            // At least one model was checked by this point, so a single distinct answer gives
            // true.
            return (sliceStatusLst.Distinct().Count() == 1);
        }

        /// <summary>
        /// This method check device has secure mace.
        /// </summary>
        /// <param name="selectedDevices">The selected devices.</param>
        /// <returns></returns>
        private bool checkDevicesHasSecureMACE(IList<RadioBase> selectedDevices)
        {
            bool retVal = false;
            // The cast throws if any device is not an ASTRORadio.
            List<ASTRORadio> radioItems = selectedDevices.Cast<ASTRORadio>().ToList();
            foreach (ASTRORadio item in radioItems)
            {
                // Compares against the secureMace resource string. The first match ends the loop
                // with true; an empty list returns false.
                if (item.MaceSecureHardwareType == Resources.secureMace)
                {
                    retVal = true;
                    break;
                }
                else
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        /// <summary>
        /// This method to Check Devices Status CanUpgrade
        /// </summary>
        /// <param name="selectedDevices">The selected devices.</param>
        /// <returns></returns>
        private bool CheckDevicesStatusCanUpgrade(IList<RadioBase> selectedDevices)
        {
            // Starts as false so that an empty list returns false.
            bool check = false;
            foreach (RadioBase item in selectedDevices)
            {
                // Each device must not be InvalidRadio, must allow a new job and must be in sync.
                // The first failing device sets false and ends the loop.
                if (item.RadioStatus != RadioStatus.InvalidRadio && CanCreateJob(item.JobStatus))
                {
                    if (!item.IsOutOfSync.GetValueOrDefault())
                    {
                        check = true;
                        continue;
                    }
                }

                check = false;
                break;


            }
            return check;
        }

        /// <summary>
        /// Validating whether given dcd version is latest
        /// </summary>
        /// <param name="dvrsFile">dcd file</param>
        /// <returns></returns>
        private bool isDCDVersionValid(ASTRODVRSFileDto dvrsFile)
        {
            // Int32.Parse throws on a null or non-numeric PackageVersion, and the exception
            // reaches the caller. Example: "3" gives true and "1" gives false.
            int version = Int32.Parse(dvrsFile.PackageVersion);

            return (version >= 2);
        }

        /// <summary>
        /// This class is used to compare the ModelNumber property.
        /// </summary>
        class ModelNumberComparer : IEqualityComparer<RadioBase>
        {
            /// <summary>
            /// Compare the two RadioBase's  model
            /// </summary>
            /// <param name="radio1">Radio 1</param>
            /// <param name="radio2">Radio 2</param>
            /// <returns></returns>
            public bool Equals(RadioBase radio1, RadioBase radio2)
            {
                // Two nulls count as equal. When only radio1 is null, the result is false.
                if (radio1 == null)
                {
                    return radio2 == null;
                }

                // Uses ordinal, case-sensitive string equality, unlike the case-insensitive
                // comparison in CheckDevicesIsTheSameModelNumber.
                return radio1.ModelNumber == radio2.ModelNumber;
            }

            /// <summary>
            /// Gets the hash code.
            /// </summary>
            /// <param name="radio">The radio.</param>
            /// <returns></returns>
            public int GetHashCode(RadioBase radio)
            {
                // Null radios hash to 0. Other radios hash on ModelNumber, so radios with equal
                // models land in the same bucket, consistent with Equals.
                if (radio == null)
                {
                    return 0;
                }

                return radio.ModelNumber.GetHashCode();
            }
        }
        #endregion
    }
}
