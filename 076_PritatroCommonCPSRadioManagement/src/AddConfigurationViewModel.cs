/*
 * Backs the add-configuration popup. The add command passes the context to the service proxy's
 * command handler and closes the popup on success; on failure it stores the handler's message on
 * the context instead. Any change to the context or to its Configuration clears the previous error
 * message and asks the handler again whether adding is allowed, so the button's enabled state
 * follows the edited data.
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
    public class AddConfigurationViewModel : PopoupViewModelBase
    {
        public AddConfigurationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddConfigurationContext addConfigurationContext)
            : base(eventAggregator, serviceProxy)
        {
            // The context is fixed for the view model's lifetime. Its Configuration must be
            // non-null here, or the next line throws.
            this.AddConfigurationContext = addConfigurationContext;
            this.AddConfigurationContext.Configuration.PropertyChanged += Configuration_PropertyChanged;
            this.AddConfigurationCommand = new DelegateCommand(AddConfiguration, CanAddConfiguration);
            this.AddConfigurationContext.PropertyChanged += AddConfigurationContext_PropertyChanged;
        }

        #region Property
        /// <summary>
        /// Gets or sets the AddConfigurationContext
        /// </summary>
        public AddConfigurationContext AddConfigurationContext
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the Add Command
        /// </summary>
        public DelegateCommand AddConfigurationCommand
        {
            get;
            private set;
        }

        #endregion
        #region Function
        private void AddConfiguration()
        {
            try
            {
                // The wait cursor is disposed whenever this block exits, including by exception.
                // Close runs only if Execute returns without throwing, so a failed add leaves the
                // popup open with the error shown.
                using (new WaitCursor())
                {
                    this.ServiceProxy.CommandHandler.AddConfigurationCommand.Execute(AddConfigurationContext);
                    CloseCommand.Execute();
                }
            }
            catch (Exception ex)
            {
                this.AddConfigurationContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanAddConfiguration()
        {
            try
            {
                // Any exception disables the command. The handler's message is discarded here
                // rather than shown, unlike in AddConfiguration.
                return this.ServiceProxy.CommandHandler.AddConfigurationCommand.CanExecute(this.AddConfigurationContext);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
            return false;
        }

        /// <summary>
        /// Edits to the configuration's own fields reach this handler, not the context's, so they
        /// need their own subscription to refresh the command.
        /// </summary>
        private void Configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.AddConfigurationContext.ExceptionMessage = string.Empty;
            this.AddConfigurationCommand.RaiseCanExecuteChanged();
        }

        private void AddConfigurationContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignoring this property stops the clear below from wiping the message just set by the
            // catch in AddConfiguration. It also stops this handler from re-entering itself if
            // clearing the message is reported as a change.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            this.AddConfigurationContext.ExceptionMessage = string.Empty;
            this.AddConfigurationCommand.RaiseCanExecuteChanged();
        }
        #endregion Function
    }
}
