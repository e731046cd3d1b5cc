/*
 * Checks one edited column of an ASTRO radio and, when the new value is accepted, reports which
 * device fields to write and with what values. The method clones the old device, applies the new
 * value to the clone, and returns true early when the value did not change. Otherwise it runs
 * checks for that field. Several cases reload the stored radio and compare timestamps, throwing
 * when another user changed it first. Errors come back through the error out-parameter, set
 * directly or collected in a dictionary by the IP helpers, and the result is false whenever an
 * error string remains.
 */
using System;
using System.Collections.Generic;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// ASTROUIValidationService
    /// </summary>
    public partial class ASTROUIValidationService : ValidationUIServiceBase, IASTROUIValidationService
    {
        /// <summary>
        /// When editing radio, validate the device
        /// </summary>
        public override bool ValidateWhenEditRadioColumn(RadioBase oldDevice, object newValue, string editedFieldName, out IList<KeyValuePair<DeviceFieldType, object>> fieldValues, out Radio validateRadio, out string error)
        {
            // isValidate is never changed inside the switch; it only becomes false at the end,
            // when an error string is left over.
            bool isValidate = true;
            // The IP helpers called below record their messages here instead of in error. After
            // the switch, if no error was set directly, a non-empty value from this dictionary
            // becomes the error.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Starting with an empty error and null fieldValues means an early "return true" for
            // an unchanged value yields no field updates and no message.
            error = string.Empty;
            fieldValues = null;
            // Each case applies the new value to this clone and compares it with oldDevice, so
            // oldDevice must stay untouched for the unchanged-value checks to work.
            ASTRORadio uiRadio = (ASTRORadio)oldDevice.Clone();
            uiRadio.Validator = null;
            // The conversion runs before any edit is applied, so validateRadio holds the old
            // values unless a case replaces it with freshly loaded raw data.
            validateRadio = ModelConverter.ToServerModel(uiRadio);

            // Worked out from the original device and passed to the IP helpers and the UserPIN
            // case.
            bool isIntergrated = LocalServiceUtility.IsIntegrated(oldDevice);

            // Several fields arrive under two names, such as "PeerIP" and "PeerIPForGUI", and both
            // names share one case. A field name with no case leaves error empty, so the method
            // returns true with fieldValues null.
            switch (editedFieldName)
            {
                #region Bluetooth

                case "BluetoothDUNSubscriberIP":
                case "BluetoothDUNSubscriberIPForGUI":
                    uiRadio.BluetoothDUNSubscriberIP = newValue as string;
                    // An unchanged value returns true at once, with fieldValues null and no
                    // lookups done.
                    if ((oldDevice as ASTRORadio).BluetoothDUNSubscriberIP == uiRadio.BluetoothDUNSubscriberIP)
                    {
                        return true;
                    }
                    // When IsValidCloneEnabledIP rejects the address, the case stops with the
                    // CloneEnabledIPReserved message before any data is loaded.
                    if (!IsValidCloneEnabledIP(uiRadio.BluetoothDUNSubscriberIP))
                    {
                        error = Resources.CloneEnabledIPReserved;
                        break;
                    }

                    // The result is cast with "as APXRadio", so a missing radio and a radio of
                    // another type both end up null and raise ErrCarryParamsNull.
                    validateRadio = _serviceContainer.RadioService.GetRadioRawData(uiRadio.DeviceUuid, true) as APXRadio;
                    if (validateRadio == null)
                    {
                        throw new CommonException(CommonErrorCode.ErrCarryParamsNull);
                    }
                    else if (uiRadio.CodeplugTimestamp != null)
                    {
                        // In this case a stored radio with no working codeplug skips the timestamp
                        // comparison. A UI radio whose CodeplugTimestamp is null is treated as
                        // changed by another user.
                        if (validateRadio.WorkingCodeplug != null && !CommonBase.Utility.Utility.CompareTimeStamp(validateRadio.WorkingCodeplug.Timestamp, uiRadio.CodeplugTimestamp))
                        {
                            throw new CommonException(CommonErrorCode.ErrCodeplugChangedByOtherUser);
                        }
                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.ErrCodeplugChangedByOtherUser);
                    }

                    #region ValidateCount

                    // The data profiles come from the stored working codeplug, not the UI copy.
                    // They stay null when that codeplug is not an APXCodeplug, and the helper then
                    // receives null.
                    List<APXDataProfile> APXDataProfiles = null;
                    APXCodeplug wCodeplug = validateRadio.WorkingCodeplug as APXCodeplug;
                    if (wCodeplug != null)
                    {
                        APXDataProfiles = wCodeplug.APXDataProfiles;
                    }

                    // On failure the helper's message sits in dic, and the break hands it to the
                    // dictionary scan after the switch.
                    if (!ValidateDeviceBluetoothDUNSubscriberIPAndRelatedIPsWhenEdit(uiRadio, APXDataProfiles, dic, isIntergrated))
                    {
                        break;
                    }

                    // Both Bluetooth DUN addresses are returned even though only one was edited:
                    // the new subscriber IP plus the clone's current peer IP.
                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.BT_DUNSubscriberIP, uiRadio.BluetoothDUNSubscriberIP),
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.BT_DUNPeerIP, uiRadio.BluetoothDUNPeerIP)
                    };

                    #endregion

                    break;

                // This case mirrors the subscriber IP case except for the codeplug check. Here a
                // null CodeplugTimestamp on the UI radio skips the check entirely, while a stored
                // radio with no working codeplug throws.
                case "BluetoothDUNPeerIPForGUI":
                case "BluetoothDUNPeerIP":
                    uiRadio.BluetoothDUNPeerIP = newValue as string;
                    if ((oldDevice as ASTRORadio).BluetoothDUNPeerIP == uiRadio.BluetoothDUNPeerIP)
                    {
                        return true;
                    }
                    if (!IsValidCloneEnabledIP(uiRadio.BluetoothDUNPeerIP))
                    {
                        error = Resources.CloneEnabledIPReserved;
                        break;
                    }

                    validateRadio = _serviceContainer.RadioService.GetRadioRawData(uiRadio.DeviceUuid, true) as APXRadio;
                    if (validateRadio == null)
                    {
                        throw new CommonException(CommonErrorCode.ErrCarryParamsNull);
                    }
                    else if (uiRadio.CodeplugTimestamp != null)
                    {
                        if (validateRadio.WorkingCodeplug != null)
                        {
                            if (!CommonBase.Utility.Utility.CompareTimeStamp(validateRadio.WorkingCodeplug.Timestamp, uiRadio.CodeplugTimestamp))
                            {
                                throw new CommonException(CommonErrorCode.ErrCodeplugChangedByOtherUser);
                            }
                        }
                        else
                        {
                            throw new CommonException(CommonErrorCode.ErrCodeplugChangedByOtherUser);
                        }
                    }

                    #region ValidateCount

                    // Profiles are taken from the stored codeplug, as in the subscriber case, and
                    // stay null when that codeplug is not an APXCodeplug.
                    List<APXDataProfile> APXDataProfiles2 = null;
                    APXCodeplug wCodeplug2 = validateRadio.WorkingCodeplug as APXCodeplug;
                    if (wCodeplug2 != null)
                    {
                        APXDataProfiles2 = wCodeplug2.APXDataProfiles;
                    }

                    if (!ValidateDeviceBluetoothDUNPeerIPAndRelatedIPsWhenEdit(uiRadio, APXDataProfiles2, dic, isIntergrated))
                    {
                        break;
                    }

                    // Returns the same pair of fields as the subscriber case, so both DUN
                    // addresses are always written together.
                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.BT_DUNSubscriberIP, uiRadio.BluetoothDUNSubscriberIP),
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.BT_DUNPeerIP, uiRadio.BluetoothDUNPeerIP)
                    };

                    #endregion

                    break;

                case "BluetoothFriendlyName":
                    string tempBluetoothFriendlyName = newValue as string;
                    // GetActualValue normalizes the text before comparing, so the unchanged check
                    // and the validation both see the normalized name.
                    uiRadio.BluetoothFriendlyName = CommonBase.Utility.Utility.GetActualValue(tempBluetoothFriendlyName);
                    if ((oldDevice as ASTRORadio).BluetoothFriendlyName == uiRadio.BluetoothFriendlyName)
                    {
                        return true;
                    }

                    // This validator writes its message straight into error, not into dic.
                    if (!ValidateDeviceBluetoothFriendlyName(uiRadio.BluetoothFriendlyName, out error))
                    {
                        break;
                    }
                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.BT_Name, uiRadio.BluetoothFriendlyName)
                    };

                    break;

                #endregion

                #region Astro

                case "OtarID":
                    // The unboxing cast accepts only null or a boxed int. A boxed value of another
                    // numeric type throws InvalidCastException.
                    uiRadio.OtarID = (int?)newValue;
                    if ((oldDevice as ASTRORadio).OtarID == uiRadio.OtarID)
                    {
                        return true;
                    }

                    // ValidateOTARID receives the whole clone rather than just the ID, so it can
                    // consult other fields of the edited radio.
                    if (!ValidateOTARID(uiRadio, out error))
                    {
                        break;
                    }

                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.OTARID, uiRadio.OtarID)
                    };
                    break;

                case "VRID":
                    // A null value clears the VRID, and the unchanged check below then compares
                    // null with the old value.
                    if (newValue == null)
                    {
                        uiRadio.VRID = null;
                    }
                    else
                    {
                        try
                        {
                            string vridText = newValue.ToString();
                            // Accepts hexadecimal with a "0x" or "0X" prefix, otherwise decimal.
                            // For example, "0x1A" and "26" both give 26.
                            if (vridText.ToUpperInvariant().StartsWith("0X", System.StringComparison.Ordinal))
                            {
                                uiRadio.VRID = Convert.ToInt32(vridText, 16);
                            }
                            else
                            {
                                uiRadio.VRID = Convert.ToInt32(vridText, System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }
                        catch
                        {
                            // A format or overflow failure from either conversion lands here and
                            // sets the VRID format message.
                            error = Resources.Error_VRID_Format;
                        }
                    }
                    if ((oldDevice as ASTRORadio).VRID == uiRadio.VRID)
                    {
                        return true;
                    }
                    // Returns false directly, skipping the dictionary scan, when the radio's
                    // working template has no ASTRO DVRS files.
                    if(!WorkingTemplateHasAstroDvrsFileAssigned(uiRadio))
                    {
                        error = Resources.Error_VRID_NO_DVRS_FILE_ASSIGNED;
                        return false;
                    }
                    // ValidateDeviceVRID writes its own message into error and receives the whole
                    // clone.
                    if (!ValidateDeviceVRID(uiRadio, out error, false))
                    {
                        break;
                    }

                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.Voice_VRID, uiRadio.VRID)
                    };
                    break;

                // Foreign IP gets the reserved-address check and then ValidateForeignIP. Unlike
                // the other IP cases, it does no reload and no timestamp check.
                case "ForeignIP":
                case "ForeignIPForGUI":
                    uiRadio.ForeignIP = newValue as string;
                    if ((oldDevice as ASTRORadio).ForeignIP == uiRadio.ForeignIP)
                    {
                        return true;
                    }
                    if (!IsValidCloneEnabledIP(uiRadio.ForeignIP))
                    {
                        error = Resources.CloneEnabledIPReserved;
                        break;
                    }
                    if (!ValidateForeignIP(uiRadio.ForeignIP, out error))
                    {
                        break;
                    }

                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.ForeignIP, uiRadio.ForeignIP)
                    };
                    break;

                // The peer IP is written as the SelfIP device field. The case returns it together
                // with SubscriberIP.
                case "PeerIP":
                case "PeerIPForGUI":
                    uiRadio.PeerIP = newValue as string;
                    if ((oldDevice as ASTRORadio).PeerIP == uiRadio.PeerIP)
                    {
                        return true;
                    }
                    if (!IsValidCloneEnabledIP(uiRadio.PeerIP))
                    {
                        error = Resources.CloneEnabledIPReserved;
                        break;
                    }

                    // The same reload, cast and timestamp rules as the Bluetooth peer IP case
                    // apply.
                    validateRadio = _serviceContainer.RadioService.GetRadioRawData(uiRadio.DeviceUuid, true) as APXRadio;
                    if (validateRadio == null)
                    {
                        throw new CommonException(CommonErrorCode.ErrCarryParamsNull);
                    }
                    else if (uiRadio.CodeplugTimestamp != null)
                    {
                        if (validateRadio.WorkingCodeplug != null)
                        {
                            if (!CommonBase.Utility.Utility.CompareTimeStamp(validateRadio.WorkingCodeplug.Timestamp, uiRadio.CodeplugTimestamp))
                            {
                                throw new CommonException(CommonErrorCode.ErrCodeplugChangedByOtherUser);
                            }
                        }
                        else
                        {
                            throw new CommonException(CommonErrorCode.ErrCodeplugChangedByOtherUser);
                        }
                    }

                    #region ValidateCount

                    List<APXDataProfile> APXDataProfiles3 = null;
                    APXCodeplug wCodeplug3 = validateRadio.WorkingCodeplug as APXCodeplug;
                    if (wCodeplug3 != null)
                    {
                        APXDataProfiles3 = wCodeplug3.APXDataProfiles;
                    }

                    // Related-IP problems are recorded in dic and picked up after the switch.
                    if (!ValidateDevicePeerIPAndRelatedIPsWhenEdit(uiRadio, APXDataProfiles3, dic, isIntergrated))
                    {
                        break;
                    }

                    // Same field pair as the SubscriberIP case, so editing either IP writes both.
                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.SelfIP, uiRadio.PeerIP),
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.SubscriberIP, uiRadio.SubscriberIP)
                    };

                    #endregion

                    break;

                case "RadioAlias":
                    string temp_RadioAlias = newValue as string;
                    // The alias is normalized before the unchanged comparison and the validation.
                    uiRadio.RadioAlias = CommonBase.Utility.Utility.GetActualValue(temp_RadioAlias);
                    if ((oldDevice as ASTRORadio).RadioAlias == uiRadio.RadioAlias)
                    {
                        return true;
                    }

                    if (!ValidateRadioAlias(uiRadio.RadioAlias, out error))
                    {
                        break;
                    }
                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.RadioAlias, uiRadio.RadioAlias)
                    };

                    break;

                case "SerialNumber":
                    uiRadio.SerialNumber = newValue as string;
                    // The comparison ignores case, so changing only the letter case of a serial
                    // number counts as unchanged and returns true.
                    if (string.Equals(oldDevice.SerialNumber, uiRadio.SerialNumber, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                    if (!ValidateSerialNumber(uiRadio.SerialNumber, out error))
                    {
                        break;
                    }

                    // The uniqueness check runs only after format validation passes. Any existing
                    // radio with this serial number, found by this lookup, rejects the edit.
                    if (_serviceContainer.RadioService.GetRadioBySerialNumber(uiRadio.SerialNumber, false) != null)
                    {
                        error = Resources.Validator_SerialNumber_AlreadyExists;
                        break;
                    }

                    // The serial number is written to two device fields, SerialNumber and RSN,
                    // with the same value.
                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.SerialNumber, uiRadio.SerialNumber),
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.RSN, uiRadio.SerialNumber)
                    };

                    break;

                case "SubscriberIPForGUI":
                case "SubscriberIP":
                    // The UI value is assigned as entered, without GetActualValue normalization.
                    uiRadio.SubscriberIP = newValue as string;
                    if ((oldDevice as ASTRORadio).SubscriberIP == uiRadio.SubscriberIP)
                    {
                        return true;
                    }
                    if (!IsValidCloneEnabledIP(uiRadio.SubscriberIP))
                    {
                        error = Resources.CloneEnabledIPReserved;
                        break;
                    }

                    // The same reload, cast and timestamp rules as the PeerIP case apply.
                    validateRadio = _serviceContainer.RadioService.GetRadioRawData(uiRadio.DeviceUuid, true) as APXRadio;
                    if (validateRadio == null)
                    {
                        throw new CommonException(CommonErrorCode.ErrCarryParamsNull);
                    }
                    else if (uiRadio.CodeplugTimestamp != null)
                    {
                        if (validateRadio.WorkingCodeplug != null)
                        {
                            if (!CommonBase.Utility.Utility.CompareTimeStamp(validateRadio.WorkingCodeplug.Timestamp, uiRadio.CodeplugTimestamp))
                            {
                                throw new CommonException(CommonErrorCode.ErrCodeplugChangedByOtherUser);
                            }
                        }
                        else
                        {
                            throw new CommonException(CommonErrorCode.ErrCodeplugChangedByOtherUser);
                        }
                    }

                    #region ValidateCount

                    List<APXDataProfile> APXDataProfiles4 = null;
                    APXCodeplug wCodeplug4 = validateRadio.WorkingCodeplug as APXCodeplug;
                    if (wCodeplug4 != null)
                    {
                        APXDataProfiles4 = wCodeplug4.APXDataProfiles;
                    }

                    // The helper receives the stored profiles, or null, and records failures in
                    // dic.
                    if (!ValidateDeviceSubscriberIPAndRelatedIPsWhenEdit(uiRadio, APXDataProfiles4, dic, isIntergrated))
                    {
                        break;
                    }

                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.SelfIP, uiRadio.PeerIP),
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.SubscriberIP, uiRadio.SubscriberIP)
                    };

                    #endregion

                    break;

                case "UserName":
                    string temp_UserName = newValue as string;
                    // Normalized before comparison; ValidateUserName also checks it against the
                    // radio's UserNameDisplayTextSize.
                    uiRadio.UserName = CommonBase.Utility.Utility.GetActualValue(temp_UserName);
                    if ((oldDevice as ASTRORadio).UserName == uiRadio.UserName)
                    {
                        return true;
                    }

                    if (!ValidateUserName(uiRadio.UserName, uiRadio.UserNameDisplayTextSize, out error))
                    {
                        break;
                    }
                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.UserName, uiRadio.UserName)
                    };

                    break;

                case "UserPIN":
                    // UserPIN has no unchanged check, so every edit that passes validation
                    // produces a password update.
                    uiRadio.UserPIN = newValue as string;
                    if (!ValidateUserPIN(uiRadio.UserPIN, out error))
                    {
                        break;
                    }
                    string encryptedPassword;
                    // An empty PIN on a radio that is not integrated clears the stored password to
                    // null. On an integrated radio, even an empty PIN goes through the converter.
                    if (string.IsNullOrEmpty(uiRadio.UserPIN) && !isIntergrated)
                    {
                        encryptedPassword = null;
                    }
                    else
                    {
                        // The field value is the converter's output, not the raw PIN entered by
                        // the user.
                        encryptedPassword = RadioManagement.SharedServices.RadioFeatureOperationFactory.GetInstance().AstroPINPasswordConvert(uiRadio.UserPIN, true);
                    }
                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.PassWord, encryptedPassword)
                    };

                    break;

                case "UserLoginUnitID":
                    string temp_UserLoginUnitID = newValue as string;
                    uiRadio.UserLoginUnitID = temp_UserLoginUnitID;

                    // Validation runs on the raw entered text against UserLoginUnitIDTextSize,
                    // before normalization. So a value equal to the old one is still validated
                    // before the unchanged check returns true.
                    if (!ValidateUserLoginUnitID(uiRadio.UserLoginUnitID, uiRadio.UserLoginUnitIDTextSize, out error))
                    {
                        break;
                    }

                    // After validation, the stored value is replaced by its normalized form, and
                    // that form is what gets compared and written.
                    uiRadio.UserLoginUnitID = CommonBase.Utility.Utility.GetActualValue(temp_UserLoginUnitID);
                    if ((oldDevice as ASTRORadio).UserLoginUnitID == uiRadio.UserLoginUnitID)
                    {
                        return true;
                    }

                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.UserLoginUnitID, uiRadio.UserLoginUnitID)
                    };

                    break;

                case "AskRequired":
                    // The unboxing cast requires a boxed bool. A null newValue throws
                    // NullReferenceException.
                    uiRadio.AskRequired = (bool)newValue;
                    if ((oldDevice as ASTRORadio).AskRequired == uiRadio.AskRequired)
                    {
                        return true;
                    }

                    validateRadio = _serviceContainer.RadioService.GetRadioRawData(uiRadio.DeviceUuid, true) as APXRadio;
                    if (validateRadio == null)
                    {
                        throw new CommonException(CommonErrorCode.ErrCarryParamsNull);
                    }
                    else if (!CommonBase.Utility.Utility.CompareTimeStamp(validateRadio.Timestamp, uiRadio.RadioTimestamp))
                    {
                        throw new CommonException(CommonErrorCode.ErrCodeplugChangedByOtherUser);
                    }

                    // The validator is given the freshly loaded stored radio, not the edited
                    // clone.
                    if (!ValidateAskRequiredWhenEdit(validateRadio as APXRadio, out error))
                    {
                        break;
                    }

                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.AskRequired, uiRadio.AskRequired)
                    };
                    break;

                #endregion

                case "GroupDataJobId":
                    // The unboxing cast requires a boxed int; null or another type throws.
                    uiRadio.GroupDataJobId = (int)newValue;
                    if ((oldDevice as ASTRORadio).GroupDataJobId == uiRadio.GroupDataJobId)
                    {
                        return true;
                    }

                    // After the reload and timestamp check the case breaks without setting
                    // fieldValues. A successful run therefore returns true with no field updates.
                    validateRadio = _serviceContainer.RadioService.GetRadioRawData(uiRadio.DeviceUuid, true) as APXRadio;
                    if (validateRadio == null)
                    {
                        throw new CommonException(CommonErrorCode.ErrCarryParamsNull);
                    }
                    else if (!CommonBase.Utility.Utility.CompareTimeStamp(validateRadio.Timestamp, uiRadio.RadioTimestamp))
                    {
                        throw new CommonException(CommonErrorCode.ErrCodeplugChangedByOtherUser);
                    }

                    break;
                case "Comments":
                    string temp_Comments = newValue as string;
                    // Comments get no validation beyond normalization, and the value is compared
                    // through the base RadioBase property.
                    uiRadio.Comments = CommonBase.Utility.Utility.GetActualValue(temp_Comments);
                    if (oldDevice.Comments == uiRadio.Comments)
                    {
                        return true;
                    }

                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()
                    {
                        new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.Comments, uiRadio.Comments)
                    };
                    break;
            }

            // dic is only read when no error was set directly. Each non-empty value overwrites
            // error, so the last non-empty entry enumerated wins. For example, entries "", "x",
            // "y" give "y".
            if (string.IsNullOrEmpty(error))
            {
                foreach (KeyValuePair<string, string> keyValuePair in dic)
                {
                    if (!string.IsNullOrEmpty(keyValuePair.Value))
                    {
                        error = keyValuePair.Value;
                    }
                }
            }

            // The result is false exactly when some error text remains, whether it was set
            // directly or taken from dic.
            if (!string.IsNullOrEmpty(error))
            {
                isValidate = false;
            }
            return isValidate;
        }
        /// <summary>
        /// Returns true only when the radio has a working template UUID, the template loads as an
        /// APXTemplate, and its ASTRODVRSFiles list has at least one entry.
        /// </summary>
        private bool WorkingTemplateHasAstroDvrsFileAssigned(ASTRORadio d)
        {
            bool result = false;
            if (d.WorkingTemplateUuid.HasValue)
            {
                Guid tempTemplateUuid = d.WorkingTemplateUuid.Value;
                // The "as" cast leaves t null for a missing template or one of another type, and
                // the null-conditional chain below then gives a null count.
                APXTemplate t = _serviceContainer.TemplateService.GetTemplateRawData(tempTemplateUuid, true) as APXTemplate;
                int? dvrsFiles = t?.ASTRODVRSFiles?.Count;
                // A null count makes this lifted comparison false, so a missing template or file
                // list counts as having no DVRS file.
                if (dvrsFiles > 0)
                {
                    result = true;
                }
            }
            return result;
        }
    }
}
