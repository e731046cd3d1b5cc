/*
 * Backs a popup for choosing configurations. It holds a SelectConfigurationContext and exposes one
 * command that hands that context to the shared command handler, closing the popup once the
 * handler succeeds. Any change to the context's SelectedConfigurations collection, or to its other
 * properties, clears the shown error and makes the command ask the handler again whether it may
 * run, so the button state follows the current selection. Errors from the handler are turned into
 * text by ExceptionHandler.Receive and stored on the context.
 */
using System;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Commands;
using System.Collections.Specialized;
using System.ComponentModel;


namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectConfigurationViewModel:PopoupViewModelBase
    {
        private SelectConfigurationContext selectConfigurationContext;
        private DelegateCommand selectConfigurationCommand;

        public SelectConfigurationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SelectConfigurationContext selectConfigurationContext)
            : base(eventAggregator, serviceProxy)
        {
            this.SelectConfigurationContext = selectConfigurationContext;
            // Every add, remove or reset of the selection clears the old error text and makes
            // CanSelectConfiguration run again.
            SelectConfigurationContext.SelectedConfigurations.CollectionChanged += new NotifyCollectionChangedEventHandler(SelectConfigurationContext_SelectedConfigurations_CollectionChanged);
            SelectConfigurationCommand = new DelegateCommand(SelectConfiguration, CanSelectConfiguration); 
            this.SelectConfigurationContext.PropertyChanged += new PropertyChangedEventHandler(SelectConfigurationContext_PropertyChanged); 
        }

        public SelectConfigurationContext SelectConfigurationContext
        {
            get { return selectConfigurationContext; }
            private set { selectConfigurationContext = value; }
        }

        public DelegateCommand SelectConfigurationCommand
        {
            get { return selectConfigurationCommand; }
            private set { selectConfigurationCommand = value; }
        }

        private void SelectConfiguration()
        {
            try
            {
                // The context is wrapped in a one-element object array as the command parameter.
                // The popup closes only if Execute returns without throwing; on failure it stays
                // open and shows the error text.
                ServiceProxy.CommandHandler.SelectConfigurationCommand.Execute(new object[] { SelectConfigurationContext });
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                SelectConfigurationContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanSelectConfiguration()
        {
            try
            {
                // Any exception while asking is reported and treated as false, which disables the
                // command. Unlike SelectConfiguration, this path does not put the message on the
                // context.
                return ServiceProxy.CommandHandler.SelectConfigurationCommand.CanExecute(new object[] { SelectConfigurationContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }


        private void SelectConfigurationContext_SelectedConfigurations_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SelectConfigurationContext.ExceptionMessage = string.Empty;
            SelectConfigurationCommand.RaiseCanExecuteChanged();
        } 

        private void SelectConfigurationContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skipped so that the error text set after a failed Execute is not cleared at once. It
            // also keeps the write to ExceptionMessage below from looping back into this handler
            // if the context reports that change.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            SelectConfigurationContext.ExceptionMessage = string.Empty;
            SelectConfigurationCommand.RaiseCanExecuteChanged(); 
        } 
    }
}
