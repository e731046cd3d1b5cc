/*
 * Shows a dialog with a template's VA pack details. CanExecute requires a TemplateBase with an ID.
 * ExecuteCmd fetches the details for that ID from the local service into the dialog context, shows
 * the dialog and returns null.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// ShowTemplateVADetailInfomationCommand.
    /// </summary>
    public class ShowTemplateVADetailInfomationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            TemplateBase template = paras[0] as TemplateBase;
            // A null argument, a non-template argument or a template without an ID all disable the
            // command.
            return template == null ? false : template.ID.HasValue;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            ShowTemplateVAPacksContext showVAContext = new ShowTemplateVAPacksContext();
            ObservableCollection<VoiceDetailInfo> VADetailInfo = new ObservableCollection<VoiceDetailInfo>();
            TemplateBase template = paras[0] as TemplateBase;
            // The ID is read through Value, which relies on CanExecute having confirmed it has
            // one.
            showVAContext.VAPacksDetailInfo = LocalService.GetTemplateVADetailInfo(template.ID.Value);
            Interaction.ShowTemplateVAPacksDialog(showVAContext);
            return null;
        }
    }
}
