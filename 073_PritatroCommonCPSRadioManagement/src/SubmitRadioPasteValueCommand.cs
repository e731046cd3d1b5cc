/*
 * Submits a radio identity transfer for a pasted radio on a BackgroundWorker while a waiting
 * indicator is shown. The worker calls the local service, copies the returned radio into the paste
 * target and records success in a flag shared with the completion handler. That handler hides the
 * indicator and shows the success message. Errors are caught in the worker and reported through
 * dialogs queued on the UI dispatcher, and the paste target is returned at once, before the
 * transfer has finished.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Common;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class SubmitRadioPasteValueCommand : CommandBase 
    {
        #region Overrides of CommandBase

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
                throw new ArgumentNullException();

            RadioBase radioModified = null;
            CopyPasteWarningContext context = paras[0] as CopyPasteWarningContext;
            bool tranferSuccess = false;

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += (sender, e) =>
            {
                try
                {
                    // With no identities to transfer, nothing is sent to the server and the paste
                    // counts as a success.
                    if(context.TransferRadioIdentityForServer != null && context.TransferRadioIdentityForServer.Count > 0)
                    {
                        radioModified = LocalService.SubmitRadioPasteValue(context.ToPasteradio, context.ValidateRadio,
                        context.TransferRadioIdentityForServer);

                        // A null reply leaves the flag false, so neither the success message nor
                        // an error message is shown.
                        if (radioModified != null)
                        {
                            context.ToPasteradio.CopyFrom(radioModified);
                            tranferSuccess = true;
                        }
                    }
                    else
                    {
                        tranferSuccess = true;
                    }
                    
                }
                catch (CommonException ex)
                {
                    Interaction.HideWaitingIndicator();
                    // change the message from CommonErrorCode.CPS_INVALID_DATA_FROM_DEV_ID to CommonErrorCode.CPS_DEVICE_INFO_NOTMATCH
                    if (ex.ErrorCode == CommonErrorCode.CPS_INVALID_DATA_FROM_DEV_ID || ex.ErrorCode == CommonErrorCode.CPS_DEVICE_INFO_NOTMATCH)
                    {
                        // For either identity error code, a non-blank exception message selects
                        // the not-match text, while a blank one falls back to the text for the
                        // exception's own code.
                        if (!String.IsNullOrWhiteSpace(ex.Message))
                        {
                            string errorMessage = ResourceHelper.GetCommonErrorMessageByID
                                (CommonErrorCode.CPS_DEVICE_INFO_NOTMATCH.ToString());
                            // The worker does not run on the UI thread, so dialogs are queued to
                            // the application dispatcher with BeginInvoke.
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => Interaction.ShowNotificationDialog(
                                Resources.RMC_RadioIdentityTransfer_Error + " " + errorMessage,
                                Resources.Validator_MessageBox_Caption)));
                        }
                        else
                        {
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => Interaction.ShowNotificationDialog(
                                Resources.RMC_RadioIdentityTransfer_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()),
                                Resources.Validator_MessageBox_Caption)));
                        }
                    }
                    else
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() => Interaction.ShowNotificationDialog(
                                Resources.RMC_RadioIdentityTransfer_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()),
                                Resources.Validator_MessageBox_Caption)));
                    }
                }
                catch (Exception)
                {
                    // Any other exception is reported with the same not-match text as the identity
                    // error codes.
                    string errorMessage = ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.CPS_DEVICE_INFO_NOTMATCH.ToString());
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => Interaction.ShowNotificationDialog(
                            Resources.RMC_RadioIdentityTransfer_Error + " " + errorMessage,
                            Resources.Validator_MessageBox_Caption)));
                }
            };

            // When the worker was started from the UI thread, this handler runs there, so the
            // indicator and the success dialog are handled on that thread. The worker is disposed
            // here once it has finished.
            bw.RunWorkerCompleted += (sender, e) => 
            {
                Interaction.HideWaitingIndicator();
                if (tranferSuccess)
                {
                    InteractionFactory.GetInstance().ShowNotificationDialog(Resources.RM_Title_RadioIdentityTransfer_Success, Resources.RMC_Title_RadioIdentityTransfer);
                }
                bw.Dispose();
            };

            bw.RunWorkerAsync();
            // The indicator is shown after the worker starts and is hidden in the completion
            // handler.
            Interaction.ShowWaitingIndicator();

            // The returned radio is the same object the worker later updates with CopyFrom.
            return context.ToPasteradio;
        }

        #endregion
    }
}
