/*
 * Rebuilds the available-devices list after an EID detail's checkbox changes. The context's
 * SelectChangeSource names the detail the user toggled. If radios are already selected, the user
 * must confirm on the UI thread; declining flips the toggled checkbox back and stops. For ASTRO
 * details, checking one entitlement ID also sets the same value on other details with that ID and
 * unchecks the rest. Both device lists are then cleared and refilled from the local service, using
 * the checked details, the selected group and the feature type. A warning is set when no radio
 * qualifies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.Common.LogUtility.PerformanceMeasurement;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class FilterAvailableDevicesCommand : CommandBase
    {
        #region protected methods
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length < 2)
            {
                return null;
            }
            //// Here the paras[0] is LisenceContext, paras[1] is FeatureType
           RegisterRadioLicenseContext lisenceContext = paras[0] as RegisterRadioLicenseContext;
           int featureType = (int)paras[1];

            // A null context or a null change source makes the call do nothing. ClearAllCommand
            // and QueryEIDCommand set the source to null so that the lists are not refiltered.
            if (lisenceContext?.SelectChangeSource == null)
                return null;

           if (lisenceContext.SelectedDevices.Count > 0)
            {
                bool confirmed = false;
                // force dispatching message to UI thread. 
                Application.Current.Dispatcher.Invoke(() =>
                {
                    confirmed = InteractionFactory.GetInstance().ShowConfirmationDialog(Resources.Licenses_Warning_Radio_Feature_Mismatch, Resources.RMC_Confirmation);
                });
                if (!confirmed)  // restore the checkbox
                {
                    foreach (EIDDetail item in lisenceContext.EIDDetails)
                    {
                        if (item.Equals(lisenceContext.SelectChangeSource))
                        {
                            // Inverting IsSelected on the source detail undoes the checkbox change
                            // the user just made.
                            item.IsSelected = !item.IsSelected;
                            break;
                        }
                    }

                    return null;
                }
            }

            // Syncing is needed only when there are at least two details.
            if (lisenceContext.EIDDetails.Count > 1)
            {
                ASTROEIDDetail srcItem = lisenceContext.SelectChangeSource as ASTROEIDDetail;
                if (srcItem != null)
                {
                    foreach (EIDDetail item in lisenceContext.EIDDetails)
                    {
                        var transItem = item as ASTROEIDDetail;
                        // The loop stops at the first detail that is not an ASTROEIDDetail, so
                        // details after it are not synced.
                        if (transItem == null)
                            break;

                        if (transItem.EntitlementID == srcItem.EntitlementID)
                        {
                            transItem.IsSelected = srcItem.IsSelected;
                        }
                        else
                        {
                            // When the source detail was checked, details with a different
                            // entitlement ID are unchecked, so only one entitlement ID stays
                            // checked. Unchecking the source leaves the other details as they are.
                            if (srcItem.IsSelected)
                                transItem.IsSelected = false;
                        }
                    }
                }
            }

            List<EIDDetail> filteredOrderInfos = lisenceContext.EIDDetails.Where(eidDetail => eidDetail.IsSelected).ToList();
            lisenceContext.SelectedListBoxSelctedItems.Clear();
            lisenceContext.AvailableListBoxSelectedItems.Clear();
            lisenceContext.AvailableDevices.Clear();
            // Previously selected radios are discarded here, which is why confirmation was
            // required above.
            lisenceContext.SelectedDevices.Clear();
            // With nothing checked, the lists stay empty and no warning is shown.
            if (filteredOrderInfos.Count == 0)
            {
                lisenceContext.NoDeviceWarning = string.Empty;
                return null;
            }

            var operationInfo = new OperationInfo(OperationType.SubSystem, "Filter CFS");
            foreach (var item in filteredOrderInfos)
            {
                // Each checked detail's ActivationID is recorded as a parameter name with an empty
                // value, for the performance measurement.
                operationInfo.AddOrUpdateParameter(item.ActivationID, "");
            }
            using (PerformanceMeasure.StartNewAutomatic(operationInfo))
            {
                // A group ID of Guid.Empty is turned into null before the device query.
                if (lisenceContext.SelectedGroup.ID == Guid.Empty)
                {
                    lisenceContext.SelectedGroup.ID = null;
                }

                //// Fill the available listbox items
                LocalService.GetAvailableDevices(lisenceContext.AvailableDevices, lisenceContext.SelectedGroup.ID, filteredOrderInfos, featureType);
            }
            lisenceContext.NoDeviceWarning = lisenceContext.AvailableDevices.Count == 0 ? Resources.Licenses_No_Available_Radio : string.Empty;
           return null;
        }
        #endregion
    }
}
