/*
 * Drives the application-shortcut list view. The constructor registers delete and prepare-add
 * commands on the shared command proxy and subscribes to reload requests. LoadPackages asks the
 * local service for the shortcuts and exposes them in Items as a default collection view. Reload
 * requests are ignored unless this module is the active main module. Deleting passes the current
 * selection to the command handler's shortcut delete command, and both deletion and selection
 * changes re-check whether delete can run.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAApplicationShortcut
{
    /// <summary>
    /// MainViewModel class
    /// </summary>
    [Export]
    public class MainViewModel : PackageMainViewModelBase<PBBUIShortcut>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MainViewModel"/> class
        /// </summary>
        /// <param name="eventAggregator">An instance of IEventAggregator.</param>
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, PackageType.TELTERAApplicationShortcut, "TELTERAApplicationShortcut")
        {
            // Controls bound to the proxy commands act on this view model.
            CommandProxy.DeleteShortcutsCommand = new DelegateCommand(DeleteTELTERAApplicationShortcuts, CanDeletePackages);
            CommandProxy.PrepareAddShortcutsCommand = new DelegateCommand(PrepareImportPackages, CanPrepareImportPackages);
            this.EventAggregator.GetEvent<ReloadMainViewRequestedEvent>().Subscribe(OnReloadMainViewRequested);
        }

        #endregion Constructor

        private void OnReloadMainViewRequested(string obj)
        {
            // Every subscriber receives the event, so this check keeps requests meant for other
            // modules from reloading this list. The string payload is not used.
            if (RuntimeInfo.ActiveMainModule != "TELTERAApplicationShortcut")
            {
                return;
            }
            LoadPackages();
        }

        /// <summary>
        /// Load all application shortcuts and display them.
        /// </summary>
        protected override void LoadPackages()
        {
            try
            {
                // If the cast to IPBBDenaliLocalService or the query throws, control jumps to the
                // handler and Items keeps its previous view.
                this.Items = CollectionViewSource.GetDefaultView(((IPBBDenaliLocalService)this.ServiceProxy.LocalService).GetTELTERAApplicationShortcuts());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void DeleteTELTERAApplicationShortcuts()
        {
            ((TELTERADenaliCommonCommandHandler)this.ServiceProxy.CommandHandler).TELTERADeleteShortcutCommand.Execute(new object[] { this.SelectedItems });
            // The selection goes in wrapped in an object array. Afterwards the command's enabled
            // state is re-evaluated, so the button reflects the state left after deletion.
            this.CommandProxy.DeleteShortcutsCommand.RaiseCanExecuteChanged();
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            // The base handling runs first, then the delete command re-checks whether it can run
            // for the new selection.
            this.CommandProxy.DeleteShortcutsCommand.RaiseCanExecuteChanged();
        }
    }
}
