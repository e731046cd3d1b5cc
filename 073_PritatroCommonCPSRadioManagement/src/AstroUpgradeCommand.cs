/*
 * Starts the firmware upgrade chosen in the select-firmware dialog. CanExecute requires a selected
 * firmware and, when the ASK dialog is visible, a selected system ID. ExecuteCmd resolves the
 * codeplug version and collects the non-amplifier radios that cannot have LP written with the
 * chosen firmware. It warns about those radios and passes their device IDs as a filter list to one
 * of two batch operations, chosen by IsRefresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using System.Globalization;
using System.Windows;
using Pritatro.Common.Communication.CommonUtil;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class AstroUpgradeCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || !paras.Any())
            {
                throw new ArgumentNullException();
            }
            var context = paras[0] as SelectFirmwareContext;
            if (context.SelectedFirmware == null || (context.IsASKDialogVisible && context.SelectedSystemID == null))
            {
                return false;
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || !paras.Any())
            {
                throw new ArgumentNullException();
            }
            var context = paras[0] as SelectFirmwareContext;
            IASTROLocalService localService = this.LocalService as IASTROLocalService;
            string maxCodeplugVersion = null;

            // The sentinel entry stands for MaxCodeplugVersion. Any other selection, including
            // null, is passed on as is.
            if (context.SelectedCodeplug == "Always latest version")
            {
                maxCodeplugVersion = context.MaxCodeplugVersion;
            }
            else
            {
                maxCodeplugVersion = context.SelectedCodeplug;
            }

            List<RadioBase> notSupportWriteLPRadios = new List<RadioBase>();
            List<Guid> filterList = new List<Guid>();
            foreach (var radio in context.Radios)
            {
                // Amplifiers are never added to the filter. Every other radio is checked against
                // the selected firmware version through the ASTRO local service.
                if (!radio.ModelNumber.IsAmp() && !localService.IsRadioSupportWriteLPWhenUpgrade(radio.DeviceUuid, context.SelectedFirmware.Version))
                {
                    notSupportWriteLPRadios.Add(radio);
                }
            }

            if (notSupportWriteLPRadios.Count > 0)
            {
                var radioInfoList = notSupportWriteLPRadios.Select(item => item.SerialNumber).ToList();
                // Each serial number is followed by a space, so radios "A1" and "B2" give "A1 B2 "
                // in the message.
                string radioInfo = string.Empty;
                foreach (var serialNumber in radioInfoList)
                {
                    radioInfo += serialNumber + " ";
                }

                string msg = string.Format(CultureInfo.CurrentCulture, Resources.AstroLanguageSettingResetToEnglish, radioInfo);
                // Invoke runs the notification on the WPF dispatcher and waits for it. Without an
                // Application no warning is shown, but the upgrade still goes ahead with the same
                // filter.
                if (Application.Current != null)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        Interaction.ShowNotificationDialog(msg, Resources.MessageBox_Title_Warning);
                    });
                }
            }

            filterList = notSupportWriteLPRadios.Select(item => item.DeviceUuid).ToList();
            // IsRefresh selects ASTROUpgradeFirmwareBatchOp. Otherwise ASTROFlashportBatchOp runs,
            // which also takes SelectedSystemID. Both receive the same filter list and codeplug
            // version.
            if (context.IsRefresh)
            {
                //start queue operation
                ASTROUpgradeFirmwareBatchOp op = new ASTROUpgradeFirmwareBatchOp(
                    context.Radios, filterList,
                    context.SelectedFirmware, maxCodeplugVersion);
                this.ExecuteBatchOp(op);
            }
            else
            {
                var op = new ASTROFlashportBatchOp(context.Radios, filterList, context.SelectedFirmware, context.SelectedSystemID, maxCodeplugVersion);
                this.ExecuteBatchOp(op);
            }

            return null;
        }

    }
}
