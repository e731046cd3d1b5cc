/*
 * Prepares a PCR package import. The whole parameter array first goes to the base command. For the
 * firmware type, the code then fetches codeplug-firmware packages from the local service on a
 * BackgroundWorker while a waiting indicator is shown, and opens the PCR firmware import dialog
 * with the returned context. Other package types get only the base behaviour.
 */
using System.ComponentModel;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PCRPrepareImportPackagesCommand : PrepareImportPackagesCommand
    {
        #region Protected Methods

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || !paras.Any())
            {
                throw new System.ArgumentNullException();
            }

            // The first parameter must be a boxed PackageType; any other value makes the unboxing
            // cast throw.
            PackageType type = (PackageType)paras[0];
            // Unlike the TELTERA command, the base command gets the whole parameter array.
            base.ExecuteCmd(paras);

            if (type == PackageType.Firmware)
            {
                // Shared by the worker and completion handlers. It stays null when the fetch
                // throws or when the service returns something other than an
                // ImportPCRFirmwaresContext, and the dialog is then skipped.
                ImportPCRFirmwaresContext context = null;
                //Asynchronous GetPackagesFromCPS
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += (sender, e) =>
                {
                    //Get Package from CPS
                    //Get packages for uploaded - C+P Firmware
                    try
                    {
                        context = LocalService.GetPackagesFromCPS(PackageType.CodeplugFirmware) as ImportPCRFirmwaresContext;
                    }
                    catch (CommonException exp)
                    {
                        Interaction.HideWaitingIndicator();
                        // DoWork runs off the UI thread, so the notification dialog is queued onto
                        // the application dispatcher.
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(()=>
                        {
                            Interaction.ShowNotificationDialog(exp.Message, Resources.Validator_MessageBox_Caption);
                        }));
                        return;
                    }
                };

                // Runs after DoWork whether or not the fetch failed. The indicator is hidden here
                // as well, so after a CommonException HideWaitingIndicator is called twice.
                bw.RunWorkerCompleted += (sender, e) =>
                {
                    Interaction.HideWaitingIndicator();
                    if (context != null)
                    {
                        Interaction.ShowImportPCRFirmwaresDialog(context);
                    }
                    bw.Dispose();
                };

                // RunWorkerAsync returns at once, so ExecuteCmd returns true before the packages
                // arrive.
                bw.RunWorkerAsync();
                Interaction.ShowWaitingIndicator();
            }
            return true;
        }
        #endregion
    }
}
