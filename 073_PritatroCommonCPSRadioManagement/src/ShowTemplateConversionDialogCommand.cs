/*
 * Opens the template conversion dialog with a new context whose templates come from a new
 * TemplateViewCache; it ignores parameters and always returns true.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using LocalService;
    using UIModels;

    public class ShowTemplateConversionDialogCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            TemplateConversionContext context = new TemplateConversionContext();
            context.Templates = new TemplateViewCache();
            Interaction.ShowTemplateConversionDialog(context);
            return true;
        }
    }
}
