/*
 * Moves radios from the selected-devices list back to the available-devices list. The move covers
 * either every selected radio (select-all flag in paras[1]) or only the highlighted ones. No
 * availability check is made on this direction.
 */
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class RemoveSelectedDevices : CommandBase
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
            // Without select-all, the command is disabled until at least one selected item is
            // highlighted.
            if ((!(bool)paras[1]) && lisenceContext.SelectedListBoxSelctedItems.Count == 0)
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
            RegisterRadioLicenseContext lisenceContent = paras[0] as RegisterRadioLicenseContext;
            bool isSelectAll = (bool)paras[1];
            if (lisenceContent == null)
            {
                return null;
            }
            // A copy is taken with ToList, so the loop can remove items from SelectedDevices while
            // iterating.
            IList<RadioBase> listBoxSelectedItems = null;

            if (isSelectAll)
            {
                listBoxSelectedItems = lisenceContent.SelectedDevices.ToList();
            }
            else
            {
                listBoxSelectedItems = lisenceContent.SelectedListBoxSelctedItems.ToList();
            }
            foreach (RadioBase item in listBoxSelectedItems)
            {
                // Each radio is added back to the available side before it is removed from the
                // selected side.
                lisenceContent.AvailableDevices.Add(item);
                lisenceContent.SelectedDevices.Remove(item);
            }
            return null;
        }
        #endregion
    }
}
