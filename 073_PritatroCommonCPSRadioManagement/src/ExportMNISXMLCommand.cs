/*
 * Exports one MNIS radio to an XML file the user picks. CanExecute accepts a collection of exactly
 * one radio that is in sync, exportable per the radio service for its status and HasPBA flag, and
 * of the MNIS product family. ExecuteCmd asks for a path. A BackgroundWorker then reloads the
 * radio by serial number, validates it, exports it, turns off its MNIS indicator on the server and
 * pushes the refreshed radio to the view cache. Errors are posted to the UI dispatcher, and the
 * completion handler reports success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using RUI = Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ExportMNISXMLCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // If the first argument is not an ICollection, radios and devices both stay null and
            // the command is disabled.
            ICollection radios = paras[0] as ICollection;
            IList<RUI.RadioBase> devices = radios == null ? null : radios.Cast<RUI.RadioBase>().ToList();

            if (radios != null && radios.Count == 1)
            {
                if (devices[0].IsOutOfSync!=true && ServiceContainer.Instance.RadioService.CanExportCodeplug(devices[0].RadioStatus, devices[0].HasPBA) && AllRadiosAreMNISType(devices))
                {
                    return true;
                }
            }

            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            ICollection radios = paras[0] as ICollection;
            IList<RUI.RadioBase> devices = radios.Cast<RUI.RadioBase>().ToList();

            // The export works on clones of the selected UI models, and only the first clone is
            // exported.
            IList<RUI.RadioBase> devicesClone = devices.Select(d => d.Clone() as RUI.RadioBase).ToList();
            // An empty selection returns null before any dialog is shown.
            if (devicesClone == null || devicesClone.Count == 0)
                return null;
            IList<RUI.RadioBase> devicesToBeExported = devicesClone;
            RUI.RadioBase device = devicesToBeExported[0];
            string snStr = device.SerialNumber;
            // The serial number is rewritten by Utility.ReplaceInvalidCharacters before it is
            // passed to the save dialog.
            snStr = Utility.ReplaceInvalidCharacters(snStr);
            var filePath = Interaction.ShowSaveFileDialogForExportToMNISXML(snStr);
            // A null or empty path skips the whole export; the method returns false either way.
            if (!String.IsNullOrEmpty(filePath))
            {
                var bw = new BackgroundWorker();
                // Both handlers capture this flag. DoWork sets it only after every step has
                // succeeded. RunWorkerCompleted runs after DoWork finishes and reads it to decide
                // whether to show the success message.
                bool exportSuccess = false;
                bw.DoWork += (sender, e) =>
                {

                    try
                    {
                        // The server-side Radio entity is fetched by serial number, and both it
                        // and the UI clone are passed to ExportMNISXML.
                        Radio device2Export = ServiceContainer.Instance.RadioService.GetRadioBySerialNumber(devicesToBeExported[0].SerialNumber);

                        Dictionary<string, string> errors = new Dictionary<string, string>();
                        bool validateResult = UIValidateService.ValidateAllRadioFields(device2Export, errors);
                        string errorMsg = string.Empty;
                        // Only the first collected error message is passed on; when validation
                        // succeeds, an empty string is passed.
                        if (!validateResult && errors.Count > 0)
                            errorMsg = errors.First().Value;
                        ServiceContainer.Instance.RadioService.ExportMNISXML(devicesToBeExported[0], filePath, device2Export, errorMsg);
                        // After the export, the device's MNIS indicator is turned off on the
                        // server. The summary that comes back is converted to a UI model and sent
                        // to the view cache.
                        RadioSummary radio4UI = ServerAccessor.GetInstance().TurnOffMNISCPIndicatior(device2Export.DeviceID);
                        RadioBase radio4Cache = ModelConverter.ToUiModel(radio4UI);

                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase> { radio4Cache });
                        exportSuccess = true;
                    }
                    catch (CommonException commEx)
                    {
                        Interaction.HideWaitingIndicator();
                        // Deleted or unset entities get a fixed message asking the user to refresh
                        // and retry. Server errors and timeouts that carry a message show that
                        // message. Any other code is turned into text by ResourceHelper, using the
                        // code's name.
                        if (commEx.ErrorCode == CommonErrorCode.EntityDeleted ||
                            commEx.ErrorCode == CommonErrorCode.UnsetObject)
                        {
                            // DoWork runs on a thread-pool thread, so dialogs are queued onto the
                            // application dispatcher rather than shown directly.
                            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    Interaction.ShowNotificationDialog(Resources.Device_Deleted_By_Other_User_Refresh_Try_Again, Resources.Validator_MessageBox_Caption);

                                }), new object[] { });
                        }
                        else if ((commEx.ErrorCode == CommonErrorCode.ServerUnknownError || commEx.ErrorCode == CommonErrorCode.TimedOut) && !string.IsNullOrWhiteSpace(commEx.Message))
                        {
                            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    Interaction.ShowNotificationDialog(Resources.RMC_ExportMNISXML_Error + " " + commEx.Message, Resources.Validator_MessageBox_Caption);
                                }), new object[] { });
                        }
                        else
                        {
                            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    Interaction.ShowNotificationDialog(Resources.RMC_ExportMNISXML_Error + " " + ResourceHelper.GetCommonErrorMessageByID(commEx.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);

                                }), new object[] { });
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                Interaction.ShowNotificationDialog(Resources.RMC_ExportMNISXML_Error + " " + ex.Message, Resources.Validator_MessageBox_Caption);
                            }), new object[] { });
                    }
                };

                bw.RunWorkerCompleted += (sender, e) =>
                {
                    // RunWorkerCompleted also runs when DoWork caught an exception, so the waiting
                    // indicator is hidden in both outcomes.
                    Interaction.HideWaitingIndicator();
                    if (exportSuccess)
                        Interaction.ShowNotificationDialog(Resources.Message_Export_successful, Resources.RMC_Title_ExportToMNISXML);
                    bw.Dispose();
                };

                bw.RunWorkerAsync();

                Interaction.ShowWaitingIndicator();
            }

            return false;
        }

        /// <summary>
        /// Returns true for an empty list; CanExecute only calls it with a single radio.
        /// </summary>
        private bool AllRadiosAreMNISType(IList<RUI.RadioBase> pDevices)
        {
            foreach (RUI.RadioBase v in pDevices)
            {
                if (v.ProductFamily != ProductFamily.MNIS){
                    return false;
                }
            }
            return true;
        }
    }
}
