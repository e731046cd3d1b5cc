/*
 * Manages the symmetric key page by extending the generic key management view model with
 * SymmetricKey. The constructor puts add and delete commands on the shared context's command proxy
 * and subscribes to refresh requests. Adding a key opens a dialog through an interaction request
 * and, once confirmed, sends the new key to the service and reloads the context. Refresh requests,
 * module switches and settings changes all reload data only while "PCRSymmetricKeyManagement" is
 * the active main module. A CommonException during a load or add is logged and shown to the user
 * as a notification.
 */
using System;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Commands;
using Settings = Pritatro.CommonCPS.RadioManagement.Global.Properties.Settings;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRSymmetricKeyManagement
{
    [Export(typeof(IPCRSymmetricKeyManagementViewModel))]
    public class PCRSymmetricKeyManagementViewModel : PCRKeyManagementViewModel<SymmetricKey>, IPCRSymmetricKeyManagementViewModel
    {
        /// <summary>
        /// Carries the add-key dialog to the view, which exposes it through AddKeyRequest.
        /// </summary>
        private readonly InteractionRequest<AddSymmetricKeyViewModel> addKeyRequest;

        [ImportingConstructor]
        public PCRSymmetricKeyManagementViewModel(IPCRSymmetricKeyManagementContext PCRSymmetricKeyManagementContext, IEventAggregator eventAggregator, IRegionManager regionManager,
            ISymmetricKeyService keyService) : base(PCRSymmetricKeyManagementContext, eventAggregator, regionManager, keyService)
        {
            // Views bind to these commands through the context's proxy, so they work without a
            // direct reference to this view model.
            PCRSymmetricKeyManagementContext.CommandProxy.AddSymmetricKeyCommand = new DelegateCommand<object>(AddKey, CanAddKey);
            // Delete behaviour and its enabled state come unchanged from the base class.
            PCRSymmetricKeyManagementContext.CommandProxy.DeleteSymmetricKeyCommand = new DelegateCommand<object>(base.DeleteKey, base.CanDeleteKey);
            addKeyRequest = new InteractionRequest<AddSymmetricKeyViewModel>();

            // The refresh event is shared by every module; RefreshRequested filters it by the
            // active module name.
            eventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(RefreshRequested);
        }

        #region Events

        private void RefreshRequested(object obj)
        {
            // The check is an exact, case-sensitive string match, so any other active module makes
            // this a no-op.
            if (Global.RuntimeInfo.ActiveMainModule != "PCRSymmetricKeyManagement")
                return;

            // Unlike module activation, a refresh only reloads and keeps the current selection.
            try
            {
                (Context as IPCRSymmetricKeyManagementContext).LoadData();
            }
            catch (Pritatro.Common.CustomException.CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
                // The message appends the exception's own text to the localized load-failure text.
                this.confirmationInteractionRequest.Raise(
                    new Notification
                    {
                        Content = Resources.Load_Symmetric_key_Data_From_Server_Failed + " " + ex.Message,
                        Title = Resources.Validator_MessageBox_Caption,
                    }
                    );
            }
        }
        
        #endregion event

        public IInteractionRequest AddKeyRequest
        {
            get { return this.addKeyRequest; }
        }

        /// <summary>
        /// Builds the dialog from the service's validation service and the service itself, so the
        /// dialog can check the entered alias, ID and value.
        /// </summary>
        protected override void AddKey(object parameter)
        {
            var service = Service as ISymmetricKeyService;
            var validationService = service.ValidationService;
                            
            AddSymmetricKeyViewModel newKeyInfo = new AddSymmetricKeyViewModel(validationService, service);
            newKeyInfo.Title = Resources.Add_Symmetric_Key;
            // The callback runs when the dialog closes; a cancelled dialog adds nothing.
            addKeyRequest.Raise(newKeyInfo, confirmation =>
            {
                if (confirmation.Confirmed)
                {
                    this.CommitNewKey(newKeyInfo);
                }
            });
        }

        /// <summary>
        /// Turns the dialog's text fields into a SymmetricKey, stores it through the service, then
        /// reloads and refreshes so the grid shows it.
        /// </summary>
        private void CommitNewKey(AddSymmetricKeyViewModel newKeyInfo)
        {
            SymmetricKey newKey = new SymmetricKey();
            newKey.Alias = newKeyInfo.SymmetricKeyAlias;
            // The ID text is parsed as an integer using the current culture; for example "42"
            // becomes 42.
            newKey.KeyID = int.Parse(newKeyInfo.SymmetricKeyID, System.Globalization.CultureInfo.CurrentCulture);
            newKey.KeyValue = newKeyInfo.SymmetricKeyValue;

            // The reload runs only if AddKeyRecord returns normally, so a failed add leaves the
            // loaded data unchanged.
            try
            {
                (Service as ISymmetricKeyService).AddKeyRecord(newKey);
                (Context as IPCRSymmetricKeyManagementContext).LoadData();
                (Context as IPCRSymmetricKeyManagementContext).Refresh();
            }
            catch (Pritatro.Common.CustomException.CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
                // Unlike the load failures, this message is looked up from the exception's error
                // code, not from its Message.
                this.confirmationInteractionRequest.Raise(
                    new Notification
                    {
                        Content = Resources.New_Key_Failed + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()),
                        Title = Resources.Validator_MessageBox_Caption,
                    }
                    );
            }
        }

        protected override void DoEnterEditMode(object[] ArgArray)
        {
            // Stores a separate SymmetricKey filled from the first argument in oldValue, rather
            // than a reference to the edited row.
            oldValue = new SymmetricKey();
            oldValue.Copy(ArgArray[0] as KeyRecord);
        }

        protected override void ActiveMainModuleChanged(string activeMainModule)
        {
            // Switching to any other module does nothing here.
            if (activeMainModule != "PCRSymmetricKeyManagement")
                return;

            // Selections are cleared after reloading so they don't refer to keys from the previous
            // load.
            try
            {
                (Context as IPCRSymmetricKeyManagementContext).LoadData();
                (Context as IPCRSymmetricKeyManagementContext).SelectedItems.Clear();
                (Context as IPCRSymmetricKeyManagementContext).Refresh();
            }
            catch (Pritatro.Common.CustomException.CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
                this.confirmationInteractionRequest.Raise(
                    new Notification
                    {
                        Content = Resources.Load_Symmetric_key_Data_From_Server_Failed + " " + ex.Message,
                        Title = Resources.Validator_MessageBox_Caption,
                    }
                    );
            }
        }

        protected override void SettingsChanged(Settings settings)
        {
            if (Global.RuntimeInfo.ActiveMainModule != "PCRSymmetricKeyManagement")
                return;

            // Changed settings trigger the same reload, selection clear and refresh as a module
            // switch, but only while this module is active.
            try
            {
                (Context as IPCRSymmetricKeyManagementContext).LoadData();
                (Context as IPCRSymmetricKeyManagementContext).SelectedItems.Clear();
                (Context as IPCRSymmetricKeyManagementContext).Refresh();
            }
            catch (Pritatro.Common.CustomException.CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
                this.confirmationInteractionRequest.Raise(
                    new Notification
                    {
                        Content = Resources.Load_Symmetric_key_Data_From_Server_Failed + " " + ex.Message,
                        Title = Resources.Validator_MessageBox_Caption,
                    }
                    );
            }
        }
    }
}
