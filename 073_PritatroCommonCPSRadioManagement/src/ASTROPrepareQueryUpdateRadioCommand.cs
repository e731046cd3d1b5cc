/*
 * Opens the update-radio dialog for a set of selected radios. CanExecute asks the ASTRO UI
 * validation service whether the selection qualifies. ExecuteCmd wraps the radios in an
 * UpdateRadioContext and has the ASTRO local service fill it before the dialog is shown. A
 * CommonException raised while filling the context becomes an error notification, and then no
 * dialog opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ASTROPrepareQueryUpdateRadioCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool canExecute = false;
            IList<RadioBase> radios = (paras[0] as ICollection).Cast<RadioBase>().ToList();
            var localService = LocalService;

            // If the validation service is not the ASTRO kind, canExecute stays false and the
            // command is disabled.
            if (this.UIValidateService is IASTROUIValidationService)
            {
                canExecute = (this.UIValidateService as IASTROUIValidationService).CanQueryUpdateRadio(radios);
            }
            return canExecute;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            List<RadioBase> radios = (paras[0] as ICollection).Cast<RadioBase>().ToList();
            IASTROLocalService localService = this.LocalService as IASTROLocalService;

            UpdateRadioContext context = new UpdateRadioContext();
            context.ToUpdateRadioList = radios;
            try
            {
                // The initial query fills the context before it is displayed. On failure the
                // method returns before ShowUpdateRadio, so the dialog is never shown with that
                // context.
                localService.InitialQueryUpdateRadio(context);
            }
            catch (CommonException e)
            {
                Interaction.ShowNotificationDialog(ResourceHelper.GetCommonErrorMessageByID(e.ErrorCode.ToString()),
                    Resources.MessageBox_Title_Error);
                return null;
            }
            Interaction.ShowUpdateRadio(context);
            return null;
        }
    }
}
