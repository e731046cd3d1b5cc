/*
 * View model for the popup that adds an IP program system. It wraps a context object and a single
 * add command. Both running the command and deciding whether it is enabled go to
 * ServiceProxy.CommandHandler's AddIPProgramSystemCommand, with the context as the parameter.
 * Every change to a context property other than ExceptionMessage clears the error text and
 * re-queries whether adding is allowed, so the add button follows the user's edits. On success the
 * popup closes through CloseCommand; on failure the message from ExceptionHandler.Receive is
 * written back into the context for display.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.IPProgramSystem
{
    public class AddIPProgramSystemViewModel : PopoupViewModelBase
    {
        private AddIPProgramSystemContext _addIPProgramSystemContext;
        private DelegateCommand _addIPProgramSystemCommand;

        public AddIPProgramSystemViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddIPProgramSystemContext addIPProgramSystemContext)
            : base(eventAggregator, serviceProxy)
        {
            AddIPProgramSystemContext = addIPProgramSystemContext;
            AddIPProgramSystemContext.PropertyChanged += IPProgramSystem_PropertyChanged;
            AddIPProgramSystemCommand = new DelegateCommand(AddIPProgramSystem, CanAddIPProgramSystem);
        }

        #region Properties
        public AddIPProgramSystemContext AddIPProgramSystemContext
        {
            get { return _addIPProgramSystemContext; }
            private set { _addIPProgramSystemContext = value; }
        }

        public DelegateCommand AddIPProgramSystemCommand
        {
            get { return _addIPProgramSystemCommand; }
            private set { _addIPProgramSystemCommand = value; }
        }
        #endregion

        #region Command Implementations
        private void AddIPProgramSystem()
        {
            try
            {
                ServiceProxy.CommandHandler.AddIPProgramSystemCommand.Execute(AddIPProgramSystemContext);
                // This runs only if Execute did not throw, so a failed add leaves the popup open
                // with its error shown.
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                AddIPProgramSystemContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanAddIPProgramSystem()
        {
            try
            {
                return ServiceProxy.CommandHandler.AddIPProgramSystemCommand.CanExecute(AddIPProgramSystemContext);
            }
            catch (Exception ex)
            {
                // The message returned here is discarded; a failing check only disables the
                // command.
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        #endregion

        #region Private Methods
        private void IPProgramSystem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ExceptionMessage is excluded because the handler itself assigns it below, and that
            // change would otherwise re-enter this handler.
            if (e.PropertyName != "ExceptionMessage")
            {
                AddIPProgramSystemContext.ExceptionMessage = string.Empty;
                AddIPProgramSystemCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
    }
}
