/*
 * View model for a popup where the user picks templates into
 * SelectTemplateContext.SelectedTemplates. Its SelectTemplateCommand hands both the enabled check
 * and the action to CommandHandler.SelectTemplateCommand, passing the whole context in a
 * one-element array. A change to the selection collection, or to any context property other than
 * ExceptionMessage, clears the error text and re-queries the command.
 */
using System;
using System.Collections.Specialized;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectTemplateViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// SelectTemplateContext
        /// </summary>
        public SelectTemplateContext SelectTemplateContext { get; private set; }
        /// <summary>
        /// SelectTemplateCommand
        /// </summary>
        public DelegateCommand SelectTemplateCommand { get; private set; }

        /// <summary>
        /// SelectTemplateViewModel
        /// </summary>
        public SelectTemplateViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, SelectTemplateContext selectTemplateContext)
            : base(eventAggregator, commandHandler)
        {
            this.SelectTemplateContext = selectTemplateContext;
            // Subscribing here makes each change to the chosen templates refresh the error text
            // and the command's enabled state.
            this.SelectTemplateContext.SelectedTemplates.CollectionChanged += SelectTemplateContext_SelectedTemplates_CollectionChanged;
            this.SelectTemplateCommand = new DelegateCommand(SelectTemplate, CanSelectTemplate);
            this.SelectTemplateContext.PropertyChanged += SelectTemplateContext_PropertyChanged;
        }

        /// <summary>
        /// SelectTemplate
        /// </summary>
        private void SelectTemplate()
        {
            try
            {
                // The close is requested before the template command runs, so an exception from
                // that command is written to ExceptionMessage after the popup has already been
                // told to close.
                this.CloseCommand.Execute();
                this.CommandHandler.SelectTemplateCommand.Execute(new object[] { this.SelectTemplateContext });
            }
            catch (Exception ex)
            {
                this.SelectTemplateContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);

            }
        }
        /// <summary>
        /// CanSelectTemplate
        /// </summary>
        private bool CanSelectTemplate()
        {
            try
            {
                // Exceptions from the handler's check are reported and leave the command disabled.
                return this.CommandHandler.SelectTemplateCommand.CanExecute(new object[] { this.SelectTemplateContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        private void SelectTemplateContext_SelectedTemplates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A new selection makes any earlier error stale and can change whether selecting is
            // allowed.
            this.SelectTemplateContext.ExceptionMessage = string.Empty;
            this.SelectTemplateCommand.RaiseCanExecuteChanged();
        }

        private void SelectTemplateContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // If setting ExceptionMessage raises PropertyChanged, this guard keeps the handler
            // from re-entering itself and from wiping a new error.
            if (e.PropertyName == PropertySupport.ExtractPropertyName(() => this.SelectTemplateContext.ExceptionMessage))
            {
                return;
            }
            this.SelectTemplateContext.ExceptionMessage = string.Empty;
            this.SelectTemplateCommand.RaiseCanExecuteChanged();
        }
    }
}
