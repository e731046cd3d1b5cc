/*
 * Callback signature that hands over a batch job and its detail jobs.
 */
namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    using System.Collections.Generic;

    public delegate void PopulateJobs(BatchJob batchJob, List<DetailJob> details);
}
