/*
 * Opens the radio conversion dialog with a new context whose radio list is a view cache over a new
 * Group in online mode; it always returns true.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using LocalService;
    using UIModels;
    using Server.CommonDBConstants;

    public class ShowRadioConversionDialogCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            RadioConversionContext context = new RadioConversionContext();
            context.Radios = new RadioViewCache(new Group(), WorkMode.Online);
            Interaction.ShowRadioConversionDialog(context);
            return true;
        }
    }
}
