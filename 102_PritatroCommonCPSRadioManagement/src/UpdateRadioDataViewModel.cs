/*
 * Popup view model that runs the handler's ASTROQueryUpdateRadioCommand against its
 * UpdateRadioContext. Whether the command is enabled comes from that command's CanExecute. Every
 * PropertyChanged on the context re-checks this and clears the shown error. The popup closes after
 * a successful update, while a CommonException leaves it open with the error message on the
 * context.
 */
using System;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.Global;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class UpdateRadioDataViewModel : PopoupViewModelBase
    {
        public UpdateRadioDataViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, UpdateRadioContext updateRadioContext)
            : base(eventAggregator, commandHandler)
        {
            UpdateRadioContext = updateRadioContext;
            // The subscription is made before the command exists, so the command must be created
            // before the context raises any change.
            UpdateRadioContext.PropertyChanged += UpdateRadioContext_PropertyChanged;
            UpdateRadioDataCommand = new DelegateCommand(UpdateRadioData, CanUpdateRadioData);
        }

        private bool CanUpdateRadioData()
        {
            try
            {
                // The context is wrapped in an object array, the same argument shape that Execute
                // receives.
                return CommandHandler.ASTROQueryUpdateRadioCommand.CanExecute(new object[] { UpdateRadioContext });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                // A failure during the check disables the command instead of propagating.
                return false;
            }
        }

        private void UpdateRadioData()
        {
            try
            {
                CommandHandler.ASTROQueryUpdateRadioCommand.Execute(new object[] { UpdateRadioContext });
                // This is reached only if Execute did not throw, so the popup closes only after
                // success.
                CloseCommand.Execute();
            }
            catch (CommonException ex)
            {
                // Only CommonException is caught here; any other exception leaves this method.
                UpdateRadioContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        public UpdateRadioContext UpdateRadioContext { get; set; }

        public DelegateCommand UpdateRadioDataCommand { get; private set; }

        private void UpdateRadioContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any context change wipes the previous error before the enabled state is re-checked.
            UpdateRadioContext.ExceptionMessage = string.Empty;
            UpdateRadioDataCommand.RaiseCanExecuteChanged();
        }
    }
}
