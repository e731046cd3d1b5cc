using System;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    /// <summary>
    /// Asked when the query editor with unsaved changes is left: save, save as (under the name
    /// typed, TempQueryName), discard, or stay (cancel, leaving IsConfirm false).
    /// </summary>
    public class LeaveQueryEditorViewModel : PopoupViewModelBase
    {
        public LeaveQueryEditorViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, LeaveQueryEditorConfirmationContext leaveQueryEditorConfirmationContext)
            : base(eventAggregator, serviceProxy)
        {
            this.LeaveQueryEditorConfirmationContext = leaveQueryEditorConfirmationContext;
            this.LeaveQueryCommand = new DelegateCommand<LeaveQueryEditorOption?>(this.LeaveQuery);
        }

        public DelegateCommand<LeaveQueryEditorOption?> LeaveQueryCommand { get; private set; }

        public LeaveQueryEditorConfirmationContext LeaveQueryEditorConfirmationContext { get; private set; }

        /// <summary>
        /// The dialog closes once the choice is carried out; a failed save keeps it open with the
        /// message, and leaving stays unconfirmed.
        /// </summary>
        private void LeaveQuery(LeaveQueryEditorOption? option)
        {
            try
            {
                this.LeaveQueryEditorConfirmationContext.Option = option.Value;
                this.ServiceProxy.CommandHandler.LeaveQueryCommand.Execute(this.LeaveQueryEditorConfirmationContext);
                this.CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                this.LeaveQueryEditorConfirmationContext.IsConfirm = false;
                this.LeaveQueryEditorConfirmationContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }
    }
}
