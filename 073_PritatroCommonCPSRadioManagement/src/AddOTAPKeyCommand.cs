/*
 * Adds one OTAP key. CanExecute gates the command on the key's three UI error strings. ExecuteCmd
 * normalizes the alias, re-checks ID, alias and value through the validation service, sends the
 * key to the OTAP key service as a server model, and announces the returned key to the view
 * caches. Both methods read an AddPCROTAPKeyContext from paras[0] and throw ArgumentNullException
 * when the context or its key is missing.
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
    /// Add OTAP Key Command
    /// </summary>
    internal class AddOTAPKeyCommand : CommandBase
    {
        /// <summary>
        /// Judge this commad is executed
        /// </summary>
        /// <param name="paras">paras</param>
        /// <returns>bool</returns>
        public override bool CanExecute(params object[] paras)
        {
            // A non-null argument of another type also becomes null through the as cast and ends
            // in the same exception, so a wrong context never yields false.
            AddPCROTAPKeyContext tmpContext = paras[0] as AddPCROTAPKeyContext;
            if (tmpContext == null)
            {
                throw new ArgumentNullException();
            }

            PCROTAPKey tmpKey = tmpContext.PCROTAPKey;
            if (tmpKey == null)
            {
                throw new ArgumentNullException();
            }

            // True only when alias, ID and value all carry no error text; for example KeyIDError
            // "" with the other two null gives true, while any non-empty message gives false.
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
            AddPCROTAPKeyContext tmpContext = paras[0] as AddPCROTAPKeyContext;
            if (tmpContext == null)
            {
                throw new ArgumentNullException();
            }

            PCROTAPKey tmpKey = tmpContext.PCROTAPKey;
            if (tmpKey == null)
            {
                throw new ArgumentNullException();
            }

            IKeyValidationService tmpValidationService = ServiceContainer.Instance.ValidationService as IKeyValidationService;
            tmpKey.Alias = Utility.GetActualValue(tmpKey.Alias);
            // The checks run in the order ID, alias, value and stop at the first failure because
            // || short-circuits, so errorMsg holds that check's message when the exception is
            // thrown.
            if (tmpValidationService != null && (!tmpValidationService.ValidateOTAPAuthorizationKeyId(tmpKey.KeyID, out errorMsg) || !tmpValidationService.ValidateOTAPAuthorizationKeyAlias(tmpKey.Alias, out errorMsg) || !tmpValidationService.ValidateOTAPAuthorizationKeyValue(tmpKey.KeyValue, out errorMsg)))
            {
                throw new CommonException(CommonErrorCode.RadioOperationFail, errorMsg);
            }

            // If the converted result is not a PCROTAPKey, the cast yields null: no view cache is
            // notified and null is returned to the caller.
            PCROTAPKey tmpOTAPKey = ModelConverter.ToUiModel(ServiceContainer.Instance.OTAPKeyService.AddMatrixKey(ModelConverter.ToServerModel(tmpKey)), true) as PCROTAPKey;

            // Notify each UI view model to update loaded items
            if (null != tmpOTAPKey)
            {
                List<PCROTAPKey> addedItems = new List<PCROTAPKey>();
                addedItems.Add(tmpOTAPKey);
                ViewCacheNotifier.NotifyViewCacheAddItems<PCROTAPKey>(addedItems);
            }

            return tmpOTAPKey;
        }
    }
}
