/*
 * Handles changing a radio's codeplug password from a ModifyCodeplugPasswordContext. CanExecute
 * enables the command only for a changed context with a correct password, and, when passwords are
 * per device, only if there is no new-radio password error. ExecuteCmd validates the context's
 * radio and returns null on success, or shows and returns the error message. UpdatePassword sends
 * the password info with the radio's ID and timestamp to the radio service and pushes the updated
 * radio into the view cache.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Autofac;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ModifyCodeplugPasswordCommand : CommandBase
    {
        public override bool CanExecute(params Object[] paras)
        {
            if (paras == null || paras.Length == 0)
            {
                return false;
            }
            ModifyCodeplugPasswordContext context = paras[0] as ModifyCodeplugPasswordContext;
            if (!context.ContextIsChanged)
            {
                return false;
            }
            if (!context.IsPasswordCorrect)
            {
                return false;
            }
            // Without per-device passwords, the new-radio password error is not consulted.
            if (!context.PasswordPerDevice)
            {
                return true;
            }
            return string.IsNullOrEmpty(context.NewRadioPasswordError);
        }

        protected override object ExecuteCmd(params Object[] paras)
        {
            ModifyCodeplugPasswordContext modifyInfo = paras[0] as ModifyCodeplugPasswordContext;

            RadioBase radio = (paras[0] as ModifyCodeplugPasswordContext).Radio;
            string errorMessage;
            if (UIValidateService.ValidateNewRadio(radio, out errorMessage))
            {
                return null;
            }
            else
            {
                Interaction.ShowNotificationDialog(errorMessage, Resources.Validator_MessageBox_Caption);
                // The message is returned as well as shown, so callers can tell failure apart from
                // the null success result.
                return errorMessage;
            }
        }

        protected object UpdatePassword(ModifyCodeplugPasswordContext modifyInfo, PasswordInfo pwdInfo)
        {
            ValidateEntitySet rvs = new ValidateEntitySet();
            rvs.RelatedObject = modifyInfo.ID.Value;
            // The radio's ID and its current RadioTimestamp are sent for validation alongside the
            // password info.
            rvs.ValidateEntityList.Add(new ValidatedField(modifyInfo.ID.Value, ValidateFieldType.Radio, modifyInfo.Radio.RadioTimestamp));

            RadioBase updatedRadio = ModelConverter.ToUiModel(ServiceContainer.Instance.RadioService.UpdateCodeplugPassword(pwdInfo, rvs), true);

            List<RadioBase> changedRadios = new List<RadioBase>();
            changedRadios.Add(updatedRadio);
            // The radio returned by the service, not the one in the context, is what reaches the
            // view cache and the caller.
            ViewCacheNotifier.NotifyViewCacheAddItems<RadioBase>(changedRadios);

            return updatedRadio;
        }
    }
}
