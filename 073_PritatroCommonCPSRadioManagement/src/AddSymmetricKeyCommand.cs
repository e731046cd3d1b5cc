using System;

using System.Collections.Generic;



using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.Common.CustomException;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// this class is responsible for handle  add symmetric  key command
    /// </summary>
    internal class AddSymmetricKeyCommand : CommandBase
    {
        /// <summary>
        /// Checks whether the symmetric key to add has no alias, ID or value errors
        /// </summary>
        /// <param name="paras">the parameters to check</param>
        /// <returns>true if the key alias, ID and value have no validation errors</returns>
        public override bool CanExecute(params object[] paras)
        {
            // CanExecute throws rather than returning false when the context or key is missing, so
            // callers must always pass an AddPCRSymmetricKeyContext holding a key.
            var context = paras[0] as AddPCRSymmetricKeyContext;
            if (context == null)
                throw new ArgumentNullException();
            PCRSymmetricKey key = context.PCRSymmetricKey;
            if (key == null)
                throw new ArgumentNullException();

            // Relies on the error strings the key model fills in while the user edits; any
            // non-empty error disables the command.
            return (String.IsNullOrEmpty(key.KeyAliasError) && String.IsNullOrEmpty(key.KeyIDError)
                && String.IsNullOrEmpty(key.KeyValueError));
        }

        /// <summary>
        /// Execute the Add symmetric key command
        /// </summary>
        /// <param name="paras">Argument is the context holding the symmetric key which need to add</param>
        protected override object ExecuteCmd(params object[] paras)
        {
            string error = string.Empty;
            var context = paras[0] as AddPCRSymmetricKeyContext;
            if (context == null)
                throw new ArgumentNullException();

            PCRSymmetricKey pCRSymmetricKey = context.PCRSymmetricKey;
            if (pCRSymmetricKey == null)
                throw new ArgumentNullException();

            // The service is resolved by cast, so if it is not an IKeyValidationService the
            // server-side checks below are skipped and only the model errors from CanExecute
            // apply.
            var keyValidation = ServiceContainer.Instance.ValidationService as IKeyValidationService;
            // The alias is normalised before validation so the stored and validated values are the
            // same.
            pCRSymmetricKey.Alias = Utility.GetActualValue(pCRSymmetricKey.Alias);

            // Checks run in order ID, alias, value and stop at the first failure, so error holds
            // only that first message.
            if (keyValidation != null && (!keyValidation.ValidateSymmetricKeyID(pCRSymmetricKey.KeyID, out error) ||
            !keyValidation.ValidateSymmetricKeyAlias(pCRSymmetricKey.Alias, out error) ||
            !keyValidation.ValidateSymmetricKeyValue(pCRSymmetricKey.KeyValue, out error)))
            {
                throw new CommonException(CommonErrorCode.InvalidDataError, error);
            }
            // The UI model returned is rebuilt from the service result, so it carries the values
            // as stored rather than the caller's copy.
            PCRSymmetricKey key = ModelConverter.ToUiModel(ServiceContainer.Instance.SymmetricKeyService.AddMatrixKey(pCRSymmetricKey.ToServerModel()), true) as PCRSymmetricKey;

            // The view cache is told only when the conversion yields a PCRSymmetricKey; the method
            // then returns null.
            if (key != null)
                ViewCacheNotifier.NotifyViewCacheAddItems(new List<PCRSymmetricKey> { key });

            return key;
        }
    }
}
