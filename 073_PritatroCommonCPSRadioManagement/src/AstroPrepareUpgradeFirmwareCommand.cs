/*
 * Prepares a firmware upgrade for the selected radios. CanExecute passes the selection to the
 * ASTRO UI validation service and returns false on any exception, such as a null or wrongly typed
 * selection or a service of another type. ExecuteCmd has the local service build a select-firmware
 * context from clones of the radios. It opens the dialog when firmware is offered and otherwise
 * explains why no package fits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class AstroPrepareUpgradeFirmwareCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool canExcute;
            var radioItems = paras[0] as ICollection;
            try
            {
                var radioCollection = radioItems.Cast<RadioBase>().ToList();
                canExcute = (this.UIValidateService as IASTROUIValidationService).CanUpgradeFirmware(radioCollection);
            }
            catch
            {
                canExcute = false;
            }
            return canExcute;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || !paras.Any())
            {
                throw new ArgumentNullException();
            }
            var selectedRadios =
                (paras[0] as ICollection).Cast<RadioBase>().ToList();
            // The context is built from Clone results rather than from the selected radio objects
            // themselves.
            IList<RadioBase> clonedSelectedRadios = selectedRadios.Select(d => d.Clone() as RadioBase).ToList();
            var context = this.LocalService.GenerateSelectFirmwareContext(clonedSelectedRadios);

            if (context.Firmwares != null && context.Firmwares.Any())
            {
                Interaction.ShowSelectFirmwareDialog(context);
            }
            else
            {
                // If the first radio's model has a final supported version, the message shows that
                // version's first three characters plus ".XX.XX", so a version starting "R23"
                // appears as "R23.XX.XX". Models without an entry get the generic
                // no-compatible-package message.
                var browserVersionDict = RMCExportInterface.GetInstance().GetFinalSupportedFWVersions();
                if (context.Radios != null && browserVersionDict.ContainsKey(context.Radios[0].ModelNumber))
                {
                    var supportedVersion = browserVersionDict[context.Radios[0].ModelNumber].Substring(0, 3) + ".XX.XX";
                    var warningMessage = string.Format(Resources.Licenses_Error_No_FW_Supported, context.Radios[0].ModelNumber, supportedVersion);
                    Interaction.ShowNotificationDialog(warningMessage, Resources.Validator_MessageBox_Caption);
                }
                else
                {
                    Interaction.ShowNotificationDialog(Resources.Waring_NoCompatiblePackage, Resources.Validator_MessageBox_Caption);
                }
            }

            return null;
        }
    }
}
