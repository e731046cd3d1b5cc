/*
 * Starts a firmware upgrade for a set of PCR templates. CanExecute asks the UI validation service
 * whether the templates can be upgraded. ExecuteCmd loads the compatible firmware packages and
 * either opens a firmware selection dialog or reports that none exist. The SelectFirmwareContext
 * built here is the type that PCRPrepareRadioForUpgradeFirmwareCommand reads as its first
 * parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PCRPreparePackageForUpgradeFirmwareForTemplateCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool retVal = true;
            // Any failure becomes false. The outer catch covers a missing or non-collection
            // parameter and elements that are not PCRTemplate, and the inner catch covers the
            // validation call, including a service that is not IPCRUIValidaionService.
            try
            {            
                ICollection templates = paras[0] as ICollection;
                IList<PCRTemplate> selectTemplates = templates.Cast<PCRTemplate>().ToList();
                try
                {
                    IPCRLocalService pcrLocalService = this.LocalService as IPCRLocalService;
                    retVal = (this.UIValidateService as IPCRUIValidaionService).CanUpgradeFirmware(selectTemplates);
                }
                catch
                {
                    retVal = false;
                }
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
                throw new ArgumentNullException();

            ICollection templates = paras[0] as ICollection;
            IList<PCRTemplate> selectTemplates = templates.Cast<PCRTemplate>().ToList();

            IPCRLocalService pcrLocalService = this.LocalService as IPCRLocalService;

            IEnumerable<Firmware> availableFWPackages = pcrLocalService.LoadAvailableFWPackagesForPCRUpgrade(selectTemplates);

            // A null or empty package list leads to the notification instead of the selection
            // dialog.
            if (availableFWPackages != null && availableFWPackages.Count() > 0)
            {
                SelectFirmwareContext context = new SelectFirmwareContext();

                context.Firmwares = new System.Collections.ObjectModel.ObservableCollection<Pritatro.CommonCPS.RadioManagement.UIModels.Firmware>(availableFWPackages);
                context.Templates = new System.Collections.ObjectModel.ObservableCollection<TemplateBase>(selectTemplates);
                context.IsASKDialogVisible = false;
                // The first package, in the order the local service returned them, is preselected,
                // so the dialog opens with a valid choice.
                context.SelectedFirmware = context.Firmwares[0];//Set default selected firmware                
                Interaction.ShowSelectFirmwareDialog(context);
            }            
            else
            {
                Interaction.ShowNotificationDialog(Pritatro.CommonCPS.ResourceRepository.Resources.Waring_NoCompatiblePackage, ResourceRepository.Resources.Validator_MessageBox_Caption);
            }

            // Returns null on both paths, and the dialogs carry the outcome.
            return null;
        }
   }
}
