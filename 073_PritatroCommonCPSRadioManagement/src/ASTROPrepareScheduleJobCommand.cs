/*
 * Specializes schedule-job preparation for ASTRO radios by adjusting the shared Context after the
 * base class has filled it. InitializeContext sets which connection methods are editable from the
 * ASTRO local service and installs the ASTRO validator. For the RL product family it also flags
 * the context when a selected ASTRO radio is unprovisioned. InitContextBasedOnDefaultJobType then
 * sets the write-protection options according to the job type.
 */
using System.Collections;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ASTROPrepareScheduleJobCommand : PrepareScheduleJobCommand
    {
        protected override void InitializeContext(IList<RadioBase> radios)
        {
            base.InitializeContext(radios);

            IASTROLocalService localService = this.LocalService as IASTROLocalService;
            // Over-the-air and Any both follow the same check, so each is editable only when it
            // returns true. Wired is always editable.
            Context.IsConnectionMethodOTAEditable = localService.CheckAstroPop25Enabled();
            Context.IsConnectionMethodAnyEditable = Context.IsConnectionMethodOTAEditable;
            Context.IsConnectionMethodWiredEditable = true;

            Context.Validator = new ASTROScheduleJobContextValidator();
            // Provisioning is checked only for RL. For other families this method leaves
            // IsContainingUnprovisionedDevices untouched.
            if (RuntimeInfo.ProductFamily == Pritatro.CommonCPS.Server.EntityModel.ProductFamily.RL)
            {
                InitializeProvisionedSetting(radios);
            }
        }

        protected override void InitContextBasedOnDefaultJobType(ScheduledJobType defaultType)
        {
            base.InitContextBasedOnDefaultJobType(defaultType);
            // Read jobs start unprotected and the write-protect option is disabled. Every other
            // type starts unprotected with the option enabled and the factory-reset type editable.
            if (Context.Type == ScheduledJobType.Read)
            {
                Context.IsWriteProtected = false;
                Context.IsWriteProtectedEnable = false;
            }
            else
            {
                Context.IsWriteProtected = false;
                Context.IsWriteProtectedEnable = true;
                Context.IsTypeFactoryResetEditable = true;
            }
        }

        /// <summary>
        /// Radios that are not ASTRORadio are skipped. The loop stops at the first unprovisioned
        /// one, so the exception message is updated at most once.
        /// </summary>
        private void InitializeProvisionedSetting(IList<RadioBase> radios)
        {
            Context.IsContainingUnprovisionedDevices = false;
            foreach (var radio in radios)
            {
                var astroRadio = radio as ASTRORadio;
                if (astroRadio != null && !astroRadio.Provisioned)
                {
                    Context.IsContainingUnprovisionedDevices = true;
                    ScheduleJobContextHandler.UpdateExceptionMessage(Context);
                    break;
                }
            }
        }
    }
}
