/*
 * A dialog view model for entering a new symmetric key. The constructor reads the existing key
 * records from the key service and pre-fills the first free ID in 1–255, a default alias and the
 * value "1". Pressing OK runs CreateKey, which checks the ID, then the alias, then the value
 * through the validation service. It raises a notification with the first error found and stops
 * there. Only when all three checks pass does it set Confirmed and CloseDirectly. The
 * IDataErrorInfo members always return empty strings, so binding-level validation reports nothing
 * and checks run only on OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Dialogs;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.LogUtility;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRSymmetricKeyManagement
{
    public class AddSymmetricKeyViewModel : ComplicatedNotification, IDataErrorInfo
    {
        #region Constructors

        public AddSymmetricKeyViewModel(IPCRValidationService pcrValidationService, ISymmetricKeyService symmetricKeyService)
        {
            PCRValidationService = pcrValidationService;
            PCRSymmetricKeyService = symmetricKeyService;
            this.errorList = new Dictionary<string, string>();
            // Initializer calls PCRSymmetricKeyService.ListKeyRecords, so both service properties
            // must be assigned before this call.
            Initializer();
            this.okCommand = new DelegateCommand<object>(CreateKey);
            this.complicatedNotificationRequest = new InteractionRequest<Notification>();
            IsEnabled = true;
        }

        #endregion

        #region Properties
        public IPCRValidationService PCRValidationService { get; private set; }
        public ISymmetricKeyService PCRSymmetricKeyService { get; private set; }
        public override ICommand OkCommand { get { return this.okCommand; } }

        /// <summary>
        /// Input is trimmed before it is stored, so "  Key1 " is kept as "Key1". Null leaves the
        /// stored alias unchanged. PropertyChanged is raised on every set, even without a change,
        /// so a bound field that held padded text is redrawn with the trimmed value.
        /// </summary>
        public string SymmetricKeyAlias
        {
            get { return symmetricKeyAlias; }
            set 
            {
                
                if (value != null)
                {
                    if (value.Trim() != symmetricKeyAlias)
                    {
                        symmetricKeyAlias = value.Trim();
                    }
                }
                RaisePropertyChanged(() => this.SymmetricKeyAlias);
            }
        }

        /// <summary>
        /// Kept as raw text. Parsing and range checks happen only in ValidateSymmetricKeyID when OK
        /// is pressed.
        /// </summary>
        public string SymmetricKeyID
        {
            get { return symmetricID; }
            set
            {
                if (symmetricID != value)
                {
                    symmetricID = value;
                }
                RaisePropertyChanged(() => this.SymmetricKeyID);
            }
        }

        /// <summary>
        /// The value is stored upper-cased with the invariant culture, so "ab12" becomes "AB12".
        /// PropertyChanged fires only when the incoming text differs from the stored text.
        /// </summary>
        public string SymmetricKeyValue
        {
            get { return symmetricKeyValue; }
            set
            {
                if (symmetricKeyValue != value)
                {
                    symmetricKeyValue = value.ToUpperInvariant();
                    RaisePropertyChanged(() => this.SymmetricKeyValue);
                }
            }
        }

        #endregion Properties
        #region Commands
        #endregion Commands

        #region Methods
        /// <summary>
        /// Builds the candidate IDs 1 to 255 and removes every ID already held by an existing key,
        /// so the lowest free ID comes first. For example, with keys 1 and 2 present, the ID
        /// becomes "3". The alias is the resource prefix plus the ID, an underscore and the current
        /// time as HH:mm:ss, such as prefix + "3_14:05:09".
        /// </summary>
        private void Initializer()
        {
            IList<KeyRecord> symmetricKeys = this.PCRSymmetricKeyService.ListKeyRecords(MatrixKeyType.PCRSymmetricKey);
            IList<int> allSymmetricIDNumber = new List<int>();
            IList<string> totalSymmetricKeyAliases = new List<string>();

            for (int k = 1; k <= 255; k++)
            {
                allSymmetricIDNumber.Add(k);
            }
            if (symmetricKeys != null)
            {
                foreach (KeyRecord key in symmetricKeys)
                {
                    // Every record returned for the PCRSymmetricKey type is treated as a
                    // SymmetricKey to read its KeyID.
                    var sKey = key as SymmetricKey;
                    var keyID = sKey.KeyID;
                    allSymmetricIDNumber.Remove(keyID);
                    totalSymmetricKeyAliases.Add(key.Alias);
                }
            }
            // When all 255 IDs are taken, this block is skipped and both the ID and the alias stay
            // null. The OK checks then report an invalid ID.
            if (allSymmetricIDNumber.Count > 0)
            {
                int i = 0;
                
                symmetricID = allSymmetricIDNumber[i].ToString();
                symmetricKeyAlias = Resources.General_SymmetricKey_Prefix + symmetricID.ToString() + "_" + DateTime.Now.ToString("HH:mm:ss");

                // Tries further free IDs while the generated alias clashes with an existing alias
                // and untried entries remain in the free-ID list.
                while(totalSymmetricKeyAliases.Contains(symmetricKeyAlias) && i < allSymmetricIDNumber.Count - 1)
                {
                    // for the scenario when customer delete one original key and try to create a new key with the DEFAULT alias
                    symmetricID = allSymmetricIDNumber[i++].ToString();
                    symmetricKeyAlias = Resources.General_SymmetricKey_Prefix + symmetricID.ToString() + "_" + DateTime.Now.ToString("HH:mm:ss");
                }

                // An alias that still clashes, or that is longer than 16 characters, is cleared so
                // the user has to type one.
                if (totalSymmetricKeyAliases.Contains(symmetricKeyAlias) || symmetricKeyAlias.Length>16)
                {
                    symmetricKeyAlias = string.Empty;
                }
            }
            symmetricKeyValue = "1";
        }

        private readonly InteractionRequest<Notification> complicatedNotificationRequest;
        public override IInteractionRequest ComplicatedNotificationRequest
        {
            get { return this.complicatedNotificationRequest; }
        }

        private System.Collections.Generic.Dictionary<string,string>errorList;
        public string Error 
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Keeps at most one entry per field: any old message is removed first, and a null or empty
        /// error leaves the field with no entry.
        /// </summary>
        private void SetError(string fieldName, string error)
        {
            if (errorList.ContainsKey(fieldName))
            {
                errorList.Remove(fieldName);
            }
            if (!string.IsNullOrEmpty(error))
            {
                errorList.Add(fieldName, error);
            }
        }

        /// <summary>
        /// Always returns an empty string, so no per-column error is ever shown by data binding.
        /// </summary>
        public string this[string columnName]
        {
            get 
            {
                string error = string.Empty;
                return error; 
            }
        }

        /// <summary>
        /// The checks run in a fixed order (ID, alias, value) and stop at the first failure, so
        /// only one message is shown per OK press.
        /// </summary>
        private void CreateKey(object parameter)
        {
            string error = string.Empty;

            if (!ValidateSymmetricKeyID(out error))
            {
                this.complicatedNotificationRequest.Raise(
                    new Notification { Content = error, Title = Resources.Validator_MessageBox_Caption });
                return;
            }
            if (!ValidateSymmetricKeyAlias(out error))
            {
                this.complicatedNotificationRequest.Raise(
                    new Notification { Content = error, Title = Resources.Validator_MessageBox_Caption });
                return;
            }
            if (!ValidateSymmetricKeyValue(out error))
            {
                this.complicatedNotificationRequest.Raise(
                    new Notification { Content = error, Title = Resources.Validator_MessageBox_Caption });
                return;
            }
            // Reached only after all three checks have passed.
            Confirmed = true;
            CloseDirectly = true;
        }
        /// <summary>
        /// Validate the symmetric key ID by check the following two conditions
        /// 1. If the symmetric key ID format is valid for PCR
        /// 2. If the symmetric key ID is duplicated
        /// </summary>
        /// <param name="error"></param>
        /// <returns>if the symmetric key ID format is valid and not duplicated</returns>
        private bool ValidateSymmetricKeyID(out string error)
        {
            bool valid = true;
            error = string.Empty;
            int symmetricKeyID;

            // The conditions short-circuit. An empty ID, a non-number such as "abc", an ID
            // rejected by IsSymmetricKeyIDValid, or "0" all give the invalid-ID message. Only an
            // ID that passes all of these is then checked for duplication.
            if (string.IsNullOrEmpty(SymmetricKeyID) || !Int32.TryParse(SymmetricKeyID, out symmetricKeyID) || !PCRValidationService.IsSymmetricKeyIDValid(symmetricKeyID) || symmetricKeyID == 0)
            {
                error = Resources.Error_InvalidSymmetricKeyID;
            }
            else if (PCRValidationService.IsSymmetricKeyIDExist(symmetricKeyID))
            {
                error = Resources.Error_DuplicateSymmetricKeyID;
            }

            if (!string.IsNullOrEmpty(error))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Validate the symmetric key alias by check the following two conditions
        /// 1. If the symmetric key alias is null
        /// 2. If the symmetric key alias is duplicated
        /// </summary>
        /// <param name="error"></param>
        /// <returns>if the symmetric key alias is not null and not duplicated</returns>
        private bool ValidateSymmetricKeyAlias(out string error)
        {
            bool valid = true;
            error = string.Empty;

            // Because the setter trims, whitespace-only input arrives here as an empty string and
            // gets the null-alias message.
            if (string.IsNullOrEmpty(SymmetricKeyAlias))
            {
                error = Resources.Error_SymmetricKeyAliasNull;
            }
            else if (string.IsNullOrWhiteSpace(SymmetricKeyAlias))
            {
                error = Resources.Error_SymmetricKeyAlias_Whitespace;
            }
            else if (PCRValidationService.IsDuplicatedKeyAlias(SymmetricKeyAlias))
            {
                error = Resources.Error_DuplicateKeyAlias;
            }

            if (!string.IsNullOrEmpty(error))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Validate the symmetric key value by check the following condition
        /// 1. If the symmetric key value is valid
        /// </summary>
        /// <param name="error"></param>
        /// <returns>if the symmetric key value is valid</returns>
        private bool ValidateSymmetricKeyValue(out string error)
        {
            bool valid = true;
            error = string.Empty;

            // An empty value fails without asking the validation service.
            if (string.IsNullOrEmpty(SymmetricKeyValue) || !PCRValidationService.IsSymmetricKeyValueValid(SymmetricKeyValue))
            {
                error = Resources.Error_InvalidSymmetricKeyValue;
            }
            
            if (!string.IsNullOrEmpty(error))
            {
                valid = false;
            }
            return valid;
        }
        #endregion Methods

        private bool isEnabled;
        private string symmetricKeyAlias;
        private string symmetricID;
        private string symmetricKeyValue;
        private ICommand okCommand;
    }
}
