using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public sealed class ScheduleJobContextHandler
    {
        /// <summary>
        /// Update the exception message depending on the job context.
        /// A warning is shown while creating a write job for a set of units
        /// containing unprovisioned devices, and for factory reset jobs.
        /// </summary>
        public static bool UpdateExceptionMessage(ScheduleJobContext context)
        {
            // Checked first: the unprovisioned warning applies only to Write jobs and takes
            // priority over the factory reset check.
            if (context.IsContainingUnprovisionedDevices && ScheduledJobType.Write == context.Type)
            {
                context.ExceptionMessage = Resources.RMC_ScheduleJob_UnprovisionedDevices_Warning;
                return true;
            }

            if (ScheduledJobType.FactoryReset == context.Type)
            {
                context.ExceptionMessage = Resources.RMC_ScheduleJob_FactoryReset_Warning;
                return true;
            }

            // Otherwise an earlier warning is cleared. The method returns false only when no
            // message was set or cleared.
            if (!string.IsNullOrEmpty(context.ExceptionMessage))
            {
                context.ExceptionMessage = string.Empty;
                return true;
            }
            return false;
        }
    }
}
