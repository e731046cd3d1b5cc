/*
 * Prepares a codeplug version upgrade for the selected radios. CanExecute defers to the ASTRO UI
 * validation service and returns false on any exception or when the service is another type.
 * ExecuteCmd asks the ASTRO local service for the versions supported for the product family and
 * the highest working codeplug version among the radios. It then either opens the selection dialog
 * or reports that there is nothing to upgrade.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ASTROPrepareSelectCodeplugVersionCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || !paras.Any())
            {
                throw new ArgumentNullException();
            }

            var radioCollection = paras[0] as ICollection;
            try
            {
                var radios = radioCollection.Cast<RadioBase>().ToList();
                // The null-conditional call plus "?? false" keeps the command disabled when
                // UIValidateService is not IASTROUIValidationService.
                return (this.UIValidateService as IASTROUIValidationService)?.CanUpgradeCodeplugVersion(radios) ?? false;
            }
            catch
            {
                return false;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || !paras.Any())
            {
                throw new ArgumentNullException();
            }

            var radios = (paras[0] as ICollection).Cast<RadioBase>().ToList();
            string localCpVersion = LocalServiceUtility.GetMaximumCpWorkingVer(radios);
            var localService = LocalService as IASTROLocalService;
            SelectCodeplugVersionContext context = new SelectCodeplugVersionContext { Radios = new System.Collections.ObjectModel.ObservableCollection<RadioBase>(radios) };
            // The first radio's family stands for the whole selection. A null family falls back to
            // CP200D.
            var productFamily = radios[0].ProductFamily ?? Server.EntityModel.ProductFamily.CP200D;
            var cComVersions = localService.GetSupportedCodelugVersion_forUpgradeCPVersion(productFamily, localCpVersion);
            string maxCodeplugVersion = null;
            if (cComVersions != null && cComVersions.Count > 0)
            {
                // Index 0 is read as the maximum version before anything is inserted, so
                // MaxCodeplugVersion always holds a real version from the service.
                maxCodeplugVersion = cComVersions[0];
                context.MaxCodeplugVersion = maxCodeplugVersion;
                // This literal is the sentinel that ASTROSelectCodeplugVersionCommand and
                // AstroUpgradeCommand compare against and replace with MaxCodeplugVersion. It must
                // match them exactly, and it becomes the preselected entry.
                cComVersions.Insert(0, "Always latest version");
                context.Codeplugs = new System.Collections.ObjectModel.ObservableCollection<string>(cComVersions);
                context.SelectedCodeplug = cComVersions.First();
                Interaction.ShowSelectCodeplugversionDialog(context);
            }
            else
            {
                Interaction.ShowNotificationDialog(
                    Resources.RMC_UpgradeCodeplugVersion_NoVersionToUpgrade,
                    Resources.Validator_MessageBox_Caption);
            }

            return null;
        }
    }
}
