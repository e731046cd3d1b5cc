/*
 * Exports the codeplug of one selected radio to a file the user picks. CanExecute allows only a
 * single selection that is not out of sync and that the radio service accepts for its status and
 * HasPBA flag. ExecuteCmd builds a file name, asks for a save path, then fetches, validates and
 * exports on a BackgroundWorker while a waiting indicator shows. Errors in the worker are posted
 * to the UI dispatcher as notification dialogs, and the completed handler hides the indicator and
 * reports success only when the export call returned.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ExportCodeplugCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // paras[0] must be a collection of RadioBase; any count other than one disables the
            // command.
            IList<RadioBase> ds = (paras[0] as System.Collections.ICollection).Cast<RadioBase>().ToList();
            if (ds != null && ds.Count == 1)
            {
                RadioBase device = ds[0];
                // An out-of-sync radio is never exportable, whatever the service would say.
                if (device.IsOutOfSync == true)
                {
                    return false;
                }
                return ServiceContainer.Instance.RadioService.CanExportCodeplug(device.RadioStatus, device.HasPBA);
            }
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // The worker reads from the Clone results rather than from the selected objects
            // themselves.
            IList<RadioBase> devices = (paras[0] as System.Collections.ICollection).Cast<RadioBase>().ToList().Select(d => d.Clone() as RadioBase).ToList();
            if (devices == null || devices.Count == 0)
            {
                return null;
            }
            RadioBase device = devices[0];
            string fileName;
            // The service builds the name, invalid characters are replaced, and the service then
            // appends the suffix to the cleaned name.
            fileName = ServiceContainer.Instance.RadioService.GetFileNameForExportCodeplug(device.SerialNumber, device.TemplateName, device.ConfigurationName, device.HasPBA);
            fileName = Utility.ReplaceInvalidCharacters(fileName);
            fileName = ServiceContainer.Instance.RadioService.AddFileSuffix(fileName);
            // A null or empty path from the dialog skips the export; the method returns false
            // either way.
            string filePath = Interaction.ShowSaveFileDialogForExportRadio(fileName);
            if (!string.IsNullOrEmpty(filePath))
            {
                // Captured by both handlers: DoWork sets it only after ExportCodeplug returns
                // without throwing, and RunWorkerCompleted, which runs after DoWork, reads it.
                bool exportSuccess = false;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += delegate
                {
                    try
                    {
                        // The radio is fetched again by serial number, and this result, not the
                        // clone, is validated and passed to the export.
                        Radio completeRadio = ServiceContainer.Instance.RadioService.GetRadioBySerialNumber(device.SerialNumber, true);

                        Dictionary<string, string> validationResults = new Dictionary<string, string>();
                        bool ex = UIValidateService.ValidateAllRadioFields(completeRadio, validationResults);
                        string ValidationFailedlblName = string.Empty;
                        // A failed validation does not stop the export; only the first failed
                        // entry's value is passed on, or an empty string when validation passed or
                        // recorded nothing.
                        if (!ex && validationResults.Count > 0)
                        {
                            ValidationFailedlblName = validationResults.First().Value;
                        }
                        ServiceContainer.Instance.RadioService.ExportCodeplug(device, filePath, completeRadio, ValidationFailedlblName);
                        exportSuccess = true;
                    }
                    catch (CommonException ex)
                    {
                        Interaction.HideWaitingIndicator();

                        // Error codes 6000 and 2119 get the device-deleted notice; other codes get
                        // the generic export error with the exception text or a message looked up
                        // by error code.
                        if ((int)ex.ErrorCode == 6000 || (int)ex.ErrorCode == 2119)
                        {
                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            Interaction.ShowNotificationDialog(Resources.Device_Deleted_By_Other_User_Refresh_Try_Again, Resources.Validator_MessageBox_Caption)));
                            return;
                        }
                        else if (ex.ErrorCode == CommonErrorCode.NoErrorDetails || ex.ErrorCode == CommonErrorCode.NotEnoughInformation)
                        {
                            if (!string.IsNullOrWhiteSpace(ex.Message))
                            {
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                    Interaction.ShowNotificationDialog(Resources.RMC_ExportCodeplug_Error + " " + ex.Message,
                                    Resources.Validator_MessageBox_Caption)));
                            }
                            else
                            {
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                Interaction.ShowNotificationDialog(Resources.RMC_ExportCodeplug_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()),
                                Resources.Validator_MessageBox_Caption)));
                            }
                        }
                        else
                        {
                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            Interaction.ShowNotificationDialog(Resources.RMC_ExportCodeplug_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()),
                            Resources.Validator_MessageBox_Caption)));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Dialogs go through the application dispatcher because DoWork runs off
                        // the UI thread.
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            Interaction.ShowNotificationDialog(Resources.RMC_ExportCodeplug_Error + " " + ex.Message, Resources.Validator_MessageBox_Caption)));
                    }
                };

                bw.RunWorkerCompleted += delegate
                {
                    Interaction.HideWaitingIndicator();
                    if (exportSuccess)
                    {
                        Interaction.ShowNotificationDialog(Resources.Message_Export_successful, Resources.RMC_Title_ExportRadio);
                    }
                    bw.Dispose();
                };

                bw.RunWorkerAsync();
                // Shown after the worker starts; the completed handler and the CommonException
                // path both hide it.
                Interaction.ShowWaitingIndicator();
            }
            return false;
        }
    }
}
