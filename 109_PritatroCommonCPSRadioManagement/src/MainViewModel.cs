/*
 * Drives the template table: it loads the template list into Items, turns the current selection
 * into commands, and opens dialogs in response to aggregated events. Each execute and can-execute
 * method forwards to a matching command on ServiceProxy.CommandHandler. Most pass the current
 * SelectedItems as the only element of an object array. They report exceptions to ExceptionHandler
 * rather than letting them escape. Dialog events carry a context object, which the handlers wrap
 * in a new dialog view model before raising the matching InteractionRequest. Templates are loaded
 * on navigation, on Refresh, and on RefreshRequestedEvent, the last only while the active main
 * module is "Template".
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Radio;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Regions;

namespace Pritatro.CommonCPS.RadioManagement.Template
{
    [Export]
    public class MainViewModel : TableViewModelBase<TemplateBase>
    {
        /// <summary>
        /// MEF calls this constructor and supplies the IEventAggregator, which is handed to the
        /// base class; the subscriptions below go through its EventAggregator property.
        /// </summary>
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            // One InteractionRequest per dialog; the view reacts to each Raise call and shows a
            // dialog for the view model passed in.
            ShowTemplateLanguagePacksDialogRequest = new InteractionRequest<ShowLanguagePacksViewModel>();
            ShowTemplateVAPacksDialogRequest = new InteractionRequest<ShowVAPacksViewModel>();
            ShowImportTemplatesDialogRequest = new InteractionRequest<ImportTemplatesViewModel>();
            ShowSelectFirmwareDialogRequest = new InteractionRequest<SelectFirmwareViewModel>();
            ShowSelectRelatedRadiosDialogRequest = new InteractionRequest<ApplyTemplatetoRelatedRadiosViewModel>();
            ShowSelectLanguagePacksDialogRequest = new InteractionRequest<SelectLanguagePacksViewModel>();


            // UpgradeLanguagePackCommnand is exposed here, while the import, delete and edit
            // commands are placed on CommandProxy. The delete, edit and upgrade commands get their
            // enabled state refreshed in OnSelectedItemsCollectionChanged.
            UpgradeLanguagePackCommnand = new DelegateCommand(UpgradeLanguagePack, CanUpgradeLanguagePack);
            CommandProxy.PrepareImportTemplatesCommand = new DelegateCommand(PrepareImportTemplates, CanPrepareImportTemplates);
            CommandProxy.DeleteTemplatesCommand = new DelegateCommand(DeleteTemplates, CanDeleteTemplates);
            CommandProxy.EditTemplateCommand = new DelegateCommand(EditTemplate, CanEditTemplate);
            // These receive the row's template as parameter and are built without a can-execute
            // check, so Prism treats them as always enabled.
            PrepareShowTemplateLanguagePacksDetailInfoCommand = new DelegateCommand<TemplateBase>(PrepareShowTemplateLanguagePacksDetailInfo);
            PrepareShowTemplateVADetailInfoCommand = new DelegateCommand<TemplateBase>(PrepareShowTemplateVAPacksDetailInfo);

            // Each dialog event has its own context type and is routed to the handler that opens
            // the matching dialog.
            EventAggregator.GetEvent<ShowTemplateLanguagePacksDialogRequestedEvent>().Subscribe(OnShowTemplateLanguagePacksDialogRequested);
            EventAggregator.GetEvent<ShowTemplateVAPacksDialogRequestedEvent>().Subscribe(OnShowTemplateVAPacksDialogRequested);
            EventAggregator.GetEvent<ShowImportTemplatesDialogRequestedEvent>().Subscribe(OnShowImportTemplatesDialogRequested);
            EventAggregator.GetEvent<ShowSelectFirmwareDialogRequestedEvent>().Subscribe(OnShowSelectFirmwareDialogRequested);
            EventAggregator.GetEvent<ShowApplyTemplatetoRelatedRadiosDialogRequestedEvent>().Subscribe(OnShowApplyTemplatetoRelatedRadiosDialogRequested);
            EventAggregator.GetEvent<ShowSelectPCRLanguagePackDialogRequestedEvent>().Subscribe(OnShowSelectPCRLanguagePackDialogRequested);

            // Refresh events are filtered in OnRefreshRequested, so they reload templates only
            // while "Template" is the active main module.
            EventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(OnRefreshRequested);
        }

        #region Properties

        public InteractionRequest<ShowLanguagePacksViewModel> ShowTemplateLanguagePacksDialogRequest { get; private set; }
        public InteractionRequest<ShowVAPacksViewModel> ShowTemplateVAPacksDialogRequest { get; private set; }
        public InteractionRequest<ImportTemplatesViewModel> ShowImportTemplatesDialogRequest { get; private set; }
        public InteractionRequest<SelectFirmwareViewModel> ShowSelectFirmwareDialogRequest { get; private set; }
        public InteractionRequest<ApplyTemplatetoRelatedRadiosViewModel> ShowSelectRelatedRadiosDialogRequest { get; private set; }
        public InteractionRequest<SelectLanguagePacksViewModel> ShowSelectLanguagePacksDialogRequest { get; private set; }

        #endregion

        #region Commands

        #region Commands Execute

        public DelegateCommand UpgradeLanguagePackCommnand { get; private set; }
        public DelegateCommand<TemplateBase> PrepareShowTemplateLanguagePacksDetailInfoCommand { get; private set; }
        public DelegateCommand<TemplateBase> PrepareShowTemplateVADetailInfoCommand { get; private set; }

        /// <summary>
        /// Forwards a single template as the only element of an object array; any failure is
        /// reported and swallowed, so the click simply has no effect.
        /// </summary>
        private void PrepareShowTemplateLanguagePacksDetailInfo(TemplateBase template)
        {
            try
            {
                ServiceProxy.CommandHandler.ShowTemplateLanguageDetailInfoCommand.Execute(new object[] { template });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
        private void PrepareShowTemplateVAPacksDetailInfo(TemplateBase template)
        {
            try
            {
                ServiceProxy.CommandHandler.ShowTemplateVADetailInfoCommand.Execute(new object[] { template });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
        /// <summary>
        /// Deletes using the whole current selection rather than only the active row, passed as the
        /// single element of the parameter array.
        /// </summary>
        private void DeleteTemplates()
        {
            try
            {
                ServiceProxy.CommandHandler.DeleteTemplatesCommand.Execute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
        /// <summary>
        /// Forwards the full selection the same way; whether that selection can be edited is
        /// decided by the handler's CanExecute in CanEditTemplate.
        /// </summary>
        private void EditTemplate()
        {
            try
            {
                ServiceProxy.CommandHandler.EditTemplateCommand.Execute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// Import is started without any parameter, so it does not depend on the current selection.
        /// </summary>
        private void PrepareImportTemplates()
        {
            try
            {
                ServiceProxy.CommandHandler.PrepareImportTemplatesCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// Forwards the selection to the handler's ASTROUpgradeLanguagePackCommand; on an exception
        /// the error is reported and nothing else happens.
        /// </summary>
        private void UpgradeLanguagePack()
        {
            try
            {
                ServiceProxy.CommandHandler.ASTROUpgradeLanguagePackCommand.Execute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        #endregion

        #region Commands CanExecute

        /// <summary>
        /// Can-execute checks report any exception and return false, so a failing check disables
        /// the command instead of propagating out of the binding.
        /// </summary>
        private bool CanDeleteTemplates()
        {
            try
            {
                return ServiceProxy.CommandHandler.DeleteTemplatesCommand.CanExecute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }


        private bool CanEditTemplate()
        {
            try
            {
                return ServiceProxy.CommandHandler.EditTemplateCommand.CanExecute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }


        /// <summary>
        /// Enabled only when the active main module is "Template" and the handler also allows it;
        /// because of the short-circuit, the handler is not queried while another module is active.
        /// </summary>
        private bool CanPrepareImportTemplates()
        {
            try
            {
                return RuntimeInfo.ActiveMainModule == "Template" && ServiceProxy.CommandHandler.PrepareImportTemplatesCommand.CanExecute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanPrepareUpgradeFirmware()
        {
            try
            {
                return ServiceProxy.CommandHandler.PrepareUpgradeFirmwareCommand.CanExecute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanUpgradeLanguagePack()
        {
            try
            {
                return ServiceProxy.CommandHandler.ASTROUpgradeLanguagePackCommand.CanExecute(new object[] { SelectedItems });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Reloads unconditionally, unlike OnRefreshRequested, which first checks the active
        /// module.
        /// </summary>
        protected override void Refresh()
        {
            LoadTemplates();
        }

        /// <summary>
        /// Unlike the command wrappers, this rethrows after reporting, so the caller of SaveItem
        /// still sees the failed save. The parameters reach the handler command unchanged.
        /// </summary>
        protected override void SaveItem(params object[] parameters)
        {
            try
            {
                ServiceProxy.CommandHandler.SaveTemplateCommand.Execute(parameters);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                throw;
            }
        }

        #region EventHandler

        /// <summary>
        /// The payload is ignored; while another main module is active, a refresh event does
        /// nothing here.
        /// </summary>
        private void OnRefreshRequested(object payload)
        {
            if (RuntimeInfo.ActiveMainModule != "Template")
                return;

            LoadTemplates();
        }

        /// <summary>
        /// Each dialog gets a fresh view model built from the event context, the shared aggregator
        /// and the command handler, with a title from Resources. The VA, language pack and import
        /// dialogs open whatever the active module is.
        /// </summary>
        private void OnShowTemplateVAPacksDialogRequested(ShowTemplateVAPacksContext showTemplateVAPacksContext)
        {
            ShowTemplateVAPacksDialogRequest.Raise(new ShowVAPacksViewModel(EventAggregator, ServiceProxy.CommandHandler, showTemplateVAPacksContext)
            {
                Title = Resources.RMC_Title_ShowVADetails
            });
        }

        private void OnShowTemplateLanguagePacksDialogRequested(ShowTemplateLanguagePacksContext showTemplateLanguagePacksContext)
        {
            ShowTemplateLanguagePacksDialogRequest.Raise(new ShowLanguagePacksViewModel(EventAggregator, ServiceProxy.CommandHandler, showTemplateLanguagePacksContext)
            {
                Title = Resources.RMC_Title_ShowLPDetails
            });
        }

        private void OnShowImportTemplatesDialogRequested(ImportTemplatesContext importTemplatesContext)
        {
            ShowImportTemplatesDialogRequest.Raise(new ImportTemplatesViewModel(EventAggregator, ServiceProxy.CommandHandler, importTemplatesContext)
            {
                Title = Resources.RMC_Title_ImportTemplates
            });
        }

        /// <summary>
        /// The firmware, related-radios and PCR language pack dialogs open only while "Template" is
        /// the active main module; otherwise the event is dropped here.
        /// </summary>
        private void OnShowSelectFirmwareDialogRequested(SelectFirmwareContext selectFirmwareContext)
        {
            if (RuntimeInfo.ActiveMainModule == "Template")
            {
                ShowSelectFirmwareDialogRequest.Raise(new SelectFirmwareViewModel(EventAggregator, ServiceProxy.CommandHandler, selectFirmwareContext)
                {
                    Title = Resources.RMC_ContextMenu_Upgrade
                });
            }
        }

        private void OnShowApplyTemplatetoRelatedRadiosDialogRequested(ApplyTemplatetoRelatedRadiosContext applyTemplatetoRelatedRadiosContext)
        {
            if (RuntimeInfo.ActiveMainModule == "Template")
            {
                ShowSelectRelatedRadiosDialogRequest.Raise(new ApplyTemplatetoRelatedRadiosViewModel(EventAggregator, ServiceProxy.CommandHandler, applyTemplatetoRelatedRadiosContext)
                {
                    Title = Resources.RMC_Title_SelectRadios
                });
            }
        }

        /// <summary>
        /// This dialog view model receives the whole ServiceProxy rather than only its
        /// CommandHandler.
        /// </summary>
        private void OnShowSelectPCRLanguagePackDialogRequested(SelectPCRLanguagePackContext selectPCRLanguagePackContext)
        {
            if (RuntimeInfo.ActiveMainModule == "Template")
            {
                ShowSelectLanguagePacksDialogRequest.Raise(new SelectLanguagePacksViewModel(EventAggregator, ServiceProxy, selectPCRLanguagePackContext)
                {
                    Title = Resources.RMC_Title_SelectLanguagePacks
                });
            }
        }

        #endregion

        /// <summary>
        /// Runs the base handling first, then makes the selection-dependent commands re-query
        /// CanExecute so their enabled state follows the new selection. The import command is not
        /// re-raised, since its check does not read SelectedItems.
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            UpgradeLanguagePackCommnand.RaiseCanExecuteChanged();
            CommandProxy.DeleteTemplatesCommand.RaiseCanExecuteChanged();
            CommandProxy.EditTemplateCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Wraps the list returned by GetTemplate in its default collection view and assigns it to
        /// Items; on failure the exception is reported and Items keeps its previous value.
        /// </summary>
        private void LoadTemplates()
        {
            try
            {
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetTemplate());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// Base navigation handling and the reload run only when IsNotSetup is true or IsCancelled
        /// is false. For example, IsNotSetup false with IsCancelled true skips both and leaves the
        /// previous list shown.
        /// </summary>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (RuntimeInfo.IsNotSetup || !RuntimeInfo.IsCancelled)
            {
                base.OnNavigatedTo(navigationContext);
                LoadTemplates();
            }
        }
        #endregion
    }
}
