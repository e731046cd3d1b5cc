using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Shows the language packs of a radio, as ShowVADetailInfomationCommand shows its voice
    /// announcements.
    /// </summary>
    public class ShowLanguageDetailInfomationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            RadioBase radio = paras[0] as RadioBase;
            return radio != null && radio.ID != null && !radio.IsOutOfSync.GetValueOrDefault();
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            RadioBase radio = paras[0] as RadioBase;
            ShowLanguagePacksContext context = new ShowLanguagePacksContext();
            context.LanguagePacksDetailInfo = this.LocalService.GetRadioLanguagesDetailInfo(radio.ID.Value);
            context.Radio = radio;
            Interaction.ShowLanguagePacksDialog(context);
            return null;
        }
    }
}
