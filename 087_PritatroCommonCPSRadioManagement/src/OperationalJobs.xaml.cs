/*
 * JobsView subclass exported into JobMainRegion as its own view, reached through MainViewModel's
 * Operational filter.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    [ViewExport(RegionName = "JobMainRegion")]
    public class OperationalJobs : JobsView
    {
        public OperationalJobs() : base()
        {
        }
    }
}
