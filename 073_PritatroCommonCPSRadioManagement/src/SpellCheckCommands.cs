namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using System.Linq;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// Stops the running spell check (the spell check results pane's Cancel); enabled only while a
    /// check runs and is not already being cancelled.
    /// </summary>
    internal class CancelSpellCheckCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            SpellCheckReportor reportor = SpellCheckReportor.GetInstance();
            return reportor.IsRunning && !reportor.IsCancelling;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            SpellCheckReportor.GetInstance().CancelSpellChcek();
            return true;
        }
    }

    /// <summary>
    /// Focuses the field a spell check result reports. A radio-specific field or an out-of-date
    /// result is not opened: the user is told why, as ResetFieldCommand does.
    /// </summary>
    internal class NavigateToFieldBySpellCheckCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            SpellCheckResultItem resultItem = paras == null ? null : paras.FirstOrDefault() as SpellCheckResultItem;
            if (resultItem == null)
            {
                return false;
            }
            if (resultItem.IsRadioSpecific)
            {
                Interaction.ShowNotificationDialog(Resources.RMC_SpellCheck_Error_NotSupportRadioSpecific, Resources.Validator_MessageBox_Caption);
                return false;
            }
            if (resultItem.IsOutOfDate)
            {
                Interaction.ShowNotificationDialog(Resources.RMC_SpellCheck_Error_OutOfDate, Resources.Validator_MessageBox_Caption);
                return false;
            }
            Interaction.FocusOnRadioFeautreField(resultItem);
            return true;
        }
    }
}
