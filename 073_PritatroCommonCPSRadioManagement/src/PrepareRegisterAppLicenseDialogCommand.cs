/*
 * Opens the application license registration dialog with a newly created context each time. The
 * command is always enabled.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PrepareRegisterAppLicenseDialogCommand : CommandBase
    {
        #region protected methods
        protected override object ExecuteCmd(params object[] paras)
        {
            RegisterApplicationLicenseContext lisenceContext = new RegisterApplicationLicenseContext();

            Interaction.ShowRegisterApplicationLicenseDialog(lisenceContext);
            return null;
        }

        /// <summary>
        /// Enabled regardless of the arguments passed.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }
        #endregion
    }
}
