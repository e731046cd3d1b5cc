/*
 * Adds one RAS key, which, unlike the OTAP and privacy commands, checks no key ID. CanExecute
 * reads the AddPCRRASKeyContext from paras[0] and passes only when the alias and value error
 * strings are empty. ExecuteCmd normalizes the alias, validates alias then value, stores the key
 * through the RAS key service and notifies the view caches with the stored copy.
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
    /// Add RAS Key Command
    /// </summary>
    internal class AddRasKeyCommand : CommandBase
    {
        /// <summary>
        /// Judge this commad is executed
        /// </summary>
        /// <param name="paras">paras</param>
        /// <returns>bool</returns>
        public override bool CanExecute(params object[] paras)
        {
            // A wrong argument type or a missing key throws ArgumentNullException rather than
            // returning false.
            AddPCRRASKeyContext tmpContext = paras[0] as AddPCRRASKeyContext;
            if (tmpContext == null)
            {
                throw new ArgumentNullException();
            }

            PCRRASKey tmpKey = tmpContext.PCRRASKey;
            if (tmpKey == null)
            {
                throw new ArgumentNullException();
            }

            // KeyIDError is not consulted for RAS keys; for example, an empty alias error with a
            // non-empty value error gives false.
            return string.IsNullOrEmpty(tmpKey.KeyAliasError) && string.IsNullOrEmpty(tmpKey.KeyValueError);
        }

        /// <summary>
        /// Execute command handle
        /// </summary>
        /// <param name="paras">paras</param>
        /// <returns>object</returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            string errorMsg = string.Empty;
            AddPCRRASKeyContext tmpContext = paras[0] as AddPCRRASKeyContext;
            if (tmpContext == null)
            {
                throw new ArgumentNullException();
            }

            PCRRASKey tmpKey = tmpContext.PCRRASKey;
            if (tmpKey == null)
            {
                throw new ArgumentNullException();
            }

            // Normalizing the alias before validation means the check and the stored key use the
            // same value.
            tmpKey.Alias = Utility.GetActualValue(tmpKey.Alias);
            IKeyValidationService tmpValidationService = ServiceContainer.Instance.ValidationService as IKeyValidationService;
            // Only the alias and value are checked; with a validation service that is not
            // IKeyValidationService, both checks are skipped.
            if (tmpValidationService != null && (!tmpValidationService.ValidateRASKeyAlias(tmpKey.Alias, out errorMsg) || !tmpValidationService.ValidateRASKeyValue(tmpKey.KeyValue, out errorMsg)))
            {
                // errorMsg holds the message of whichever check failed first, since || skips the
                // later check.
                throw new CommonException(CommonErrorCode.RadioOperationFail, errorMsg);
            }

            // A converted result that is not a PCRRASKey becomes null; in that case no view cache
            // is told and null is returned.
            PCRRASKey tmpRASKey = ModelConverter.ToUiModel(ServiceContainer.Instance.RASKeyService.AddMatrixKey(ModelConverter.ToServerModel(tmpKey)), true) as PCRRASKey;

            // Notify each UI view model to update loaded items
            if (null != tmpRASKey)
            {
                List<PCRRASKey> addedItems = new List<PCRRASKey>();
                addedItems.Add(tmpRASKey);
                ViewCacheNotifier.NotifyViewCacheAddItems<PCRRASKey>(addedItems);
            }

            return tmpRASKey;
        }
    }
}
