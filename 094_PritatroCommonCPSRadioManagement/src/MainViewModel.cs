/*
 * Backs the home-set list of a package module. It wires list commands that pass the current
 * SelectedItems to the command handler's execute and can-execute methods. Delete, import,
 * duplicate, preview and export go on the shared CommandProxy, while new and edit are properties
 * here. Aggregator events drive the rest: a new-home-set request or a preview request raises an
 * InteractionRequest with a fresh dialog view model, and a reload request refills Items from the
 * local service. Selection changes re-query can-execute on the selection-dependent commands so
 * their enabled state follows the selection. Editing navigates to an editor view, then publishes
 * the chosen home set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using ResourceRepository = Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet
{
    [Export]
    public class MainViewModel : PackageMainViewModelBase<PBBUIHomeSet>
    {
        public object ActiveCell { get; set; }
        /// <summary>
        /// MEF calls this constructor and supplies the aggregator; the module name passed to the
        /// base must match the string OnReloadMainViewRequested compares against.
        /// </summary>
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, PackageType.TELTERAHomeSet, "TELTERAHomeSet")
        {
            // Each command pairs an action with its can-execute check; commands that depend on the
            // selection must also be refreshed in OnSelectedItemsCollectionChanged.
            CommandProxy.TELTERAPreDeleteHomeSetCommand = new DelegateCommand(DeleteTELTERAHomeSets, CanDeletePackages);
            CommandProxy.PrepareImportTELTERAHomeSetsCommand = new DelegateCommand(PrepareImportPackages, CanPrepareImportPackages);
            NewTELTERAHomeSetCommand = new DelegateCommand(PrepareNewHomeSet, CanPrepareNewHomeSet);
            CommandProxy.TELTERAPrepareDuplicatePackagesCommand = new DelegateCommand(DuplicateHomeSet, CanDuplicateHomeSet);            
            CommandProxy.TELTERAPreparePreviewHomeSetCommand = new DelegateCommand(PreviewHomeSet, CanPreviewHomeSet);
            CommandProxy.PrepareExportTELTERAHomeSetsCommand = new DelegateCommand(PrepareExportHomeSet, CanPrepareExportHomeSet);
            EditTELTERAHomeSetCommand = new DelegateCommand(PrepareEditHomeSet, CanPrepareEditHomeSet);
            ShowNewTELTERAHomeSetRequest = new InteractionRequest<NewTELTERAHomeSetViewModel>();
            ShowHomeSetHomeLayoutPreviewDialogRequest = new InteractionRequest<HomeSetHomeLayoutPreviewViewModel>();
            ShowHomeSetActivitiesPreviewDialogRequest = new InteractionRequest<HomeSetActivitiesPreviewViewModel>();
            // Subscriptions are made once here, so these handlers run for every matching event
            // published after construction.
            EventAggregator.GetEvent<ShowNewTELTERAHomeSetDialogRequestedEvent>().Subscribe(OnShowNewTELTERAHomeSetDialogRequested);
            EventAggregator.GetEvent<ReloadMainViewRequestedEvent>().Subscribe(OnReloadMainViewRequested);
            eventAggregator.GetEvent<TELTERAHomeSetPreviewRequestedEvent>().Subscribe(OnTELTERAHomeSetPreviewRequested);
        }

        public InteractionRequest<HomeSetHomeLayoutPreviewViewModel> ShowHomeSetHomeLayoutPreviewDialogRequest { get; private set; }
        public InteractionRequest<HomeSetActivitiesPreviewViewModel> ShowHomeSetActivitiesPreviewDialogRequest { get; private set; }

        /// <summary>
        /// Picks the dialog from HomeSetUiService.PreviewType and passes the event context to its
        /// view model; a PreviewType other than HomeLayout or Activities shows no dialog.
        /// </summary>
        private void OnTELTERAHomeSetPreviewRequested(object context)
        {
            string HomeSetName = "";
            // The home-set name prefixes the title only when the context is an ActivitySet;
            // otherwise the empty name gives a title that starts with a single space followed by
            // the resource text.
            if (context as ActivitySet != null)
            {
                HomeSetName = HomeSetUiService.HomeSetName;
            }
            if (HomeSetUiService.PreviewType == PreviewPanelType.HomeLayout)
            {
                ShowHomeSetHomeLayoutPreviewDialogRequest.Raise(new HomeSetHomeLayoutPreviewViewModel(base.EventAggregator, base.ServiceProxy, context)
                {
                    Title= HomeSetName + " "+  ResourceRepository.Resources.RMC_TELTERA_HomeLayout
                });
            }
            else if (HomeSetUiService.PreviewType == PreviewPanelType.Activities)
            {
                ShowHomeSetActivitiesPreviewDialogRequest.Raise(new HomeSetActivitiesPreviewViewModel(base.EventAggregator, base.ServiceProxy, context)
                {
                    Title = HomeSetName+ " "+ ResourceRepository.Resources.RMC_TELTERA_Activities
                });
            }
        }

        /// <summary>
        /// If the handler is not a TELTERADenaliCommonCommandHandler, the `as` cast yields null and the
        /// call throws. The catch then reports it and returns false, which disables the command.
        /// </summary>
        private bool CanPreviewHomeSet()
        {
            try
            {
                return ((base.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).TELTERAPreparePreviewHomeSetCommand).CanExecute(base.SelectedItems);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Hands the selection to the handler's preview command; any exception, including a handler
        /// of another type, goes to ExceptionHandler instead of reaching the caller.
        /// </summary>
        private void PreviewHomeSet()
        {
            try
            {
                ((base.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).TELTERAPreparePreviewHomeSetCommand).Execute(base.SelectedItems);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// The reload event is broadcast. This list reloads only while TELTERAHomeSet is the active
        /// main module, and the string payload is ignored.
        /// </summary>
        private void OnReloadMainViewRequested(string obj)
        {
            // The comparison is exact and case-sensitive, so it depends on the literal passed to
            // the base constructor.
            if(RuntimeInfo.ActiveMainModule!= "TELTERAHomeSet")
            {
                return;
            }

            LoadPackages();
        }

        private bool CanPrepareEditHomeSet()
        {
            return ((base.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).TELTERAPrepareEditHomeSetCommand).CanExecute(base.SelectedItems);
        }

        private void PrepareEditHomeSet()
        {
            try
            {
                // A null or empty selection does nothing, and with several items selected only the
                // first is edited.
                if (base.SelectedItems == null || base.SelectedItems.Count <= 0)
                {
                }
                else
                {
                    PBBUIHomeSet UIHomeSet = base.SelectedItems[0];
                    EditTELTERAHomeSetContext contextEditHomeSet = new EditTELTERAHomeSetContext();
                    contextEditHomeSet.PBBUIHomeSet = UIHomeSet;
                    HomeSetUiService.SetBusyState();
                    List<String> propertyPairs = new List<String>();
                    // Each navigation property is a "Name=Value" string; a home set named Alpha
                    // gives "HomeSetName=Alpha".
                    propertyPairs.Add("HomeSetName=" + UIHomeSet.Name);
                    Infrastructure.NavigationHelper.Go("TELTERAHomeSetEditor", "HS_EditorView", propertyPairs);
                    // The reload payload puts the activity-set name at index 0 and the home set
                    // itself at index 1.
                    object[] parameters = new object[2];
                    parameters[0] = UIHomeSet.ActivitySetName;
                    parameters[1] = UIHomeSet;
                    // Both events are published after Go, so they follow the navigation to the
                    // editor view.
                    base.EventAggregator.GetEvent<ReloadHomeSetRequestedEvent>().Publish(parameters);
                    base.EventAggregator.GetEvent<EditTELTERAHomeSetContextEvent>().Publish(contextEditHomeSet);
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        /// <summary>
        /// Wraps the local service's home sets in their default collection view; the local service
        /// must be an IPBBDenaliLocalService, and if the call fails Items keeps its previous value.
        /// </summary>
        protected override void LoadPackages()
        {
            try
            {
                base.Items = CollectionViewSource.GetDefaultView((base.ServiceProxy.LocalService as IPBBDenaliLocalService).GetTELTERAHomeSet());
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        /// <summary>
        /// Duplicate and export use commands on the handler's base type, so unlike preview, edit
        /// and delete they need no cast.
        /// </summary>
        private void DuplicateHomeSet()
        {
            try
            {
                base.ServiceProxy.CommandHandler.PrepareDuplicateHomeSetCommand.Execute(base.SelectedItems);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        private bool CanDuplicateHomeSet()
        {
            try
            {
                return base.ServiceProxy.CommandHandler.PrepareDuplicateHomeSetCommand.CanExecute(base.SelectedItems);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        private void PrepareExportHomeSet()
        {
            try
            {
                base.ServiceProxy.CommandHandler.PrepareExportHomeSetCommand.Execute(base.SelectedItems);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        private bool CanPrepareExportHomeSet()
        {
            try
            {
                return base.ServiceProxy.CommandHandler.PrepareExportHomeSetCommand.CanExecute(base.SelectedItems);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Re-querying can-execute right after the delete lets the delete command's state reflect
        /// the handler's check once the deletion has run.
        /// </summary>
        private void DeleteTELTERAHomeSets()
        {

            (base.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).TELTERADeleteHomeSetCommand.Execute(base.SelectedItems);
            CommandProxy.TELTERAPreDeleteHomeSetCommand.RaiseCanExecuteChanged();

        }

        /// <summary>
        /// The base handler runs first, then each selection-dependent command re-queries
        /// can-execute; the new command needs no refresh because CanPrepareNewHomeSet always
        /// returns true.
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            CommandProxy.TELTERAPreDeleteHomeSetCommand.RaiseCanExecuteChanged();
            CommandProxy.TELTERAPrepareDuplicatePackagesCommand.RaiseCanExecuteChanged();
            CommandProxy.TELTERAPreparePreviewHomeSetCommand.RaiseCanExecuteChanged();
            CommandProxy.PrepareExportTELTERAHomeSetsCommand.RaiseCanExecuteChanged();
            EditTELTERAHomeSetCommand.RaiseCanExecuteChanged();
          
        }

        private void PrepareNewHomeSet()
        {
            try
            {
                (base.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).PrepareTELTERANewHomeSetCommand.Execute(base.SelectedItems);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        private bool CanPrepareNewHomeSet()
        {
            return true;
        }

        /// <summary>
        /// Shows the new-home-set dialog with a view model that shares this aggregator and service
        /// proxy and carries the context from the event.
        /// </summary>
        private void OnShowNewTELTERAHomeSetDialogRequested(NewTELTERAHomeSetContext context)
        {
            ShowNewTELTERAHomeSetRequest.Raise(new NewTELTERAHomeSetViewModel(this.EventAggregator, this.ServiceProxy, context)
            {
                Title = ResourceRepository.Resources.RMC_TELTERA_NewHomeSet
            });
        }

        public DelegateCommand NewTELTERAHomeSetCommand { get; private set; }

        public InteractionRequest<NewTELTERAHomeSetViewModel> ShowNewTELTERAHomeSetRequest { get; private set; }

        public DelegateCommand EditTELTERAHomeSetCommand { get; private set; }

        /// <summary>
        /// Passes the edited-column parameters through unchanged to the handler's column edit
        /// command.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                (base.ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).TELTERAEditHomeSetColumnCommand.Execute(parameters);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true, true);
            }
        }
    }
}
