/*
 * Backs a table of ASTRO system keys. On navigation it publishes the module's resource name and
 * loads the keys from the local service into Items, and Refresh reloads them the same way. The
 * prepare-upload command builds a context offering two methods and shows a choose-method dialog
 * through the interaction factory. If the user decides, it uploads either hardware keys or
 * software key files chosen in a file dialog, then reloads the list. A subscription to
 * ShowChooseMethodRequestEvent turns each published context into an interaction request that
 * carries a new ChooseMethodViewModel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System.Windows.Forms;
using System.IO;

namespace Pritatro.CommonCPS.RadioManagement.SystemKey
{
    [Export]
    public class MainViewModel : TableViewModelBase<ASTROSystemKey>
    {

        #region Constructor

        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
            // The command is stored on the shared CommandProxy, and because
            // CanPrepareUploadSystemKeys always returns true it is always enabled.
            this.CommandProxy.PrepareUploadSystemKeysCommand = new DelegateCommand(PrepareUploadSystemKeys, CanPrepareUploadSystemKeys);

            // The request is created before the event subscription so that
            // OnShowChooseMethodRequest never raises on a null property.
            ShowChooseMethodRequest = new InteractionRequest<ChooseMethodViewModel>();
            EventAggregator.GetEvent<ShowChooseMethodRequestEvent>().Subscribe(OnShowChooseMethodRequest);

        }

        protected override void Refresh()
        {
            LoadSystemKeys();
        }

        /// <summary>
        /// Empty override, so the base class's save path does nothing for this table.
        /// </summary>
        protected override void SaveItem(object[] parameters)
        {
        }
        #endregion

        #region Properties
        public InteractionRequest<ChooseMethodViewModel> ShowChooseMethodRequest { get; private set; }

        #endregion

        #region command binding methods
        protected bool CanPrepareUploadSystemKeys()
        {
            return true;
        }
        #endregion

        #region virtual methods



        /// <summary>
        /// Each published context gets a fresh ChooseMethodViewModel, which hooks that context's
        /// PropertyChanged, and the request's Title comes from resources.
        /// </summary>
        private void OnShowChooseMethodRequest(UploadSystemKeyMethodContext UploadSystemKeyMethodContext)
        {
            this.ShowChooseMethodRequest.Raise(new ChooseMethodViewModel(this.EventAggregator, this.ServiceProxy, UploadSystemKeyMethodContext)
            {
                Title = Resources.Upload_System_Key
            });
        }

        protected void PrepareUploadSystemKeys()
        {
            try
            {
                // Hardware is added first and preselected, so the hardware branch runs unless the
                // user picks the software method.
                UploadSystemKeyMethodContext uploadSystemKeyMethodContext = new UploadSystemKeyMethodContext(null,"");
                uploadSystemKeyMethodContext.MethodList = new List<string>();
                uploadSystemKeyMethodContext.MethodList.Add(Resources.ID_From_Hardware);
                uploadSystemKeyMethodContext.MethodList.Add(Resources.ID_From_Software);
                uploadSystemKeyMethodContext.SelectMethod = uploadSystemKeyMethodContext.MethodList[0];


                InteractionFactory.GetInstance().ShowChooseMethodDialog(uploadSystemKeyMethodContext);
                // Nothing is uploaded or refreshed unless the dialog left isDecided set.
                if (uploadSystemKeyMethodContext.isDecided)
                {

                    if (uploadSystemKeyMethodContext.SelectMethod.Equals(Resources.ID_From_Hardware))
                    {
                        // The hardware upload uses the server address and port from user settings
                        // plus the current user's authentication type, name, password and PAC
                        // identifier, and the table is then reloaded.
                        ServiceContainer.Instance.ASTROSystemKeyService.UploadHardwareSystemKeys(
                            "{8442AEE9-C610-4FEB-8577-2977C98C6DE2}",
                            RuntimeInfo.WorkingAuthenticationMethodType,
                            UserConfig.Settings.ServerAddress,
                            UserConfig.Settings.ServerPort,
                            "RMDiscoveryServer",
                            RuntimeInfo.PACIdentifier.ToString(),
                            RuntimeInfo.WorkingUserName,
                            RuntimeInfo.WorkingSecurePassword);
                        Refresh();
                    }
                    else
                    {

                        // The file dialog starts in the shared application-data "Pritatro\SysKeys"
                        // folder, or in the user profile when that folder does not exist.
                        string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Pritatro\\SysKeys");
                        if (!Directory.Exists(path))
                            path = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

                        using (OpenFileDialog dialog = new OpenFileDialog())
                        {
                            dialog.InitialDirectory = path;
                            dialog.Filter = "key files (*.key)|*.key";
                            dialog.Multiselect = true;
                            string[] fileNames = null;
                            // If the dialog is cancelled, no files are uploaded and the list is
                            // not reloaded.
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {

                                fileNames = dialog.FileNames;
                                IServerAccessor accessor = ServerAccessor.GetInstance(true);
                                ServiceContainer.Instance.ASTROSystemKeyService.UploadSoftwareKeys(fileNames,
                                    "{8442AEE9-C610-4FEB-8577-2977C98C6DE2}",
                                    RuntimeInfo.WorkingAuthenticationMethodType,
                                    UserConfig.Settings.ServerAddress,
                                    UserConfig.Settings.ServerPort,
                                    "RMDiscoveryServer",
                                    RuntimeInfo.PACIdentifier.ToString(),
                                    RuntimeInfo.WorkingUserName,
                                    RuntimeInfo.WorkingSecurePassword);
                                Refresh();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The table is reloaded even when an upload throws, and the error is reported
                // afterwards.
                Refresh();
                ExceptionHandler.Receive(ex,true);
            }
        }
        #endregion

        public override void OnNavigatedTo(global::Microsoft.Practices.Prism.Regions.NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);

            // publish the system context.
            string name = Utility.ConvertModuleNameToResourceName("SystemKey");
            // The resource name is derived from "SystemKey" and published so that listeners can
            // select the matching resource before the keys are loaded.
            this.EventAggregator.GetEvent<SelectResourceRequestedEvent>().Publish(name);
            this.LoadSystemKeys();
        }
        private void LoadSystemKeys()
        {
            try
            {
                // The as cast yields null if the local service is not an IASTROLocalService, and
                // the exception that follows is caught and reported below.
                IASTROLocalService astroLocalService = this.ServiceProxy.LocalService as IASTROLocalService;
                ObservableCollection<ASTROSystemKey> astroSystemKeys = astroLocalService.ListSystemKeys();
                // Each load replaces Items with the default view of a new collection instead of
                // editing the existing view.
                this.Items = CollectionViewSource.GetDefaultView(astroSystemKeys);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }
    }
    public class ModuleSystemKey
    {
    }
}
