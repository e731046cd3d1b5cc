/*
 * Opens a dialog that lists the app packs installed on a radio. The first parameter is read as
 * that radio. The command is enabled only for a radio that has an ID and is not marked out of
 * sync. Running it loads the app details for that ID from the local service.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ShowAppDetailInformationCommnad : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            var teltera = paras[0] as RadioBase;
            // An IsOutOfSync value of null counts as in sync, so only an explicit true disables
            // the command.
            return teltera != null && teltera.ID.HasValue && ((teltera.IsOutOfSync == null || (bool)!teltera.IsOutOfSync));
        }

        protected override object ExecuteCmd(params object[] paras)
        {

            var radio = paras[0] as RadioBase;
            var list = LocalService.GetRadioAppDetailInfo(radio.ID.Value);
            ShowApkAppPacksContext context = new ShowApkAppPacksContext();
            context.AppPacksDetailInfo = list;
            context.Radio = radio;
            Interaction.ShowApkAppPacksDialog(context);
            return null;

        }
    }
}
