/*
 * Backs a dialog for adding a privacy key. At construction it reads the existing privacy keys from
 * the key service, picks the lowest free ID from 1 to 255, and builds a default alias from a
 * resource prefix, that ID and the current time; the value starts as "1". The OK command checks
 * the ID, then the alias, then the value against the validation service. The first failure raises
 * a notification with its message and stops; only if all three pass are Confirmed and
 * CloseDirectly set. Both IDataErrorInfo members return empty strings, so errors appear only
 * through those notifications.
 */
using System.Collections.Generic;
using System.Windows.Input;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

using Pritatro.CommonCPS.RadioManagement.Infrastructure.Dialogs;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using ResourceRepository = Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRPrivacyKeyManagement
{
    public class AddPrivacyKeyViewModel : ComplicatedNotification, System.ComponentModel.IDataErrorInfo
    {
        // Data
        private bool isEnabled = false;

        //Input
        private string privacyKeyAlias = null;
        private string privacyID = null;
        private string privacyKeyValue = null;

        // Command
        private ICommand okCommand;

        // Interaction Request
        private readonly InteractionRequest<Notification> complicatedNotificationRequest;

        internal IPCRValidationService PCRValidationService { get; private set; }
        internal IPrivacyKeyService PCRPrivacyKeyService { get; private set; }

        /// <summary>
        /// Keyed by field name; SetError keeps at most one message per field.
        /// </summary>
        private Dictionary<string, string> errorList = null;

        public AddPrivacyKeyViewModel(IPCRValidationService pcrValidationService,IPrivacyKeyService privacyKeyService)
        {
            PCRValidationService = pcrValidationService;
            PCRPrivacyKeyService = privacyKeyService;
            errorList = new Dictionary<string, string>();

            // Must run after the services are assigned above, because it calls the key service to
            // find taken IDs and aliases.
            Initializer();

            okCommand = new DelegateCommand<object>(CreateKey);
            complicatedNotificationRequest = new InteractionRequest<Notification>();
            IsEnabled = true;
        }

        private void Initializer()
        {
            // A null result is handled below as "no existing keys", which leaves all 255 IDs free.
            IList<KeyRecord> existKeyList = PCRPrivacyKeyService.ListKeyRecords(MatrixKeyType.Privacy);
            IList<int> privacyIDList = new List<int>();
            IList<string> aliasList = new List<string>();

            // The candidate IDs run from 1 to 255 inclusive and stay in ascending order, so after
            // removals index 0 holds the lowest free ID.
            for (int i = 1; i <= 255; i++)
            {
                privacyIDList.Add(i);
            }
            if (existKeyList != null)
            {
                foreach (KeyRecord currentKey in existKeyList)
                {
                    PrivacyKey currentPkey = currentKey as PrivacyKey;
                    int id = currentPkey.KeyID;
                    // Remove drops the first match, and an ID outside 1 to 255 is simply not
                    // found, so nothing changes.
                    privacyIDList.Remove(id);
                    aliasList.Add(currentKey.Alias);
                }
            }
            if (privacyIDList.Count > 0)
            {
                int i = 0;
                privacyID = privacyIDList[i].ToString();
                // For example, with free ID 3 at 14:05:09 the alias is the prefix followed by
                // "3_14:05:09".
                privacyKeyAlias = ResourceRepository.Resources.General_PrivacyKey_Prefix + privacyID.ToString() + "_" + System.DateTime.Now.ToString("HH:mm:ss");
                // Because i++ reads the index before incrementing it, the first retry reuses index
                // 0. With free IDs 3, 4 and 5 the tries are 3, 3 and then 4. The loop stops when
                // the alias is unused or i reaches Count - 1.
                while (aliasList.Contains(privacyKeyAlias) && i < privacyIDList.Count - 1)
                {
                    privacyID = privacyIDList[i++].ToString();
                    privacyKeyAlias = ResourceRepository.Resources.General_PrivacyKey_Prefix + privacyID.ToString() + "_" + System.DateTime.Now.ToString("HH:mm:ss");
                }
                // If the alias still collides or exceeds 16 characters, it is blanked so the user
                // must type one. The chosen ID is kept.
                if (aliasList.Contains(privacyKeyAlias) || privacyKeyAlias.Length > 16)
                {
                    privacyKeyAlias = string.Empty;
                }

            }
            privacyKeyValue = "1";
        }

        public override ICommand OkCommand { get { return this.okCommand; } }

        public string PrivacyKeyAlias
        {
            get 
            {
                return this.privacyKeyAlias;
            }
            set
            {
                // A null value is ignored without notification; any other value is stored trimmed.
                if (value == null)
                {
                    return;
                }
                if (value.Trim() != privacyKeyAlias)
                {
                    this.privacyKeyAlias = value.Trim();
                }
                // Raised even when nothing changed, so a binding showing untrimmed text is
                // refreshed to the trimmed form.
                RaisePropertyChanged(() => this.PrivacyKeyAlias);
            }
        }

        public string PrivacyKeyID
        {
            get
            {
                return this.privacyID;
            }
            set
            {
                if (this.privacyID != value)
                {
                    this.privacyID = value;
                }
                RaisePropertyChanged(() => this.PrivacyKeyID);
            }
        }

        public string PrivacyKeyValue
        {
            get
            {
                return this.privacyKeyValue;
            }

            set
            {
                if (this.privacyKeyValue != value)
                {
                    // Stored in upper case. The comparison above uses the raw input, so typing
                    // "ab" over a stored "AB" still rewrites the value and raises the event.
                    this.privacyKeyValue = value.ToUpperInvariant();
                    RaisePropertyChanged(() => this.PrivacyKeyValue);
                }
            }
        }

        public override IInteractionRequest ComplicatedNotificationRequest
        {
            get
            {
                return this.complicatedNotificationRequest;
            }
        }

        #region IDataErrorInfo Members

        public string Error
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Replaces any earlier message for the field; a null or empty error just clears it.
        /// </summary>
        private void SetError(string fieldName, string error)
        {
            if (errorList.ContainsKey(fieldName))
                errorList.Remove(fieldName);

            if (!string.IsNullOrEmpty(error))
                errorList.Add(fieldName, error);
        }

        /// <summary>
        /// Always returns an empty string, so bound fields never show a per-field error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string error = string.Empty;

                return error;
            }
        }
        #endregion

        private void CreateKey(object parameter)
        {
            string errorMessage = string.Empty;

            // Checks run in the order ID, alias, value, and only the first failing check's message
            // is shown.
            if (!ValidatePrivacyKeyID(out errorMessage))
            {
                complicatedNotificationRequest.Raise(new Notification() { Content = errorMessage, Title = ResourceRepository.Resources.Validator_MessageBox_Caption });
                return;
            }
            if (!ValidatePrivacyKeyAlias(out errorMessage))
            {
                complicatedNotificationRequest.Raise(new Notification() { Content = errorMessage, Title = ResourceRepository.Resources.Validator_MessageBox_Caption });
                return;
            }
            if (!ValidatePrivacyKeyValue(out errorMessage))
            {
                complicatedNotificationRequest.Raise(new Notification() { Content = errorMessage, Title = ResourceRepository.Resources.Validator_MessageBox_Caption });
                return;
            }
            // Both are inherited members and are set only after every check has passed.
            Confirmed = true;
            CloseDirectly = true;
        }

        private bool ValidatePrivacyKeyID(out string error)
        {
            bool isValid = true;
            error = string.Empty;
            int id;

            // Short-circuit order matters here: empty or non-numeric text is rejected before the
            // service is called, and 0 is rejected even if the service accepts it. The duplicate
            // check runs only for an ID that passed all of these.
            if (string.IsNullOrEmpty(PrivacyKeyID) || !int.TryParse(PrivacyKeyID, out id) || !PCRValidationService.IsPrivacyKeyIDValid(id) || id == 0)
            {
                error = ResourceRepository.Resources.Error_InvalidPrivacyKeyID;
            }
            else if (PCRValidationService.IsPrivacyKeyIDExist(id))
            {
                error = ResourceRepository.Resources.Error_DuplicatePrivacyKeyID;
            }
            if (!string.IsNullOrEmpty(error))
            {
                isValid = false;
            }
            return isValid;
        }

        private bool ValidatePrivacyKeyAlias(out string error)
        {
            bool isValid = true;
            error = string.Empty;

            // Empty text and whitespace-only text get different messages; the duplicate lookup
            // runs only for non-blank aliases.
            if (string.IsNullOrEmpty(PrivacyKeyAlias))
            {
                error = ResourceRepository.Resources.Error_PrivacyKeyAliasNull;
            }
            else if (string.IsNullOrWhiteSpace(PrivacyKeyAlias))
            {
                error = ResourceRepository.Resources.Error_PrivacyKeyAlias_Whitespace;
            }
            else if (PCRValidationService.IsDuplicatedKeyAlias(PrivacyKeyAlias))
            {
                error = ResourceRepository.Resources.Error_DuplicateKeyAlias;
            }
            if (!string.IsNullOrEmpty(error))
            {
                isValid = false;
            }
            return isValid;
        }

        private bool ValidatePrivacyKeyValue(out string error)
        {
            bool isValid = true;
            error = string.Empty;
            // An empty value is rejected without calling the service; otherwise the service
            // decides whether the text is acceptable.
            if (string.IsNullOrEmpty(PrivacyKeyValue) || !PCRValidationService.IsPrivacyKeyValueValid(PrivacyKeyValue))
            {
                error = ResourceRepository.Resources.Error_InvalidPrivacyKeyValue;
            }
            if (!string.IsNullOrEmpty(error))
            {
                isValid = false;
            }
            return isValid;
        }
    }
}
