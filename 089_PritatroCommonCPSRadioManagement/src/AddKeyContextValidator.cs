/*
 * Sets a key model's editable flags and its field error messages whenever the model reports a
 * property change. Validate reads the key validation service from the shared container, then runs
 * the editability pass before the error pass on the same key object. Editability depends on how
 * many things reference the key: an unreferenced key is fully editable, while a referenced one
 * keeps its ID locked. The error pass picks validators by the key's concrete type and copies each
 * out message onto the matching error property.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class AddKeyContextValidator : IUIModelValidate
    {
        #region IUIModelValidate Members

        /// <summary>
        /// The event arguments are not read, so every property change triggers a full re-check of
        /// the key; models that are not PCRKeyBase are left untouched.
        /// </summary>
        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            // The service is fetched from the singleton container on each call rather than being
            // held in a field.
            IKeyValidationService service = ServiceContainer.Instance.ValidationService as IKeyValidationService;

            PCRKeyBase key = uiModel as PCRKeyBase;
            if (key != null)
            {
                SetKeyIsEditableProperties(key);
                SetKeyErrorProperties(service, key); 
            }
        }

        #endregion

        /// <summary>
        /// Each error property takes whatever the validator wrote to the out parameter, so every
        /// run overwrites the message left by the previous run.
        /// </summary>
        protected void SetKeyErrorProperties(IKeyValidationService service, PCRKeyBase key)
        {
            // The variable is reused for every call; the language requires each out argument to be
            // assigned by the callee, so no stale value carries over.
            string error = string.Empty;

            if (key is PCROTAPKey)
            {
                service.ValidateOTAPAuthorizationKeyId((key as PCROTAPKey).KeyID, out error);
                (key as PCROTAPKey).KeyIDError = error;

                service.ValidateOTAPAuthorizationKeyValue((key as PCROTAPKey).KeyValue, out error);
                (key as PCROTAPKey).KeyValueError = error;

                service.ValidateOTAPAuthorizationKeyAlias((key as PCROTAPKey).Alias, out error);
                (key as PCROTAPKey).KeyAliasError = error;
            }
            else if (key is PCRPrivacyKey)
            {
                service.ValidatePrivacyKeyID((key as PCRPrivacyKey).KeyID, out error);
                (key as PCRPrivacyKey).KeyIDError = error;

                service.ValidatePrivacyKeyValue((key as PCRPrivacyKey).KeyValue, out error);
                (key as PCRPrivacyKey).KeyValueError = error;

                service.ValidatePrivacyKeyAlias((key as PCRPrivacyKey).Alias, out error);
                (key as PCRPrivacyKey).KeyAliasError = error;
            }

            // The RAS and symmetric checks use separate if statements rather than the else-if
            // chain above, so a key matching more than one type test gets each matching set of
            // checks.
            if (key is PCRRASKey)
            {
                service.ValidateRASKeyValue((key as PCRRASKey).KeyValue, out error);
                (key as PCRRASKey).KeyValueError = error;

                service.ValidateRASKeyAlias((key as PCRRASKey).Alias, out error);
                (key as PCRRASKey).KeyAliasError = error;
            }

            if (key is PCRSymmetricKey)
            {
                service.ValidateSymmetricKeyID((key as PCRSymmetricKey).KeyID, out error);
                (key as PCRSymmetricKey).KeyIDError = error;

                service.ValidateSymmetricKeyValue((key as PCRSymmetricKey).KeyValue, out error);
                (key as PCRSymmetricKey).KeyValueError = error;

                service.ValidateSymmetricKeyAlias((key as PCRSymmetricKey).Alias, out error);
                (key as PCRSymmetricKey).KeyAliasError = error;
            }
        }

        /// <summary>
        /// A key with ReferenceCount 0 has an editable ID and value. A referenced key keeps its
        /// value editable only when PCRKeyUtility rejects the current value, so a bad value can
        /// still be corrected. For example, ReferenceCount 2 with a valid value gives
        /// IsKeyValueEditable false.
        /// </summary>
        protected void SetKeyIsEditableProperties(PCRKeyBase key)
        {
            if (key is PCROTAPKey)
            {
                (key as PCROTAPKey).IsKeyIDEditable = (key.ReferenceCount == 0);
                key.IsKeyAliasEditable = true;
                (key as PCROTAPKey).IsKeyValueEditable = (key.ReferenceCount == 0) || !CommonUtility.PCRKeyUtility.IsOTAPAuthorizationKeyValueValid((key as PCROTAPKey).KeyValue);
            }
            else if (key is PCRPrivacyKey)
            {
                (key as PCRPrivacyKey).IsKeyIDEditable = (key.ReferenceCount == 0);
                key.IsKeyAliasEditable = true;
                (key as PCRPrivacyKey).IsKeyValueEditable = (key.ReferenceCount == 0) || !CommonUtility.PCRKeyUtility.IsPrivacyKeyValueValid((key as PCRPrivacyKey).KeyValue);
            }
            else if (key is PCRSymmetricKey)
            {
                (key as PCRSymmetricKey).IsKeyIDEditable = (key.ReferenceCount == 0);
                key.IsKeyAliasEditable = true;
                (key as PCRSymmetricKey).IsKeyValueEditable = (key.ReferenceCount == 0) || !CommonUtility.PCRKeyUtility.IsSymmetricKeyValueValid((key as PCRSymmetricKey).KeyValue);
            }
            else if (key is PCRRASKey)
            {
                (key as PCRRASKey).IsKeyValueEditable = (key.ReferenceCount == 0) || !CommonUtility.PCRKeyUtility.IsRASKeyValueValid((key as PCRRASKey).KeyValue);
                // The RAS branch locks the alias once the key is referenced, unlike the other
                // types, whose alias stays editable, and it sets no ID flag.
                key.IsKeyAliasEditable = (key.ReferenceCount == 0);
            }
        }
    }
}
