/*
 * Backs a confirmation popup. The Save command marks the shared LeaveSetConfirmationContext as
 * confirmed and then closes the popup through the base class's CloseCommand.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class LeaveSetConfirmationViewModel : PopoupViewModelBase
    {
        public LeaveSetConfirmationViewModel(IEventAggregator eventAggregator, LeaveSetConfirmationContext leaveSetConfirmationContext) : base(eventAggregator)
        {
            LeaveSetConfirmationContext = leaveSetConfirmationContext;
            SaveCommand = new DelegateCommand(Save);
        }

        public LeaveSetConfirmationContext LeaveSetConfirmationContext { get; private set; }

        public DelegateCommand SaveCommand { get; private set; }

        private void Save()
        {
            // The flag is set before closing so that any code holding the same context object can
            // read the answer after the popup is gone.
            this.LeaveSetConfirmationContext.IsConfirmed = true;
            this.CloseCommand.Execute();
        }
    }
}
