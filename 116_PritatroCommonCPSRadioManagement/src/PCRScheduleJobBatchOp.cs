/*
 * Schedules jobs for Matrix radios. The constructor keeps the switchover timer and ARS suppression
 * flag from the schedule context. CreateJobRequest then adds them, along with the Matrix product
 * family and a DHCP logical ID, to each request that the base class builds.
 */
using System;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class PCRScheduleJobBatchOp : ScheduleJobBatchOp
    {
        private int delayTime;
        private bool suppression;
        /// <summary>
        /// Converts the UI job type to the server job type. TypeWriteNoSwitchover is passed along,
        /// so the server type can depend on that flag.
        /// </summary>
        public PCRScheduleJobBatchOp(ScheduleJobContext context)
            : base(context)
        {
            JobType = Enum2Enum.ConverterUiJobTypeToServerJobType(context.Type, context.TypeWriteNoSwitchover);
            delayTime = context.SwitchoverTimer;
            suppression = context.SuppressARSAfterSwitchover;
        }

        protected override JobRequest CreateJobRequest(Radio radio, SecurityFieldRequest updatedCP)
        {
            JobRequest request = base.CreateJobRequest(radio, updatedCP);
            // Stores the security-field changes on the request, so the job carries them alongside
            // what the base request set.
            request.SecurityFieldRequest = updatedCP;

            // for DHCP
            var ipProgramSystem = radio.IPProgramSystem;
            var modelOfCurrentCP = radio.CurrentCodeplug as MatrixCodeplug;
         
            // Bit test on ConnectionMethod: the logical ID is only built when the DHCP IP flag is
            // set.
            if ((request.ConnectionMethod & (long)JobInterface.DHCPIP) > 0)
            {
                request.RRPLogicalID =
                    string.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2}", ipProgramSystem.HostNameOrAddress, ipProgramSystem.Port, modelOfCurrentCP.RadioId);
            }

            request.RadioProductFamily = ProductFamily.Matrix;

            // Every request from this operation gets the same delay timer and suppression flag,
            // taken from the context.
            request.MatrixSwitchoverDelayTimer = delayTime;
            request.MatrixARSSuppression = suppression;

            return request;
        }

    }
}
