/*
 * Validates the fields of PCR radio UI models and decides which fields may be edited and which
 * multi-radio actions are allowed. Each check returns a bool and reports a localized resource
 * message through an out or ref string. The single-field checks (serial number, alias, CAI, radio
 * ID, five-tone ID, IP, port, DMR3 settings, IDs) are combined in four ways:
 * ValidateAllRadioFields fills a dictionary, ValidateDeviceModel sets error properties on the
 * device, ValidateNewRadio stops at the first failure, and ValidateWhenEditRadioColumn tests one
 * edited value on a clone. Several checks depend on the product family, skipping or locking fields
 * for families 512 and 1024, and on the editable flags that CheckDeviceModelEditable sets. System,
 * SAC and TGSA records are handed to validators built by factories, and one instance is shared
 * through the Instance property.
 */
namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;

    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    using SharedUtility;

    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Utility = Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Utility;


    #endregion

    public class PCRUIValidaionService : ValidationUIServiceBase, IPCRUIValidaionService, IPCRMamageSystemUIValidaionService, IValidationUIServiceBase
    {
        /// <summary>
        ///     The static instance of PCRUIValidaionService
        /// </summary>
        private static PCRUIValidaionService _instance;

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="PCRUIValidaionService" /> class.
        /// </summary>
        private PCRUIValidaionService()
            : base(ServiceContainer.Instance)
        {
            // Storing the new object here is what makes it shared: Instance only constructs when
            // _instance is still null, so only the first access builds one.
            _instance = this;
        }

        #endregion

        #region Public Property

        /// <summary>
        ///     Gets the Singleton instance.
        /// </summary>
        /// <value>The instance.</value>
        public static PCRUIValidaionService Instance
        {
            get
            {
                // After the first call the constructor has already stored itself in _instance, so
                // every later call takes this branch and returns that same object.
                if (_instance != null)
                {
                    return _instance;
                }

                return new PCRUIValidaionService();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///     Validates the serial number field.
        /// </summary>
        /// <param name="serialNumber">New Serial number value.</param>
        /// <param name="error">error message.</param>
        /// <returns>Validate result. If valid, return true.</returns>
        public override bool ValidateSerialNumber(string serialNumber, out string error)
        {
            bool res = true;
            error = string.Empty;

            // A null or empty value reports the "missing" message. Anything else must pass
            // IsSerialNumberValid: "AB12345678" passes, while "AB1234567" (nine characters) or
            // "0000000000" gets the length message.
            string before = serialNumber;
            if (string.IsNullOrEmpty(before))
            {
                //Set Error message(Null value)
                error = ResourceRepository.Resources.Validator_SerialNumber_Missing;
                res = false;
            }
            else if (!IsSerialNumberValid(before))
            {
                //if not valid,set error message(The value can only contain ten letters and digits)
                error = ResourceRepository.Resources.Validator_SerialNumberLength;
                res = false;
            }

            return res;
        }

        /// <summary>
        ///     Validates the radio alias field.
        /// </summary>
        /// <param name="alias">
        ///     New Radio alias value.
        /// </param>
        /// <param name="error">
        ///     error message.
        /// </param>
        /// <returns>Validate result. If valid, return true.</returns>
        public override bool ValidateRadioAlias(string alias, out string error)
        {
            error = string.Empty;
            bool res = true;

            // Only the local copy is trimmed, so the caller's value keeps its spaces; surrounding
            // whitespace does not count toward the limit.
            if (alias != null)
            {
                alias = alias.Trim();
            }

            // Null, empty and whitespace-only aliases are valid here. A trimmed alias of 17
            // characters fails, and the resource message is formatted with the limit 16.
            if (!string.IsNullOrEmpty(alias) && alias.Length > 16)
            {
                error = string.Format(
                    CultureInfo.CurrentCulture, 
                    ResourceRepository.Resources.Error_InvalidRadioAlias, 
                    16);
                res = false;
            }

            return res;
        }

        public override bool ValidateRadioWithMVOForImportCSV(ImportRadioFromCSVRequest CSVRequest, Radio radioBase, Dictionary<string, string> tempErrorList)
        {
            // The result, and any entries added to tempErrorList, come entirely from the base
            // class's ValidateImportedColumns.
            return ValidateImportedColumns(CSVRequest, radioBase, tempErrorList);
        }

        /// <summary>
        /// A chosen DVRS file whose hash differs from the one the template keeps is invalid.
        /// </summary>
        public override bool FoundInvalidDVRS(ASTRODVRSFileDto DVRSFile, long DVRSHashCode)
        {
            // A Uuid of Guid.Empty means no DVRS file is chosen, and that case is never reported
            // as invalid, whatever the hash is.
            return DVRSFile.Uuid != Guid.Empty && DVRSFile.DVRSFileHash != DVRSHashCode;
        }

        /// <summary>
        ///     Validate CAI field.
        /// </summary>
        /// <param name="radio">PCR Radio</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateCAI(PCRRadio radio, out string error)
        {
            error = string.Empty;
            bool res = true;

            // The "cannot be empty" check applies only to integrated radios whose CAI is marked
            // editable. Otherwise a null CAI passes, because the lifted comparisons below are
            // false for null.
            int? CAI = radio.CAI;
            if (LocalServiceUtility.IsIntegrated(radio))
            {
                if (radio.IsCAIEditable)
                {
                    if (CAI == null)
                    {
                        error = ResourceRepository.Resources.CAI_Cannot_Empty;
                        res = false;
                    }
                }
            }

            // The valid range is 1..126: 0 or 127 gives the range error. Because a null CAI never
            // reaches this error, it cannot overwrite the empty-value message.
            if (CAI < 1 || CAI > 126)
            {
                error = ResourceRepository.Resources.CAI_RangeError;
                res = false;
            }

            return res;
        }

        /// <summary>
        ///     Validate CAI field.
        /// </summary>
        /// <param name="CAI">CAI</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateCAI(int? CAI, out string error)
        {
            error = string.Empty;
            bool res = true;

            // Unlike the radio overload, this one never requires a value: null passes and only
            // out-of-range numbers fail.
            if (CAI < 1 || CAI > 126)
            {
                error = ResourceRepository.Resources.CAI_RangeError;
                res = false;
            }

            return res;
        }

        /// <summary>
        ///     Validate FiveToneId field.
        /// </summary>
        /// <param name="radio">PCRRadio</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateFiveToneId(PCRRadio radio, out string error)
        {
            bool res = true;
            error = string.Empty;
            // An empty five-tone ID is an error only for integrated radios with the field
            // editable. The format check below treats empty as valid.
            string FiveToneId = radio.FiveToneId;

            if (LocalServiceUtility.IsIntegrated(radio))
            {
                if (radio.IsFiveToneIdEditable)
                {
                    if (string.IsNullOrEmpty(FiveToneId))
                    {
                        error = ResourceRepository.Resources.Five_Tone_Id_Cannot_Empty;
                        res = false;
                    }
                }
            }

            // When the value is present but malformed, the format message replaces any earlier
            // one. For example "12G4" fails here.
            if (!IsFiveToneIdFormatValid(FiveToneId))
            {
                error = ResourceRepository.Resources.Five_Tone_Id_Format_Error;
                res = false;
            }

            if (!string.IsNullOrEmpty(error))
            {
                res = false;
            }

            return res;
        }

        public bool IsFiveToneIdFormatValid(string value)
        {
            // one to eight hexadecimal digits
            Regex FiveToneIDRegex = new Regex("^[0-9a-fA-F]{1,8}$");
            // Null or empty is accepted here, so that whether the field is required is decided by
            // the caller (see ValidateFiveToneId).
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            // The pattern already limits the value to one to eight hex digits, so "0A1B2C3D"
            // passes while "0A1B2C3D4" (nine digits) fails on either condition.
            if ((value.Length > 8) || !FiveToneIDRegex.IsMatch(value))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///     Validate RadioId field.
        /// </summary>
        /// <param name="radio">PCRRadio</param>
        /// <param name="error">Error messee</param>
        /// <returns>Result</returns>
        public bool ValidateRadioID(PCRRadio radio, out string error)
        {
            bool res = true;
            error = string.Empty;
            // As with CAI, a missing radio ID is an error only for integrated radios with the
            // field editable; null otherwise passes the range test.
            int? RadioId = radio.RadioId;
            if (LocalServiceUtility.IsIntegrated(radio))
            {
                if (radio.IsRadioIDEditable)
                {
                    if (RadioId == null)
                    {
                        error = ResourceRepository.Resources.RadioID_Cannot_Emtpy;
                        res = false;
                    }
                }
            }

            // Valid radio IDs are 1..16776415. This is below 2^24, so every valid ID fits in three
            // bytes, which ValidateRadioID_CAI_IP relies on when it maps the ID onto the last
            // three IP octets.
            if (RadioId < 1 || RadioId > 16776415)
            {
                error = ResourceRepository.Resources.RadioID_RangeError;
                res = false;
            }

            return res;
        }

        /// <summary>
        ///     Validate RadioID field.
        /// </summary>
        /// <param name="RadioId">RadioId value</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateRadioID(int? RadioId, out string error)
        {
            bool res = true;
            error = string.Empty;

            // Null passes; only values outside 1..16776415 fail.
            if (RadioId < 1 || RadioId > 16776415)
            {
                error = ResourceRepository.Resources.RadioID_RangeError;
                res = false;
            }

            return res;
        }

        /// <summary>
        ///     Validate RadioID depend on CAI and IP field.
        /// </summary>
        /// <param name="pCRRadio">PCRRadio</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateRadioID_CAI_IP(PCRRadio pCRRadio, ref string error)
        {
            // A non-empty error on entry makes this return false at once and leave the error
            // untouched. This lets callers chain it after another check with &&.
            // ValidateAllRadioFields clears error first, so that a stale message does not count as
            // a failure.
            if (string.IsNullOrEmpty(error))
            {
                bool res = true;
                error = string.Empty;
                // Only product family KENWOOD_DMR_PORTABLE_SERIES or the value 128 is checked;
                // every other family passes without comparison.
                if (pCRRadio.ProductFamily == ProductFamily.KENWOOD_DMR_PORTABLE_SERIES
                    || (int?)pCRRadio.ProductFamily == 128)
                {
                    int? radioid = pCRRadio.RadioId;
                    int? CAI = pCRRadio.CAI;
                    string ip = pCRRadio.SubscriberIP;
                    // All three values must be present for a conflict to be possible; a missing
                    // one passes.
                    if (radioid != null && CAI != null && !string.IsNullOrEmpty(ip))
                    {
                        string radioIdText = radioid.Value.ToString(CultureInfo.CurrentCulture);
                        // The IP is assumed to have four dot-separated parts. The first octet is
                        // replaced by "0" so the remaining three can be compared with the radio
                        // ID's byte form, whose first octet is 0 for any valid ID.
                        string[] ips = ip.Split('.');
                        string ipnew = "0." + ips[1] + "." + ips[2] + "." + ips[3];

                        string ipaddr;
                        ConvertRadioID2IPAddr(radioIdText, out ipaddr);
                         
                        if (ips[0] == (CAI.Value + 1).ToString(CultureInfo.CurrentCulture)
                            && ipnew.Equals(ipaddr))
                        {
                            error = ResourceRepository.Resources.RadioID_CAI_IP_Dep_Error;
                            res = false;
                        }
                    }
                }

                return res;
            }

            return false;
        }

        /// <summary>
        ///     Validate MasterUDPPort field.
        /// </summary>
        /// <param name="MasterUDPPort">MasterUDPPort value</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateMasterUDPPort(string MasterUDPPort, out string error)
        {
            bool res = true;
            error = string.Empty;

            try
            {
                // Null, non-numeric and overflowing text make Int32.Parse throw. The catch below
                // reports all of them with the same range message as an out-of-range number.
                int value = Int32.Parse(MasterUDPPort, CultureInfo.CurrentCulture);

                // Master ports must be 1024..65535, so "1023" fails and "1024" passes.
                if (value < 1024 || value > 65535)
                {
                    error = ResourceRepository.Resources.MasterUDPPort_RangeError;
                    res = false;
                }

                return res;
            }
            catch
            {
                error = ResourceRepository.Resources.MasterUDPPort_RangeError;
                return false;
            }
        }

        /// <summary>
        ///     Validate MasterIP field.
        /// </summary>
        /// <param name="MasterIP">MasterIP value</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateMasterIP(string MasterIP, out string error)
        {
            bool res = true;
            error = string.Empty;
            bool autoCorrect = false;

            // The caller's string is not updated, so out-of-range segments are rejected, not corrected.
            res = SharedUtility.Utility.IsIPValid(false, ref MasterIP, autoCorrect);

            if (!res)
            {
                error = ResourceRepository.Resources.MasterIP_Error;
            }

            return res;
        }

        /// <summary>
        ///     Validate DMR3NetworkUDPPort field.
        /// </summary>
        /// <param name="DMR3ControllerUDPPort">DMR3NetworkUDPPort value</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateDMR3ControllerUDPPort(string DMR3ControllerUDPPort, out string error)
        {
            bool res = true;
            error = string.Empty;
            try
            {
                int value = Int32.Parse(DMR3ControllerUDPPort, CultureInfo.CurrentCulture);

                // The lower bound here is 1025, one higher than for the master port: "1024" fails
                // for the DMR3 controller.
                if (value < 1025 || value > 65535)
                {
                    error = ResourceRepository.Resources.DMR3ControllerUDPPort_RangeError;
                    res = false;
                }

                return res;
            }
            catch
            {
                error = ResourceRepository.Resources.DMR3ControllerUDPPort_RangeError;
                return false;
            }
        }

        /// <summary>
        ///     Validate DMR3NetworkIP field.
        /// </summary>
        /// <param name="DMR3ControllerIP">DMR3NetworkIP value</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateDMR3ControllerIP(string DMR3ControllerIP, out string error)
        {
            bool res = true;
            error = string.Empty;
            bool autoCorrect = false;
            
            // As for the master IP, auto-correction is off, so any out-of-range segment makes the
            // address invalid rather than being adjusted.
            res = SharedUtility.Utility.IsIPValid(false, ref DMR3ControllerIP, autoCorrect);

            if (!res)
            {
                error = ResourceRepository.Resources.DMR3ControllerIP_Error;
            }

            return res;
        }

        /// <summary>
        ///     Validate DMR3AuthenticationKeyValue field.
        /// </summary>
        /// <param name="keyValue">DMR3AuthenticationKeyValue value</param>
        /// <param name="err">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateDMR3AuthenticationKeyValue(string keyValue, out string err)
        {
            err = string.Empty;
            // Empty passes. Otherwise the key must be hex digits only and no longer than 32
            // characters.
            if (!IsDMR3AuthenticationKeyValueValid(keyValue))
            {
                err = ResourceRepository.Resources.Error_InvalidDMR3AuthenticationKeyValue;
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Validate DMR3NetworkID field.
        /// </summary>
        /// <param name="DMR3NetworkID">DMR3NetworkID value</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateDMR3NetworkID(string DMR3NetworkID, out string error)
        {
            bool res = true;
            error = string.Empty;

            try
            {
                // Parse failures are caught below and reported with the same message as
                // out-of-range values.
                int value = Int32.Parse(DMR3NetworkID, CultureInfo.CurrentCulture);

                // Network IDs must be 0..511: "0" passes, "512" fails.
                if (value < 0 || value > 511)
                {
                    error = ResourceRepository.Resources.DMR3NetworkID_Error;
                    res = false;
                }

                return res;
            }
            catch
            {
                error = ResourceRepository.Resources.DMR3NetworkID_Error;
                return false;
            }
        }

        /// <summary>
        ///     Validate RadioIP field.
        /// </summary>
        /// <param name="radio">PCRRadio</param>
        /// <param name="error">Error message</param>
        /// <param name="autoCorrect">Whether out of range segments are corrected automatically</param>
        /// <returns>Result</returns>
        public bool ValidateRadioIP(PCRRadio radio, out string error, bool autoCorrect = true)
        {
            CommonErrorCode err = CommonErrorCode.NoError;
            error = string.Empty;
            bool res = true;
            String ip = radio.SubscriberIP;
            bool? bluetoothEnable = radio.BluetoothEnable;
            // For an integrated radio an empty IP sets the message here but does not yet set the
            // result. The outcome still depends on the shared check below, which reassigns res.
            if (LocalServiceUtility.IsIntegrated(radio) && string.IsNullOrEmpty(ip))
            {
                error = ResourceRepository.Resources.RadioIP_Cannot_Emtpy;
            }
            // An IP equal to the localized "not applicable" text is accepted without further
            // checks, but only when the product family is null, 512 or 1024.
            if (ip == ResourceRepository.Resources.Not_Applicable
                && ! string.IsNullOrEmpty(ip)
                && (radio.ProductFamily == null
                || 512 == (int)radio.ProductFamily.Value || 1024 == (int) radio.ProductFamily.Value))
            {
                return true; 
            }
            // The shared check receives ip by reference and may rewrite it when autoCorrect is
            // true. The error code it returns is mapped to a resource string below.
            res = SharedConstrains.ValidateRadioIP(ref ip, bluetoothEnable, out err, autoCorrect);
            if (!res)
            {
                // This error code is not treated as a failure: the result is forced back to true,
                // the message is cleared, and radio.SubscriberIP keeps its old value.
                if (err == CommonErrorCode.InvalidRadioIPEthernetPTTGateway)
                {
                    res = true;
                    error = string.Empty;
                }
                else
                {
                    error = LocalServiceUtility.CommonConstrainErrorCodeToResource(err);
                }
            }
            else
            {
                // The possibly corrected address is written back into the radio passed in, so with
                // autoCorrect on, validation changes the model. Callers pass a clone or converted
                // copy where that matters.
                radio.SubscriberIP = ip;
            }
            return res;
        }

        /// <summary>
        ///     Validate RadioPort field.
        /// </summary>
        /// <param name="radio">PCRRadio</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateRadioPort(PCRRadio radio, out string error)
        {
            bool res = true;
            error = string.Empty;

            try
            {
                int? radioPort = radio.SubscriberPort;
                // An empty port is an error only for integrated radios whose port is editable;
                // otherwise null passes the range test.
                if (LocalServiceUtility.IsIntegrated(radio) && radio.IsRadioPortEditable)
                {
                    if (radioPort == null)
                    {
                        error = ResourceRepository.Resources.RadioPort_Cannot_Empty;
                        res = false;
                    }
                }

                // Ports must be 0..65535, so -1 and 65536 fail.
                if (radioPort < 0 || radioPort > 65535)
                {
                    error = ResourceRepository.Resources.RadioPort_RangeError;
                    res = false;
                }

                return res;
            }
            catch
            {
                error = ResourceRepository.Resources.RadioPort_RangeError;
                return false;
            }
        }

        /// <summary>
        ///     Validate IDs
        /// </summary>
        /// <param name="ID">ID</param>
        /// <param name="Min">Min</param>
        /// <param name="Max">Max</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateID(string ID, int Min, int Max, out string error)
        {
            bool res = true;
            error = string.Empty;

            //the content of ID only allow 0~9
            Regex IDRegex = new Regex(@"^\d+$");
            // Only digit strings get past this point, so signs, spaces and decimals get the format
            // message rather than the range message.
            if (!IDRegex.IsMatch(ID))
            {
                error = ResourceRepository.Resources.Error_ID_Format;
                return false;
            }

            try
            {
                // A digit string too long for an int makes Parse throw. That, like an out-of-range
                // value, is caught below and reported with the range message formatted with Min
                // and Max. For example, Min 1, Max 100 and "250" produce a message containing 1
                // and 100.
                int value = Int32.Parse(ID, CultureInfo.CurrentCulture);

                if (value < Min || value > Max)
                {
                    throw new Exception();
                }
            }
            catch
            {
                error = string.Format(
                    CultureInfo.CurrentCulture, ResourceRepository.Resources.ID_RangeError, Min, Max);
                res = false;
            }

            return res;
        }

        /// <summary>
        ///     Validate DMR3AuthenticationKey
        /// </summary>
        /// <param name="sDMR3AuthenticationKey">The value of DMR3AuthenticationKey</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateDMR3AuthenticationKey(string sDMR3AuthenticationKey, out string error)
        {
            bool res = true;
            error = string.Empty;

            // A null key passes. Otherwise only length is checked here, and keys longer than 32
            // characters fail; content is not checked.
            if (sDMR3AuthenticationKey != null)
            {
                if (sDMR3AuthenticationKey.Length < 0
                    || sDMR3AuthenticationKey.Length > 32)
                {
                    error = ResourceRepository.Resources.Error_DMR3AuthenticationKey_Format;
                    res = false;
                }
            }

            return res;
        }

        /// <summary>
        ///     Validate RedundancyGroupId
        /// </summary>
        /// <param name="ID">RedundancyGroupId</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateRedundancyGroupId(string ID, out string error)
        {
            bool res = true;
            error = string.Empty;
            // Non-numeric or overflowing input is reported as a range error. Null converts to 0
            // and passes.
            int id;
            try
            {
                id = System.Convert.ToInt32(ID, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                error = ResourceRepository.Resources.RedundancyGroupId_RangeError;
                return false;
            }
            catch (OverflowException)
            {
                error = ResourceRepository.Resources.RedundancyGroupId_RangeError;
                return false;
            }
            // Only 0 and 1 are valid group IDs: "2" or "-1" fail.
            if (id < 0 || id > 1)
            {
                error = ResourceRepository.Resources.RedundancyGroupId_RangeError;
                res = false;
            }

            return res;
        }

        /// <summary>
        ///     validate whether all of properties of objects meets requirements
        /// </summary>
        /// <param name="radioBase">
        ///     Can be UI radiobase model instance.
        /// </param>
        /// <param name="errorList">
        ///     Error message list.
        /// </param>
        /// <returns>
        ///     The validation result. If valid return true
        /// </returns>
        public override bool ValidateAllRadioFields(Radio radioBase, Dictionary<string, string> errorList)
        {
            bool res = true;
            if (radioBase != null)
            {
                // The checks run on the UI model converted from the server radio. A null
                // conversion result, such as a radio that does not convert to a PCRRadio, fails at
                // once without adding an entry.
                MatrixRadio device = radioBase as MatrixRadio;
                PCRRadio uiModel = ModelConverter.ToUiModel(device, false) as PCRRadio;

                if (uiModel == null)
                {
                    return false;
                }

                string error;
                // Add throws if the key already exists, so the dictionary passed in must not
                // already hold "SerialNumber" or "RadioAlias".
                if (!ValidateSerialNumber(uiModel.SerialNumber, out error))
                {
                    errorList.Add("SerialNumber", error);
                }

                if (!ValidateRadioAlias(uiModel.RadioAlias, out error))
                {
                    errorList.Add("RadioAlias", error);
                }

                // Product family should have value
                if (uiModel.ProductFamily != null && uiModel.RadioId != null && uiModel.CAI != null
                    && (!string.IsNullOrWhiteSpace(uiModel.SubscriberIP)))
                {
                    // error is cleared here so the alias message from the previous check does not
                    // make ValidateRadioID_CAI_IP return false straight away.
                    error = string.Empty;
                    if (!ValidateRadioID_CAI_IP(uiModel, ref error))
                    {
                        // The indexer is used because "CAI", "RadioId" and
                        // "SubscriberIP" can be set again by the checks below.
                        errorList["RadioId"] = error;
                        errorList["CAI"] = error;
                        errorList["SubscriberIP"] = error;
                    }
                }

                // CAI and radio ID range checks are skipped for product families 512 and 1024. A
                // null family still gets them. A range message overwrites the dependency message
                // written above for the same key.
                if ((uiModel.ProductFamily == null || (512 != (int)uiModel.ProductFamily.Value
                    && 1024 != (int)uiModel.ProductFamily.Value))
                    && !ValidateCAI(uiModel.CAI, out error))
                {
                    errorList["CAI"] = error;
                }

                if ((uiModel.ProductFamily == null || (512 != (int)uiModel.ProductFamily.Value
                    && 1024 != (int)uiModel.ProductFamily.Value))
                    && !ValidateRadioID(uiModel.RadioId, out error))
                {
                    errorList["RadioId"] = error;
                }

                // The IP check is skipped only for family 512 (1024 is still checked).
                // Auto-correction is off, so an out-of-range address is reported rather than
                // adjusted.
                if ((uiModel.ProductFamily == null || 512 != (int)uiModel.ProductFamily.Value)
                    && !ValidateRadioIP(uiModel, out error, false))
                {
                    errorList["SubscriberIP"] = error;
                }
            }

            // The result is based on the dictionary's count, so entries the caller added before
            // the call also make this false, and a null radioBase returns true only for an empty
            // dictionary.
            if (errorList.Count > 0)
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        ///     If validate failed, set error flag.
        /// </summary>
        /// <param name="d">
        ///     Device
        /// </param>
        public override void ValidateDeviceModel(RadioBase d)
        {
            // The base validation runs first. CleanErrors then clears the error properties before
            // each check sets its own message again.
            base.ValidateDeviceModel(d);

            PCRRadio DeviceInstance = d as PCRRadio;
            string error = string.Empty;
            DeviceInstance.CleanErrors();

            // Each field is validated only when its editable flag is set, so the result depends on
            // the flags that CheckDeviceModelEditable has assigned.
            if (DeviceInstance.IsRadioIDEditable)
            {
                if (!ValidateRadioID(DeviceInstance, out error))
                {
                    DeviceInstance.RadioIDError = error;
                }
            }

            if (DeviceInstance.IsCAIEditable)
            {
                if (!ValidateCAI(DeviceInstance, out error))
                {
                    DeviceInstance.CAIError = error;
                }
            }

            // Here ValidateRadioIP runs with its default auto-correction. An address it corrects
            // is written into the device itself, not a copy.
            if (DeviceInstance.IsRadioIPEditable)
            {
                if ((DeviceInstance.ProductFamily == null
                    || 512 != (int)DeviceInstance.ProductFamily.Value)
                    && !ValidateRadioIP(DeviceInstance, out error))
                {
                    DeviceInstance.RadioIPError = error;
                }
            }

            if (DeviceInstance.IsRadioPortEditable)
            {
                if (!ValidateRadioPort(DeviceInstance, out error))
                {
                    DeviceInstance.RadioPortError = error;
                }
            }
        }

        /// <summary>
        ///     Check whether device entiry may be modified
        /// </summary>
        /// <param name="device">
        ///     Device
        /// </param>
        public override void CheckDeviceModelEditable(RadioBase device)
        {
            // The base class runs first; this override then sets the PCR-specific flags and can
            // only narrow alias editability.
            base.CheckDeviceModelEditable(device);

            PCRRadio deviceInstance = device as PCRRadio;
            // Families other than 512 and 1024, including a null family, take this branch.
            if ((int?)deviceInstance.ProductFamily != 512
                && (int?)deviceInstance.ProductFamily != 1024)
            {
                // Radio ID and CAI share one rule: not out of sync, a job can be created, the
                // radio ID/CAI setting enabled, and no switchover required.
                deviceInstance.IsRadioIDEditable = EditableRadioIdAndCAI(deviceInstance);
                deviceInstance.IsCAIEditable = EditableRadioIdAndCAI(deviceInstance);
                // The five-tone ID is editable when the ID/CAI rule holds and the five-tone
                // feature flag is on, or whenever the radio has no model number.
                deviceInstance.IsFiveToneIdEditable = (EditableRadioIdAndCAI(deviceInstance)
                    && deviceInstance.FiveToneIdCFSEnable)
                    || string.IsNullOrWhiteSpace(deviceInstance.ModelNumber);
                // The port is never editable in this branch; the IP follows only the job and
                // switchover conditions, without the out-of-sync test.
                deviceInstance.IsRadioPortEditable = false;
                deviceInstance.IsRadioIPEditable =
                    CanCreateJob(deviceInstance.JobStatus)
                    && !(IsRadioSwitchoverRequired(deviceInstance.JobStatus, deviceInstance.CruncherStatus));
            }
            else
            {
                // For families 512 and 1024, radio ID and IP are locked. Only family 512 gets a
                // CAI rule; for 1024 the CAI flag is left as the base class set it.
                deviceInstance.IsRadioIDEditable = false;
                deviceInstance.IsRadioIPEditable = false;
                if ((int?)deviceInstance.ProductFamily == 512)
                {
                    deviceInstance.IsCAIEditable =
                        CanCreateJob(deviceInstance.JobStatus)
                        && !(IsRadioSwitchoverRequired(deviceInstance.JobStatus, deviceInstance.CruncherStatus));
                }
            }

            // The flag the base class set is kept and only switched off when a switchover is
            // required; this line never turns it on.
            deviceInstance.IsRadioAliasEditable = deviceInstance.IsRadioAliasEditable
                                                  && !(IsRadioSwitchoverRequired(
                                                      deviceInstance.JobStatus, 
                                                      deviceInstance.CruncherStatus));
        }

        /// <summary>
        ///     Validate Radio System
        /// </summary>
        /// <param name="sys">Radio system</param>
        public void ValidateRadioSystemModel(PCRSystem sys)
        {
            // The factory picks the validator for the system. The validator reports its results
            // itself, since nothing is returned here.
            SystemValidatorFactory.CreateValidator(sys).Validate();
        }

        /// <summary>
        ///     Validate SAC Record
        /// </summary>
        /// <param name="sac">SAC Record</param>
        public void ValidateSACRecordModel(PCRManageSystemSACInfo sac)
        {
            // Same pattern as for radio systems, using the SAC record validator factory.
            SACRecordValidatorFactory.CreateValidator(sac).Validate();
        }

        /// <summary>
        ///     Validate TGSA Record
        /// </summary>
        /// <param name="tgsa">TGSA Record</param>
        public void ValidateTGSARecordModel(PCRManageSystemTGSAInfo tgsa)
        {
            // Same pattern again, using the TGSA record validator factory.
            TGSARecordValidatorFactory.CreateValidator(tgsa).Validate();
        }

        /// <summary>
        ///     If validate failed, set templatemodel error flag
        /// </summary>
        /// <param name="templateBase">
        ///     template
        /// </param>
        public override void ValidateTemplateModel(TemplateBase templateBase)
        {
        }

        /// <summary>
        ///     Validate old device and new values, getting field values.
        /// </summary>
        /// <param name="oldDevice">
        ///     old device want to modify
        /// </param>
        /// <param name="newValue">
        ///     new value of editedFieldName property
        /// </param>
        /// <param name="editedFieldName">
        ///     UI field name
        /// </param>
        /// <param name="fieldValues">
        ///     changed field value to the client
        /// </param>
        /// <param name="ValidateRadio">
        ///     changed Radio to the client
        /// </param>
        /// <param name="error">
        ///     error
        ///     client who use the service
        /// </param>
        /// <returns>
        ///     {bool} validation result
        /// </returns>
        public override bool ValidateWhenEditRadioColumn(
            RadioBase oldDevice, 
            object newValue, 
            string editedFieldName, 
            out IList<KeyValuePair<DeviceFieldType, object>> fieldValues, 
            out Radio ValidateRadio, 
            out string error)
        {
            // Each case follows the same steps. It applies newValue to a clone, returns true with
            // fieldValues null if the value did not change, runs the field's checks, and fills
            // fieldValues only when they pass. An unknown field name falls through with true and
            // fieldValues null.
            bool res = true;
            error = string.Empty;
            fieldValues = null;
            PCRRadio pCROldDevice = oldDevice as PCRRadio;
            // Edits are applied to the object Clone returns, so checks that write back (such as
            // the IP auto-correction) do not change oldDevice.
            PCRRadio clonedPCRRadio = pCROldDevice.Clone() as PCRRadio;
            ((UIModelBase)clonedPCRRadio).Validator = null;
            // ValidateRadio is built from the device before the edit, not from the clone holding
            // the new value.
            ValidateRadio = ModelConverter.ToServerModel(pCROldDevice);
            switch (editedFieldName)
            {
                case "SerialNumber":
                    clonedPCRRadio.SerialNumber = newValue as string;
                    // Serial numbers that differ only in letter case count as unchanged and are
                    // accepted without the duplicate lookup.
                    if (string.Equals(pCROldDevice.SerialNumber, clonedPCRRadio.SerialNumber, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }

                    if (ValidateSerialNumber(clonedPCRRadio.SerialNumber, out error))
                    {   
                        // A well-formed number is still rejected when another radio already has
                        // it. The lookup goes through the shared radio service.
                        Radio existedRadio = ServiceContainer.Instance.RadioService.GetRadioBySerialNumber(
                            clonedPCRRadio.SerialNumber, 
                            false);

                        if (existedRadio != null)
                        {
                            error = ResourceRepository.Resources.Validator_SerialNumber_AlreadyExists;
                        }
                        else
                        {
                            // Both field types receive the same new serial number.
                            fieldValues = new List<KeyValuePair<DeviceFieldType, object>>
                                              {
                                                  new KeyValuePair<DeviceFieldType, object>(
                                                      DeviceFieldType.SerialNumber, 
                                                      clonedPCRRadio.SerialNumber), 
                                                  new KeyValuePair<DeviceFieldType, object>(
                                                      DeviceFieldType.SerialNumberForMotoCPS, 
                                                      clonedPCRRadio.SerialNumber)
                                              };
                        }
                    }

                    break;
                case "RadioAlias":
                    string s = newValue as string;
                    clonedPCRRadio.RadioAlias = Utility.GetActualValue(s);
                    if (string.Equals(pCROldDevice.RadioAlias, clonedPCRRadio.RadioAlias, StringComparison.Ordinal))
                    {
                        return true;
                    }

                    // An empty alias is refused outright for the KENWOOD_DMR_PORTABLE_SERIES
                    // family; for other families it falls through to ValidateRadioAlias, which
                    // accepts it.
                    if (string.IsNullOrEmpty(clonedPCRRadio.RadioAlias) 
                        && oldDevice.ProductFamily == ProductFamily.KENWOOD_DMR_PORTABLE_SERIES)
                    {
                        error = ResourceRepository.Resources.Error_EmptyRadioAlias;
                        return false;
                    }
                    // Family 128 radios whose model number starts with "H88" get stricter alias
                    // rules. The limit is 12 characters, or 4 when the codeplug version is below
                    // 08.00.00.
                    if ((int?)oldDevice.ProductFamily == 128)
                    {
                        if (pCROldDevice.ModelNumber.StartsWith("H88", StringComparison.CurrentCulture))
                        {
                            int maxRadioAliasLength = 12;
                            Version currentVersion = new Version(pCROldDevice.CodeplugVersion);
                            Version version08OO0 = new Version("08.00.00");
                            // Versions compare field by field: "07.10.00" is lower than
                            // "08.00.00", so the limit drops to 4, while "08.00.00" itself keeps
                            // 12.
                            if (currentVersion.CompareTo(version08OO0) < 0)
                            {
                                maxRadioAliasLength = 4;
                            }

                            if (clonedPCRRadio.RadioAlias.Length > maxRadioAliasLength)
                            {
                                error = string.Format(
                                    CultureInfo.CurrentCulture, 
                                    ResourceRepository.Resources.Error_InvalidRadioAlias, 
                                    maxRadioAliasLength);
                                return false;
                            }

                            // For these radios only letters, digits and whitespace are allowed.
                            // The message comes from the RF resource set, not ResourceRepository.
                            if (!Regex.IsMatch(clonedPCRRadio.RadioAlias, @"^[0-9a-zA-Z\s]+$"))
                            {
                                error = RFResourceRepository.RFErrorResources.Tonga_Alias_Restricted_Characters;
                                return false;
                            }
                        }
                    }

                    // The general 16-character check still runs after the stricter rules, on a
                    // trimmed copy.
                    if (ValidateRadioAlias(clonedPCRRadio.RadioAlias, out error))
                    {
                        fieldValues = new List<KeyValuePair<DeviceFieldType, object>>
                                          {
                                              new KeyValuePair<DeviceFieldType, object>(
                                                  DeviceFieldType.RadioAlias, 
                                                  clonedPCRRadio.RadioAlias)
                                          };
                    }

                    break;
                case "CAI":
                    try
                    {
                        // Unboxing to int? succeeds only for a boxed int or null. Any other boxed
                        // type, such as a long or a string, throws and is reported as a CAI range
                        // error.
                        clonedPCRRadio.CAI = (int?)newValue;
                    }
                    catch
                    {
                        error = ResourceRepository.Resources.CAI_RangeError;
                        return false;
                    }
                    if ((oldDevice as PCRRadio).CAI == clonedPCRRadio.CAI)
                    {
                        return true;
                    }

                    // The dependency check runs only when ValidateCAI passed, which leaves error
                    // empty, so it does not stop at once on a stale message.
                    if (ValidateCAI(clonedPCRRadio, out error) && ValidateRadioID_CAI_IP(clonedPCRRadio, ref error))
                    {
                        fieldValues = new List<KeyValuePair<DeviceFieldType, object>>
                                          {
                                              new KeyValuePair<DeviceFieldType, object>(
                                                  DeviceFieldType.CAI, 
                                                  clonedPCRRadio.CAI)
                                          };
                    }

                    break;
                case "FiveToneId":
                    try
                    {
                        // A null newValue makes ToString throw, which is caught below and ends the
                        // edit as invalid.
                        clonedPCRRadio.FiveToneId = newValue.ToString();
                    }
                    catch
                    {
                        error = "Resources.FiveToneIdError";
                        return false;
                    }

                    if ((oldDevice as PCRRadio).FiveToneId == clonedPCRRadio.FiveToneId)
                    {
                        return true;
                    }

                    if (ValidateFiveToneId(clonedPCRRadio, out error))
                    {
                        fieldValues = new List<KeyValuePair<DeviceFieldType, object>>
                                          {
                                              new KeyValuePair<DeviceFieldType, object>(
                                                  DeviceFieldType.FiveToneId, 
                                                  clonedPCRRadio.FiveToneId)
                                          };
                    }

                    break;
                case "SubscriberIP":
                // Both field names edit the same SubscriberIP property and share this logic.
                case "SubscriberIPForGUI":
                    clonedPCRRadio.SubscriberIP = newValue as string;
                    if (string.Equals(pCROldDevice.SubscriberIP, clonedPCRRadio.SubscriberIP, StringComparison.Ordinal))
                    {
                        return true;
                    }

                    // For family 512 no IP checks run at all. Otherwise ValidateRadioIP may
                    // auto-correct the clone's address before the radio ID/CAI dependency is
                    // checked.
                    if ((clonedPCRRadio.ProductFamily == null 
                        || 512 != (int)clonedPCRRadio.ProductFamily.Value)
                        && ValidateRadioIP(clonedPCRRadio, out error)
                        && ValidateRadioID_CAI_IP(clonedPCRRadio, ref error))
                    {
                        string ip = clonedPCRRadio.SubscriberIP;
                        string result = ip;
                        if (!string.IsNullOrEmpty(ip))
                        {
                            int pScopeIndex = -1;
                            // The loop finds the third dot, so pScopeIndex ends just before the
                            // last octet, or at -1 if there are fewer than three dots.
                            for (int i = 0; i < 3; i++)
                            {
                                pScopeIndex = ip.IndexOf(".", pScopeIndex + 1, StringComparison.CurrentCulture);
                            }

                            if (pScopeIndex != -1)
                            {
                                int scopeParam = Convert.ToInt32(ip.Substring(pScopeIndex + 1), NumberFormatInfo.InvariantInfo);
                                scopeParam = scopeParam + 1;
                                result = result.Substring(0, pScopeIndex + 1) + scopeParam.ToString(NumberFormatInfo.InvariantInfo);
                            }
                        }

                        clonedPCRRadio.AccessoryIP = result;
                    }

                    // The field values are produced even when the checks above failed. In that
                    // case error is set, so the method still returns false, and AccessoryIP keeps
                    // the clone's previous value.
                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>
                                      {
                                          new KeyValuePair<DeviceFieldType, object>(
                                              DeviceFieldType.SubscriberIP, 
                                              clonedPCRRadio.SubscriberIP), 
                                          new KeyValuePair<DeviceFieldType, object>(
                                              DeviceFieldType.AccessoryIP, 
                                              clonedPCRRadio.AccessoryIP)
                                      };
                    break;
                case "SubscriberPort":
                    try
                    {
                        // As with CAI, only a boxed int or null can be unboxed; anything else is
                        // reported as a port range error.
                        clonedPCRRadio.SubscriberPort = (int?)newValue;
                    }
                    catch
                    {
                        error = ResourceRepository.Resources.RadioPort_RangeError;
                        return false;
                    }
                    if ((oldDevice as PCRRadio).SubscriberPort == clonedPCRRadio.SubscriberPort)
                    {
                        return true;
                    }

                    if (ValidateRadioPort(clonedPCRRadio, out error))
                    {
                        fieldValues = new List<KeyValuePair<DeviceFieldType, object>>
                                          {
                                              new KeyValuePair<DeviceFieldType, object>(
                                                  DeviceFieldType.SubscriberPort, 
                                                  clonedPCRRadio.SubscriberPort)
                                          };
                    }

                    break;
                case "RadioId":
                    try
                    {
                        // Same unboxing rule: a value that is not a boxed int or null gives the
                        // radio ID range error.
                        clonedPCRRadio.RadioId = (int?)newValue;
                    }
                    catch
                    {
                        error = ResourceRepository.Resources.RadioID_RangeError;
                        return false;
                    }

                    if ((oldDevice as PCRRadio).RadioId == clonedPCRRadio.RadioId)
                    {
                        return true;
                    }

                    // The range check runs first, and the dependency check only runs on a clean
                    // error string.
                    if (ValidateRadioID(clonedPCRRadio, out error) && ValidateRadioID_CAI_IP(clonedPCRRadio, ref error))
                    {
                        fieldValues = new List<KeyValuePair<DeviceFieldType, object>>
                                          {
                                              new KeyValuePair<DeviceFieldType, object>(
                                                  DeviceFieldType.RadioId, 
                                                  clonedPCRRadio.RadioId)
                                          };
                    }

                    break;
                case "Comments":
                    string sTemp = newValue as string;
                    // Comments are not validated. Any changed value goes straight into
                    // fieldValues.
                    clonedPCRRadio.Comments = Utility.GetActualValue(sTemp);
                    if (string.Equals(pCROldDevice.Comments, clonedPCRRadio.Comments, StringComparison.Ordinal))
                    {
                        return true;
                    }

                    fieldValues = new List<KeyValuePair<DeviceFieldType, object>>
                                      {
                                          new KeyValuePair<DeviceFieldType, object>(
                                              DeviceFieldType.Comment, 
                                              clonedPCRRadio.Comments)
                                      };
                    break;
            }

            // The result comes only from whether a message is set, so a case that found no error
            // returns true.
            if (!string.IsNullOrEmpty(error))
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        ///     Validate new device when adding new device.
        /// </summary>
        /// <param name="radio">
        ///     new device
        /// </param>
        /// <param name="error">
        ///     error message
        /// </param>
        /// <returns>
        ///     {bool} validation result
        /// </returns>
        public override bool ValidateNewRadio(RadioBase radio, out string error)
        {
            // Checks run in a fixed order and stop at the first failure, leaving that failure's
            // message in error. CAI and radio ID use the value-only overloads, so missing values
            // are not reported; the five-tone ID uses the radio overload.
            if (radio != null && radio is PCRRadio)
            {
                PCRRadio pCRRadio = radio as PCRRadio;
                if (!ValidateSerialNumber(pCRRadio.SerialNumber, out error))
                {
                    return false;
                }

                if (!ValidateRadioAlias(pCRRadio.RadioAlias, out error))
                {
                    return false;
                }

                if (!ValidateCAI(pCRRadio.CAI, out error))
                {
                    return false;
                }

                if (!ValidateFiveToneId(pCRRadio, out error))
                {
                    return false;
                }

                if (!ValidateRadioID(pCRRadio.RadioId, out error))
                {
                    return false;
                }

                // product family should have value
                if ((pCRRadio.ProductFamily == null
                    || 512 != (int)pCRRadio.ProductFamily.Value)
                    && !ValidateRadioIP(pCRRadio, out error, false))
                {
                    return false;
                }

                return true;
            }

            // A null radio or one that is not a PCRRadio fails with an empty message.
            error = string.Empty;
            return false;
        }

        /// <summary>
        ///     Validate new proSystem when adding new proSystem.
        /// </summary>
        /// <param name="sys">
        ///     new proSystem
        /// </param>
        /// <param name="error">
        ///     error message
        /// </param>
        /// <returns>
        ///     {bool} validation result
        /// </returns>
        public bool ValidateNewIPProsystem(UIModels.IPProgramSystem sys, out string error)
        {
            if (sys != null)
            {
                // The checks come from the IP program system service through
                // IIPProgramSystemValidationService. Each one writes its own message into error.
                IIPProgramSystemValidationService validationService =
                    ServiceContainer.Instance.IPProgramSystemService as IIPProgramSystemValidationService;

                if (!validationService.ValidateIPProgramSystemAlias(sys.Alias, out error))
                {
                    return false;
                }

                // The alias is checked for every type. Link systems then need an IPv4 address, a
                // network ID and a DMR3 port. LTR site masters need a host name or IPv4 address,
                // an authentication key and their own port rule. Passport masters need only an
                // IPv4 address.
                switch (sys.SystemType)
                {
                    case IPProgramSystemType.TrbolinkLink:
                        if (!validationService.ValidateIPProgramSystemIPv4Address(sys.HostNameOrAddress, out error))
                        {
                            return false;
                        }

                        if (!validationService.ValidateIPProgramSystemNetworkID(sys.NetworkID, out error))
                        {
                            return false;
                        }

                        if (!validationService.ValidateDMR3IPProgramSystemPort(sys.Port, out error))
                        {
                            return false;
                        }

                        break;
                    case IPProgramSystemType.LTRSiteMaster:
                        if (!validationService.ValidateIPProgramSystemHostNameOrIPv4Address(sys.HostNameOrAddress, out error))
                        {
                            return false;
                        }

                        if (!validationService.ValidateIPProgramSystemAuthenticationKey(sys.AuthenticationKey, out error))
                        {
                            return false;
                        }

                        if (!validationService.ValidateLEIPProgramSystemPort(sys.Port, out error))
                        {
                            return false;
                        }

                        break;
                    case IPProgramSystemType.PassportMaster:
                        if (!validationService.ValidateIPProgramSystemIPv4Address(sys.HostNameOrAddress, out error))
                        {
                            return false;
                        }

                        break;
                    default:
                        // A system type without a case here throws instead of being reported as a
                        // validation error.
                        throw new NotImplementedException();
                }

                return true;
            }

            // A null system fails with an empty message.
            error = string.Empty;
            return false;
        }

        public bool CanUpgradeFirmware(IList<PCRTemplate> selectedTemplates)
        {
            // An empty or null selection can never be upgraded.
            if (selectedTemplates == null || (selectedTemplates != null && selectedTemplates.Count == 0))
            {
                return false;
            }

            // All templates must share the first template's model number, compared ignoring case,
            // and that model number must be present.
            if (!CheckDevicesIsTheSameModel(selectedTemplates))
            {
                return false;
            }

            foreach (PCRTemplate template in selectedTemplates)
            {
                // Every template must be of family KENWOOD_DMR_PORTABLE_SERIES or 128; the first
                // template of any other family ends the check with false.
                if (template.ProductFamily == ProductFamily.KENWOOD_DMR_PORTABLE_SERIES
                    || (int)template.ProductFamily == 128)
                {
                    continue;
                }

                return false;
            }

            foreach (PCRTemplate template in selectedTemplates)
            {
                // Each template also needs its TANAPA number, a known region, a model number and a
                // codeplug version.
                if (string.IsNullOrEmpty(template.TanapaNumber) || template.RegionName == RegionName.Unknown
                    || string.IsNullOrEmpty(template.ModelNumber) || string.IsNullOrEmpty(template.CodeplugVersion))
                {
                    return false;
                }
            }

            return true;
        }

        public bool CanUpgradeFirmware(IList<RadioBase> selectedRadios)
        {
            if (selectedRadios == null || (selectedRadios != null && selectedRadios.Count == 0))
            {
                return false;
            }

            // All radios must match the first radio's model number (ignoring case) and its
            // non-null region before each is checked individually.
            if (!CheckDevicesIsTheSameModelAndSameRegion(selectedRadios))
            {
                return false;
            }

            // All returns false as soon as one radio fails.
            return selectedRadios.All(x => CanRadioUpgradeFirmware(x));
        }

        private bool CanRadioUpgradeFirmware(RadioBase radio)
        {
            // A null UpgradeAbility counts as not upgradeable.
            if (!(radio.UpgradeAbility != null && radio.UpgradeAbility.Value))
            {
                return false;
            }

            if (radio.RadioStatus == RadioStatus.StatusPending)
            {
                return false;
            }

            if (IsJobProcessingState(radio))
            {
                return false;
            }

            // A null IsOutOfSync counts as in sync, so only an explicit true blocks the upgrade.
            if (radio.IsOutOfSync != null && radio.IsOutOfSync.Value)
            {
                return false;
            }

            // A radio without a configuration name cannot be upgraded.
            if (string.IsNullOrEmpty(radio.ConfigurationName))
            {
                return false;
            }

            return true;
        }

        public bool CanSelectMVO(IList<RadioBase> selectedItems)
        {
            // An empty or null selection disallows the action.
            if (selectedItems == null || selectedItems.Count == 0)
            {
                return false;
            }

            PCRRadio firstSelection = selectedItems[0] as PCRRadio;
            if (firstSelection == null)
            {
                return false;
            }

            foreach (RadioBase radio in selectedItems)
            {
                // Every selected item must be a PCRRadio that can take a new job and is not
                // explicitly out of sync.
                PCRRadio pcrRadio = radio as PCRRadio;
                if (pcrRadio == null)
                {
                    return false;
                }

                if (!CanCreateJob(pcrRadio.JobStatus) || pcrRadio.IsOutOfSync == true)
                {
                    return false;
                }

                // A radio with both a model number and a codeplug version is allowed only if its
                // licensed features summary equals the localized "not applicable" text and its
                // family is neither 512 nor 1024. Radios missing either value pass this test.
                if (!string.IsNullOrEmpty(pcrRadio.ModelNumber)
                    && !string.IsNullOrEmpty(pcrRadio.CodeplugVersion)
                    && (pcrRadio.LicensedFeaturesSummary != ResourceRepository.Resources.Not_Applicable
                    || (int?)pcrRadio.ProductFamily == 512
                    || (int?)pcrRadio.ProductFamily == 1024))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        ///     Validate an edited column of a radio system.
        /// </summary>
        /// <param name="oldSystem">Radio system</param>
        /// <param name="editedFieldName">UI field name</param>
        /// <param name="newValue">New value</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateWhenEditRadioSystemColumn(PCRSystem oldSystem, string editedFieldName, object newValue, out string error)
        {
            // The factory chooses a validator for the edited field. Its ValidateResult supplies
            // both the result and the message.
            return RadioSystemColumnValidatorFactory.CreateValidator(oldSystem, editedFieldName, newValue).ValidateResult(out error);
        }

        /// <summary>
        ///     Validate an edited column of a SAC record.
        /// </summary>
        /// <param name="oldSAC">SAC Record</param>
        /// <param name="editedFieldName">UI field name</param>
        /// <param name="newValue">New value</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateWhenEditSACRecordColumn(PCRManageSystemSACInfo oldSAC, string editedFieldName, object newValue, out string error)
        {
            // Same delegation as for radio system columns, using the SAC factory and
            // SACValidateResult.
            return SACRecordColumnValidatorFactory.CreateValidator(oldSAC, editedFieldName, newValue).SACValidateResult(out error);
        }

        /// <summary>
        ///     Validate an edited column of a TGSA record.
        /// </summary>
        /// <param name="oldTGSA">TGSA Record</param>
        /// <param name="editedFieldName">UI field name</param>
        /// <param name="newValue">New value</param>
        /// <param name="error">Error message</param>
        /// <returns>Result</returns>
        public bool ValidateWhenEditTGSARecordColumn(PCRManageSystemTGSAInfo oldTGSA, string editedFieldName, object newValue, out string error)
        {
            // Same delegation again, using the TGSA factory and TGSAValidateResult.
            return TGSARecordColumnValidatorFactory.CreateValidator(oldTGSA, editedFieldName, newValue).TGSAValidateResult(out error);
        }
        
        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Validate whether can edit CAI depended on the edited columns.
        /// </summary>
        /// <param name="d">PCR radio</param>
        /// <returns>The result</returns>
        protected bool EditableRadioIdAndCAI(PCRRadio d)
        {
            bool res = false;

            // A null IsOutOfSync is treated as in sync, and CheckForRadioIDAndCAIApplicability
            // treats a null setting as enabled, so only explicit values block editing.
            if (d.IsOutOfSync != true
                && CanCreateJob(d.JobStatus) && CheckForRadioIDAndCAIApplicability(d)
                && !(IsRadioSwitchoverRequired(d.JobStatus, d.CruncherStatus)))
            {
                res = true;
            }

            return res;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Convert radio id into IP address.
        /// </summary>
        /// <param name="radioID">Radio id.</param>
        /// <param name="ipAddr">ipAddr.</param>
        private static void ConvertRadioID2IPAddr(string radioID, out string ipAddr) 
        {
            ipAddr = string.Empty;
            if (string.IsNullOrEmpty(radioID))
            {
                ipAddr = "0.0.0.0";
            }
            else
            {
                int radioIdValue = Convert.ToInt32(radioID, NumberFormatInfo.InvariantInfo);

                for (int i = 0; i < 4; i++)
                {
                    int octet = radioIdValue & 0xFF;
                    ipAddr = string.Format(CultureInfo.CurrentCulture, "{0}.{1}", octet, ipAddr);
                    radioIdValue >>= 8;
                }

                ipAddr = ipAddr.TrimEnd('.');
            }
        }

        /// <summary>
        ///     serial number validator.
        /// </summary>
        private static readonly Regex SerialChk = new Regex("^[0-9A-Za-z]{10}$");

        /// <summary>
        ///     Whether SerialNumber is valid.Only the serial numbers that consist of ten letters and digits are valid.
        /// </summary>
        /// <param name="serialNumber">Serial number value.</param>
        /// <returns>Validaton result. If valid, return true.</returns>
        private bool IsSerialNumberValid(string serialNumber)
        {
            // Null fails before any other step.
            if (serialNumber == null)
            {
                return false;
            }

            // After upper-casing, the all-zero value is rejected even though it matches the
            // pattern. Anything else must be exactly ten ASCII letters or digits: "abc1234567"
            // passes, while "ABC-123456" or an eleven-character value fails.
            serialNumber = serialNumber.ToUpper(CultureInfo.CurrentCulture);

            if (serialNumber.Equals("0000000000", StringComparison.Ordinal))
            {
                return false;
            }

            return SerialChk.IsMatch(serialNumber);
        }

        /// <summary>
        ///     Whether IP is valid.
        /// </summary>
        /// <param name="bluetoothEnable">
        ///     The value of Bluetooth Enable.
        /// </param>
        /// <param name="ip">
        ///     IP value.
        /// </param>
        /// <param name="autoCorrect">
        ///     Whether out of range segments are corrected automatically.
        /// </param>
        /// <returns>
        ///     Validate result. If valid, return true.
        /// </returns>
        private bool IsIPValid(bool? bluetoothEnable, ref string ip, bool autoCorrect = true)
        {
            bool res = true;

            // If the IP is null, return false.
            if (ip != null)
            {
                // The index of each '.' in IP.
                int dotIndex = -1;

                for (int i = 0; i < 4; i++)
                {
                    int segmentStart = dotIndex + 1;

                    // If i is 3, it means the ip is the last segment.
                    if (i != 3)
                    {
                        dotIndex = ip.IndexOf(".", segmentStart, StringComparison.CurrentCulture);

                        if (dotIndex == -1)
                        {
                            res = false;
                            break;
                        }

                        string pScope = ip.Substring(segmentStart, dotIndex - segmentStart);

                        // truncate the leading "0" of the segment
                        if (pScope.StartsWith("0", StringComparison.CurrentCulture) && pScope.Length > 1)
                        {
                            // Truncate '0'
                            string formatedScope = pScope.TrimStart('0');
                            
                            // the segment is 0.
                            if (formatedScope.Length == 0)
                            {
                                formatedScope = "0";
                            }

                            if (formatedScope.Length != pScope.Length)
                            {
                                ip = ip.Substring(0, segmentStart) + formatedScope + ip.Substring(dotIndex);
                                dotIndex -= (pScope.Length - formatedScope.Length);
                            }
                        }

                        if (pScope.Length == 0)
                        {
                            res = false;
                            break;
                        }

                        // Non-digits return false. The next segment reuses dotIndex after any
                        // truncation above.
                        int scopeParam;
                        if (!int.TryParse(pScope, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out scopeParam))
                        {
                            res = false;
                            break;
                        }

                        // the first segment of the ip must less than or equal 223
                        if (i == 0)
                        {
                            if (scopeParam > 223)
                            {
                                if (autoCorrect)
                                {
                                    pScope = "223";
                                    ip = ip.Substring(0, segmentStart) + pScope + ip.Substring(dotIndex);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else if (scopeParam < 1)
                            {
                                if (autoCorrect)
                                {
                                    pScope = "1";
                                    ip = ip.Substring(0, segmentStart) + pScope + ip.Substring(dotIndex);
                                }
                                else
                                {
                                    return false;
                                }
                            }

                            if (scopeParam == 127)
                            {
                                if (autoCorrect)
                                {
                                    pScope = "192";
                                    ip = ip.Substring(0, segmentStart) + pScope + ip.Substring(dotIndex);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }

                            // the second segment of the ip must less than or equal 255
                        else if (i == 1)
                        {
                            if (scopeParam > 255)
                            {
                                if (autoCorrect)
                                {
                                    pScope = "255";
                                    ip = ip.Substring(0, segmentStart) + pScope + ip.Substring(dotIndex);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }

                            // the third segment of the ip must less than or equal 255
                        else if (i == 2)
                        {
                            if (autoCorrect)
                            {
                                if (scopeParam > 255 && bluetoothEnable == false)
                                {
                                    pScope = "255";
                                    ip = ip.Substring(0, segmentStart) + pScope + ip.Substring(dotIndex);
                                }
                                else if (scopeParam > 254 && bluetoothEnable == true)
                                {
                                    pScope = "254";
                                    ip = ip.Substring(0, segmentStart) + pScope + ip.Substring(dotIndex);
                                }
                            }
                            else
                            {
                                if (scopeParam > 255)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Get the last segment
                        string pScope = ip.Substring(segmentStart);
                        if (pScope.Length == 0)
                        {
                            res = false;
                            break;
                        }

                        // Parsing happens before zero-stripping, so "007" reads as 7. The last
                        // octet must be 1..253. Non-digits return false.
                        int scopeParam;
                        if (!int.TryParse(pScope, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out scopeParam))
                        {
                            res = false;
                            break;
                        }

                        // Truncate '0'
                        if (pScope.StartsWith("0", StringComparison.CurrentCulture) && pScope.Length > 0)
                        {
                            string formatedScope = pScope.TrimStart('0');
                            
                            // the segment is 0.
                            if (formatedScope.Length == 0)
                            {
                                formatedScope = "0";
                            }

                            if (formatedScope.Length != pScope.Length)
                            {
                                ip = ip.Substring(0, segmentStart) + formatedScope;
                            }
                        }

                        // The last segment must greater than or equal 1.
                        if (scopeParam < 1)
                        {
                            if (autoCorrect)
                            {
                                pScope = "1";
                                ip = ip.Substring(0, segmentStart) + pScope;
                            }
                            else
                            {
                                res = false;   
                            }
                        }
                        else if (scopeParam > 253)
                        {
                            if (autoCorrect)
                            {
                                pScope = "253";
                                ip = ip.Substring(0, segmentStart) + pScope;
                            }
                            else
                            {
                                res = false;   
                            }
                        }
                    }
                }
            }
            else
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        ///     Whether DMR3AuthenticationKeyValue is valid.
        /// </summary>
        /// <param name="keyValue">
        ///     DMR3AuthenticationKeyValue value.
        /// </param>
        /// <returns>
        ///     Validate result. If valid, return true.
        /// </returns>
        private bool IsDMR3AuthenticationKeyValueValid(string keyValue)
        {
            // An empty key is accepted; the key is optional at this level.
            if (string.IsNullOrEmpty(keyValue))
            {                
                return true;
            }

            // Length is measured after trimming, but the pattern below runs on the untrimmed
            // value, so a key with leading or trailing spaces still fails.
            if (keyValue.Trim().Length > 32)
            {
                return false;
            }

            Regex keyNum = new Regex(@"^[a-fA-F0-9]{0,32}$");
            return keyNum.IsMatch(keyValue);
        }

        /// <summary>
        ///     Checking for Radio Identification (Decimal), CAI applicability.
        /// </summary>
        /// <param name="d">PCR radio.</param>
        /// <returns>
        ///     Return True if configuration menu is enabled for programming.
        /// </returns>
        private bool CheckForRadioIDAndCAIApplicability(PCRRadio d)
        {
            // A null setting counts as enabled; only an explicit false makes radio ID and CAI not
            // applicable.
            if (d.RadioIdCAIEnable ?? true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check whether the selected templates are the same model(STR, CM200d).
        /// </summary>
        /// <param name="selectedTemplates">The selected templates</param>
        /// <returns>Return true if they are the same model</returns>
        private bool CheckDevicesIsTheSameModel(IList<PCRTemplate> selectedTemplates)
        {
            // The first template's model number is the reference. If it is missing, the check
            // fails even when the others share one.
            string tempModelNumber = selectedTemplates[0].ModelNumber;

            if (string.IsNullOrEmpty(tempModelNumber))
            {
                return false;
            }
            else
            {
                for (int i = 1; i < selectedTemplates.Count; i++)
                {
                    // Model numbers are compared ignoring case, so "abc" and "ABC" count as the
                    // same model.
                    if (!string.Equals(tempModelNumber, selectedTemplates[i].ModelNumber, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Check whether the selected radios are the same model(STR, CM200d) and the same Region.
        /// </summary>
        /// <param name="selectedRadios">The selected radios</param>
        /// <returns>Return true if they are the same model and the same Region</returns>
        private bool CheckDevicesIsTheSameModelAndSameRegion(IList<RadioBase> selectedRadios)
        {
            // The first radio sets both the reference model number and the reference region; the
            // first radio is cast to PCRRadio to read the region.
            PCRRadio pCRRadio = selectedRadios[0] as PCRRadio;
            string tempModelNumber = selectedRadios[0].ModelNumber;
            RegionName? region = pCRRadio.Region; 

            if (string.IsNullOrEmpty(tempModelNumber))
            {
                return false;
            }
            else if (region == null)
            {
                return false;
            }
            else
            {
                for (int i = 1; i < selectedRadios.Count; i++)
                {
                    // Each further radio must match on both. A null region on a later radio
                    // differs from the first radio's non-null region, so it fails.
                    if (!(string.Equals(tempModelNumber, selectedRadios[i].ModelNumber, StringComparison.CurrentCultureIgnoreCase)
                       && region == ((PCRRadio)selectedRadios[i]).Region))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion Private Methods
    }
}
