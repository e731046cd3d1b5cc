/*
 * Popup view model for moving devices in a batch to a target group through the handler's
 * MoveDeviceBatchCommand. On construction it preselects the group saved as LastGroup in the user
 * settings. As in the other popups, every context change except the error text clears the error
 * and re-checks whether the command can run.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class MoveGroupViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// setFocus goes straight to the base popup class; this class does not read it.
        /// </summary>
        public MoveGroupViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, MoveDeviceContext moveDeviceContext, bool setFocus)
            : base(eventAggregator, commandHandler, setFocus)
        {
            MoveDeviceContext = moveDeviceContext;
            MoveDeviceContext.PropertyChanged += MoveDeviceContext_PropertyChanged;
            MoveDeviceBatchCommand = new DelegateCommand(MoveGroup, CanMoveGroup);
            // Whatever FindGroup returns for LastGroup becomes the initial target; this assignment
            // also triggers the property-changed handler below.
            MoveDeviceContext.TargetGroup = ServiceContainer.Instance.GroupService.FindGroup(UserConfig.Settings.LastGroup);
        }

        private void MoveGroup()
        {
            try
            {
                CommandHandler.MoveDeviceBatchCommand.Execute(MoveDeviceContext);
            }
            catch (System.Exception exception)
            {
                MoveDeviceContext.ExceptionMessage = ExceptionHandler.Receive(exception, false);
                return;
            }

            // The dialog closes only when the move did not throw, so an error message set above
            // stays on screen in this dialog.
            CloseCommand.Execute();
        }

        /// <summary>
        /// CanExecute errors are logged through ExceptionHandler and disable the move rather than
        /// propagating.
        /// </summary>
        private bool CanMoveGroup()
        {
            try
            {
                return CommandHandler.MoveDeviceBatchCommand.CanExecute(MoveDeviceContext);
            }
            catch (System.Exception exception)
            {
                ExceptionHandler.Receive(exception, false);
                return false;
            }
        }

        public MoveDeviceContext MoveDeviceContext { get; private set; }

        public DelegateCommand MoveDeviceBatchCommand { get; private set; }

        private void MoveDeviceContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            MoveDeviceContext.ExceptionMessage = string.Empty;
            MoveDeviceBatchCommand.RaiseCanExecuteChanged();
        }
    }
}
