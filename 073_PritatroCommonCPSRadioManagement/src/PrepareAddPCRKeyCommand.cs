/*
 * Opens the add dialog for one matrix key type after checking that the server does not already
 * hold the maximum number of keys of that type. The first switch sets a limit and fetches the
 * current count for Privacy, OTAP and Symmetric keys. The second switch builds the matching
 * Add...KeyContext with a new key, fills it through PCRLocalService.GetDefaultKey, attaches a
 * shared AddKeyContextValidator, then shows the dialog. These context types are the ones the add
 * key commands read from paras[0].
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using InteractionHelper;
    using LocalService;
    using ResourceRepository;
    using Server.EntityModel;
    using SharedServices;
    using System.Globalization;
    using UIModels;
    using Pritatro.Common.CustomException;

    /// <summary>
    /// Prepare Add PCR Key Command
    /// </summary>
    internal class PrepareAddPCRKeyCommand : CommandBase
    {
        /// <summary>
        /// Execute command handle
        /// </summary>
        /// <param name="paras">paras</param>
        /// <returns>object</returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            MatrixKeyType keyType = (MatrixKeyType)paras[0];

            int allowedMaxKeyCount = 0;
            int existKeyCount = 0;
            // The server count is fetched only for types that have a limit here; RAS and any other
            // type keep both values at 0.
            switch (keyType)
            {
                case MatrixKeyType.Privacy:
                    allowedMaxKeyCount = 255;
                    existKeyCount = ServerAccessor.GetInstance(true).GetMatrixKeysCount(keyType);
                    break;
                case MatrixKeyType.OTAP:
                    allowedMaxKeyCount = 65535;
                    existKeyCount = ServerAccessor.GetInstance(true).GetMatrixKeysCount(keyType);
                    break;
                case MatrixKeyType.Symmetric:
                    allowedMaxKeyCount = 255;
                    existKeyCount = ServerAccessor.GetInstance(true).GetMatrixKeysCount(keyType);
                    break;
                default:
                    break;
            }

            // A limit of 0 means no limit. For Privacy with 255 keys already stored, 255 >= 255
            // throws and no dialog opens; with 254 stored, the dialog opens.
            if (allowedMaxKeyCount > 0 && existKeyCount >= allowedMaxKeyCount)
            {
                // The message is formatted with the current culture and the limit itself, for
                // example 65535 for OTAP.
                string messageDisplay = string.Format(CultureInfo.CurrentCulture, Resources.RMC_AddSets_MaximumSetsAreReached, allowedMaxKeyCount);
                throw new CommonException(messageDisplay);
            }

            IInteraction tmpInteraction = InteractionFactory.GetInstance();
            // One validator instance is created here and attached to whichever key is built below.
            IUIModelValidate pcrKeyValidator = new AddKeyContextValidator();
            switch (keyType)
            {
                case MatrixKeyType.Privacy:
                    AddPCRPrivacyKeyContext tmpPrivacyKeyContext = new AddPCRPrivacyKeyContext();
                    tmpPrivacyKeyContext.PCRPrivacyKey = new PCRPrivacyKey();
                    // Default values are applied to the new key before the validator is attached
                    // and the dialog is shown.
                    PCRLocalService.GetDefaultKey(tmpPrivacyKeyContext.PCRPrivacyKey);
                    tmpPrivacyKeyContext.PCRPrivacyKey.Validator = pcrKeyValidator;
                    tmpInteraction.ShowAddPCRPrivacyKeyDialog(tmpPrivacyKeyContext);

                    break;
                case MatrixKeyType.OTAP:
                    AddPCROTAPKeyContext tmpOTAPKeyContext = new AddPCROTAPKeyContext();
                    tmpOTAPKeyContext.PCROTAPKey = new PCROTAPKey();
                    PCRLocalService.GetDefaultKey(tmpOTAPKeyContext.PCROTAPKey);
                    tmpOTAPKeyContext.PCROTAPKey.Validator = pcrKeyValidator;
                    tmpInteraction.ShowAddPCROTAPKeyDialog(tmpOTAPKeyContext);

                    break;
                case MatrixKeyType.RAS:
                    AddPCRRASKeyContext tmpRASKeyContext = new AddPCRRASKeyContext();
                    tmpRASKeyContext.PCRRASKey = new PCRRASKey();
                    PCRLocalService.GetDefaultKey(tmpRASKeyContext.PCRRASKey);
                    tmpRASKeyContext.PCRRASKey.Validator = pcrKeyValidator;
                    tmpInteraction.ShowAddPCRRASKeyDialog(tmpRASKeyContext);

                    break;
                case MatrixKeyType.Symmetric:
                    AddPCRSymmetricKeyContext tmpSymmetricKeyContext = new AddPCRSymmetricKeyContext();
                    tmpSymmetricKeyContext.PCRSymmetricKey = new PCRSymmetricKey();
                    PCRLocalService.GetDefaultKey(tmpSymmetricKeyContext.PCRSymmetricKey);
                    tmpSymmetricKeyContext.PCRSymmetricKey.Validator = pcrKeyValidator;
                    tmpInteraction.ShowAddPCRSymmetricKeyDialog(tmpSymmetricKeyContext);

                    break;
                default:
                    break;
            }

            // True is returned once the switch completes, also for a type that opens no dialog.
            return true;
        }
    }
}
