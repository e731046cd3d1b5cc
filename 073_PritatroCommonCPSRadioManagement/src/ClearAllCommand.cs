/*
 * Resets a radio license registration context to its empty state. This covers both device lists
 * and their highlighted items, the EID history, the EID details, the typed EID string and the
 * no-device warning. Clearing is allowed only when at least one of these holds something. When
 * radios are already selected, the user must confirm first.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ClearAllCommand : CommandBase
    {
        #region public methods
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

            // The command is disabled only when both device lists and the EID details are empty
            // and no EID text has been entered.
            if (lisenceContext.AvailableDevices.Count == 0 && lisenceContext.SelectedDevices.Count == 0 && lisenceContext.EIDDetails.Count == 0 && string.IsNullOrEmpty(lisenceContext.EIDString))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region protected methods
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return null;
            }
            // Here the paras[0] is the UI context
            RegisterRadioLicenseContext lisenceContext = paras[0] as RegisterRadioLicenseContext;
            if (lisenceContext == null)
            {
                return null;
            }

            // Confirmation is asked only when radios have been chosen. Declining leaves every
            // collection untouched.
            if (lisenceContext.SelectedDevices.Count > 0  
                && !InteractionFactory.GetInstance().ShowConfirmationDialog(Resources.Licenses_Warning_ClearAll, Resources.RMC_Confirmation))
            {
                return null;
            }

            lisenceContext.SelectedListBoxSelctedItems.Clear();
            lisenceContext.AvailableListBoxSelectedItems.Clear();
            lisenceContext.AvailableDevices.Clear();
            lisenceContext.SelectedDevices.Clear();
            // Emptying the history lets an EID that was queried before be queried again. The query
            // commands skip any EID already in the history.
            lisenceContext.EIDHistory.Clear();
            //// In order to correctly implement unchecking radio license mechanism, we must clear the EIDDetails.
            lisenceContext.EIDDetails.Clear();
            // With no change source, FilterAvailableDevicesCommand returns immediately, so a later
            // filter run cannot act on a detail that has been cleared.
            lisenceContext.SelectChangeSource = null;
            lisenceContext.EIDString = string.Empty;
            lisenceContext.NoDeviceWarning = string.Empty;

            return null;
         }
        #endregion
    }
}
