/*
 * Opens the dialog for adding an IP program system: builds a fresh AddIPProgramSystemContext with
 * its validator attached, hands it to the interaction instance from InteractionFactory and returns
 * true once ShowAddIPProgramSystemDialog returns.
 */
using System.Windows.Forms;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class PrepareAddIPProgramSystemCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            IInteraction interaction = InteractionFactory.GetInstance();
            var context = new AddIPProgramSystemContext();
            context.Validator = new IPProgramSystemContextValidator();

            interaction.ShowAddIPProgramSystemDialog(context);

            return true;
        }
    }
}
