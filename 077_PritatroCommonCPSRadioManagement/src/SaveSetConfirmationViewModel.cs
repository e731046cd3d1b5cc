/*
 * Backs a confirmation popup whose ProceedAnyway command is enabled only while the shared
 * SaveSetConfirmationContext reports CanProceedAnyway. Running the command records the
 * confirmation on that context and closes the popup.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class SaveSetConfirmationViewModel : PopoupViewModelBase
    {
        public SaveSetConfirmationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SaveSetConfirmationContext saveSetConfirmationContext) : base(eventAggregator, serviceProxy)
        {
            SaveSetConfirmationContext = saveSetConfirmationContext;
            ProceedAnywayCommand = new DelegateCommand(ProceedAnyway, CanProceedAnyway);
        }

        public SaveSetConfirmationContext SaveSetConfirmationContext { get; private set; }

        public DelegateCommand ProceedAnywayCommand { get; private set; }

        private void ProceedAnyway()
        {
            this.SaveSetConfirmationContext.IsConfirmed = true;
            this.CloseCommand.Execute();
        }

        /// <summary>
        /// The flag is read each time the command is queried. Nothing in this class calls
        /// RaiseCanExecuteChanged, so a later change to the flag is not pushed to the button from
        /// here.
        /// </summary>
        private bool CanProceedAnyway()
        {
            return this.SaveSetConfirmationContext.CanProceedAnyway;
        }
    }
}
