/*
 * Backs the change-ID popup with the same pattern as the add popup: a DelegateCommand forwards
 * Execute and CanExecute to ChangeTELTERAPasswordIDCommand on the proxy's
 * TELTERADenaliCommonCommandHandler, passing the injected AddTELTERAPasswordContext. Password
 * edits reset the error and refresh enablement. Success closes the popup, and failure leaves it
 * open with the error text.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    public class ChangeTELTERAPasswordIDViewModel : PopoupViewModelBase
    {
        public ChangeTELTERAPasswordIDViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddTELTERAPasswordContext AddTELTERAPasswordContext)
            : base(eventAggregator, serviceProxy)
        {
            this.AddTELTERAPasswordContext = AddTELTERAPasswordContext;
            ChangeTELTERAPasswordIDCommand = new DelegateCommand(ChangeTELTERAPasswordID, CanChangeTELTERAPasswordID);

            // Reuses AddTELTERAPasswordContext so the add and change dialogs share one validation path
            // in the command handler.
            this.AddTELTERAPasswordContext.PBBUIPassword.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AddTELTERAPasswordContext_PropertyChanged);
        }

        void AddTELTERAPasswordContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Skipping ExceptionMessage notifications means only changes to the password data
            // itself wipe the error and trigger a new CanExecute query.
            if (e.PropertyName != "ExceptionMessage")
            {
                this.AddTELTERAPasswordContext.ExceptionMessage = string.Empty;
                this.ChangeTELTERAPasswordIDCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Its enablement is re-queried on each password edit, and is otherwise decided only by the
        /// handler's CanExecute.
        /// </summary>
        public DelegateCommand ChangeTELTERAPasswordIDCommand { get; private set; }

        public AddTELTERAPasswordContext AddTELTERAPasswordContext { get; private set; }

        /// <summary>
        /// Runs the handler's change and closes the popup in that order, so the popup closes only
        /// if the handler returns without throwing.
        /// </summary>
        private void ChangeTELTERAPasswordID()
        {
            try
            {
                (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).ChangeTELTERAPasswordIDCommand.Execute(AddTELTERAPasswordContext);

                //Close the view
                CloseCommand.Execute();

            }
            catch (Exception x)
            {
                // The message from ExceptionHandler.Receive goes into the shared context, so the
                // still-open popup can show why the change failed.
                AddTELTERAPasswordContext.ExceptionMessage = ExceptionHandler.Receive(x);
            }
        }

        private bool CanChangeTELTERAPasswordID()
        {
            try
            {
                // Call the corresponding command implementation CanExcution method.
                return (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).ChangeTELTERAPasswordIDCommand.CanExecute(AddTELTERAPasswordContext);
            }
            catch (Exception x)
            {
                // Handle expection.
                ExceptionHandler.Receive(x);
                // A failing check, including a handler that is not a
                // TELTERADenaliCommonCommandHandler, leaves the command disabled rather than
                // letting the exception escape.
                return false;
            }
        }
    }
}
