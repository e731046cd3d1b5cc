/*
 * Edits one property of a key. It clones the UI key, writes the third argument's value into the
 * clone property named by the second argument, and sends the old and new server models with that
 * name to the service chosen for the key's runtime type. When the service returns a key, the
 * original UI key is refreshed in place and returned.
 */
using System;



using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// this class is responsible for handle edit key command
    /// </summary>
    internal class EditKeyCommand : CommandBase
    {
        /// <summary>
        /// Execute the edit key command
        /// </summary>
        /// <param name="paras">Argument is the key which need to edit</param>
        protected override object ExecuteCmd(params object[] paras)
        {
            string error = string.Empty;
            var key = paras[0] as PCRKeyBase;
            var name = paras[1] as string;
            var oldName = paras[2];
            if (key == null || string.IsNullOrEmpty(name))
                throw new ArgumentNullException();

            PCRKeyBase newKey = key.Clone() as PCRKeyBase;
            if (newKey != null)
            {
                // Reflection needs an exact public property name. An unknown name makes
                // GetProperty return null, and SetValue then fails. The value must also be
                // assignable to the property's type.
                newKey.GetType().GetProperty(name).SetValue(newKey, oldName, null);
                MatrixKey mkey = GetKeyService(newKey).UpdateMatrixKey(key.ToServerModel(), newKey.ToServerModel(), name, out error);
                // Any non-empty error text is treated as failure, even when a key was returned.
                if (!String.IsNullOrEmpty(error))
                {
                    throw new CommonException(CommonErrorCode.InvalidDataError, error);
                }

                if (mkey != null)
                    key.CopyFrom(ModelConverter.ToUiModel(mkey, true));
            }
            return key;
        }

        /// <summary>
        /// Picks the service by the key's runtime type, and the first matching check wins. Any
        /// other key type throws NotSupportedException.
        /// </summary>
        private IKeyService GetKeyService(PCRKeyBase key)
        {
            if (key is PCROTAPKey)
                return ServiceContainer.Instance.OTAPKeyService;
            else if (key is PCRPrivacyKey)
                return ServiceContainer.Instance.PrivacyKeyService;
            else if (key is PCRRASKey)
                return ServiceContainer.Instance.RASKeyService;
            else if (key is PCRSymmetricKey)
                return ServiceContainer.Instance.SymmetricKeyService;
            else throw new NotSupportedException();
        }
    }
}
