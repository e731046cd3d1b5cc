/*
 * Shows a dialog listing the language packs of a template. CanExecute requires the first argument
 * to be a TemplateBase with an ID. ExecuteCmd uses that ID to fetch the language details from the
 * local service, puts them in the dialog context, shows the dialog and returns null.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// ShowTemplateLanguageDetailInfomationCommand.
    /// </summary>
    public class ShowTemplateLanguageDetailInfomationCommand : CommandBase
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
            ObservableCollection<LanguageDetailInfo> languageDetailInfo = new ObservableCollection<LanguageDetailInfo>();
            ShowTemplateLanguagePacksContext showLanguageContext = new ShowTemplateLanguagePacksContext();
            TemplateBase template = paras[0] as TemplateBase;
            // Replaces the empty collection created above with the service's result.
            languageDetailInfo = LocalService.GetTemplateLanguagesDetailInfo(template.ID.Value);
            showLanguageContext.LanguagePacksDetailInfo = languageDetailInfo;
            Interaction.ShowTemplateLanguagePacksDialog(showLanguageContext);
            return null;
        }
    }
}
