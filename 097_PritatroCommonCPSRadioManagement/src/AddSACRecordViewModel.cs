/*
 * Drives a popup that adds a SAC record. The constructor ties an injected AddSACRecordContext to a
 * DelegateCommand, and both its execute and can-execute steps hand that context to
 * ServiceProxy.CommandHandler.AddSACRecordCommand. Each property change on the context other than
 * ExceptionMessage clears the shown error and re-queries whether the command may run. A successful
 * add closes the popup through the base CloseCommand. A failure leaves the popup open with the
 * error text stored in the context.
 */
namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.ViewModel;
    using Pritatro.CommonCPS.RadioManagement.Command;
    using Pritatro.CommonCPS.RadioManagement.Controls;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// Represents SAC record window view model.
    /// </summary>
    public class AddSACRecordViewModel : PopoupViewModelBase
    {
        private AddSACRecordContext _addSACRecordContext;
        private DelegateCommand _AddSACRecordCommand;

        /// <summary>
        /// Construct the instance of SAC record window view model.
        /// </summary>
        /// <param name="eventAggregator">The instance of <see cref="IEventAggregator"/>.</param>        
        /// <param name="serviceProxy">The instance of system server proxy.</param>
        /// <param name="addSACRecordContext">Add SAC record context.</param>
        public AddSACRecordViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddSACRecordContext addSACRecordContext)
            : base(eventAggregator, serviceProxy)
        {
            // The context is assigned first because the handler subscription and the command's
            // can-execute delegate both read AddSACRecordContext.
            AddSACRecordContext = addSACRecordContext;
            AddSACRecordContext.PropertyChanged += new PropertyChangedEventHandler(SACRecord_PropertyChanged);
            AddSACRecordCommand = new DelegateCommand(AddSACRecord, CanSACRecordSystem);
        }

        /// <summary>
        /// Gets or sets add SAC record context.
        /// </summary>        
        public AddSACRecordContext AddSACRecordContext
        {
            get { return this._addSACRecordContext; }
            private set { this._addSACRecordContext = value; }
        }

        /// <summary>
        /// Gets or sets add SAC record command.
        /// </summary>
        public DelegateCommand AddSACRecordCommand
        {
            get { return _AddSACRecordCommand; }
            private set { _AddSACRecordCommand = value; }
        }

        private void AddSACRecord()
        {
            try
            {                
                // CloseCommand runs only if Execute returns without throwing, so a failed add
                // keeps the popup open and shows the message from ExceptionHandler.Receive through
                // the context.
                ServiceProxy.CommandHandler.AddSACRecordCommand.Execute(this.AddSACRecordContext);
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                AddSACRecordContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanSACRecordSystem()
        {
            try
            {
                // An exception raised while asking the handler is passed to
                // ExceptionHandler.Receive and reported as false. This disables the command
                // instead of letting the error escape the can-execute query.
                return ServiceProxy.CommandHandler.AddSACRecordCommand.CanExecute(AddSACRecordContext);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void SACRecord_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skipping ExceptionMessage changes stops the error written in AddSACRecord from being
            // wiped by its own change notification.
            if (e.PropertyName == "ExceptionMessage") return;
            AddSACRecordContext.ExceptionMessage = string.Empty;
            AddSACRecordCommand.RaiseCanExecuteChanged();
        }
    }
}
