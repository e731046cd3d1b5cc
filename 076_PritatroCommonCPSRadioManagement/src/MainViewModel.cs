/*
 * Drives the configuration table screen: it loads configurations from
 * ServiceProxy.ConfigEditorService into the inherited Items view. It exposes add, copy, import,
 * edit, delete, export and related-radios commands whose execute and can-execute logic forward to
 * ServiceProxy.CommandHandler, mostly passing the current SelectedItems. Most commands are
 * published on the shared CommandProxy, and most can-execute checks also require
 * RuntimeInfo.ActiveMainModule to equal "Configuration". Dialogs open when a show-dialog event
 * arrives through the event aggregator: the handler wraps the event's context in a new dialog view
 * model and raises the matching InteractionRequest. Selection changes re-evaluate command
 * availability, and failures are routed to ExceptionHandler.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;

namespace Pritatro.CommonCPS.RadioManagement.Configuration
{
    /// <summary>
    /// Exported through MEF so the container creates this view model and supplies the
    /// IEventAggregator through the importing constructor.
    /// </summary>
    [Export]
    public class MainViewModel : TableViewModelBase<UIModels.Configuration>
    {
        #region Constructors

        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            // Each dialog has its own InteractionRequest; the On...Requested handlers below call
            // Raise on these to hand a built dialog view model to whatever is bound to them.
            this.ShowAddConfigurationDialogRequest = new InteractionRequest<AddConfigurationViewModel>();
            this.ShowCopyConfigurationDialogRequest = new InteractionRequest<CopyConfigurationViewModel>();
            this.ShowImportConfigurationsDialogRequest = new InteractionRequest<ImportConfigurationsViewModel>();
            this.ShowRelatedRadiosDialogRequest = new InteractionRequest<ShowRelatedRadiosViewModel>();
            // Has no can-execute predicate, so anything bound to it stays enabled;
            // EditConfiguration checks CanEditConfiguration itself and returns early, so this
            // never runs an invalid edit.
            this.EditConfigurationCommandWithoutCan = new DelegateCommand(this.EditConfiguration);
            // The commands are stored on CommandProxy rather than on this class, so controls
            // outside this view can bind them; the export command is added later, in
            // OnNavigatedTo.
            this.CommandProxy.DeleteConfigurationsCommand = new DelegateCommand(this.DeleteConfigurations, this.CanDeleteConfigurations);
            this.CommandProxy.EditConfigurationCommand = new DelegateCommand(this.EditConfiguration, this.CanEditConfiguration);
            this.CommandProxy.PrepareAddConfigurationCommand = new DelegateCommand(this.PrepareAddConfiguration, this.CanPrepareAddConfiguration);
            this.CommandProxy.PrepareCopyConfigurationCommand = new DelegateCommand(this.PrepareCopyConfiguration, this.CanPrepareCopyConfiguration);
            this.CommandProxy.PrepareImportConfigurationsCommand = new DelegateCommand(this.PrepareImportConfigurations, this.CanPrepareImportConfigurations);
            this.PrepareShowRelatedRadiosCommand = new DelegateCommand(
                this.PrepareShowRelatedRadios, this.CanPrepareShowRelatedRadios);

            // Refresh and show-dialog requests reach this view model only through these
            // subscriptions.
            this.EventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(this.OnRefreshRequested);
            this.EventAggregator.GetEvent<ShowAddConfigurationDialogRequestedEvent>().Subscribe(this.OnShowAddConfigurationDialogRequested);
            this.EventAggregator.GetEvent<ShowCopyConfigurationDialogRequestedEvent>().Subscribe(this.OnShowCopyConfigurationDialogRequested);
            this.EventAggregator.GetEvent<ShowImportConfigurationsDialogRequestedEvent>().Subscribe(this.OnShowImportConfigurationsDialogRequested);
            this.EventAggregator.GetEvent<ShowRelatedRadiosDialogRequstedEvent>().Subscribe(
                this.OnShowRelatedRadiosDialogRequested);
        }

        #endregion

        #region Public Properties

        public InteractionRequest<AddConfigurationViewModel> ShowAddConfigurationDialogRequest { get; private set; }

        public InteractionRequest<CopyConfigurationViewModel> ShowCopyConfigurationDialogRequest { get; private set; }

        public InteractionRequest<ImportConfigurationsViewModel> ShowImportConfigurationsDialogRequest { get; private set; }

        public InteractionRequest<ShowRelatedRadiosViewModel> ShowRelatedRadiosDialogRequest { get; private set; }

        public DelegateCommand EditConfigurationCommandWithoutCan { get; private set; }

        public DelegateCommand PrepareShowRelatedRadiosCommand { get; private set; }

        #endregion

        #region Private Methods

        private void DeleteConfigurations()
        {
            try
            {
                // The whole selection is passed, and the command handler decides how to treat it.
                this.ServiceProxy.CommandHandler.DeleteConfigurationsCommand.Execute(this.SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void EditConfiguration()
        {
            // Needed because EditConfigurationCommandWithoutCan calls this without a can-execute
            // check.
            if (!this.CanEditConfiguration())
            {
                return;
            }

            try
            {
                // The using block disposes the WaitCursor even when Execute throws.
                using (new WaitCursor())
                {
                    this.ServiceProxy.CommandHandler.EditConfigurationCommand.Execute(this.SelectedItems);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void ExportConfiguration()
        {
            try
            {
                // Only the first selected item is exported; CanExportConfiguration enables this
                // only when exactly one item is selected.
                this.ServiceProxy.CommandHandler.ExportConfigurationCommand.Execute(this.SelectedItems[0]);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void PrepareAddConfiguration()
        {
            try
            {
                this.ServiceProxy.CommandHandler.PrepareAddConfigurationCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void PrepareCopyConfiguration()
        {
            try
            {
                this.ServiceProxy.CommandHandler.PrepareCopyConfigurationCommand.Execute(this.SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void PrepareImportConfigurations()
        {
            try
            {
                this.ServiceProxy.CommandHandler.PrepareImportConfigurationCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void PrepareShowRelatedRadios()
        {
            try
            {
                this.ServiceProxy.CommandHandler.PrepareShowRelatedRadiosCommand.Execute(this.SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // When IsNotSetup is false and IsCancelled is true, navigation does nothing: the
            // export command is not recreated and no configurations load.
            if (!RuntimeInfo.IsNotSetup && RuntimeInfo.IsCancelled)
            {
                return;
            }

            // The export command is rebuilt on every navigation and assigned before
            // base.OnNavigatedTo runs, so CommandProxy points at this instance's export logic.
            this.CommandProxy.ExportConfigurationCommand = new DelegateCommand(this.ExportConfiguration, this.CanExportConfiguration);
            base.OnNavigatedTo(navigationContext);
            // Data is loaded only after the base navigation handling has finished.
            this.LoadConfigurations();
        }

        protected override void Refresh()
        {
            // Refreshing the table means re-reading every configuration from the service.
            this.LoadConfigurations();
        }

        private bool CanDeleteConfigurations()
        {
            // A failing check is reported without the flag the action methods pass and yields
            // false, so the command is disabled instead of the exception escaping the can-execute
            // query.
            try
            {
                return this.ServiceProxy.CommandHandler.DeleteConfigurationsCommand.CanExecute(this.SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanEditConfiguration()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.EditConfigurationCommand.CanExecute(
                    this.SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanExportConfiguration()
        {
            try
            {
                // Short-circuiting protects the index. For example, with "Configuration" active
                // and zero items selected, Count == 1 is false, so SelectedItems[0] is never read.
                // With two items selected the result is also false, and only a single selection
                // reaches the handler's CanExecute.
                return RuntimeInfo.ActiveMainModule == "Configuration"
                       && this.SelectedItems.Count == 1
                       && this.ServiceProxy.CommandHandler.ExportConfigurationCommand.CanExecute(
                           this.SelectedItems[0]);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanPrepareAddConfiguration()
        {
            try
            {
                // Add does not depend on the selection, so only the active module and the
                // handler's own check decide.
                return RuntimeInfo.ActiveMainModule == "Configuration"
                       && this.ServiceProxy.CommandHandler.PrepareAddConfigurationCommand.CanExecute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanPrepareCopyConfiguration()
        {
            try
            {
                return RuntimeInfo.ActiveMainModule == "Configuration"
                       && this.ServiceProxy.CommandHandler.PrepareCopyConfigurationCommand.CanExecute(
                           this.SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanPrepareImportConfigurations()
        {
            try
            {
                return RuntimeInfo.ActiveMainModule == "Configuration"
                       && this.ServiceProxy.CommandHandler.PrepareImportConfigurationCommand.CanExecute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanPrepareShowRelatedRadios()
        {
            try
            {
                return RuntimeInfo.ActiveMainModule == "Configuration"
                       && this.ServiceProxy.CommandHandler.PrepareShowRelatedRadiosCommand.CanExecute(
                           this.SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void OnRefreshRequested(object payload)
        {
            // Refresh events are ignored while another main module is active, so only the
            // configuration screen reloads here.
            if (RuntimeInfo.ActiveMainModule != "Configuration")
            {
                return;
            }

            this.LoadConfigurations();
        }

        private void OnShowAddConfigurationDialogRequested(
            AddConfigurationContext addConfigurationContext)
        {
            // A new dialog view model is built for every request, carrying the event's context and
            // a localized title.
            this.ShowAddConfigurationDialogRequest.Raise(
                new AddConfigurationViewModel(this.EventAggregator, this.ServiceProxy, addConfigurationContext)
                {
                    Title = Resources.RMC_Title_AddConfiguration
                });
        }

        private void OnShowCopyConfigurationDialogRequested(CopyConfigurationContext copyConfigurationContext)
        {
            this.ShowCopyConfigurationDialogRequest.Raise(
                new CopyConfigurationViewModel(this.EventAggregator, this.ServiceProxy, copyConfigurationContext)
                {
                    Title = Resources.RMC_Title_CopyConfiguration
                });
        }

        private void OnShowImportConfigurationsDialogRequested(
            ImportConfigurationContext importConfigurationContext)
        {
            this.ShowImportConfigurationsDialogRequest.Raise(
                new ImportConfigurationsViewModel(
                    this.EventAggregator, this.ServiceProxy, importConfigurationContext) { Title = Resources.RMC_Title_ImportConfiguration });
        }

        private void OnShowRelatedRadiosDialogRequested(ShowRelatedRadiosContext showRelatedRadiosContext)
        {
            this.ShowRelatedRadiosDialogRequest.Raise(
                new ShowRelatedRadiosViewModel(this.EventAggregator, this.ServiceProxy, showRelatedRadiosContext)
                {
                    Title = Resources.RMC_Title_RelatedRadios
                });
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            // The base handling runs first, and then the selection-dependent commands are
            // re-queried.
            base.OnSelectedItemsCollectionChanged();

            // Each listed command re-evaluates its predicate, because those predicates read
            // SelectedItems or the active module.
            this.CommandProxy.DeleteConfigurationsCommand.RaiseCanExecuteChanged();
            this.CommandProxy.EditConfigurationCommand.RaiseCanExecuteChanged();
            this.CommandProxy.ExportConfigurationCommand.RaiseCanExecuteChanged();
            this.CommandProxy.PrepareAddConfigurationCommand.RaiseCanExecuteChanged();
            this.CommandProxy.PrepareCopyConfigurationCommand.RaiseCanExecuteChanged();
            this.PrepareShowRelatedRadiosCommand.RaiseCanExecuteChanged();
        }

        protected override void SaveItem(object[] parameters)
        {
            try
            {
                // The parameters are forwarded unchanged to the column-edit command.
                this.ServiceProxy.CommandHandler.EditConfigurationColumnCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
                // Unlike the other actions, this rethrows after reporting, so the failure also
                // reaches the caller of SaveItem.
                throw;
            }
        }

        private void LoadConfigurations()
        {
            try
            {
                using (new WaitCursor())
                {
                    // The returned collection is wrapped in its default collection view and
                    // replaces Items as a whole.
                    this.Items = CollectionViewSource.GetDefaultView(
                        this.ServiceProxy.ConfigEditorService.GetConfigurations());
                }
            }
            catch (Exception ex)
            {
                // If loading fails, the error is reported and Items keeps its previous view.
                ExceptionHandler.Receive(ex, true);
            }
        }
        #endregion
    }
}
