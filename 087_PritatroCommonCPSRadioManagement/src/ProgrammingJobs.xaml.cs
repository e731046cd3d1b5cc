/*
 * JobsView subclass exported into JobMainRegion as its own view, reached through MainViewModel's
 * Programming filter.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    [ViewExport(RegionName = "JobMainRegion")]
    public class ProgrammingJobs : JobsView
    {
        public ProgrammingJobs() : base()
        {
        }
    }
}
