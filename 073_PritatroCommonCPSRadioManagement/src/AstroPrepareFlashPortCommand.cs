/*
 * Starts a firmware flash for a selection of ASTRO radios by filling a SelectFirmwareContext and
 * showing the firmware selection dialog. The ASTRO local service does the work in order: it checks
 * the radios against the flash key, which may need the user's confirmation; decides whether the
 * ASK list is shown; sets the codeplug versions; and lists firmwares limited by the highest
 * codeplug version. The first radio in the selection stands for all of them for model number,
 * product family and purchased flash code.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class AstroPrepareFlashPortCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool result = true;
            // Any exception makes the command unavailable instead of failing, for example missing
            // parameters, items that are not RadioBase, or a validation service without the ASTRO
            // interface.
            try
            {
                var items = (paras[0] as System.Collections.ICollection).Cast<RadioBase>().ToList();
                var validate = this.LocalService;
                result = (UIValidateService as IASTROUIValidationService).CanFlashPort(items);
            }
            catch
            {
                result = false;
            }
            return result;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Length == 0)
            {
                throw new ArgumentNullException("paras");
            }

            var items = ((System.Collections.ICollection)paras[0]).Cast<RadioBase>().ToList();
            IASTROLocalService astroService = (IASTROLocalService)this.LocalService;

            string astroReportAskVersion, warningMessage;
            astroService.CheckDevicesIsMatchFlashKey(items, out astroReportAskVersion, out warningMessage);
            // A warning does not stop the flash by itself: the user can confirm and go on, while
            // declining ends the command with null.
            if (!string.IsNullOrEmpty(warningMessage))
            {
                if (!Interaction.ShowConfirmationDialog(warningMessage, Resources.MessageBox_Title_Confirm))
                {
                    return null;
                }
            }

            var context = new SelectFirmwareContext();
            context.IsRefresh = false;

            context.Radios = new System.Collections.ObjectModel.ObservableCollection<RadioBase>(items);

            // An empty selection throws here when index zero is read.
            string model = items[0].ModelNumber;
            // ASK IDs are offered only when the reported ASK version enables ASK for this model
            // but the first radio's purchased flash code does not.
            context.IsASKDialogVisible = astroService.AstroCheckAskEnable(astroReportAskVersion, model)
                && !astroService.AstroCheckAskEnable((items[0] as ASTRORadio).AstroPurchasedFlashCode, model);

            if (context.IsASKDialogVisible)
            {
                var ASKIDs = ServiceContainer.Instance.DeviceOperation.GetLoadedASKWithoutDefault(false);
                context.SystemIDs = ASKIDs;
            }

            ProductFamily family = items[0].ProductFamily.HasValue ? items[0].ProductFamily.Value : ProductFamily.None;
            List<string> versions = astroService.GetAvailableCodeplugVersions(family, items);
            astroService.SetCodeplugVersions(context, versions);
                                    
            // MaxCodeplugVersion is set by SetCodeplugVersions just above, so that call has to
            // come first.
            var firmwares = astroService.GetAvailableFirmwares(family, items, context.MaxCodeplugVersion, false);
            // A null firmware list is treated as empty, so the filter always receives a sequence.
            var queriedFirmwares = astroService.FilterUpgradableFirmwares(firmwares ?? Enumerable.Empty<Firmware>(), items, true);
            if (queriedFirmwares.Any())
            {
                astroService.SetFirmwareContext(context, queriedFirmwares);
                Interaction.ShowSelectFirmwareDialog(context);
            }
            else
            {
                var supportedVersionDict = Pritatro.CommonCPS.RadioManagement.SharedServices.RMCExportInterface.GetInstance().GetFinalSupportedFWVersions();
                if (context.Radios != null && supportedVersionDict.ContainsKey(context.Radios[0].ModelNumber))
                {
                    // Only the first three characters of the final supported version are kept, so
                    // a stored "R05.10.00" is shown as "R05.XX.XX"; a version shorter than three
                    // characters throws.
                    string supportedVer = supportedVersionDict[context.Radios[0].ModelNumber].Substring(0, 3) + ".XX.XX";
                    string msg =string.Format(Resources.Licenses_Error_No_FW_Supported, context.Radios[0].ModelNumber, supportedVer);
                    Interaction.ShowNotificationDialog(msg, Resources.Validator_MessageBox_Caption);
                }
                else 
                {
                    Interaction.ShowNotificationDialog(
                        Resources.Waring_NoCompatiblePackage,
                        Resources.Validator_MessageBox_Caption);
                }
            }
            // Every path past the confirmation returns null, whether or not a dialog was shown.
            return null;
        }
    }
}
