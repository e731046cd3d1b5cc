/*
 * Adds one privacy key in two stages. CanExecute allows the command only when the key's alias, ID
 * and value error strings are empty. ExecuteCmd normalizes the alias, validates ID, alias and
 * value, stores the key through the privacy key service and pushes the stored copy to the view
 * caches. Both stages expect an AddPCRPrivacyKeyContext holding a PCRPrivacyKey in paras[0] and
 * throw ArgumentNullException otherwise.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using LocalService;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Server.EntityModel;
    using SharedServices;
    using System;
    using System.Collections.Generic;
    using UIModels;
    using Pritatro.Common.CustomException;

    /// <summary>
    /// Add Privacy Key Command
    /// </summary>
    internal class AddPrivacyKeyCommand : CommandBase
    {
        /// <summary>
        /// Judge this commad is executed
        /// </summary>
        /// <param name="paras">paras</param>
        /// <returns>bool</returns>
        public override bool CanExecute(params object[] paras)
        {
            // The as cast turns an argument of the wrong type into null, so a mismatched context
            // throws here instead of yielding false.
            AddPCRPrivacyKeyContext tmpContext = paras[0] as AddPCRPrivacyKeyContext;
            if (tmpContext == null)
            {
                throw new ArgumentNullException();
            }

            PCRPrivacyKey tmpKey = tmpContext.PCRPrivacyKey;
            if (tmpKey == null)
            {
                throw new ArgumentNullException();
            }

            return string.IsNullOrEmpty(tmpKey.KeyAliasError) && string.IsNullOrEmpty(tmpKey.KeyIDError) && string.IsNullOrEmpty(tmpKey.KeyValueError);
        }

        /// <summary>
        /// Execute command handle
        /// </summary>
        /// <param name="paras">paras</param>
        /// <returns>object</returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            string errorMsg = string.Empty;
            AddPCRPrivacyKeyContext tmpContext = paras[0] as AddPCRPrivacyKeyContext;
            if (tmpContext == null)
            {
                throw new ArgumentNullException();
            }

            PCRPrivacyKey tmpKey = tmpContext.PCRPrivacyKey;
            if (tmpKey == null)
            {
                throw new ArgumentNullException();
            }

            // The privacy checks come from IKeyValidationService; if the registered service does
            // not implement it, no server-side validation happens.
            IKeyValidationService tmpValidationService = ServiceContainer.Instance.ValidationService as IKeyValidationService;
            // The alias is replaced by the result of Utility.GetActualValue before validation, so
            // the checks and the server model both see the same alias.
            tmpKey.Alias = Utility.GetActualValue(tmpKey.Alias);
            // Only the first failing check counts, because || stops evaluating after it; its
            // message is the one carried by the CommonException.
            if (tmpValidationService != null && (!tmpValidationService.ValidatePrivacyKeyID(tmpKey.KeyID, out errorMsg) || !tmpValidationService.ValidatePrivacyKeyAlias(tmpKey.Alias, out errorMsg) || !tmpValidationService.ValidatePrivacyKeyValue(tmpKey.KeyValue, out errorMsg)))
            {
                throw new CommonException(CommonErrorCode.RadioOperationFail, errorMsg);
            }

            // The key goes to the server as a server model and comes back as a UI model; a result
            // that is not a PCRPrivacyKey becomes null, skips the notification and is returned as
            // null.
            PCRPrivacyKey tmpPrivacyKey = ModelConverter.ToUiModel(ServiceContainer.Instance.PrivacyKeyService.AddMatrixKey(ModelConverter.ToServerModel(tmpKey)), true) as PCRPrivacyKey;

            // Notify each UI view model to update loaded items
            if (null != tmpPrivacyKey)
            {
                List<PCRPrivacyKey> addedItems = new List<PCRPrivacyKey>();
                addedItems.Add(tmpPrivacyKey);
                ViewCacheNotifier.NotifyViewCacheAddItems<PCRPrivacyKey>(addedItems);
            }

            return tmpPrivacyKey;
        }
    }
}
