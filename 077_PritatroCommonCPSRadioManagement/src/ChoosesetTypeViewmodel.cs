/*
 * Backs a popup that adds one set of a chosen type: the shared AddSetWithWeakTypeContext carries
 * the user's choice, and ChooseSetTypeCommand forwards it to the service proxy's AddOneSetWithType
 * command. Any context property change other than ExceptionMessage clears the shown error and
 * re-evaluates whether the command may run, so the command's enabled state tracks the current
 * input.
 */
using System;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class ChooseSetTypeViewModel : PopoupViewModelBase
    {
        public AddSetWithWeakTypeContext ChooseSetTypeContext { get; private set; }

        public DelegateCommand ChooseSetTypeCommand { get; private set; }

        /// <summary>
        /// Initializes a new instance of the ChooseSetTypeViewModel.
        /// </summary>
        public ChooseSetTypeViewModel(
            IEventAggregator eventAggregator,
            ServiceProxy serviceProxy,
            AddSetWithWeakTypeContext ChooseSetTypeContext)
            : base(eventAggregator, serviceProxy)
        {
            this.ChooseSetTypeContext = ChooseSetTypeContext;
             ChooseSetTypeContext.PropertyChanged += ChooseSetTypeContext_PropertyChanged;
             ChooseSetTypeCommand = new DelegateCommand(ChooseSetType, CanChooseSetType);
        }

        private void ChooseSetType()
        {
            try
            {
                // The context is wrapped in a one-element object array as the command parameter;
                // if Execute throws, CloseCommand is skipped and the message is stored on the
                // context instead.
                ServiceProxy.CommandHandler.AddOneSetWithType.Execute(new object[]{ChooseSetTypeContext});
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                ChooseSetTypeContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanChooseSetType()
        {
            try
            {
                return ServiceProxy.CommandHandler.AddOneSetWithType.CanExecute(new object[] { ChooseSetTypeContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void ChooseSetTypeContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Skipped because setting ExceptionMessage below would otherwise re-enter this
            // handler.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            ChooseSetTypeContext.ExceptionMessage = string.Empty;
            ChooseSetTypeCommand.RaiseCanExecuteChanged();
        }
    }
}
