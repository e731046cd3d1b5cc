/*
 * Backs the copy-configuration popup. The copy command sends the context to the service proxy's
 * command handler and closes the popup if the call succeeds; otherwise the handler's message is
 * put on the context. Each change to a context property other than the error message clears that
 * message and re-queries whether copying is allowed. Only the context's own change notifications
 * are watched.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Configuration;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Configuration
{
    public class CopyConfigurationViewModel : PopoupViewModelBase
    {
        public CopyConfigurationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, CopyConfigurationContext copyConfigurationContext)
            : base(eventAggregator, serviceProxy)
        {
            this.CopyConfigurationContext = copyConfigurationContext;
            // Subscribing before the command exists is fine because nothing raises events during
            // construction.
            this.CopyConfigurationContext.PropertyChanged += CopyConfigurationContext_PropertyChanged;
            this.CopyConfigurationCommand = new DelegateCommand(CopyConfiguration, CanCopyConfiguration);
        }

        #region Property
        /// <summary>
        /// Gets or sets the CopyConfigurationContext
        /// </summary>
        public CopyConfigurationContext CopyConfigurationContext
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the Copy Command
        /// </summary>
        public DelegateCommand CopyConfigurationCommand
        {
            get;
            private set;
        }

        #endregion
        #region Function
        private void CopyConfiguration()
        {
            try
            {
                // Disposing the wait cursor in the using block restores it even when Execute
                // throws. Close is skipped in that case, keeping the popup open with the error.
                using (new WaitCursor())
                {
                    this.ServiceProxy.CommandHandler.CopyConfigurationCommand.Execute(CopyConfigurationContext);
                    CloseCommand.Execute();
                }
            }
            catch (Exception ex)
            {
                this.CopyConfigurationContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanCopyConfiguration()
        {
            try
            {
                // A thrown exception is handled and treated as not executable, so the command
                // stays disabled without showing a message.
                return this.ServiceProxy.CommandHandler.CopyConfigurationCommand.CanExecute(this.CopyConfigurationContext);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
            return false;
        }

        private void CopyConfigurationContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Without this check, setting the error message in CopyConfiguration would immediately
            // be cleared again here, and the clear could re-trigger this handler.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            this.CopyConfigurationContext.ExceptionMessage = string.Empty;

            this.CopyConfigurationCommand.RaiseCanExecuteChanged();
        }

        #endregion Function
    }
}
