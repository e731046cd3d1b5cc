/*
 * Backs the copy-and-assign-set popup. Copy passes the CopyAndAssignSetContext to the service's
 * copy-and-assign handler and closes the popup, while an exception from the handler is shown
 * through the context's ExceptionMessage. Edits to any other context property clear an earlier
 * error and make the view re-query CanCopy.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class CopySetViewModel : PopoupViewModelBase
    {
        public CopySetViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, CopyAndAssignSetContext copySetContext)
            : base(eventAggregator, serviceProxy)
        {
            CopySetContext = copySetContext;
            CopySetContext.PropertyChanged += this.CopySetContext_PropertyChanged;
            CopyCommand = new DelegateCommand(this.Copy, this.CanCopy);
        }

        public CopyAndAssignSetContext CopySetContext { get; private set; }
        public DelegateCommand CopyCommand { get; private set; }

        private void Copy()
        {
            try
            {
                // If Execute throws, Close is skipped, so the popup stays open with the message
                // and the user can adjust and retry.
                ServiceProxy.CommandHandler.CopyAndAssignSetCommand.Execute(new object[] { CopySetContext});
                this.CloseCommand.Execute();
            }
            catch (Exception e)
            {
                CopySetContext.ExceptionMessage = ExceptionHandler.Receive(e);
            }
        }

        private bool CanCopy()
        {
            // No exception handling here, so an exception from CanExecute propagates to whatever
            // queried the command.
            return ServiceProxy.CommandHandler.CopyAndAssignSetCommand.CanExecute(new object[] { CopySetContext });
        }

        void CopySetContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
                return;

            CopySetContext.ExceptionMessage = string.Empty;
            CopyCommand.RaiseCanExecuteChanged();
        }


    }
}
