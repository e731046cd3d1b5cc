/*
 * Moves the radios highlighted in the available list of a RegisterCapacityMaxLicenseContext into
 * its selected devices, and takes each one out of the available devices. The context comes in
 * paras[0] and a boxed bool in paras[1]. If there is no context, nothing changes and null is
 * returned. RemoveSelectedControllerCommand does the reverse move on the same two collections.
 */
using System.Linq;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Add Selected controller to the right grid
    /// </summary>
    class AddSelectedControllerCommand : CommandBase
    {
        override protected object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
                return null;
            var context = paras[0] as RegisterCapacityMaxLicenseContext;
            bool isModelFromEID = (bool)paras[1];
            if (context == null)
                return null;

            int currentSelectedDevicesCount;
            int addingDevicesCount;
            int totalSelectedDevicesCount;

            var availableSelected = new List<RadioBase>();

            // The highlighted items are copied to a list first, so the loop walks a fixed snapshot
            // while AvailableDevices and SelectedDevices change.
            availableSelected = context.AvailableListBoxSelectedItems.ToList();

            var eidSelected = context.EIDDetails.Cast<EIDDetail>().Where(ed => ed.IsSelected).ToList();

            currentSelectedDevicesCount = context.SelectedDevices.Count;
            addingDevicesCount = availableSelected.Count;

            // For example, 3 radios already selected plus 2 highlighted gives a total of 5.
            totalSelectedDevicesCount = currentSelectedDevicesCount + addingDevicesCount;

            foreach (var item in availableSelected)
            {
                context.SelectedDevices.Add(item);
                context.AvailableDevices.Remove(item);
                continue;
            }

            return null;
        }
    }
}
