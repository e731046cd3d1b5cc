/*
 * Validates a capacity license registration held in a RegisterCapacityMaxLicenseContext and
 * submits it as a SubmitCMSCLicenseAssignmentBatchOp for the selected devices and a group ID
 * supplied by the caller. CanExecute checks the quantities of the selected EID details against
 * what is available. ExecuteCmd submits every detail with a positive quantity, but first rejects a
 * single-registration feature that is requested more than once.
 */
using System;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using ASK.Interface;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class SubmitCMSCLicenseAssignmentCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            var context = paras[0] as RegisterCapacityMaxLicenseContext;
            if (context == null)
            {
                return false;
            }
            if (context.SelectedDevices.Count == 0)
            {
                return false;
            }

            var eidDetails = context.EIDDetails.Cast<EIDDetail>().Where(ed => ed.IsSelected).ToList();
            if (eidDetails.Count == 0)
            {
                return false;
            }

            // Any selected detail that asks for more than it has available disables the command.
            // Otherwise the quantities must sum to more than zero and at least one selected detail
            // must have something available. For example, quantities 2 and 0 against availability
            // 3 and 1 sum to 2 and enable it, while a quantity of 4 against 3 disables it.
            var count = 0;
            foreach (var item in eidDetails)
            {
                var eidDetail = item;
                count += eidDetail.RegistrationQuantity;
                if (eidDetail.RegistrationQuantity > eidDetail.AvailableCount)
                {
                    return false;
                }
            }
            if (count > 0)
            {
                foreach (var item in eidDetails)
                {
                    var eidDetail = item;
                    if (eidDetail.AvailableCount > 0)
                    {
                        return true;
                    }
                }
            }
           
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {

            if (paras.Length < 2)
            {
                return null;
            }
            RegisterCapacityMaxLicenseContext context = paras[0] as RegisterCapacityMaxLicenseContext;
            
            // The second argument must be a boxed int; any other type throws InvalidCastException
            // when it is unboxed here.
            int selectedGroupId = (int) paras[1];
            if (context == null)
            {
                return null;
            }
            if (context.SelectedDevices.Count == 0)
            {
                return null;
            }

            // This filters on RegistrationQuantity rather than IsSelected, so the details
            // submitted are those with a positive quantity. Each one must also be a PCREIDDetail,
            // or the cast below throws.
            var eidDetails = context.EIDDetails.Cast<EIDDetail>().Where(ed => ed.RegistrationQuantity > 0).ToList();
            var featuresMaxReached = string.Empty;
            var existingFeature = new List<string>();
            foreach (var item in eidDetails)
            {
                var eidDetail = (PCREIDDetail)(object)item;
                // Each repeat of a single-registration feature tag appends that feature's display
                // name. For example, tag X appearing three times yields ",Name,Name", and the
                // leading comma is trimmed before the message is formatted.
                if (Utility.IsSingleRegistrationFeature(eidDetail.FeatureNameTag))
                {
                    if (existingFeature.Contains(eidDetail.FeatureNameTag))
                        featuresMaxReached = featuresMaxReached + "," + eidDetail.FeatureDisplayName;
                    else
                        existingFeature.Add(eidDetail.FeatureNameTag);
                }
            }

            if (!string.IsNullOrEmpty(featuresMaxReached))
                throw new CommonException(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                    Resources.RMC_CapacityMaxLicence_MaxFeatureCountReached,featuresMaxReached.TrimStart(',')));

            // No key mapping is built here, so the batch op receives null for it.
            Dictionary<string, ISystemKeyData> loadedASKForMapping = null;

            var radios = context.SelectedDevices.ToList<RadioBase>();

            
            SubmitCMSCLicenseAssignmentBatchOp bop = new SubmitCMSCLicenseAssignmentBatchOp(radios,
                eidDetails, loadedASKForMapping, selectedGroupId);
            ExecuteBatchOp(bop);
            return true;
        }
       
    }
}
