/*
 * Gates and opens the APK application selection dialog. CanExecute requires a non-empty selection
 * in which every radio passes the radio service's IsRadioCanSelectATemplate check, and it rejects
 * any LRX L30 Denali radio whose status is Unknown. ExecuteCmd asks the Denali local service for
 * the apps installed on all selected devices and the apps all of them can install, fills a dialog
 * context with both lists, and shows it.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERAPrepareSelectApkApplicationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                // Null or empty parameters throw instead of disabling the command.
                throw new ArgumentNullException();
            }
            IList<RadioBase> selectedDevices = paras[0] as IList<RadioBase>;
            // An empty selection disables the command.
            if (selectedDevices.Count == 0) return false;
            foreach (RadioBase device in selectedDevices)
            {
                // The first radio that fails either check ends the loop with false, so one
                // unsuitable radio disables the whole selection.
                if (!ServiceContainer.Instance.RadioService.IsRadioCanSelectATemplate(device.ToEntity()))
                {
                    return false;
                }
                if ((device is TELTERADenaliUIDevice) && ((device as TELTERADenaliUIDevice).ProductIdentifier == "LRX L30" && device.RadioStatus == RadioStatus.Unknown))
                {
                    return false;
                }
            }
            return true;
        }
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            ICollection selectedObjs = paras[0] as ICollection;
            // Cast throws if any element of the collection is not a RadioBase.
            IList<RadioBase> selectedDevices = selectedObjs.Cast<RadioBase>().ToList();
            // LocalService is expected to implement IPBBDenaliLocalService; both app queries
            // depend on it.
            IPBBDenaliLocalService service = this.LocalService as IPBBDenaliLocalService;
            ObservableCollection<PBBUIApplication> selectedApkApplications = service.GetCommonAppsAllDeviceInstalled(selectedDevices);
            ObservableCollection<PBBUIApplication> apkApplications = service.GetAppsAllDeviceCanInstall(selectedDevices);

            SelectApkApplicationContext context = new SelectApkApplicationContext();
            context.SelectedApkApplications = selectedApkApplications;
            context.AvailableApkApplications = apkApplications;
            context.Devices = selectedDevices;
            // The installed apps are also copied into CommonSelectedCache, so the dialog starts
            // with the common installed apps both shown as selected and held in that cache.
            context.CommonSelectedCache.AddRange(selectedApkApplications);
            Interaction.ShowSelectApkApplicationDialog(context);
            // The dialog drives the rest of the work, so the command itself always returns null.
            return null;
        }
    }
}
