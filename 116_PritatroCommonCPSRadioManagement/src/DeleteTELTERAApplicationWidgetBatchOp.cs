/*
 * Deletes TELTERA application widget packages by inheriting all deletion work from
 * DeletePackageBatchOp and supplying only its job type and localized job name.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// DeleteTELTERAApplicationWidgetBatchOp
    /// </summary>
    public class DeleteTELTERAApplicationWidgetBatchOp : DeletePackageBatchOp
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="rds"></param>
        public DeleteTELTERAApplicationWidgetBatchOp(IList<PackageBase> rds)
            : base(rds)
        { }

        /// <summary>
        /// JobType
        /// </summary>
        public override JobType Type
        {
            // Registers the job under the widget-delete type, not the shortcut-delete type.
            get { return JobType.RmcDeleteTELTERAWidget; }
        }

        /// <summary>
        /// JobName
        /// </summary>
        public override string JobName
        {
            get { return Resources.RMC_PM_DeleteWidgets; }
        }
    }
}
