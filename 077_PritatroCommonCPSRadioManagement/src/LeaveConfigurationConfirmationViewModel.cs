/*
 * Confirms leaving a configuration. Save marks the injected context as confirmed and closes the
 * popup, leaving the answer in the context. Closing any other way leaves IsConfirmed as it was.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class LeaveConfigurationConfirmationViewModel : PopoupViewModelBase
    {
        public LeaveConfigurationConfirmationViewModel(IEventAggregator eventAggregator, LeaveConfigurationConfirmationContext leaveConfigurationConfirmationContext)
            : base(eventAggregator)
        {
            LeaveConfigurationConfirmationContext = leaveConfigurationConfirmationContext;

            SaveCommand = new DelegateCommand(Save);
        }

        public LeaveConfigurationConfirmationContext LeaveConfigurationConfirmationContext { get; private set; }
        public DelegateCommand SaveCommand { get; private set; }

        private void Save()
        {
            // The flag is set before closing, so it is already true by the time the close takes
            // effect.
            LeaveConfigurationConfirmationContext.IsConfirmed = true;
            this.CloseCommand.Execute();
        }

    }
}
