/*
 * Shows a dialog with the VA detail information of one radio, fetched from the local service by
 * the radio's ID.
 */
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.Common;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Command used to show the VA detail information infomation
    /// </summary>
    public class ShowVADetailInfomationCommand : CommandBase
    {
        #region implement CommandBase
        public override bool CanExecute(params object[] paras)
        {
            RadioBase radio = paras[0] as RadioBase;
            // An IsOutOfSync of null counts as in sync, so such a radio is allowed; a radio
            // without an ID, or one marked out of sync, is not.
            return radio != null && radio.ID != null && !radio.IsOutOfSync.GetValueOrDefault();
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            RadioBase radio = paras[0] as RadioBase;

            // Relies on CanExecute having ensured that the radio and its ID are set.
            var voiceDetailInfoList = this.LocalService.GetRadioVADetailInfo(radio.ID.Value);

            ShowVAPacksContext _context = new ShowVAPacksContext();
            _context.VAPacksDetailInfo = voiceDetailInfoList;
            _context.Radio = radio;

            Interaction.ShowVAPacksDialog(_context);
            return null;
        }
        #endregion
    }
}
