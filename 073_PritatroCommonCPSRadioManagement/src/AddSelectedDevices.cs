/*
 * Moves radios from the available-devices list to the selected-devices list of a radio license
 * registration context. The move is either every available radio (select-all) or only the
 * highlighted ones. Before moving anything, it checks that every checked EID detail still has
 * enough available count for the new total of selected radios. If one would go negative, a
 * notification is shown and nothing moves.
 */
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.ResourceRepository;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class AddSelectedDevices : CommandBase
    {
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
            // paras[1] is the select-all flag. Without select-all, the command is disabled until
            // at least one available item is highlighted.
            if ((!(bool)paras[1]) && lisenceContext.AvailableListBoxSelectedItems.Count == 0)
            {
                return false;
            }
            return true;
        }

        #region protected methods
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return null;
            }
            RegisterRadioLicenseContext lisenceContext = paras[0] as RegisterRadioLicenseContext;
            bool isSelectAll = (bool)paras[1];
            if (lisenceContext == null)
            {
                return null;
            }
            List<EIDDetail> eidDetails = lisenceContext.EIDDetails.Cast<EIDDetail>().Where(ed => ed.IsSelected).ToList();

            IList<RadioBase> listBoxSelectedItems = null;
            if (isSelectAll)
            {
                listBoxSelectedItems = lisenceContext.AvailableDevices.ToList();
            }
            else
            {
                listBoxSelectedItems = lisenceContext.AvailableListBoxSelectedItems.ToList();
            }

            int currentCount = lisenceContext.SelectedDevices.Count;
            int numberToBeAdded = listBoxSelectedItems.Count;
            // This is the total of selected radios after the move. For example, 3 already selected
            // plus 2 to add gives 5, so a checked detail with AvailableCount 4 fails because 4 - 5
            // < 0.
            int reduceCount = currentCount + numberToBeAdded;
            if (eidDetails.Where(eidDetail => eidDetail.AvailableCount - reduceCount < 0).Count() > 0)
            {
                InteractionFactory.GetInstance().ShowNotificationDialog(Resources.InvalidMovingToSelectedDevice, Resources.Validator_MessageBox_Caption);
                return null;
            }

            // The list is taken as a copy with ToList, so the loop below can remove items from
            // AvailableDevices without changing the sequence it iterates.
            if (isSelectAll)
            {
                listBoxSelectedItems = lisenceContext.AvailableDevices.ToList();
            }
            else
            {
                listBoxSelectedItems = lisenceContext.AvailableListBoxSelectedItems.ToList();
            }
            foreach (RadioBase item in listBoxSelectedItems)
            {
                // Each radio is added to the selected side before it is removed from the available
                // side.
                lisenceContext.SelectedDevices.Add(item);
                lisenceContext.AvailableDevices.Remove(item);
            }
            return null;
        }
        #endregion
    }
}
