namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using Infrastructure;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Pritatro.CommonCPS.RadioManagement.Command;
    using UIModels;
    #endregion Using Directives

    /// <summary>
    /// New Home Set using ViewModel.
    /// </summary>
    public class NewTELTERAHomeSetViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// Property NewTELTERAHomeSetCommand instance
        /// </summary>
        private DelegateCommand newTELTERAHomeSetCommand;

        /// <summary>
        /// Property NewTELTERAHomeSetContext instance
        /// </summary>
        private NewTELTERAHomeSetContext newTELTERAHomeSetContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="NewTELTERAHomeSetViewModel" /> class.
        /// </summary>
        /// <param name="eventAggregator"> The event aggregator</param>
        /// <param name="serviceProxy">The system configuration</param>
        /// <param name="newTELTERAHomeSetContext">The NewHomeSetContext </param>
        public NewTELTERAHomeSetViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, NewTELTERAHomeSetContext newTELTERAHomeSetContext)
            : base(eventAggregator, serviceProxy)
        {
            this.NewTELTERAHomeSetContext = newTELTERAHomeSetContext;

            this.NewTELTERAHomeSetCommand = new DelegateCommand(NewTELTERAHomeSet, CanNewTELTERAHomeSet);

            // Any edit to the home set clears the shown error and rechecks whether the command can
            // run.
            this.NewTELTERAHomeSetContext.PBBUIHomeSet.PropertyChanged += NewTELTERAHomeSetContext_PropertyChanged;
        }

        private void NewTELTERAHomeSetContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The ExceptionMessage change is skipped so that clearing it here does not re-enter
            // this handler in a loop.
            if (e.PropertyName != "ExceptionMessage")
            {
                this.NewTELTERAHomeSetContext.ExceptionMessage = string.Empty;
                NewTELTERAHomeSetCommand.RaiseCanExecuteChanged();
            }
        }

        #region  Properties

        /// <summary>
        /// Gets or sets the NewTELTERAHomeSet
        /// </summary>
        public DelegateCommand NewTELTERAHomeSetCommand
        {
            get
            {
                return this.newTELTERAHomeSetCommand;
            }

            private set
            {
                this.newTELTERAHomeSetCommand = value;
            }
        }

        /// <summary>
        /// Gets or sets the NewHomeSetContext
        /// </summary>
        public NewTELTERAHomeSetContext NewTELTERAHomeSetContext
        {
            get
            {
                return this.newTELTERAHomeSetContext;
            }

            private set
            {
                this.newTELTERAHomeSetContext = value;
            }
        }

        #endregion

        /// <summary>
        /// Create the new Home Set
        /// </summary>
        private void NewTELTERAHomeSet()
        {
            try
            {
                (base.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).TELTERANewHomeSetCommand.Execute(this.NewTELTERAHomeSetContext);
                // Closes only after the create command returns without throwing, so a failure
                // keeps the dialog open with its message.
                base.CloseCommand.Execute();
            }
            catch (Exception err)
            {
                // The error text is shown in the dialog instead of propagating out of the command.
                this.NewTELTERAHomeSetContext.ExceptionMessage = ExceptionHandler.Receive(err);
            }
        }

        /// <summary>
        /// Determines whether this instance can create the new Home Set
        /// </summary>        
        /// <returns>
        /// if true, enables the corresponding object
        /// </returns>
        private bool CanNewTELTERAHomeSet()
        {
            try
            {
                // Any failure while checking is logged through ExceptionHandler and treated as not
                // executable, so the OK button is disabled.
                return (base.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).TELTERANewHomeSetCommand.CanExecute(this.NewTELTERAHomeSetContext);
            }
            catch (Exception err)
            {
                ExceptionHandler.Receive(err);
                return false;
            }
        }
    }
}
