/*
 * Validates single-cell edits to ASTRO radio data against the radio's stored codeplug, checks
 * newly created radios, and decides whether bulk actions may run on a selection of radios. The
 * column validators for radio systems and data profiles first load the raw radio, either straight
 * from the service or through the RadioCache singleton. On a cache miss they fetch the radio once
 * and add it, so later edits to the same device reuse that entry. Next they confirm that the
 * edited row still exists and that its timestamp matches the row shown to the user. Only then do
 * they run field-specific checks and return field/value pairs for the caller to persist. A missing
 * radio or a stale row raises a CommonException, whereas a value that fails validation returns
 * false with a message. The bulk-action checks walk the selected radios and return false at the
 * first one that does not qualify.
 */
namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// data validation implementation service for ASTRO mode
    /// </summary>
    public partial class ASTROUIValidationService : ValidationUIServiceBase, IASTROUIValidationService
    {
        /// <summary>
        /// check if the edited radio system data is valid
        /// </summary>
        /// <param name="oldSystem">old data</param>
        /// <param name="editedFieldName">the field name edited by user</param>
        /// <param name="newValue">new data edited by user</param>
        /// <param name="needCache">indicator it needs cache the model object</param>
        /// <param name="fieldValues">the fields and values change list</param>
        /// <param name="validateRadio">validated result</param>
        /// <param name="error">error message if validate failed</param>
        /// <returns>true if valid</returns>
        public bool ValidateWhenEditRadioSystemColumn(AstroSystem oldSystem, string editedFieldName, object newValue, bool needCache, out IList<KeyValuePair<RadioSystemFieldType, object>> fieldValues, out Radio validateRadio, out string error)
        {
            // All three outs are reset first, so any early return leaves fieldValues and
            // validateRadio null unless a branch below assigns them.
            error = string.Empty;
            fieldValues = null;
            validateRadio = null;

            // Edits are applied to a copy of the incoming system, so oldSystem keeps the original
            // values for comparisons such as the unchanged-comment check.
            AstroSystem newSystem = new AstroSystem();
            newSystem.CopyFrom(oldSystem);
            switch (editedFieldName)
            {
                // This case always returns inside its own block, so the shared radio-loading code
                // after the switch is reached only from the Comments case.
                case "RadioID":
                {
                    if (newValue == null)
                    {
                        newSystem.RadioID = null;
                    }
                    else
                    {
                        try
                        {
                            string strValue = newValue.ToString();
                            // The hex form is recognised case-insensitively. For example, "0x1A"
                            // is parsed in base 16 to 26, while "123" goes through the decimal
                            // path to 123. Convert.ToInt32 with base 16 accepts the 0x prefix
                            // itself.
                            if (strValue.ToUpperInvariant().StartsWith("0X", StringComparison.Ordinal))
                            {
                                newSystem.RadioID = Convert.ToInt32(strValue, 16);
                            }
                            else
                            {
                                // Text that is not a valid integer, or that overflows Int32 such
                                // as "99999999999", throws here. The catch turns that into the
                                // format error instead of letting it propagate.
                                newSystem.RadioID = Convert.ToInt32(strValue, CultureInfo.InvariantCulture);
                            }
                        }
                        catch
                        {
                            // The format of the radio ID is inconsistent with the configuration of the radio ID type.
                            error = Resources.Error_RadioID_Format;
                        }
                    }

                    if (string.IsNullOrEmpty(error))
                    {
                        // With caching, the device's raw radio is fetched only on a miss and then
                        // read back from the cache, so repeated edits on one device reuse a single
                        // loaded radio.
                        if (needCache)
                        {
                            if (RadioCache.Instance.GetCachedRadio(newSystem.DeviceID.Value) == null)
                            {
                                RadioCache.Instance.Add(newSystem.DeviceID.Value, this._serviceContainer.AstroSystemService.GetASTRORadioRawData(newSystem.DeviceID.Value, false));
                            }

                            validateRadio = RadioCache.Instance.GetCachedRadio(newSystem.DeviceID.Value);
                        }
                        else
                        {
                            validateRadio = this._serviceContainer.AstroSystemService.GetASTRORadioRawData(newSystem.DeviceID.Value, false);
                        }

                        // A device that cannot be loaded is treated as an exceptional state and
                        // throws, rather than being reported as an ordinary validation failure.
                        if (validateRadio == null)
                        {
                            throw new CommonException(CommonErrorCode.ASTRO_DeviceNoExistForEditTemplate, Resources.RMC_DeviceNoExistForEditTemplate);
                        }

                        // When the radio has no working codeplug, the ID check is skipped
                        // entirely. The method then returns true with fieldValues still null, so
                        // nothing is reported for persisting.
                        if (validateRadio.WorkingCodeplug != null)
                        {
                            APXCodeplug codeplug = validateRadio.WorkingCodeplug as APXCodeplug;
                            var radioSystems = codeplug.APXRadioSystems.Where(p => p.Uuid.Equals(newSystem.ID)).ToList();
                            // If the system is not found in the working codeplug and the working
                            // codeplug carries a change indicator, the current codeplug is
                            // searched instead. Later steps then validate against whichever
                            // codeplug matched.
                            if (radioSystems.Count == 0)
                            {
                                if (validateRadio.WorkingCodeplug.ChangeIndicator.HasValue)
                                {
                                    codeplug = validateRadio.CurrentCodeplug as APXCodeplug;
                                    radioSystems = codeplug.APXRadioSystems.Where(p => p.Uuid.Equals(newSystem.ID)).ToList();
                                }
                            }

                            if (radioSystems != null && radioSystems.Count > 0)
                            {
                                var radioSystem = radioSystems[0];
                                // A timestamp mismatch means the stored row differs from the
                                // version the user edited. The edit is rejected as a failed update
                                // instead of overwriting that newer data.
                                if (!Utility.CompareTimeStamp(radioSystem.Timestamp, newSystem.RadioSystemTimestamp))
                                {
                                    throw new CommonException(CommonErrorCode.ASTRO_DBUpdateFailException);
                                }

                                // The candidate ID is written onto the matched codeplug system
                                // before validation, so ValidateRadioIDWhenEdit sees the codeplug
                                // as it would look after the edit.
                                radioSystem.RadioId = newSystem.RadioID;

                                // On failure, error is filled by the validator and fieldValues
                                // stays null. The return below then yields false.
                                if (this.ValidateRadioIDWhenEdit(radioSystem, codeplug, validateRadio.ModelNumber, out error))
                                {
                                    fieldValues = new List<KeyValuePair<RadioSystemFieldType, object>>() { new KeyValuePair<RadioSystemFieldType, object>(RadioSystemFieldType.RadioId, newSystem.RadioID) };
                                }
                            }
                            else
                            {
                                // Reaching this point means the system exists in neither codeplug
                                // that was searched. The row is treated as gone and the edit fails
                                // like a stale update.
                                throw new CommonException(CommonErrorCode.ASTRO_DBUpdateFailException);
                            }
                        }
                    }

                    return string.IsNullOrEmpty(error);
                }

                case "Comments":
                {
                    if (newValue == null)
                    {
                        newSystem.Comments = null;
                    }
                    else
                    {
                        try
                        {
                            // The direct string cast throws for a non-string value, and the catch
                            // below reports that as "Invalid Comment". Surrounding whitespace is
                            // trimmed before any comparison.
                            newValue = ((string)newValue).Trim();
                            newSystem.Comments = newValue.ToString();
                            // An edit that only adds or removes surrounding spaces compares equal
                            // to the stored comment after trimming. It returns true immediately,
                            // with no field change and no radio loaded.
                            if (string.Equals(oldSystem.Comments, newValue as string, StringComparison.Ordinal))
                            {
                                return true;
                            }
                            else
                            {
                                fieldValues = new List<KeyValuePair<RadioSystemFieldType, object>>() { new KeyValuePair<RadioSystemFieldType, object>(RadioSystemFieldType.Comments, newSystem.Comments) };
                            }
                        }
                        catch (Exception)
                        {
                            error = "Invalid Comment";
                        }
                    }
                    break;
                }

                // Columns other than RadioID and Comments need no validation here and are accepted
                // unchanged.
                default:
                    return true;
            }

            // Only a changed comment reaches this point. The radio is still loaded so the caller
            // receives validateRadio, and an unknown device still throws.
            if (string.IsNullOrEmpty(error))
            {
                if (needCache)
                {
                    if (RadioCache.Instance.GetCachedRadio(newSystem.DeviceID.Value) == null)
                    {
                        RadioCache.Instance.Add(newSystem.DeviceID.Value, this._serviceContainer.AstroSystemService.GetASTRORadioRawData(newSystem.DeviceID.Value, false));
                    }

                    validateRadio = RadioCache.Instance.GetCachedRadio(newSystem.DeviceID.Value);
                }
                else
                {
                    validateRadio = this._serviceContainer.AstroSystemService.GetASTRORadioRawData(newSystem.DeviceID.Value, false);
                }

                if (validateRadio == null)
                {
                    throw new CommonException(CommonErrorCode.ASTRO_DeviceNoExistForEditTemplate, Resources.RMC_DeviceNoExistForEditTemplate);
                }
            }

            return string.IsNullOrEmpty(error) ? true : false;
        }

        /// <summary>
        /// validate data profile column edit
        /// </summary>
        /// <param name="oldDataProfile">old data</param>
        /// <param name="editedFieldName">the field name edited by user</param>
        /// <param name="newValue">new data edited by user</param>
        /// <param name="needCache">indicator it needs cache the model object</param>
        /// <param name="fieldValues">the fields and values change list</param>
        /// <param name="validateRadio">validated result</param>
        /// <param name="error">error messages if validate failed</param>
        /// <returns>boolean</returns>
        public bool ValidateWhenEditRadioDataProfileColumn(AstroDataProfile oldDataProfile, string editedFieldName, object newValue, bool needCache, out IList<KeyValuePair<ProfileFieldType, object>> fieldValues, out Radio validateRadio, out string error)
        {
            // Validators for the paired IP fields report problems into the errors dictionary,
            // whereas the air-interface check writes error directly. Both sources are merged at
            // the end.
            bool ret = true;
            error = string.Empty;
            fieldValues = null;
            Dictionary<string, string> errors = new Dictionary<string, string>();
            // The profile is cloned and its Validator is cleared, so edits and any validator
            // adjustments apply only to the copy and never to the caller's row.
            AstroDataProfile newDataProfile = (AstroDataProfile)oldDataProfile.Clone();
            newDataProfile.Validator = null;
            // Unlike the radio-system path, this path loads the radio through RadioService with
            // true and keeps it only when it is an APXRadio. Any other radio type therefore
            // becomes null and is rejected below.
            if (needCache)
            {
                if (RadioCache.Instance.GetCachedRadio(newDataProfile.DeviceID.Value) == null)
                {
                    RadioCache.Instance.Add(newDataProfile.DeviceID.Value, this._serviceContainer.RadioService.GetRadioRawData(newDataProfile.DeviceID.Value, true) as APXRadio);
                }

                validateRadio = RadioCache.Instance.GetCachedRadio(newDataProfile.DeviceID.Value);
            }
            else
            {
                validateRadio = this._serviceContainer.RadioService.GetRadioRawData(newDataProfile.DeviceID.Value, true) as APXRadio;
            }

            if (validateRadio == null)
            {
                throw new CommonException(CommonErrorCode.ASTRO_ProfileInconsistence);
            }

            // The profile must exist in the working codeplug with a timestamp that matches the
            // edited copy. Otherwise another change has happened since the row was read, and the
            // edit throws instead of validating stale data.
            var workingDataProfile = ((APXCodeplug)validateRadio.WorkingCodeplug).APXDataProfiles.Where(p => p.Uuid.Equals(newDataProfile.AstroDataProfileID)).FirstOrDefault();
            if (workingDataProfile == null || !Utility.CompareTimeStamp(workingDataProfile.Timestamp, newDataProfile.DataProfileTimestamp))
            {
                throw new CommonException(CommonErrorCode.ASTRO_DBUpdateFailException);
            }

            switch (editedFieldName)
            {
                // Each IP column is handled both under its stored name and under its display name
                // ending in ForGUI, so edits from either binding take the same path.
                case "SubscriberIP":
                case "SubscriberIPForGUI":
                {
                    newDataProfile.SubscriberIP = newValue as string;

                    var codeplug = validateRadio.WorkingCodeplug as APXCodeplug;
                    // Both subscriber and peer IP are returned because the validator checks the
                    // pair together. fieldValues carries both values as they stand on the copy
                    // after validation.
                    if (this.ValidateSubscriberIPAndRelatedIPsWhenEdit(newDataProfile, codeplug.SubscriberIP, errors))
                    {
                        fieldValues = new List<KeyValuePair<ProfileFieldType, object>>() { new KeyValuePair<ProfileFieldType, object>(ProfileFieldType.SubscriberIP, newDataProfile.SubscriberIP), new KeyValuePair<ProfileFieldType, object>(ProfileFieldType.PeerIP, newDataProfile.PeerIP) };
                    }

                    break;
                }

                case "PeerIPForGUI":
                case "PeerIP":
                {
                    newDataProfile.PeerIP = newValue as string;

                    var codeplug = validateRadio.WorkingCodeplug as APXCodeplug;
                    if (this.ValidatePeerIPAndRelatedIPsWhenEdit(newDataProfile, codeplug.SubscriberIP, errors))
                    {
                        fieldValues = new List<KeyValuePair<ProfileFieldType, object>>() { new KeyValuePair<ProfileFieldType, object>(ProfileFieldType.SubscriberIP, newDataProfile.SubscriberIP), new KeyValuePair<ProfileFieldType, object>(ProfileFieldType.PeerIP, newDataProfile.PeerIP) };
                    }

                    break;
                }

                case "BluetoothDUNPeerIP":
                case "BluetoothDUNPeerIPForGUI":
                {
                    newDataProfile.BluetoothDUNPeerIP = newValue as string;
                    // The Bluetooth DUN validators receive only the profile copy, without any
                    // codeplug-level IP. They return both DUN addresses as a pair, in the same way
                    // as the subscriber and peer IPs above.
                    if (this.ValidateBluetoothDUNPeerIPAndRelatedIPsWhenEdit(newDataProfile, errors))
                    {
                        fieldValues = new List<KeyValuePair<ProfileFieldType, object>>() { new KeyValuePair<ProfileFieldType, object>(ProfileFieldType.BluetoothDUNPeerIP, newDataProfile.BluetoothDUNPeerIP), new KeyValuePair<ProfileFieldType, object>(ProfileFieldType.BluetoothDUNSubscriberIP, newDataProfile.BluetoothDUNSubscriberIP) };
                    }

                    break;
                }

                case "BluetoothDUNSubscriberIP":
                case "BluetoothDUNSubscriberIPForGUI":
                {
                    newDataProfile.BluetoothDUNSubscriberIP = newValue as string;
                    if (this.ValidateBluetoothDUNSubscriberIPAndRelatedIPsWhenEdit(newDataProfile, errors))
                    {
                        fieldValues = new List<KeyValuePair<ProfileFieldType, object>>() { new KeyValuePair<ProfileFieldType, object>(ProfileFieldType.BluetoothDUNPeerIP, newDataProfile.BluetoothDUNPeerIP), new KeyValuePair<ProfileFieldType, object>(ProfileFieldType.BluetoothDUNSubscriberIP, newDataProfile.BluetoothDUNSubscriberIP) };
                    }

                    break;
                }

                case "AirInterfaceIP":
                case "AirInterfaceIPForGUI":
                {
                    newDataProfile.AirInterfaceIP = newValue as string;
                    APXCodeplug codeplug = validateRadio.WorkingCodeplug as APXCodeplug;
                    // The air-interface address is checked against the codeplug-level peer and
                    // subscriber IPs. This validator reports through error directly rather than
                    // through the errors dictionary.
                    if (this.ValidateAirInterfaceIP(newDataProfile, codeplug.PeerIP, codeplug.SubscriberIP, out error))
                    {
                        fieldValues = new List<KeyValuePair<ProfileFieldType, object>>() { new KeyValuePair<ProfileFieldType, object>(ProfileFieldType.AirInterfaceIP, newDataProfile.AirInterfaceIP) };
                    }

                    break;
                }
            }

            // The dictionary is consulted only when no direct error exists. When several entries
            // are non-empty, each overwrites the previous one, so the last non-empty message in
            // enumeration order is the one returned.
            if (string.IsNullOrEmpty(error))
            {
                foreach (var item in errors)
                {
                    if (!string.IsNullOrEmpty(item.Value))
                    {
                        error = item.Value;
                    }
                }
            }

            if (!string.IsNullOrEmpty(error))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// if edit OTAR profiles cross two radio system, return false
        /// </summary>
        /// <param name="otarProfile">the otar profile</param>
        /// <param name="validateRadio">raw radio</param>
        /// <param name="editedFieldName">edited field</param>
        /// <param name="isEditable">can edit</param>
        /// <param name="error">error content</param>
        /// <returns>otar profile can edit or not</returns>
        public bool ValidateWhenEditOTARProfilesCross(ASTROOtarProfile otarProfile, Radio validateRadio, string editedFieldName, bool isEditable, out string error)
        {
            error = string.Empty;
            // The cross-profile check is wanted only when the OtarID column itself is being edited
            // and a value is present. Edits to other columns still go through the range check
            // below.
            var beditOtarId = editedFieldName == "OtarID" && otarProfile.OtarID.HasValue ? true : false;
            // The valid OTAR ID range is 1 to 9999998. For example, 0 and 9999999 both fail, and
            // so does a missing ID, whichever column was edited.
            if (!otarProfile.OtarID.HasValue || (otarProfile.OtarID.Value <= 0 || otarProfile.OtarID.Value >= 9999999))
            {
                beditOtarId = false;
                error = Resources.Error_InvalidOTARId;
            }

            if (isEditable && beditOtarId)
            {
                // Independent-list profiles may carry their own ID. All non-independent profiles
                // must share a single OTAR ID.
                if (!otarProfile.IndependentList.GetValueOrDefault())
                {
                    var apxCodeplug = validateRadio.WorkingCodeplug as APXCodeplug;
                    // Other profiles are matched by profile name, so the profile being edited is
                    // excluded and its new ID is added separately below.
                    var orgOtars = apxCodeplug.APXOtarProfiles.Where(p => !p.IndependentList.GetValueOrDefault() && !p.Profile.Equals(otarProfile.OtarProfileName)).Select(p => p.OtarID).Distinct();
                    // A distinct count above one means the new ID disagrees with the shared one.
                    // For example, others {5} with a new value of 5 gives a count of 1 and passes,
                    // while a new value of 7 gives {5, 7} and fails. A null ID among the other
                    // profiles also counts as its own value.
                    if (orgOtars.Concat(new int?[] { otarProfile.OtarID }).Distinct().Count() > 1)
                    {
                        beditOtarId = false;
                        error = Resources.ResourceManager.GetString("Error_OTARID_Profiles_Inconsistent");
                    }
                }
            }

            // The result depends only on whether any error was set, so a range error also makes
            // this return false even when the cross-profile check was skipped.
            if (!string.IsNullOrEmpty(error))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// if OtarProfile OtarID is changed, it cannot be changed when radio job status is in progress
        /// </summary>
        /// <param name="validateRadio">radio</param>
        /// <param name="editedFieldName">which field has been edited</param>
        /// <param name="newValue">the new value</param>
        /// <param name="otarProfileUI">otar profile ui object</param>
        /// <param name="fillUpDownActive">UpDown if active</param>
        /// <param name="error">out error message</param>
        /// <returns>true if valid</returns>
        public bool ValidateWhenEditOTARProfile(APXRadio validateRadio, string editedFieldName, object newValue, ASTROOtarProfile otarProfileUI, bool fillUpDownActive, out string error)
        {
            error = string.Empty;
            // Only OtarID edits are checked. All other columns pass straight through.
            if (editedFieldName == "OtarID")
            {
                if (newValue == null)
                {
                    error = Resources.ResourceManager.GetString("Error_OTARID_Empty");
                    return false;
                }
                else if (fillUpDownActive)
                {
                    int otarIdValue = Convert.ToInt32(newValue);
                    if (otarIdValue <= 0 || otarIdValue >= 9999999)
                    {
                        error = Resources.ResourceManager.GetString("Constrain_InvalidOTARId");
                        return false;
                    }
                }

                // The stored ID is looked up by profile name in the working codeplug.
                // FirstOrDefault yields null when no profile matches, which leads to the exception
                // below.
                int? otarIDValue = (validateRadio.WorkingCodeplug as APXCodeplug).APXOtarProfiles.Where(p => p.Profile.Equals(otarProfileUI.OtarProfileName)).Select(p => p.OtarID).FirstOrDefault();

                // The edit is allowed only when the radio has no last job or that job's status
                // still permits creating a job. In other words, a job that is in progress blocks
                // the change.
                if (validateRadio.LastJob == null || this.CanCreateJob(validateRadio.LastJob.JobStatus))
                {
                    // Without the up-down control, the stored ID must still equal the ID the UI
                    // shows, so a value changed elsewhere meanwhile is detected. With the control
                    // active, the stored ID only needs to exist.
                    if (otarIDValue.HasValue && (fillUpDownActive || otarIDValue == otarProfileUI.OtarID))
                    {
                        return true;
                    }
                }

                // Every path through an OtarID edit that does not return above ends here. A
                // blocking job, a missing profile and a mismatched stored ID are all reported as a
                // failed update rather than as false.
                throw new CommonException(CommonErrorCode.ASTRO_DBUpdateFailException);
            }

            return true;
        }

        /// <summary>
        /// validate if the newly created radio object is valid
        /// </summary>
        /// <param name="radio">the radio</param>
        /// <param name="error">out error message</param>
        /// <returns>true false</returns>
        public override bool ValidateNewRadio(RadioBase radio, out string error)
        {
            // A null radio or any type other than ASTRORadio fails with an empty message. The
            // checks below run in a fixed order and stop at the first failure, whose message is
            // returned.
            if (radio != null && radio is ASTRORadio)
            {
                ASTRORadio radioObject = radio as ASTRORadio;
                if (!this.ValidateSerialNumber(radioObject.SerialNumber, out error))
                {
                    return false;
                }

                if (!this.ValidatePassWord(radioObject.PassWord, out error))
                {
                    return false;
                }

                if (!this.ValidateForeignIP(radioObject.ForeignIP, out error))
                {
                    return false;
                }

                if (!this.ValidateRadioAlias(radioObject.RadioAlias, out error))
                {
                    return false;
                }

                if (!this.ValidateOTARID(radioObject, out error))
                {
                    return false;
                }

                if (!this.ValidateDeviceVRID(radioObject, out error, false))
                {
                    return false;
                }

                if (!ValidateUserName(radioObject.UserName, radioObject.UserNameDisplayTextSize, out error))
                {
                    return false;
                }

                // The PIN is optional, so it is validated only when one is entered.
                if (!string.IsNullOrEmpty(radioObject.UserPIN) && !this.ValidateUserPIN(radioObject.UserPIN, out error))
                {
                    return false;
                }

                if (!ValidateUserLoginUnitID(radioObject.UserLoginUnitID, radioObject.UserLoginUnitIDTextSize, out error))
                {
                    return false;
                }

                // The four IP fields are validated one at a time, and each error message is
                // prefixed with its field label so the user can tell which address failed.
                if (!this.ValidateDeviceIP(radioObject.SubscriberIP, out error))
                {
                    error = Resources.RMC_SubscriberIP + " " + error;
                    return false;
                }

                if (!this.ValidateDeviceIP(radioObject.PeerIP, out error))
                {
                    error = Resources.RMC_PeerIP + " " + error;
                    return false;
                }

                if (!this.ValidateDeviceIP(radioObject.BluetoothDUNSubscriberIP, out error))
                {
                    error = Resources.RMC_BluetoothDUNSubscriberIP + " " + error;
                    return false;
                }

                if (!this.ValidateDeviceIP(radioObject.BluetoothDUNPeerIP, out error))
                {
                    error = Resources.RMC_BluetoothDUNPeerIP + " " + error;
                    return false;
                }

                // Once each address is valid on its own, the group check validates them together
                // along with the Bluetooth enable flag.
                if (!this.ValidateDeviceIPGroup(radioObject.PeerIP, radioObject.SubscriberIP, radioObject.BluetoothDUNPeerIP, radioObject.BluetoothDUNSubscriberIP, radioObject.BluetoothEnable, out error))
                {
                    return false;
                }

                if (!this.ValidateDeviceBluetoothFriendlyName(radioObject.BluetoothFriendlyName, out error))
                {
                    return false;
                }

                return true;
            }
            else
            {
                error = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// If user can upgrade codeplug version
        /// </summary>
        /// <param name="selectedItems">selected items</param>
        /// <returns>bool</returns>
        public bool CanUpgradeCodeplugVersion(IList<RadioBase> selectedItems)
        {
            // An empty or missing selection can never be upgraded.
            if (selectedItems == null || selectedItems.Count == 0)
            {
                return false;
            }

            foreach (var si in selectedItems)
            {
                ASTRORadio ar = si as ASTRORadio;
                // Every selected radio must allow a new job, have a known codeplug version and not
                // be out of sync. A null IsOutOfSync counts as in sync.
                if (!CanCreateJob(ar.JobStatus))
                {
                    return false;
                }

                if (string.IsNullOrEmpty(ar.CodeplugVersion))
                {
                    return false;
                }

                if (ar.IsOutOfSync == true)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// If user can flash port
        /// </summary>
        /// <param name="selectedItems">selected items</param>
        /// <returns>bool</returns>
        public bool CanFlashPort(IList<RadioBase> selectedItems)
        {
            if (selectedItems == null || selectedItems.Count == 0)
            {
                return false;
            }

            try
            {
                // Flashing additionally requires all selected devices to share one model number.
                // Any exception thrown by either check is treated as not allowed.
                return this.CheckValidateCanUpgrade(selectedItems, false) && this.CheckDevicesIsTheSameModelNumber(selectedItems);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// If user can upgrade firmware
        /// </summary>
        /// <param name="selectedItems">selected items</param>
        /// <returns>bool</returns>
        public bool CanUpgradeFirmware(IList<RadioBase> selectedItems)
        {
            // This method has no empty-selection guard of its own, so the outcome for a null or
            // empty list depends on CheckValidateCanUpgrade. An exception from it yields false.
            try
            {
                return this.CheckValidateCanUpgrade(selectedItems, true);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// If user can select MVO
        /// </summary>
        /// <param name="selectedItems">selected items</param>
        /// <returns>bool</returns>
        public bool CanSelectMVO(IList<RadioBase> selectedItems)
        {
            if (selectedItems == null || selectedItems.Count == 0)
            {
                return false;
            }

            foreach (var si in selectedItems)
            {
                var ar = si as ASTRORadio;
                // A selected item that is not an ASTRORadio disqualifies the whole selection.
                if (ar == null)
                {
                    return false;
                }

                if (!this.CanCreateJob(ar.JobStatus))
                {
                    return false;
                }

                if (ar.IsOutOfSync == true)
                {
                    return false;
                }

                // A radio that already has a model number, a codeplug version and a purchased
                // flash code blocks the selection. MVO is allowed only while at least one of these
                // three values is missing on every selected radio.
                if (!string.IsNullOrEmpty(ar.ModelNumber)
                    && !string.IsNullOrEmpty(ar.CodeplugVersion)
                    && !string.IsNullOrEmpty(ar.AstroPurchasedFlashCode))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
