/*
 * Backs the import-configurations popup. The import command passes the context to the service
 * proxy's command handler and closes the popup when the call returns normally; an exception
 * instead leaves the popup open with the handler's message on the context. Context changes, except
 * to the error message, clear the message and re-check whether importing is allowed.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.Configuration
{
    public class ImportConfigurationsViewModel : PopoupViewModelBase
    {
        public ImportConfigurationsViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, ImportConfigurationContext importConfigurationContext)
            : base(eventAggregator, serviceProxy)
        {
            this.ImportConfigurationContext = importConfigurationContext;
            this.ImportConfigurationContext.PropertyChanged += ImportConfigurationContext_PropertyChanged;
            this.ImportConfigurationsCommand = new DelegateCommand(ImportConfigurations, CanImportConfigurations);

        }

        #region Property
        /// <summary>
        /// Gets or sets the ImportConfigurationContext
        /// </summary>
        public ImportConfigurationContext ImportConfigurationContext
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the ImportConfigurationsCommand
        /// </summary>
        public DelegateCommand ImportConfigurationsCommand
        {
            get;
            private set;
        }

        #endregion

        #region Function
        private void ImportConfigurations()
        {
            try
            {
                // No wait cursor is shown during this call. If it throws, Close is not reached and
                // the catch records the message.
                this.ServiceProxy.CommandHandler.ImportConfigurationCommand.Execute(ImportConfigurationContext);
                this.CloseCommand.Execute();
            }
            catch(Exception ex)
            {
                this.ImportConfigurationContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanImportConfigurations()
        {
            try
            {
                // An exception here yields false after being handled, so the command is disabled
                // and no message appears.
                return this.ServiceProxy.CommandHandler.ImportConfigurationCommand.CanExecute(this.ImportConfigurationContext);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }

            return false;
        }

        private void ImportConfigurationContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Returning early keeps a freshly set error message from being erased by the clear
            // below, and avoids a loop if that clear raises the event again.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            this.ImportConfigurationContext.ExceptionMessage = string.Empty;

            this.ImportConfigurationsCommand.RaiseCanExecuteChanged();
        }
        #endregion Function
    }
}
