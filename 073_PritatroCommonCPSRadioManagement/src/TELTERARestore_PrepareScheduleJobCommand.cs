/*
 * Adapts preparation of a scheduled restore job by running the base context initialization and
 * then putting a TELTERAScheduleJobContextValidator on the context.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// TELTERA Restore_PrepareScheduleJobCommand.
    /// </summary>
    public class TELTERARestore_PrepareScheduleJobCommand : Restore_PrepareScheduleJobCommand
    {
        /// <summary>
        /// Looked up once per instance from the shared ServiceContainer; the as cast leaves it null
        /// when the registered service does not implement IPBBRadioDetailService.
        /// </summary>
        private IPBBRadioDetailService telteraRadioDetailService = ServiceContainer.Instance.RadioDetailService as IPBBRadioDetailService;

        /// <summary>
        /// initialize context.
        /// </summary>
        /// <param name="context">the context.</param>
        public override void InitializeContext(ScheduleRestoreJobContext context)
        {
            base.InitializeContext(context);
            IPBBDenaliLocalService localService = this.LocalService as IPBBDenaliLocalService;
            // Assigned after the base call, so this validator replaces any validator the base
            // initialization set.
            context.Validator = new TELTERAScheduleJobContextValidator();
        }
    }
}
