/*
 * Drives a popup that adds a TGSA record. The constructor ties an injected AddTGSARecordContext to
 * a DelegateCommand, and both its execute and can-execute steps hand that context to
 * ServiceProxy.CommandHandler.AddTGSARecordCommand. Each property change on the context other than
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
    /// Represents TGSA record window view model.
    /// </summary>
    public class AddTGSARecordViewModel : PopoupViewModelBase
    {
        private AddTGSARecordContext _addTGSARecordContext;
        private DelegateCommand _AddTGSARecordCommand;

        /// <summary>
        /// Construct the instance of TGSA record window view model.
        /// </summary>
        /// <param name="eventAggregator">The instance of <see cref="IEventAggregator"/>.</param>        
        /// <param name="serviceProxy">The instance of system server proxy.</param>
        /// <param name="addTGSARecordContext">Add TGSA record context.</param>
        public AddTGSARecordViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddTGSARecordContext addTGSARecordContext)
            : base(eventAggregator, serviceProxy)
        {
            // The context is assigned first because the handler subscription and the command's
            // can-execute delegate both read AddTGSARecordContext.
            AddTGSARecordContext = addTGSARecordContext;
            AddTGSARecordContext.PropertyChanged += new PropertyChangedEventHandler(TGSARecord_PropertyChanged);
            AddTGSARecordCommand = new DelegateCommand(AddTGSARecord, CanTGSARecordSystem);
        }

        /// <summary>
        /// Gets or sets add TGSA record context.
        /// </summary>        
        public AddTGSARecordContext AddTGSARecordContext
        {
            get { return this._addTGSARecordContext; }
            private set { this._addTGSARecordContext = value; }
        }

        /// <summary>
        /// Gets or sets TGSA record command.
        /// </summary>
        public DelegateCommand AddTGSARecordCommand
        {
            get { return _AddTGSARecordCommand; }
            private set { _AddTGSARecordCommand = value; }
        }

        private void AddTGSARecord()
        {
            try
            {
                // CloseCommand runs only if Execute returns without throwing, so a failed add
                // keeps the popup open and shows the message from ExceptionHandler.Receive through
                // the context.
                ServiceProxy.CommandHandler.AddTGSARecordCommand.Execute(this.AddTGSARecordContext);
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                AddTGSARecordContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanTGSARecordSystem()
        {
            try
            {
                // An exception raised while asking the handler is passed to
                // ExceptionHandler.Receive and reported as false. This disables the command
                // instead of letting the error escape the can-execute query.
                return ServiceProxy.CommandHandler.AddTGSARecordCommand.CanExecute(AddTGSARecordContext);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void TGSARecord_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skipping ExceptionMessage changes stops the error written in AddTGSARecord from
            // being wiped by its own change notification.
            if (e.PropertyName == "ExceptionMessage") return;
            AddTGSARecordContext.ExceptionMessage = string.Empty;
            AddTGSARecordCommand.RaiseCanExecuteChanged();
        }
    }
}
