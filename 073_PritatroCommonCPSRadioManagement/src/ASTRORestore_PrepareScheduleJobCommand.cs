/*
 * Adjusts the restore schedule-job context for ASTRO radios after the base class has initialized
 * it. It offers write protection, makes wired editable, ties over-the-air to the ASTRO local
 * service check, and installs the ASTRO schedule validator.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ASTRORestore_PrepareScheduleJobCommand : Restore_PrepareScheduleJobCommand
    {
        private IASTRORadioDetailService astroRadioDetailService = ServiceContainer.Instance.RadioDetailService as IASTRORadioDetailService;
        public override void InitializeContext(ScheduleRestoreJobContext context)
        {
            base.InitializeContext(context);
            IASTROLocalService localService = this.LocalService as IASTROLocalService;
            context.IsWriteProtectedEnable = true;

            context.IsConnectionMethodOTAEditable = localService.CheckAstroPop25Enabled();
            context.IsConnectionMethodWiredEditable = true;
            // Wired was just set to true, so Any ends up equal to the over-the-air result.
            context.IsConnectionMethodAnyEditable = context.IsConnectionMethodOTAEditable && context.IsConnectionMethodWiredEditable;

            context.Validator = new ASTROScheduleJobContextValidator();
        }
    }
}
