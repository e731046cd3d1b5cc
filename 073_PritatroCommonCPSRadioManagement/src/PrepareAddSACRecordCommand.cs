/*
 * Opens the add-SAC-record dialog for a system, with a PCRSACRecordContextValidator attached to
 * the dialog context.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class PrepareAddSACRecordCommand : CommandBase
    {
        #region [Command override methods]

        public override bool CanExecute(params object[] paras)
        {
            // A first parameter that is not a string, or is an empty string, keeps the command
            // disabled.
            string systemID = paras[0] as string;//systemID is required else DicEngine will crash.

            if (string.IsNullOrEmpty(systemID))
            {
                return false;
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            string systemID = paras[0] as string;
            IInteraction interaction = InteractionFactory.GetInstance();
            // The context carries the system id string, and the command returns true regardless of
            // the dialog's outcome.
            AddSACRecordContext context = new AddSACRecordContext(systemID);
            context.Validator = new PCRSACRecordContextValidator();
 
            interaction.ShowAddSACRecordDialog(context);

            return true;
        }
        #endregion
    }
}
