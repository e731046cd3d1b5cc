/*
 * Deletes each selected IP program system on the server as a background batch job. Systems the
 * server confirms as deleted are removed from the view cache by ID. Cancellation is checked before
 * each system.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;


namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    using IPProgramSystem = Pritatro.CommonCPS.RadioManagement.UIModels.IPProgramSystem;

    public class DeleteIPProgramSystemBatchOp : AbstractBatchOp<IPProgramSystem>
    {
        public DeleteIPProgramSystemBatchOp(IList<IPProgramSystem> systems)
        {
            this.SelectedItems = systems;
        }

        public override JobType Type
        {
            get { return JobType.DeleteIPProgramSystem; }
        }

        public override string JobName
        {
            get { return Resources.DeleteIPProgramSystemsBatchJob; }
        }

        public override bool IsSafe
        {
            get { return true; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int i = 0;

            foreach (IPProgramSystem ipProgramSystemToBeDeletd in SelectedItems)
            {
                // Returning here skips only the systems not yet processed, and the ones already
                // deleted stay deleted.
                if (CancellationPending)
                {
                    return;
                }
                IIPProgramSystemService service = ServiceContainer.Instance.IPProgramSystemService;
                bool deletResult = false;

                // With no service registered, the delete counts as failed and nothing is removed
                // from the cache.
                if (service != null)
                {
                    deletResult = service.DeleteIPProgramSystem(JobContainerGuid, ipProgramSystemToBeDeletd.ToServerModel());
                }

                if (deletResult)
                {
                    // Only confirmed deletions are removed from the cache, so the view keeps any
                    // system the server didn't delete.
                    ViewCacheNotifier.NotifyViewCacheDeleteItems<IPProgramSystem>(new List<Guid>(new Guid[] { ipProgramSystemToBeDeletd.ID.Value }));
                }
                // Progress advances for every processed system, whether or not the delete
                // succeeded.
                i++;
                ReportProgress(i);
            }
        }
    }
}
