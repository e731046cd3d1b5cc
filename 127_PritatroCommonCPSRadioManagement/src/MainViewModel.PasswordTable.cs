/*
 * View model for a table of PBBUIPassword rows in the TELTERAPassword module. Each bound command
 * looks up an implementation on TELTERADenaliCommonCommandHandler and passes the current selection
 * to it as the single element of an object array, so the handler decides both what runs and
 * whether it is enabled. The add and change dialogs open only when the matching
 * Show...DialogRequested event arrives through the event aggregator; the view model then raises an
 * InteractionRequest that carries a new dialog view model. Rows are loaded from the local service
 * on navigation and reloaded on Refresh or on a reload event while this module is active, and row
 * edits go through SaveItem to the handler's edit command.
 */
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    /// <summary>
    /// MEF export, so the composition container can create this view model and fill its importing
    /// constructor.
    /// </summary>
    [Export]
    public class MainViewModel : TableViewModelBase<PBBUIPassword>
    {
        /// <summary>
        /// Backing fields for the bound commands and interaction requests, all assigned in the
        /// constructor.
        /// </summary>
        private DelegateCommand preAddTELTERAPasswordCommand;
        private DelegateCommand deleteTELTERAPasswordCommand;
        private DelegateCommand changeTELTERAPasswordIDCommand;
        private DelegateCommand changeTELTERAPasswordValueCommand;
        private DelegateCommand exportPasswordCommand;
        private InteractionRequest<AddTELTERAPasswordViewModel> showAddTELTERAPasswordRequest;
        private InteractionRequest<ChangeTELTERAPasswordIDViewModel> showChangeTELTERAPasswordIDRequest;
        private InteractionRequest<ChangeTELTERAPasswordValueViewModel> showChangeTELTERAPasswordValueRequest;

        /// <summary>
        /// Holds the same literal that is passed to the base constructor; OnNavigatedTo turns it
        /// into the resource name it publishes.
        /// </summary>
        private string moduleName;

        /// <summary>
        /// MEF supplies the event aggregator here; it is passed to the base class and also used
        /// directly for the subscriptions below.
        /// </summary>
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "TELTERAPassword")
        {
            moduleName = "TELTERAPassword";
            // A DelegateCommand re-reads its CanExecute delegate only when RaiseCanExecuteChanged
            // is called, which OnSelectedItemsCollectionChanged does after each selection change.
            this.PreAddTELTERAPasswordCommand = new DelegateCommand(this.PreAddTELTERAPassword, this.CanAddTELTERAPassword);
            this.DeleteTELTERAPasswordCommand = new DelegateCommand(this.DeleteTELTERAPassword, this.CanDeleteTELTERAPassword);
            this.ChangeTELTERAPasswordIDCommand = new DelegateCommand(this.ChangeTELTERAPasswordID, this.CanChangeTELTERAPasswordID);
            this.ChangeTELTERAPasswordValueCommand = new DelegateCommand(this.ChangeTELTERAPasswordValue, this.CanChangeTELTERAPasswordValue);
            // CanExportData always returns false, so the control bound to this command stays
            // disabled.
            this.ExportPasswordCommand = new DelegateCommand(this.ExportData, this.CanExportData);
            this.ShowAddTELTERAPasswordRequest = new InteractionRequest<AddTELTERAPasswordViewModel>();
            this.ShowChangeTELTERAPasswordIDRequest = new InteractionRequest<ChangeTELTERAPasswordIDViewModel>();
            this.ShowChangeTELTERAPasswordValueRequest = new InteractionRequest<ChangeTELTERAPasswordValueViewModel>();
            // These subscriptions turn handler-side dialog requests into InteractionRequest
            // raises; without them the Pre... commands would prepare a context that no dialog ever
            // shows.
            eventAggregator.GetEvent<ShowAddTELTERAPasswordDialogRequestedEvent>().Subscribe(this.OnShowAddTELTERAPasswordRequested);
            eventAggregator.GetEvent<ShowChangeTELTERAPasswordIDDialogRequestedEvent>().Subscribe(this.OnShowChangeTELTERAPasswordIDRequested);
            eventAggregator.GetEvent<ShowChangeTELTERAPasswordValueDialogRequestedEvent>().Subscribe(this.OnShowChangeTELTERAPasswordValueRequested);
            //Listen on event ReloadMainViewRequested
            base.EventAggregator.GetEvent<ReloadMainViewRequestedEvent>().Subscribe(this.OnReloadMainViewRequested);

        }


        public DelegateCommand PreAddTELTERAPasswordCommand
        {
            get { return this.preAddTELTERAPasswordCommand; }
            set { this.preAddTELTERAPasswordCommand = value; }
        }

        public DelegateCommand DeleteTELTERAPasswordCommand
        {
            get { return this.deleteTELTERAPasswordCommand; }
            private set { this.deleteTELTERAPasswordCommand = value; }
        }

        public DelegateCommand ChangeTELTERAPasswordIDCommand
        {
            get { return this.changeTELTERAPasswordIDCommand; }
            private set { this.changeTELTERAPasswordIDCommand = value; }
        }

        public DelegateCommand ChangeTELTERAPasswordValueCommand
        {
            get { return this.changeTELTERAPasswordValueCommand; }
            private set { this.changeTELTERAPasswordValueCommand = value; }
        }

        public DelegateCommand ExportPasswordCommand
        {
            get { return this.exportPasswordCommand; }
            private set { this.exportPasswordCommand = value; }
        }

        /// <summary>
        /// Views bind interaction triggers to these requests; Raise hands them the dialog view
        /// model as the notification content.
        /// </summary>
        public InteractionRequest<AddTELTERAPasswordViewModel> ShowAddTELTERAPasswordRequest
        {
            get { return this.showAddTELTERAPasswordRequest; }
            private set { this.showAddTELTERAPasswordRequest = value; }
        }

        public InteractionRequest<ChangeTELTERAPasswordIDViewModel> ShowChangeTELTERAPasswordIDRequest
        {
            get { return this.showChangeTELTERAPasswordIDRequest; }
            private set { this.showChangeTELTERAPasswordIDRequest = value; }
        }

        public InteractionRequest<ChangeTELTERAPasswordValueViewModel> ShowChangeTELTERAPasswordValueRequest
        {
            get { return this.showChangeTELTERAPasswordValueRequest; }
            private set { this.showChangeTELTERAPasswordValueRequest = value; }
        }

        /// <summary>
        /// The base handling runs first, then four commands re-query the handler with the new
        /// selection; the export command is left out because its answer never changes.
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();

            this.PreAddTELTERAPasswordCommand.RaiseCanExecuteChanged();
            this.DeleteTELTERAPasswordCommand.RaiseCanExecuteChanged();
            this.ChangeTELTERAPasswordIDCommand.RaiseCanExecuteChanged();
            this.ChangeTELTERAPasswordValueCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Fetches the handler's command on every call instead of caching it; any exception is
        /// passed to ExceptionHandler.Receive and swallowed so that the click does not throw.
        /// </summary>
        private void PreAddTELTERAPassword()
        {
            try
            {
                ICommandImplementation preAddCommand =
                    (this.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).PreAddTELTERAPasswordCommand;
                preAddCommand.Execute(new object[] { this.SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// Starts at false, so if the handler lookup or CanExecute throws, the exception is
        /// reported and the add command stays disabled.
        /// </summary>
        private bool CanAddTELTERAPassword()
        {
            bool canAdd = false;
            try
            {
                ICommandImplementation preAddCommand =
                    (this.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).PreAddTELTERAPasswordCommand;
                canAdd = preAddCommand.CanExecute(new object[] { this.SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
            return canAdd;
        }

        /// <summary>
        /// Same pattern as CanAddTELTERAPassword: the handler's PreChangeTELTERAPasswordIDCommand
        /// judges the selection, and a failure yields false.
        /// </summary>
        private bool CanChangeTELTERAPasswordID()
        {
            bool canChange = false;
            try
            {
                ICommandImplementation preChangeTELTERAPasswordIDCommand =
                    (this.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).PreChangeTELTERAPasswordIDCommand;
                canChange = preChangeTELTERAPasswordIDCommand.CanExecute(new object[] { this.SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
            return canChange;
        }

        /// <summary>
        /// Asks the handler's PreChangeTELTERAPasswordValueCommand whether the selection can change
        /// its value; a failure yields false.
        /// </summary>
        private bool CanChangeTELTERAPasswordValue()
        {
            bool canChange = false;
            try
            {
                ICommandImplementation preChangeTELTERAValueCommand =
                    (this.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).PreChangeTELTERAPasswordValueCommand;
                canChange = preChangeTELTERAValueCommand.CanExecute(new object[] { this.SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
            return canChange;
        }

        /// <summary>
        /// Only asks the handler to prepare; the dialog itself opens via
        /// ShowChangeTELTERAPasswordIDDialogRequestedEvent.
        /// </summary>
        private void ChangeTELTERAPasswordID()
        {
            try
            {
                ICommandImplementation preChangeTELTERAPasswordIDCommand =
                    (this.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).PreChangeTELTERAPasswordIDCommand;
                preChangeTELTERAPasswordIDCommand.Execute(new object[] { this.SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// Like ChangeTELTERAPasswordID, this only runs the handler's preparation step; the dialog
        /// opens through OnShowChangeTELTERAPasswordValueRequested.
        /// </summary>
        private void ChangeTELTERAPasswordValue()
        {
            try
            {
                ICommandImplementation preChangePasswordValueCommand =
                    (this.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).PreChangeTELTERAPasswordValueCommand;
                preChangePasswordValueCommand.Execute(new object[] { this.SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// Passes the selection to the handler's delete command; this method does not reload Items
        /// itself.
        /// </summary>
        private void DeleteTELTERAPassword()
        {
            try
            {
                ICommandImplementation deletePasswordCommand =
                    (this.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).DeleteTELTERAPasswordCommand;
                deletePasswordCommand.Execute(new object[] { this.SelectedItems });
                
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// Enables deletion only when the handler's DeleteTELTERAPasswordCommand accepts the
        /// selection; a thrown exception is reported and leaves it disabled.
        /// </summary>
        private bool CanDeleteTELTERAPassword()
        {
            bool canDelete = false;
            try
            {
                ICommandImplementation deletePasswordCommand =
                    (this.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).DeleteTELTERAPasswordCommand;
                canDelete = deletePasswordCommand.CanExecute(new object[] { this.SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
            return canDelete;
        }

        /// <summary>
        /// Replaces Items wholesale with a collection view over the local service's password list;
        /// if the cast or the call throws, the error is reported and Items keeps its previous view.
        /// </summary>
        private void LoadPasswords()
        {
            try
            {
                // GetDefaultView returns the default collection view for that source object, so
                // the table binds to a view rather than to the raw list.
                this.Items = CollectionViewSource.GetDefaultView((this.ServiceProxy.LocalService as IPBBDenaliLocalService).GetTELTERAPassword());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// All three dialogs share AddTELTERAPasswordContext as their payload.
        /// </summary>
        private void OnShowAddTELTERAPasswordRequested(AddTELTERAPasswordContext context)
        {
            // Creates a new dialog view model on each request, giving it the aggregator, service
            // proxy and event context, with a localized title from Resources.
            this.ShowAddTELTERAPasswordRequest.Raise(
                new AddTELTERAPasswordViewModel(this.EventAggregator, this.ServiceProxy, context) { Title = Resources.RMC_Title_AddPassword });
        }

        private void OnShowChangeTELTERAPasswordIDRequested(AddTELTERAPasswordContext context)
        {
            // Same as the add case, but raises the change-ID request with its own view model and
            // title.
            this.ShowChangeTELTERAPasswordIDRequest.Raise(
                new ChangeTELTERAPasswordIDViewModel(this.EventAggregator, this.ServiceProxy, context) { Title = Resources.RMC_Title_ChangeTELTERAPasswordID });
        }

        private void OnShowChangeTELTERAPasswordValueRequested(AddTELTERAPasswordContext context)
        {
            // Raises the change-value request; a view bound to
            // ShowChangeTELTERAPasswordValueRequest shows the dialog.
            this.ShowChangeTELTERAPasswordValueRequest.Raise(
                new ChangeTELTERAPasswordValueViewModel(this.EventAggregator, this.ServiceProxy, context) { Title = Resources.RMC_Title_ChangeTELTERAPasswordValue });
        }

        #region Implementation of ReloadMainViewRequest Event

        /// <summary>
        /// The payload string is ignored; the reload runs only while RuntimeInfo.ActiveMainModule
        /// is "TELTERAPassword", so reloads requested while another module is active leave this
        /// table alone.
        /// </summary>
        private void OnReloadMainViewRequested(string obj)
        {
            if (RuntimeInfo.ActiveMainModule != "TELTERAPassword")
            {
                return;
            }
            this.Refresh();
        }

        #endregion

        /// <summary>
        /// On every navigation here, the base class handles the navigation first, then a
        /// SelectResourceRequestedEvent carries the resource name built from moduleName, then the
        /// rows are read again from the local service.
        /// </summary>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            string initialResourceName = CommonBase.Utility.Utility.ConvertModuleNameToResourceName(moduleName);

            base.EventAggregator.GetEvent<SelectResourceRequestedEvent>().Publish(initialResourceName);

            this.LoadPasswords();
        }

        /// <summary>
        /// Refresh reuses LoadPasswords, so a refresh always swaps in a new collection view.
        /// </summary>
        protected override void Refresh()
        {
            this.LoadPasswords();
        }

        /// <summary>
        /// Forwards the parameters unchanged to the handler's edit command; unlike the other
        /// handlers here, errors are reported with a third true argument.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                ICommandImplementation editPasswordCommand =
                    (this.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).EditTELTERAPasswordCommand;
                editPasswordCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, true);
            }
        }

        /// <summary>
        /// Has no body, so running the export command does nothing.
        /// </summary>
        private void ExportData()
        {
            // Place holder		
        }
        /// <summary>
        /// Always false, which keeps ExportPasswordCommand disabled.
        /// </summary>
        private bool CanExportData()
        {
            return false;
        }
    }
}
