/*
 * Second step of a PCR firmware upgrade: it takes the SelectFirmwareContext holding the chosen
 * templates and firmware, and opens the dialog for applying that firmware to the templates'
 * related radios. CanExecute requires only a selected firmware. Before the dialog opens, the local
 * service counts the radios eligible for that firmware under the downgrade setting, and a count of
 * zero shows a notification instead.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.ResourceRepository;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PCRPrepareRadioForUpgradeFirmwareCommand : CommandBase
    {
        /// <summary>
        /// Throws ArgumentNullException for a null or empty parameter array rather than returning
        /// false.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
                throw new ArgumentNullException();

            SelectFirmwareContext context = paras[0] as SelectFirmwareContext;

            if (context.SelectedFirmware == null)
            {
                return false;
            }

            return true;
        }


        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
                throw new ArgumentNullException();


            SelectFirmwareContext selectFirmwareContext = paras[0] as SelectFirmwareContext;

            IPCRLocalService pcrLocalService = this.LocalService as IPCRLocalService;
            // Read once and passed to both the view cache and the radio count, so both apply the
            // same downgrade rule.
            bool isDowngradeAllowed = LocalServiceUtility.IsAllowDowngrade();
            //Get radio templates
            ApplyTemplatetoRelatedRadiosContextForPCRUpgarde context = new ApplyTemplatetoRelatedRadiosContextForPCRUpgarde();
            context.RadioPairs = new TemplateRelatedRadiosViewCacheForPCRUpgarde(selectFirmwareContext.Templates.ToList(),selectFirmwareContext.SelectedFirmware.Uuid,isDowngradeAllowed);
            context.Templates = new System.Collections.ObjectModel.ObservableCollection<TemplateBase>(selectFirmwareContext.Templates);
            // Keeps the selection context on the new context, tying the radio dialog to the
            // templates and firmware chosen earlier.
            context.SelectFirmwareContext = selectFirmwareContext;
            context.ContextOperation = ApplyTemplatetoRelatedRadiosContext.Operation.UpdateFirmware;
            
            //Check if there are any avaliable referenced radios
            var templateIds = selectFirmwareContext.Templates.Select<TemplateBase, Guid>(item => (item.TemplateID));
            // The context above is already built but is dropped when no radio qualifies, and only
            // an exact count of zero skips the dialog.
            if ( pcrLocalService.GetAvailableRadioCount(templateIds.ToList(),selectFirmwareContext.SelectedFirmware.Uuid,isDowngradeAllowed) == 0 )
            {
                Interaction.ShowNotificationDialog(Resources.NoAvailableRadio, ResourceRepository.Resources.Validator_MessageBox_Caption);
                return null;
            }

            Interaction.ShowApplyTemplatetoRelatedRadiosDialog(context);

            return null;
        }
    }
   
}
