/*
 * Validates input for one radio device type: serial numbers, IMEIs, radio aliases, comment edits,
 * DVRS file hashes, Wi-Fi SSIDs and passwords, and the ID, alias and value of stored passwords.
 * Most checks return a bool and put a resource message in an out error string, which stays empty
 * on success. The object is reached through the Instance property. The password ID and alias
 * checks also ask the server for existing passwords to enforce uniqueness. The other checks use
 * only the given values, fixed length limits and regex patterns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.CustomException;


namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// TELTERA UI validation service
    /// </summary>
    public class PBBUIValidationService : ValidationUIServiceBase, IPBBUIValidationService
    {


        /// <summary>
        /// Holds the shared object. The private constructor stores itself here, so the first read
        /// of Instance creates it and later reads return that same object.
        /// </summary>
        private static PBBUIValidationService _instance;

        private PBBUIValidationService()
            : base(ServiceContainer.Instance)
        {
            _instance = this;
        }

        public static PBBUIValidationService Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }

                return new PBBUIValidationService();
            }
        }

        /// <summary>
        /// Does no field checks of its own. The result only reflects errorList: false when earlier
        /// checks already added any entry, true when it is empty.
        /// </summary>
        public override bool ValidateAllRadioFields(Radio radioBase, Dictionary<String, String> errorList)
        {
            bool vRtn = true;

            if (errorList.Count > 0)
            {
                vRtn = false;
            }

            return vRtn;
        }

        public override bool ValidateNewRadio(RadioBase device, out string error)
        {
            error = string.Empty;

            // Devices that are null or not a PBBUIDevice pass with no checks. For that type, the
            // serial number must pass ValidateSerialNumber and a model type must be chosen. A
            // missing model type fails with error still empty.
            if (device != null && device is PBBUIDevice)
            {

                PBBUIDevice d = device as PBBUIDevice;

                if (!ValidateSerialNumber(d.SerialNumber, out error) || d.SelectedModelType == null)
                {
                    return false;
                }
            }
            return true;
        }

        public override bool ValidateWhenEditRadioColumn(RadioBase oldDevice, object newValue, string editedFieldName,
            out IList<KeyValuePair<DeviceFieldType, object>> fieldValues, out Radio validateRadio, out string error)
        {
            bool vRst = true;

            Dictionary<string, string> dicError = new Dictionary<string, string>();
            error = string.Empty;
            fieldValues = null;

            // Works on a copy so that oldDevice keeps its values for the comparison below. The
            // copy's Validator is cleared before it is converted into the server model returned
            // through validateRadio.
            PBBUIDevice newDevice = (PBBUIDevice)oldDevice.Clone();
            newDevice.Validator = null;
            validateRadio = ModelConverter.ToServerModel(newDevice);

            bool isIntegrated = LocalServiceUtility.IsIntegrated(oldDevice);

            // Only the Comments field is handled. Any other field name leaves fieldValues null
            // and, with no error recorded, the method returns true.
            switch (editedFieldName)
            {
                case "Comments":
                    string tmpComments = newValue as string;
                    newDevice.Comments = Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Utility.GetActualValue(tmpComments);

                    // An unchanged comment returns true with fieldValues still null, so the caller
                    // gets nothing to apply. A changed one yields a single Comments entry holding
                    // the adjusted value.
                    if (oldDevice.Comments == newDevice.Comments)
                    {
                        return true;
                    }
                    else
                    {
                        fieldValues = new List<KeyValuePair<DeviceFieldType, object>>()  {
                            new KeyValuePair<DeviceFieldType, object>(DeviceFieldType.Comments, newDevice.Comments)
                        };
                    }
                    break;

                default:

                    break;
            }

            // When no error was set, the last non-empty message in dicError becomes the error. A
            // non-empty error then makes the result false.
            if (string.IsNullOrEmpty(error))
            {
                foreach (KeyValuePair<string, string> kvp in dicError)
                {
                    if (!string.IsNullOrEmpty(kvp.Value))
                    {
                        error = kvp.Value;
                    }
                }
            }

            if (!string.IsNullOrEmpty(error))
            {
                vRst = false;
            }

            return vRst;
        }

        /// <summary>
        /// The alias is trimmed first; an empty alias passes, a longer one than 14 characters fails.
        /// </summary>
        public override bool ValidateRadioAlias(string alias, out string error)
        {
            error = string.Empty;
            // A null alias passes like an empty one, and the limit 14 is also passed into the
            // message format. For example, "  Unit-7  " trims to 6 characters and passes.
            if (alias != null && alias.Trim().Length > 14)
            {
                error = string.Format(CultureInfo.CurrentCulture, Resources.Error_InvalidRadioAlias, 14);
                return false;
            }
            return true;
        }

        public override bool ValidateRadioWithMVOForImportCSV(ImportRadioFromCSVRequest CSVRequest, Radio radioBase, Dictionary<string, string> tempErrorList)
        {
            // Hands the request, radio and error list unchanged to the base class's
            // imported-column check.
            return ValidateImportedColumns(CSVRequest, radioBase, tempErrorList);
        }

        /// <summary>
        /// A chosen DVRS file whose hash differs from the one the template keeps is invalid.
        /// </summary>
        public override bool FoundInvalidDVRS(ASTRODVRSFileDto DVRSFile, long DVRSHashCode)
        {
            // An empty Uuid means no file is chosen, so the hashes are not compared and the result
            // is false.
            return DVRSFile.Uuid != Guid.Empty && DVRSFile.DVRSFileHash != DVRSHashCode;
        }

        public override bool ValidateSerialNumber(string serialNumber, out string error)
        {


            bool vRst = true;

            error = string.Empty;

            string pSerialNumber = serialNumber;
            // Null or empty gets the missing message. Any other value that fails the 10-character
            // pattern gets the length message, even when its length is right but a character is
            // not allowed.
            if (string.IsNullOrEmpty(pSerialNumber))
            {
                error = Resources.Validator_SerialNumber_Missing;
                vRst = false;
            }
            else if (!IsSerialNumberValid(pSerialNumber))
            {
                error = Resources.Validator_SerialNumberLength;
                vRst = false;
            }

            return vRst;
        }


        public bool VaildateIMEI(string imei, out string error)
        {
            error = string.Empty;
            bool vRst = true;
            // A present value must be exactly 15 characters. The format pattern is 15 digits in a
            // row without anchors, so on a 15-character string it matches only when every
            // character is a digit. For example, "35123456789012A" has the right length but fails
            // the format.
            if (string.IsNullOrEmpty(imei))
            {
                error = Resources.Validator_IMEI_Missing;
                vRst = false;
            }
            else if (imei.Length != 15 || !ValidateIMEIFormat(imei))
            {
                error = string.Format(CultureInfo.CurrentCulture, Resources.Validator_IMEI_Format, 15);
                vRst = false;
            }

            return vRst;
        }


        public override void CheckDeviceModelEditable(RadioBase d)
        {
            base.CheckDeviceModelEditable(d);
        }

        #region Password, SSID and Password related validations


        /// <summary>
        /// Checks run in order and stop at the first failure: presence, at most 10 characters, the
        /// allowed character set, then a server lookup for a stored password with the same ID. The
        /// lookup runs only for IDs that pass the local checks.
        /// </summary>
        public bool ValidateTELTERAPasswordID(string id, out string error)
        {
            error = string.Empty;
            bool isValid = true;
            if (string.IsNullOrEmpty(id))
            {
                error = Resources.RMC_LDT_PasswordIDIsNull;
                isValid = false;
            }
            else if (id.Length > 10)
            {
                error = Resources.RMC_LDT_PasswordIDLength;
                isValid = false;
            }
            else if (!ValidateIDFormat(id))
            {
                error = Resources.RMC_LDT_PasswordIDValidation;
                isValid = false;
            }
            else if (HasSamePasswordID(id))
            {
                error = Resources.RMC_LDT_PasswordIDUniqueValidation;
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// This has the same rules as ValidateTELTERAPasswordID but skips the server lookup. It suits
        /// cases where the ID is already known to exist.
        /// </summary>
        public bool ValidateTELTERAPasswordIDWithoutUniqueChecking(string id, out string error)
        {
            error = string.Empty;
            bool isValid = true;
            if (string.IsNullOrEmpty(id))
            {
                error = Resources.RMC_LDT_PasswordIDIsNull;
                isValid = false;
            }
            else if (id.Length > 10)
            {
                error = Resources.RMC_LDT_PasswordIDLength;
                isValid = false;
            }
            else if (!ValidateIDFormat(id))
            {
                error = Resources.RMC_LDT_PasswordIDValidation;
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Aliases are required and capped at 50 characters. The uniqueness check compares against
        /// every stored alias ignoring case, so "Ops" clashes with a stored "OPS".
        /// </summary>
        public bool IsPasswordAliasValid(string pwdAlias, out string error)
        {
            error = string.Empty;
            bool isValid = true;
            if (string.IsNullOrEmpty(pwdAlias))
            {
                error = Resources.RMC_LDT_PasswordAliasIsNull;
                isValid = false;
            }
            else if (pwdAlias.Length > 50)
            {
                error = Resources.RMC_LDT_PasswordAliasLength;
                isValid = false;
            }
            else if (HasSamePasswordAlias(pwdAlias))
            {
                error = Resources.RMC_LDT_PasswordAliasUniqueValidation;
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Applies the same presence and 50-character rules as IsPasswordAliasValid, with no server
        /// call.
        /// </summary>
        public bool IsPasswordAliasValidWithoutUniqueChecking(string pwdAlias, out string error)
        {
            error = string.Empty;
            bool isValid = true;

            if (string.IsNullOrEmpty(pwdAlias))
            {
                error = Resources.RMC_LDT_PasswordAliasIsNull;
                isValid = false;
            }
            else if (pwdAlias.Length > 50)
            {
                error = Resources.RMC_LDT_PasswordAliasLength;
                isValid = false;
            }
            return isValid;
        }

        public bool IsPasswordValid(string psw, out string error)
        {
            error = string.Empty;
            bool isValid = true;

            // Length must be 15 to 256 inclusive. The value also needs at least one lowercase
            // letter, one uppercase letter and one character from the special set. Every failure
            // gives the same message, so the user is not told which rule was missed. For example,
            // a 20-character value of letters and digits only fails at the special-character step.
            if (psw.Length < 15 || psw.Length > 256)
            {
                error = Resources.RMC_LDT_PasswordValueInvalidMessage;
                isValid = false;
            }
            else if (!ValidatePWDLower(psw))
            {
                error = Resources.RMC_LDT_PasswordValueInvalidMessage;
                isValid = false;
            }
            else if (!ValidatePWDUpper(psw))
            {
                error = Resources.RMC_LDT_PasswordValueInvalidMessage;
                isValid = false;
            }
            else if (!ValidatePWDSpecail(psw))
            {
                error = Resources.RMC_LDT_PasswordValueInvalidMessage;
                isValid = false;
            }
            return isValid;
        }

        public bool IsOldPasswordRight(string oldPwd, string inputPwd, out string error)
        {
            error = string.Empty;
            // Uses ordinal string equality, so case and whitespace both count.
            if (oldPwd != inputPwd)
            {
                error = Resources.RMC_LDT_OldPasswordInputError;
                return false;
            }

            return true;
        }

        public bool IsPasswordCompare(string pwdOne, string pwdTwo, out string error)
        {
            error = string.Empty;
            if (pwdOne != pwdTwo)
            {
                error = Resources.RMC_LDT_TwoPasswordNotCompare;
                return false;
            }

            return true;
        }

        public bool IsOldNewPasswordsCompare(string pwdOne, string pwdTwo, out string error)
        {
            error = string.Empty;
            // This is the reverse of IsPasswordCompare: it fails when the two values are equal, so
            // a new password must differ from the old one.
            if (pwdOne == pwdTwo)
            {
                error = Resources.RMC_LDT_OldNewPasswordNotCompare;
                return false;
            }

            return true;
        }
        #endregion


        public bool ValidateWiFiSSID(string id, out string error)
        {
            error = string.Empty;
            bool isValid = true;
            // Empty fails first, then more than 32 characters, then any non-ASCII character. For
            // example, a 10-character name with an accented letter fails only at the format step.
            if (string.IsNullOrEmpty(id))
            {
                error = Resources.RMC_WiFiSSIDCannotBeEmpty;
                isValid = false;
            }
            else if (id.Length > 32)
            {
                error = Resources.RMC_WiFiSSIDCannotExceed32Characters;
                isValid = false;
            }
            else if (!ValidateWifiSSIDFormat(id))
            {
                error = Resources.RMC_WiFiSSIDIsInvalid;
                isValid = false;
            }
            return isValid;
        }

        private bool ValidateWifiSSIDFormat(string id)
        {
            // Matches 0 to 32 characters in the range 0x00 to 0x7F, which includes control
            // characters. The caller has already rejected empty and over-long values before this
            // runs.
            Regex reg = new Regex("^[\\x00-\\x7F]{0,32}$");

            return reg.IsMatch(id);
        }

        public bool ValidateWiFiPassword(string pwd, WiFiEncryptionMode encryption, out string error)
        {
            error = string.Empty;
            bool isValid = true;

            // An empty password is an error only for WPA and WPA2. Other encryption modes accept
            // any value, and no length or content rule is applied here.
            if (string.IsNullOrEmpty(pwd) && (encryption == WiFiEncryptionMode.WPA || encryption == WiFiEncryptionMode.WPA2))
            {
                error = Resources.RMC_WiFiPasswordEmpty;
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Is Serial Number valid
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        private bool IsSerialNumberValid(string serialNumber)
        {
            if (serialNumber == null)
            {
                return false;
            }

            // The value is upper-cased with the current culture before matching. The pattern
            // accepts exactly 10 letters or digits of either case, so "ab12cd34ef" becomes
            // "AB12CD34EF" and matches.
            serialNumber = serialNumber.ToUpper(CultureInfo.CurrentCulture);

            // Ten zeros fit the pattern but are refused here.
            if (serialNumber.Equals("0000000000"))
            {
                return false;
            }

            return reg.IsMatch(serialNumber);
        }

        /// <summary>
        /// Serial Number: New radio serial number is 10 characters consisting of digits 0-9 and uppercase letters A-Z 
        /// </summary>
        private static readonly Regex reg = new Regex("^[0-9A-Za-z]{10}$");

        private bool ValidateIMEIFormat(string imei)
        {
            if (string.IsNullOrEmpty(imei)) return false;

            Regex reg = new Regex("[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]");
            return reg.IsMatch(imei);
        }

        private bool ValidateIDFormat(string id)
        {
            // The pattern caps the ID at 10 characters from its bracketed set, the same limit the
            // caller checks before calling.
            Regex reg = new Regex("^[a-z|A-Z|0-9|_-]{0,10}$");
            return reg.IsMatch(id);
        }

        private bool HasSamePasswordID(string id)
        {
            try
            {
                TELTERAPassword ltePassword = SharedServices.ServerAccessor.GetInstance(true).GetTELTERAPasswordById(id);
                // Any non-null result from the server means the ID is already taken.
                if (ltePassword != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                CommonException cex = ex as CommonException;
                if (cex != null && 140001 == (int)cex.ErrorCode)
                {
                    //Because no matching entities were found, So return false.
                    return false;
                }

                // Errors other than the not-found code are written to the console and also count
                // as not taken. In that case the ID check passes when the lookup fails.
                Console.WriteLine("exception occurred with GetLTEPasswordById" + ex.Message);
                return false;
            }
        }

        private bool HasSamePasswordAlias(string pwdAlias)
        {
            List<TELTERAPassword> ltePasswords;
            try
            {
                // Loads the full password list and compares aliases upper-cased with the current
                // culture, so the match ignores case.
                ltePasswords = SharedServices.ServerAccessor.GetInstance(true).ListTELTERAPasswords().Where(d => d.PasswordAlias.ToUpper(System.Globalization.CultureInfo.CurrentCulture)
                                                                                                      == pwdAlias.ToUpper(System.Globalization.CultureInfo.CurrentCulture)).ToList();
                if (ltePasswords != null && ltePasswords.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Any failure to list passwords counts as no duplicate, so IsPasswordAliasValid
                // then passes.
                Console.WriteLine("exception occurred with GetLTEPasswordByAlias");
                return false;
            }
        }
        private bool ValidatePWDLower(string pwd)
        {
            // A single lowercase ASCII letter anywhere in the value is enough. The uppercase check
            // below works the same way.
            Regex reg = new Regex("[a-z]");
            return reg.IsMatch(pwd);
        }

        private bool ValidatePWDUpper(string pwd)
        {
            Regex reg = new Regex("[A-Z]");
            return reg.IsMatch(pwd);
        }

        private bool ValidatePWDSpecail(string pwd)
        {
            // True when the password holds at least one character from this bracketed set, which
            // includes whitespace and many punctuation marks.
            Regex reg = new Regex("[\\s*#/$/!/@/`/~/%/^/&/*/,/./:/'/</>/\\-/;/_/+/=/|/\\\\////{{/}}/((/))/?/\"/\\]/\\[/]");
            return reg.IsMatch(pwd);
        }
    }
}
