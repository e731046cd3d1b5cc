/*
 * View model for the template import dialog, bound to a shared import context. Any context
 * property change other than ExceptionMessage clears the shown error and asks the command handler
 * again whether import can run. Importing passes the context to the handler and closes the dialog
 * on success, or writes the error into the context on failure. Switching password mode blanks the
 * passwords belonging to the mode being left.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;

namespace Pritatro.CommonCPS.RadioManagement.Template
{
    /// <summary>
    /// Import templates data model, bind to ImportTemplatesView.
    /// </summary>
    public class ImportTemplatesViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="eventAggregator">Event aggregator.</param>
        /// <param name="commandHandler">Command handler.</param>
        /// <param name="importTemplatesContext">import templates context</param>
        public ImportTemplatesViewModel(IEventAggregator eventAggregator,
            ICommandHandler commandHandler,
            ImportTemplatesContext importTemplatesContext)
            : base(eventAggregator, commandHandler)
        {
            this.ImportTemplatesContext = importTemplatesContext;
            this.ImportTemplatesContext.PropertyChanged += ImportTemplates_PropertyChanged;
            // CanImportTemplates is evaluated again only when ImportTemplates_PropertyChanged
            // calls RaiseCanExecuteChanged.
            this.ImportTemplatesCommand = new DelegateCommand(this.ImportTemplates, this.CanImportTemplates);
            this.SwitchPasswordModeCommand = new DelegateCommand<string>(this.SwithPassWordMode);
        }

        /// <summary>
        /// Gets the import templates context.
        /// </summary>
        /// <value>The import templates context.</value>
        public ImportTemplatesContext ImportTemplatesContext { get; private set; }

        /// <summary>
        /// Gets the import templates command.
        /// </summary>
        /// <value>The import templates command.</value>
        public DelegateCommand ImportTemplatesCommand { get; private set; }

        public DelegateCommand<string> SwitchPasswordModeCommand { get; private set; }

        #region Private Method

        private void ImportTemplates()
        {
            try
            {
                // The context travels in a one-element array; CloseCommand runs only when Execute
                // returns without throwing.
                this.CommandHandler.ImportTemplatesCommand.Execute(new object[] { this.ImportTemplatesContext });
                this.CloseCommand.Execute();
            }
            catch (Exception exception)
            {
                // The message stays because the PropertyChanged handler returns early for
                // ExceptionMessage.
                this.ImportTemplatesContext.ExceptionMessage = ExceptionHandler.Receive(exception, false, false);
            }
        }

        private void SwithPassWordMode(string mode)
        {
            // Only the exact string basic clears the per-file passwords; any other value,
            // including null, clears the single password instead.
            if (mode == "basic")
            {
                foreach (var fp in this.ImportTemplatesContext.FilePasswords)
                {
                    fp.Password = string.Empty;
                }
            }
            else
            {
                this.ImportTemplatesContext.Password = string.Empty;
            }
        }

        private bool CanImportTemplates()
        {
            try
            {
                // A throwing check is reported and read as false, which disables the import
                // command.
                return this.CommandHandler.ImportTemplatesCommand.CanExecute(new object[] { this.ImportTemplatesContext });
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, false, false);
                return false;
            }
        }

        private void ImportTemplates_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Setting ExceptionMessage below raises this event again; returning here prevents
            // recursion and keeps a just-set error visible.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            this.ImportTemplatesContext.ExceptionMessage = string.Empty;
            this.ImportTemplatesCommand.RaiseCanExecuteChanged();
        }
        #endregion
    }
}
