/*
 * Device and TELTERA password validation built on the ASTRO validator and reached through a lazily
 * created shared instance. Each check runs its rules in a fixed order and reports only the first
 * failure as a resource message. The ID and alias checks finish with a server lookup through
 * ServerAccessor, which runs only after the local rules pass. The WithoutUniqueChecking variants
 * apply the same local rules and never contact the server. Apart from the code-140001 case, which
 * counts as not found, a failed lookup is written to the console and reported as no duplicate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Text.RegularExpressions;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Validation for Denali and TELTERA devices and for TELTERA password IDs, aliases and values. Every
    /// check reports through an out error string, which is string.Empty on success.
    /// </summary>
    public class DenaliUIValidationService : ASTROUIValidationService, IPBBUIValidationService, IValidationUIServiceBase
    {
        /// <summary>
        /// The constructor stores itself here, so the first read of Instance creates the object and
        /// later reads return that same one.
        /// </summary>
        private static DenaliUIValidationService _instance = null;
        private DenaliUIValidationService()
            : base(ServiceContainer.Instance)
        {
            _instance = this;
        }

        public static DenaliUIValidationService Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }
                else
                    return new DenaliUIValidationService();
            }
        }


        /// <summary>
        /// Matches exactly ten ASCII letters or digits from start to end; it is applied after the
        /// serial number has been uppercased.
        /// </summary>
        static readonly Regex reg = new Regex("^[0-9A-Za-z]{10}$");

        #region override
        /// <summary>
        /// Validate all property
        /// </summary>
        /// <param name="radioBase"></param>
        /// <param name="errorList"></param>
        /// <returns></returns>
        public override bool ValidateAllRadioFields(Pritatro.CommonCPS.Server.EntityModel.Radio radioBase, Dictionary<string, string> errorList)
        {
            // No Denali-specific rules are added; the whole check is done by the base class.
            return base.ValidateAllRadioFields(radioBase, errorList);
        }

        /// <summary>
        /// Denali devices that pass still fall through to the base checks. TELTERA devices that pass
        /// return true without them.
        /// </summary>
        public override bool ValidateNewRadio(RadioBase device, out string error)
        {
            error = string.Empty;
            // When the serial number passes but no model type is selected, the method returns
            // false with error still string.Empty.
            if (device is DenaliUIDevice)
            {
                DenaliUIDevice uiDevice = device as DenaliUIDevice;
                if (!ValidateSerialNumber(uiDevice.SerialNumber, out error) || uiDevice.SelectedModelType == null)
                {
                    return false;
                }
            }
            else if (device is PBBUIDevice)
            {
                PBBUIDevice uiDevice = device as PBBUIDevice;
                if (!ValidateSerialNumber(uiDevice.SerialNumber, out error) || uiDevice.SelectedModelType == null)
                {
                    return false;
                }
                return true;
            }
            // Other device types and passing Denali devices end here, and the base call assigns
            // error again.
            return base.ValidateNewRadio(device, out error);
        }

        /// <summary>
        /// Null or empty input gets the missing message. Every other rejection gets the length
        /// message, including a ten-character value with a punctuation mark or the all-zero serial.
        /// </summary>
        public override bool ValidateSerialNumber(string serialNumber, out string error)
        {
            bool result = true;
            error = string.Empty;
            string sn = serialNumber;

            if (string.IsNullOrEmpty(sn))
            {
                error = Resources.Validator_SerialNumber_Missing;
                result = false;
            }
            else if (!IsSerialNumberValid(sn))
            {
                error = Resources.Validator_SerialNumberLength;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The value must be exactly 15 characters and contain 15 consecutive digits, so together
        /// these checks require an all-digit value. The number 15 is also passed as the format
        /// argument of the message.
        /// </summary>
        public bool VaildateIMEI(string imei, out string error)
        {
            error = string.Empty;
            bool result = true;
            string strIMEI = string.Empty;
            if (string.IsNullOrEmpty(imei))
            {
                error = Resources.Validator_IMEI_Missing;
                result = false;
            }
            else if (imei.Length != 15 || !ValidateIMEIFormat(imei))
            {
                error = String.Format(CultureInfo.CurrentCulture, Resources.Validator_IMEI_Format, 15);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rules run in this order: empty, longer than 10, format, then the server uniqueness
        /// query, so the server is only asked about IDs that are well formed.
        /// </summary>
        public bool ValidateTELTERAPasswordID(string id, out string error)
        {
            error = string.Empty;
            bool result = true;
            if (string.IsNullOrEmpty(id))
            {
                error = Resources.RMC_LDT_PasswordIDIsNull;
                result = false;
            }
            else if (id.Length > 10)
            {
                error = Resources.RMC_LDT_PasswordIDLength;
                result = false;
            }
            else if (!ValidateIDFormat(id))
            {
                error = Resources.RMC_LDT_PasswordIDValidation;
                result = false;
            }
            else if (HasSamePasswordID(id))
            {
                error = Resources.RMC_LDT_PasswordIDUniqueValidation;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Same checks as ValidateTELTERAPasswordID but without the server lookup.
        /// </summary>
        public bool ValidateTELTERAPasswordIDWithoutUniqueChecking(string id, out string error)
        {
            error = string.Empty;
            bool result = true;
            if (string.IsNullOrEmpty(id))
            {
                error = Resources.RMC_LDT_PasswordIDIsNull;
                result = false;
            }
            else if (id.Length > 10)
            {
                error = Resources.RMC_LDT_PasswordIDLength;
                result = false;
            }
            else if (!ValidateIDFormat(id))
            {
                error = Resources.RMC_LDT_PasswordIDValidation;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Aliases can be up to 50 characters. HasSamePasswordAlias compares them without regard to
        /// case.
        /// </summary>
        public bool IsPasswordAliasValid(string pwdAlias, out string error)
        {
            error = string.Empty;
            bool result = true;
            if (string.IsNullOrEmpty(pwdAlias))
            {
                error = Resources.RMC_LDT_PasswordAliasIsNull;
                result = false;
            }
            else if (pwdAlias.Length > 50)
            {
                error = Resources.RMC_LDT_PasswordAliasLength;
                result = false;
            }
            else if (HasSamePasswordAlias(pwdAlias))
            {
                error = Resources.RMC_LDT_PasswordAliasUniqueValidation;
                result = false;
            }

            return result;
        }

        public bool IsPasswordAliasValidWithoutUniqueChecking(string pwdAlias, out string error)
        {
            error = string.Empty;
            bool result = true;
            if (string.IsNullOrEmpty(pwdAlias))
            {
                error = Resources.RMC_LDT_PasswordAliasIsNull;
                result = false;
            }
            else if (pwdAlias.Length > 50)
            {
                error = Resources.RMC_LDT_PasswordAliasLength;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// All failures share one message. For example, "abcdefghijklmnoP" is 16 characters with
        /// lower and upper case but no character from the special class, so it fails on the last
        /// rule.
        /// </summary>
        public bool IsPasswordValid(string psw, out string error)
        {
            error = string.Empty;
            bool result = true;
            if (psw.Length < 15 || psw.Length > 256)
            {
                error = Resources.RMC_LDT_PasswordValueInvalidMessage;
                result = false;
            }
            else if (!ValidatePWDLower(psw))
            {
                error = Resources.RMC_LDT_PasswordValueInvalidMessage;
                result = false;
            }
            else if (!ValidatePWDUpper(psw))
            {
                error = Resources.RMC_LDT_PasswordValueInvalidMessage;
                result = false;
            }
            else if (!ValidatePWDSpecail(psw))
            {
                error = Resources.RMC_LDT_PasswordValueInvalidMessage;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// The == operator compares the strings ordinally, so a difference only in case counts as a
        /// wrong old password.
        /// </summary>
        public bool IsOldPasswordRight(string oldPwd, string inputPwd, out string error)
        {
            error = string.Empty;
            bool result = true;
            if (oldPwd != inputPwd)
            {
                error = Resources.RMC_LDT_OldPasswordInputError;
                return false;
            }
            return result;
        }

        public bool IsPasswordCompare(string pwdOne, string pwdTwo, out string error)
        {
            error = string.Empty;
            bool result = true;
            if (pwdOne != pwdTwo)
            {
                error = Resources.RMC_LDT_TwoPasswordNotCompare;
                return false;
            }
            return result;
        }

        /// <summary>
        /// This is the reverse of IsPasswordCompare: it fails when the two values are equal, so a
        /// new password must differ from the old one.
        /// </summary>
        public bool IsOldNewPasswordsCompare(string pwdOne, string pwdTwo, out string error)
        {
            error = string.Empty;
            bool result = true;
            if (pwdOne == pwdTwo)
            {
                error = Resources.RMC_LDT_OldNewPasswordNotCompare;
                return false;
            }
            return result;
        }
        #endregion

        private bool IsSerialNumberValid(string serialNumber)
        {
            string ret = string.Empty;

            if (serialNumber == null)
            {
                return false;
            }

            // Lowercase letters are uppercased before matching, so "abcde12345" becomes
            // "ABCDE12345" and passes. The all-zero serial fits the pattern, so it is rejected
            // explicitly first.
            serialNumber = serialNumber.ToUpper(CultureInfo.CurrentCulture);
            if (serialNumber.Equals("0000000000"))
            {
                return false;
            }

            return reg.IsMatch(serialNumber);
        }

        private bool ValidatePWDLower(string pwd)
        {
            // The pattern is not anchored, so a single lowercase letter anywhere in the password
            // is enough; the regex is rebuilt on every call.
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
            // The pattern is one bracketed character class that includes whitespace through \s, so
            // any single character from it anywhere in the password satisfies the rule.
            Regex reg = new Regex("[\\s*#/$/!/@/`/~/%/^/&/*/,/./:/'/</>/\\-/;/_/+/=/|/\\\\////{{/}}/((/))/?/\"/\\]/\\[/]");

            return reg.IsMatch(pwd);
        }

        private bool ValidateIMEIFormat(string imei)
        {
            if (string.IsNullOrEmpty(imei))
                return false;

            // The pattern is unanchored and only needs 15 digits in a row somewhere; the caller's
            // exact length check makes it cover the whole string.
            Regex reg = new Regex("[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]");

            return reg.IsMatch(imei);
        }


        private bool ValidateIDFormat(string id)
        {
            // The pattern is anchored and allows up to 10 letters, digits, underscores or hyphens;
            // inside the class "|" is a literal, so it is accepted too. The zero-length case is
            // already rejected by the callers.
            Regex reg = new Regex("^[a-z|A-Z|0-9|_-]{0,10}$");

            return reg.IsMatch(id);
        }

        private bool HasSamePasswordID(string id)
        {
            try
            {
                // Any non-null result means the ID is already in use on the server.
                TELTERAPassword postPassword = ServerAccessor.GetInstance(true).GetTELTERAPasswordById(id);
                if (postPassword != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                CommonException commonException = exception as CommonException;
                // An exception with error code 140001 counts as "no such ID". Every other
                // exception is written to the console and also returns false, so the ID is
                // reported as unique.
                if (commonException != null && 140001 == (int)commonException.ErrorCode)
                {
                    return false;
                }
                Console.WriteLine("exception occurred with GetLTEPasswordById" + exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Used to check the alias independent
        /// </summary>
        /// <param name="pwdAlias"></param>
        /// <returns></returns>
        private bool HasSamePasswordAlias(string pwdAlias)
        {
            try
            {
                List<TELTERAPassword> telteraPasswords = ServerAccessor.GetInstance(true).ListTELTERAPasswords();
                // Both sides are uppercased with the current culture, so "Radio" and "RADIO" count
                // as the same alias. The full password list is fetched on every call.
                List<TELTERAPassword> sameAliasPasswords = telteraPasswords.Where(d => d.PasswordAlias.ToUpper(CultureInfo.CurrentCulture) == pwdAlias.ToUpper(CultureInfo.CurrentCulture)).ToList();
                if (sameAliasPasswords != null && sameAliasPasswords.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Any failure while fetching or comparing is reported as no matching alias, so the
                // alias passes the uniqueness rule.
                Console.WriteLine("exception occurred with GetLTEPasswordByAlias");
                return false;
            }
        }
    }
}
