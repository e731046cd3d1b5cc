/*
 * Drives the privacy key grid by building on the generic key management view model base with
 * PrivacyKey as the item type, and is exported through MEF under its interface. The constructor
 * puts the add and delete commands onto the context's command proxy and subscribes to refresh
 * events. Adding a key raises an interaction request that carries a dialog view model. Only when
 * the user confirms is a PrivacyKey built from the dialog's fields, sent to the service, and the
 * context reloaded. Refresh events, module switches and settings changes reload the context only
 * while "PCRPrivacyKeyManagement" is the active main module. A CommonException from a reload is
 * logged to "RMC_Logger" and shown to the user through the inherited confirmation request.
 */
using System;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Commands;
using Settings = Pritatro.CommonCPS.RadioManagement.Global.Properties.Settings;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRPrivacyKeyManagement
{
    /// <summary>
    /// Exporting under the interface type is what lets the view's imported ViewModel property
    /// receive this class.
    /// </summary>
    [Export(typeof (IPCRPrivacyKeyManagementViewModel))]
    public class PCRPrivacyKeyManagementViewModel : PCRKeyManagementViewModel<PrivacyKey>, IPCRPrivacyKeyManagementViewModel
    {
        /// <summary>
        /// Created once in the constructor and exposed through AddKeyRequest; the dialog opens each
        /// time AddKey raises it.
        /// </summary>
        private readonly InteractionRequest<AddPrivacyKeyViewModel> addKeyRequest;    
        /// <summary>
        ///	 Initialize PCRPrivacyKeyManagementViewModel.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        [ImportingConstructor]
        public PCRPrivacyKeyManagementViewModel(IPCRPrivacyKeyManagementContext PCRPrivacyKeyManagementContext, IEventAggregator eventAggregator, IRegionManager regionManager, IPrivacyKeyService keyService)
            : base(PCRPrivacyKeyManagementContext, eventAggregator, regionManager, keyService)
        {
            // AddKey is the override below, so the command runs the privacy-key dialog flow, while
            // the base CanAddKey decides when the command is enabled.
            PCRPrivacyKeyManagementContext.CommandProxy.AddPrivacyKeyCommand = new DelegateCommand<object>(AddKey, base.CanAddKey);
            // DeleteKey is not overridden here, so deletion runs the base implementation.
            PCRPrivacyKeyManagementContext.CommandProxy.DeletePrivacyKeyCommand = new DelegateCommand<object>(DeleteKey, base.CanDeleteKey);
            // Must be assigned before AddKey can run, because AddKey raises it.
            addKeyRequest = new InteractionRequest<AddPrivacyKeyViewModel>();
            // RefreshRequested is called for every refresh event, including while another module
            // is shown, so it filters by module itself.
            eventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(RefreshRequested);
        }
        /// <summary>
        /// The Callback method of refresh
        /// </summary>
        /// <param name="obj">obj</param>
        void RefreshRequested(object obj)
        {
            // If any other main module is active, the event is ignored and nothing is loaded from
            // the server.
            if (Global.RuntimeInfo.ActiveMainModule != "PCRPrivacyKeyManagement") return;
            //Hot refresh
            try
            {
                (Context as IPCRPrivacyKeyManagementContext).LoadData();
            }
            catch (Pritatro.Common.CustomException.CommonException exception)
            {
                // Only CommonException is caught here; any other exception type from LoadData
                // propagates to whoever published the event.
                Pritatro.Common.LogUtility.LogManager.GetLogger("RMC_Logger").WriteEventEntry(exception, Pritatro.Common.LogUtility.LoggingLevel.Error);
                // The message is the load-failed text, a space, then the exception's own message.
                this.confirmationInteractionRequest.Raise(
                           new Notification
                           {
                               Content = Resources.Load_Privacy_key_Data_From_Server_Failed
                                              + " " + exception.Message,
                               Title = Resources.Validator_MessageBox_Caption
                           });
            }
        }
        /// <summary>
        /// The interaction request for the add key dialog.
        /// </summary>
        public IInteractionRequest AddKeyRequest
        {
            // Typed as IInteractionRequest, so callers can listen for Raised but cannot raise the
            // dialog themselves.
            get { return addKeyRequest; }
        }
        /// <summary>
        /// The function of "Add New Key" in the context menu.
        /// </summary>
        /// <param name="parameter">The transfered parameter.</param>
        protected override void AddKey(object parameter)
        {
            // Service is the keyService passed to the base constructor; the cast gives access to
            // ValidationService and AddKeyRecord.
            IPrivacyKeyService tgService = Service as IPrivacyKeyService;
            // The dialog gets the same validation service, so its input checks go through the
            // service.
            IPCRValidationService validationService = tgService.ValidationService;
            var newKeyInfo = new AddPrivacyKeyViewModel(validationService, tgService)
                                  {
                                      Title = Resources.Add_Privacy_Key
                                  };
            // The callback runs after the dialog closes and reads the values the user entered from
            // the captured newKeyInfo.
            addKeyRequest.Raise(newKeyInfo, confirmation =>
                                      {
                                          // A cancelled dialog leaves both the server and the grid
                                          // untouched.
                                          if (confirmation.Confirmed)
                                          {
                                              CommitNewKey(newKeyInfo);
                                          }
                                      }
                                      );
        }

        /// <summary>
        /// Write the new key information to server.
        /// </summary>
        /// <param name="newKeyInfo">the new key info</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void CommitNewKey(AddPrivacyKeyViewModel newKeyInfo)
        {
            // Create a PrivacyKey object then write it to server. 
            var privacyKey = new PrivacyKey();
            privacyKey.Alias = newKeyInfo.PrivacyKeyAlias;
            // Int32.Parse throws for text such as "12a" or "3000000000", and it runs before the
            // try block, so the CommonException handler below does not cover it.
            privacyKey.KeyID = Int32.Parse(newKeyInfo.PrivacyKeyID);
            privacyKey.KeyValue = newKeyInfo.PrivacyKeyValue;
            // LoadData and Refresh run only after AddKeyRecord returns normally; a CommonException
            // from any of the three calls is reported with its error code mapped through
            // ResourceHelper.
            try
            {
                (Service as IPrivacyKeyService).AddKeyRecord(privacyKey);
                (Context as IPCRPrivacyKeyManagementContext).LoadData();
                //Hot refresh
                (Context as IPCRPrivacyKeyManagementContext).Refresh();
            }
            catch (Pritatro.Common.CustomException.CommonException commonException)
            {
                // Log the error.
                Pritatro.Common.LogUtility.LogManager.GetLogger("RMC_Logger").WriteEventEntry(commonException, Pritatro.Common.LogUtility.LoggingLevel.Error);
                // Build a message for the user.
                confirmationInteractionRequest.Raise(
                            new Notification
                            {
                                Content = Resources.New_Key_Failed
                                                + " " + ResourceHelper.GetCommonErrorMessageByID(commonException.ErrorCode.ToString()),
                                Title = Resources.Validator_MessageBox_Caption
                            });
            }
        }

        #region Overide basevm methodes
        /// <summary>
        /// Saves the record about to be edited into the inherited oldValue; the first argument is
        /// expected to be a KeyRecord.
        /// </summary>
        protected override void DoEnterEditMode(object[] ArgArray)
        {
            // A fresh PrivacyKey is filled by Copy, rather than oldValue keeping a reference to
            // the edited row.
            oldValue = new PrivacyKey();
            oldValue.Copy(ArgArray[0] as KeyRecord);
        }

        /// <summary>
        /// Update Privacy Key Data when active main module change
        /// </summary>
        /// <param name="activeMainModule">The name string of main module</param>
        protected override void ActiveMainModuleChanged(string activeMainModule)
        {
            // The handler receives the new module name as an argument instead of reading
            // RuntimeInfo.
            if (activeMainModule != "PCRPrivacyKeyManagement")
            {
                return;
            }
            // The order matters: new data is loaded first, the old selection is cleared because it
            // refers to replaced records, and Refresh then lets the grid react to the selection
            // change.
            try
            {
                (Context as IPCRPrivacyKeyManagementContext).LoadData();
                (Context as IPCRPrivacyKeyManagementContext).SelectedItems.Clear();
                // To handle SelectedItems collection changed after the grid load new data. 
                (Context as IPCRPrivacyKeyManagementContext).Refresh();
            }
            catch (Pritatro.Common.CustomException.CommonException exception)
            {
                // The failure is logged at Error level before the user is notified; the grid keeps
                // whatever data it had.
                Pritatro.Common.LogUtility.LogManager.GetLogger("RMC_Logger").WriteEventEntry(exception, Pritatro.Common.LogUtility.LoggingLevel.Error);
                // Build a message for the user.
                this.confirmationInteractionRequest.Raise(
                             new Notification
                             {
                                 Content = Resources.Load_Privacy_key_Data_From_Server_Failed
                                                + " " + exception.Message,
                                 Title = Resources.Validator_MessageBox_Caption
                             });
            }
        }

        /// <summary>
        /// Update Privacy Key Data when Settings change
        /// </summary>
        /// <param name="settings">The new setting</param>
        protected override void SettingsChanged(Settings settings)
        {
            // A settings change made while another module is active causes no reload here;
            // ActiveMainModuleChanged reloads when this module is shown again.
            if (Global.RuntimeInfo.ActiveMainModule != "PCRPrivacyKeyManagement")
            {
                return;
            }
            // Uses the same load, clear and refresh sequence as ActiveMainModuleChanged, so the
            // selection is never left pointing at old records.
            try
            {
                (Context as IPCRPrivacyKeyManagementContext).LoadData();
                (Context as IPCRPrivacyKeyManagementContext).SelectedItems.Clear();
                // To handle SelectedItems collection changed after the grid load new data. 
                (Context as IPCRPrivacyKeyManagementContext).Refresh();
            }
            catch (Pritatro.Common.CustomException.CommonException exception)
            {
                //Log the error.
                Pritatro.Common.LogUtility.LogManager.GetLogger("RMC_Logger").WriteEventEntry(exception, Pritatro.Common.LogUtility.LoggingLevel.Error);
                // Build a message for the user.
                this.confirmationInteractionRequest.Raise(
                           new Notification
                           {
                               Content = Resources.Load_Privacy_key_Data_From_Server_Failed
                                              + " " + exception.Message,
                               Title = Resources.Validator_MessageBox_Caption
                           });
            }
        }
        #endregion
    }
}
