/*
 * Commands that drive a license-registration screen through one shared
 * RegisterCapacityMaxLicenseContext, reading and resetting its EID details, available and selected
 * device lists, list-box highlights, EID history and NoDeviceWarning. Querying an EID string
 * checks its form, fetches EID details from the license service and records the string in the
 * history. It then runs the filter, which rebuilds the available devices from the selected EIDs,
 * the selected group ID and a maximum count. A group change rebuilds the same list after an
 * optional confirmation, the add and remove commands move radios between the two lists, and
 * clearing resets everything.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using System.Windows.Forms;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ClearAllCMSCCommand : CommandBase
    {
        /// <summary>
        /// The command is disabled only when there are no available devices, no selected devices,
        /// no EID details and no EID text; any one of them being present enables it.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            if (paras.Length == 0)
                return false;

            RegisterCapacityMaxLicenseContext context = paras[0] as RegisterCapacityMaxLicenseContext;
            if (context == null)
                return false;

            if (context.AvailableDevices.Count == 0 && context.SelectedDevices.Count == 0
                && context.EIDDetails.Count == 0 && string.IsNullOrEmpty(context.EIDString))
            {
                return false;
            }

            return true;
        }

        override protected object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
                return null;

            RegisterCapacityMaxLicenseContext context = paras[0] as RegisterCapacityMaxLicenseContext;
            if (context == null)
                return null;

            // Confirmation is asked only when radios are already selected. Cancelling leaves the
            // context untouched, and with nothing selected the clear runs without asking.
            if (context.SelectedDevices.Count > 0)
            {
                //show confirmation!!!!!!!!!!
                bool okClicked = InteractionFactory.GetInstance().ShowConfirmationDialog(Resources.Licenses_Warning_ClearAll, Resources.RMC_Confirmation);
                if (!okClicked)
                    return null;
            }

            //Clear all the collections
            context.SelectedListBoxSelctedItems.Clear();
            context.AvailableListBoxSelectedItems.Clear();
            context.AvailableDevices.Clear();
            context.SelectedDevices.Clear();
            // Emptying EIDHistory lets an EID string that was queried before be queried again,
            // because QueryCMSCEIDCommand returns early for strings already in the history.
            context.EIDHistory.Clear();
            context.EIDDetails.Clear();
            context.SelectChangeSource = null;
            context.EIDString = string.Empty;
            context.NoDeviceWarning = string.Empty;
            return null;

        }
    }

    class FilterAvailableCMSCCommand : CommandBase
    {
        override protected object ExecuteCmd(params object[] paras)
        {
            // Two arguments are required: the context, and a boxed int giving the maximum device
            // count that is passed on to the device lookup.
            if (paras.Length < 2)
                return null;

            RegisterCapacityMaxLicenseContext context = paras[0] as RegisterCapacityMaxLicenseContext;
            int maxCount = (int)paras[1];
            if (context == null)
                return null;

            //we do not need to recalculate when user already selected some radios
            if (context.SelectedDevices.Count > 0)
                return null;

            // Only EID details whose IsSelected is true take part in the lookup;
            // QueryCMSCEIDCommand marks every newly fetched detail as selected.
            var selectedEIDs = (from eidDetail in context.EIDDetails.Cast<EIDDetail>()
                                where eidDetail.IsSelected == true
                                select eidDetail).ToList();

            //need clear the previous selected radios
            context.SelectedListBoxSelctedItems.Clear();
            context.AvailableListBoxSelectedItems.Clear();
            context.AvailableDevices.Clear();
            context.SelectedDevices.Clear();

            // With no EID selected, the lists are left empty and the warning is cleared rather
            // than set.
            if (selectedEIDs.Count == 0)
            {
                context.NoDeviceWarning = string.Empty;
                return null;
            }

            // LocalService fills context.AvailableDevices in place from the selected group ID, the
            // selected EIDs and maxCount. The warning below is then set from whether it added any
            // device.
            this.LocalService.GetAvailableCMSCDevices(context.AvailableDevices, context.SelectedGroup.ID, selectedEIDs, maxCount);
            if (context.AvailableDevices.Count == 0)
            {
                context.NoDeviceWarning = Resources.Licenses_No_Available_Radio;
            }
            else
            {
                context.NoDeviceWarning = string.Empty;
            }

            return null;
        }


    }

    class QueryCMSCEIDCommand : CommandBase
    {
        /// <summary>
        /// The command is enabled only when EIDString has at least one non-whitespace character;
        /// for example, "  " disables it.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return false;
            }

            RegisterCapacityMaxLicenseContext context = paras[0] as RegisterCapacityMaxLicenseContext;
            if (context == null)
            {
                return false;
            }

            return !string.IsNullOrEmpty(context.EIDString) && !string.IsNullOrEmpty(context.EIDString.Trim());
        }


        override protected object ExecuteCmd(params object[] paras)
        {

            if (paras.Length < 2)
                return null;

            RegisterCapacityMaxLicenseContext context = paras[0] as RegisterCapacityMaxLicenseContext;
            int radiosMaxCount = (int)paras[1];

            if (context == null)
                return null;

            if (!String.IsNullOrEmpty(context.EIDString))
            {
                context.EIDString = context.EIDString.Trim();
            }
            else
            {
                //no such error type of EID invalid
                throw new CommonException(Resources.Licenses_Err_Invalid_EID);
            }

            context.EIDString = context.EIDString.Trim();

            if (context.EIDHistory.Contains(context.EIDString))
            {
                //no notification is required if duplicated
                return null;
            }

            /// Check length
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("[a-zA-Z0-9]{8}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{12}");
            // The pattern is 8+4+4+4+12 = 32 letters or digits plus 4 hyphens, 36 characters in
            // all. IsMatch finds it anywhere in the string, so the 36-character cap is what forces
            // the whole string to be exactly one match; for example, a 40-character string that
            // contains a valid group is still rejected.
            if (!reg.IsMatch(context.EIDString) || context.EIDString.Length > 36)
            {
                throw new CommonException(Resources.Licenses_Err_Invalid_EID);
            }


            IManageRadioLicenseService service = ServiceContainer.Instance.ManagePCRCMSCLicenseService;

            var eidDetails = service.GetEIDDetailList(context.EIDString);

            // A null or empty result throws before the string is added to EIDHistory, so a
            // rejected EID can be queried again.
            if (eidDetails == null || eidDetails.Count == 0)
            {
                throw new CommonException(Resources.Licenses_Invalid_EID_ForotherRegOrRepeater);
            }
            context.EIDHistory.Add(context.EIDString);
            // Each fetched detail gets IsSelected and CapacityMaxLicense set to true, and
            // SingleRegistration set when its FeatureNameTag passes IsSingleRegistrationFeature;
            // it is then appended to EIDDetails.
            foreach (var item in eidDetails)
            {
                item.IsSelected = true;
                item.CapacityMaxLicense = true;
                if (Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Utility.IsSingleRegistrationFeature((item as PCREIDDetail).FeatureNameTag))
                {
                    item.SingleRegistration = true;
                } 
                context.EIDDetails.Add(item);
            }


            // The filter recomputes the available devices from all selected EIDs, including the
            // ones just added, but it returns without changes when radios are already selected.
            FilterAvailableCMSCCommand filter = new FilterAvailableCMSCCommand();
            filter.Execute(new object[] { context, radiosMaxCount });

            return null;
        }
    }

    class RecoverCMSCLicenseCommand : CommandBase
    {

        /// <summary>
        /// Ignores its arguments and runs RecoverAllCMSCFeaturesBatchOp through ExecuteBatchOp with
        /// string as the item type.
        /// </summary>
        override protected object ExecuteCmd(params object[] paras)
        {
            var batchOp = new RecoverAllCMSCFeaturesBatchOp();
            this.ExecuteBatchOp<string>(batchOp);
            return null;
        }

    }

    class RegistCMSCFeatureGroupChangeCommand : CommandBase
    {
        /// <summary>
        /// This check has side effects when radios are selected: it asks for confirmation, and on
        /// OK clears both device lists and their highlights before returning true. On Cancel it
        /// returns false and leaves the lists as they were.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return false;
            }

            RegisterCapacityMaxLicenseContext context = paras[0] as RegisterCapacityMaxLicenseContext;
            if (context == null)
            {
                return false;
            }

            //if the user selected a lot of radios, show important warning
            if (context.SelectedDevices.Count > 0)
            {
                //warning !!!!!!!!!********
                bool result = InteractionFactory.GetInstance().ShowConfirmationDialog(Resources.Licenses_Warning_Radio_Feature_Mismatch, Resources.RMC_Confirmation);
                if (result)
                {
                    //clear all
                    context.SelectedListBoxSelctedItems.Clear();
                    context.AvailableListBoxSelectedItems.Clear();

                    context.SelectedDevices.Clear();
                    context.AvailableDevices.Clear();
                }
                else
                {
                    return false;
                }

            }

            return true;
        }

        override protected object ExecuteCmd(params object[] paras)
        {
            if (paras.Length < 2)
                return false;

            RegisterCapacityMaxLicenseContext context = paras[0] as RegisterCapacityMaxLicenseContext;
            int radiosMaxCount = (int)paras[1];

            //Calculate the available devices in this context
            var selectedEIDs = (from eidDetail in context.EIDDetails.Cast<EIDDetail>()
                                where eidDetail.IsSelected == true
                                select eidDetail).ToList();
            // The available list is rebuilt only when some EID is selected; otherwise the existing
            // AvailableDevices are kept.
            if (selectedEIDs.Count > 0)
            {
                context.AvailableListBoxSelectedItems.Clear();
                context.AvailableDevices.Clear();
                this.LocalService.GetAvailableCMSCDevices(context.AvailableDevices, context.SelectedGroup.ID, selectedEIDs, radiosMaxCount);
            }

            // The no-device warning appears only when EIDs are selected and the lookup found
            // nothing. With no selected EIDs it is cleared, even if the list is empty.
            if (context.AvailableDevices.Count == 0 && selectedEIDs.Count > 0)
            {
                context.NoDeviceWarning = Resources.Licenses_No_Available_Radio;
            }
            else
            {
                context.NoDeviceWarning = string.Empty;
            }

            return false;
        }
    }

    /// <summary>
    /// Remove selected controller from the right grid
    /// </summary>
    class RemoveSelectedControllerCommand : CommandBase
    {
        /// <summary>
        /// Reverse of AddSelectedControllerCommand: each radio highlighted in the selected list
        /// goes back to AvailableDevices and leaves SelectedDevices, working from a copied list so
        /// the loop is not affected by those changes.
        /// </summary>
        override protected object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
                return null;
            var context = paras[0] as RegisterCapacityMaxLicenseContext;
            bool isModelFromEID = (bool)paras[1];
            if (context == null)
                return null;

            var allSelected = new List<RadioBase>();

            allSelected = context.SelectedListBoxSelctedItems.ToList();


            //Add initial items into the Listbox
            foreach (var item in allSelected)
            {
                context.AvailableDevices.Add(item);
                context.SelectedDevices.Remove(item);
            }
            return null;
        }
    }
}
