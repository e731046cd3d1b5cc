using System;
using System.ComponentModel;

using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;

using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.ResourceRepository;
using System.Collections.Specialized;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// IP programming system specified for channel.
    /// </summary>
    public class SelectIPProgramSystemViewModel : PopoupViewModelBase
    {
        private SelectIPProgramSystemContext selectIPProgramSystemContext;
        private DelegateCommand selectIPProgramSystemCommand;

        /// <summary>
        /// initialize new select ip program system view model instance.
        /// </summary>
        /// <param name="eventAggregator">
        /// represent the event aggregator.
        /// </param>
        /// <param name="serviceProxy">
        /// represent the service proxy.
        /// </param>
        /// <param name="selectIPProgramSystemContext">
        /// represent the ip proram system context.
        /// </param>
        public SelectIPProgramSystemViewModel(IEventAggregator eventAggregator,
       ServiceProxy serviceProxy, SelectIPProgramSystemContext selectIPProgramSystemContext)
            : base(eventAggregator, serviceProxy)
        {
            // The context must be non-null with a non-null SelectedIPProgramSystems, because the
            // handlers are attached immediately.
            SelectIPProgramSystemContext = selectIPProgramSystemContext;
            this.SelectIPProgramSystemContext.SelectedIPProgramSystems.CollectionChanged += SelectIPProgramSystemContext_SelectedIPProgramSystems_CollectionChanged;

            // selectIPProgramSystemCommand will be registered in XAML.
            SelectIPProgramSystemCommand = new DelegateCommand(
                SelectIPProgramSystem, CanSelectIPProgramSystem);

            this.SelectIPProgramSystemContext.PropertyChanged += this.SelectIPProgramSystemContext_PropertyChanged;
        }      

        /// <summary>
        /// Gets the SelectIPProgramSystemContext
        /// </summary>
        public SelectIPProgramSystemContext SelectIPProgramSystemContext
        {
            get { return selectIPProgramSystemContext; }
            private set { selectIPProgramSystemContext = value; }
        }

        /// <summary>
        /// Gets or sets the SelectIPProgramSystemCommand.
        /// </summary>
        public DelegateCommand SelectIPProgramSystemCommand
        {
            get { return selectIPProgramSystemCommand; }
            private set { selectIPProgramSystemCommand = value; }
        }

        /// <summary>
        /// Select IP ProgramSystem.
        /// </summary>
        private void SelectIPProgramSystem()
        {
            // Closes only after the handler accepts the selection; on failure the message is shown
            // and the dialog stays open.
            try
            {
                // Call command handler method.
                ServiceProxy.CommandHandler.SelectIPProgramSystemCommand.Execute(
                    new object[] { SelectIPProgramSystemContext });

                CloseCommand.Execute();
            }
            catch (System.Exception ex)
            {
                this.SelectIPProgramSystemContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// If can select IPProgramming system
        /// </summary>
        /// <returns>
        /// true if can select;otherwise false.
        /// </returns>
        private bool CanSelectIPProgramSystem()
        {
            try
            {
                // An exception from the handler's check disables OK instead of propagating.
                return ServiceProxy.CommandHandler.SelectIPProgramSystemCommand.CanExecute(
                    new object[] { SelectIPProgramSystemContext });
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// SelectIPProgramSystemContext_SelectedIPProgramSystems_CollectionChanged
        /// </summary>
        /// <param name="sender">
        /// represent the sender
        /// </param>
        /// <param name="e">
        /// represent the event arguments
        /// </param>
        private void SelectIPProgramSystemContext_SelectedIPProgramSystems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change in the selection clears the previous error and re-evaluates OK.
            this.SelectIPProgramSystemContext.ExceptionMessage = string.Empty;
            this.SelectIPProgramSystemCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// select ip program system context_property changed
        /// </summary>
        /// <param name="sender">
        /// represent the sender
        /// </param>
        /// <param name="e">
        /// represent the event arguments
        /// </param>
        private void SelectIPProgramSystemContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skipped because clearing ExceptionMessage below raises this same event and would
            // otherwise re-enter this handler.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            this.SelectIPProgramSystemContext.ExceptionMessage = string.Empty;
            this.SelectIPProgramSystemCommand.RaiseCanExecuteChanged();
        }
    }
}
