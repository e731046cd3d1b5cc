/*
 * Refreshes the available radios of a radio license context after the group or feature selection
 * changes. The checked EID details, the selected group and the feature type drive the refresh.
 * CanExecute itself asks for confirmation when radios are already selected. Confirming clears both
 * device lists and their highlighted items; declining disables the command.
 */
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class RegistRadioFeatureGroupChangeCommand : CommandBase
    {
        #region public methods
        /// <summary>
        /// This check has side effects: it can show a dialog and clear the context's device lists,
        /// so each call may change state.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return false;
            }

            RegisterRadioLicenseContext lisenceContext = paras[0] as RegisterRadioLicenseContext;
            if (lisenceContext == null)
            {
                return false;
            }
            if (lisenceContext.SelectedDevices.Count > 0)
            {
                if (InteractionFactory.GetInstance().ShowConfirmationDialog(Resources.Licenses_Warning_Radio_Feature_Mismatch, Resources.RMC_Confirmation))
                {
                    lisenceContext.SelectedListBoxSelctedItems.Clear();
                    lisenceContext.AvailableListBoxSelectedItems.Clear();
                    lisenceContext.SelectedDevices.Clear();
                    lisenceContext.AvailableDevices.Clear();
                }
                else
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region protected methods
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length < 2)
            {
                // Execution returns a boxed false rather than null on every path.
                return false;
            }
            //// Here the paras[0] is LisenceContext, paras[1] is FeatureType
            RegisterRadioLicenseContext lisenceContext = paras[0] as RegisterRadioLicenseContext;
            int featureType = (int)paras[1];
            //// In order to refresh available devices, we must repeat the filter procedure again.
            List<EIDDetail> filteredOrderInfos = lisenceContext.EIDDetails.Cast<EIDDetail>().Where(eidDetail => eidDetail.IsSelected).ToList();
            //// Fill the available listbox items
            if (filteredOrderInfos.Count > 0)
            {
                lisenceContext.AvailableListBoxSelectedItems.Clear();
                lisenceContext.AvailableDevices.Clear();
                LocalService.GetAvailableDevices(lisenceContext.AvailableDevices, lisenceContext.SelectedGroup.ID, filteredOrderInfos, featureType);
            }
            // The warning appears only when details are checked but no radio qualifies. Any other
            // outcome clears it.
            if (lisenceContext.AvailableDevices.Count == 0 && filteredOrderInfos.Count > 0)
            {
                lisenceContext.NoDeviceWarning = Resources.Licenses_No_Available_Radio;
            }
            else
            {
                lisenceContext.NoDeviceWarning = string.Empty;
            }

            return false;
        }
        #endregion
    }
}
