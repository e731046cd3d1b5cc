using System;

using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.SystemKey
{
    /// <summary>
    /// Dialog view model for picking how system keys are uploaded; it edits the shared
    /// UploadSystemKeyMethodContext that the caller inspects after the dialog closes.
    /// </summary>
    public class ChooseMethodViewModel : PopoupViewModelBase
    {
       #region properties




        /// <summary>
        /// Get or set the UploadSystemKeyMethodContext.
        /// </summary>
        public UploadSystemKeyMethodContext UploadSystemKeyMethodContext { get; private set; }

        /// <summary>
        /// Get the command to apply change to radio.
        /// </summary>
        public DelegateCommand ChooseMethodCommand
        {
            get;
            private set;
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="serviceProxy">The service proxy.</param>
        public ChooseMethodViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, UploadSystemKeyMethodContext UploadSystemKeyMethodContext)
            : base(eventAggregator, serviceProxy)
        {
            this.UploadSystemKeyMethodContext = UploadSystemKeyMethodContext;
            // Every property change except ExceptionMessage clears the error and requeries the OK
            // button, so a new selection always starts without a stale message.
            this.UploadSystemKeyMethodContext.PropertyChanged += UploadSystemKeyMethodContext_PropertyChanged;

            this.ChooseMethodCommand = new DelegateCommand(ChooseMethod, CanChooseMethod);
        }

        #region methods

        /// <summary>
        /// Method used for binding property ChooseMethodCommand.
        /// </summary>
        private void ChooseMethod()
        {
            try
            {               
                // The command handler decides what choosing means for the context; the dialog
                // closes only if this call does not throw.
                ServiceProxy.CommandHandler.ChooseMethodToUploadSystemKey.Execute(new object[] { UploadSystemKeyMethodContext });
                base.CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open and the message is shown through the context
                // rather than raised to the caller.
                this.UploadSystemKeyMethodContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// Method used to judge whether command ChooseMethodCommand can execute.
        /// </summary>
        /// <returns>Whether the ChooseMethodCommand can execute.</returns>
        private bool CanChooseMethod()
        {
            try
            {               
                // Errors while querying count as "cannot execute", which disables OK instead of
                // letting the binding see an exception.
                return ServiceProxy.CommandHandler.ChooseMethodToUploadSystemKey.CanExecute(new object[] { UploadSystemKeyMethodContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Hander of the PropertyChanged event of the UploadSystemKeyMethodContext object.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void UploadSystemKeyMethodContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Skipping ExceptionMessage is required: setting it below raises PropertyChanged
            // again, and without this guard that would recurse and wipe every error as soon as it
            // was set.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            this.UploadSystemKeyMethodContext.ExceptionMessage = string.Empty;

            // Selection changes can alter whether OK is allowed, and DelegateCommand does not
            // requery by itself.
            this.ChooseMethodCommand.RaiseCanExecuteChanged();

        }

        #endregion

    }
}
