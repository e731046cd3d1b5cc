/*
 * Shows the jobs of one job container through a view cache. The provider loads job summaries from
 * the server by the container's Uuid and converts them to UI models inside a performance
 * measurement. The cache overrides ItemChanged so inserts are narrowed to jobs of this container
 * and passed to NotifyAddItems, while other change kinds go to the base handling without that
 * narrowing.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Diagnostics;
using System.Linq;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    using ViewCache = Pritatro.CommonCPS.RadioManagement.ViewCache;

    public class JobViewCache : ViewCache.ViewCache<JobBase>
    {
        /// <summary>
        /// Container id captured at construction, compared against each inserted job's
        /// JobContainerSummaryUUID.
        /// </summary>
        Guid jbcGuid;
        public JobViewCache(JobContainerSummary jbc)
            : base(new JobViewProvider(jbc))
        {
            jbcGuid = jbc.Uuid;
        }

        public override void ItemChanged<V>(ChangeAction operationType, List<V> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            if (!base.IsTypeMatchViewCache(typeof(V)))
            {
                return;
            }

            if (operationType == ChangeAction.Insert)
            {
                // Inserted jobs from other containers are dropped; e.g. inserting jobs of
                // containers A and B into the cache built for A passes only A's jobs on.
                var result = changedItem.Select(rc => rc as JobBase).ToList().Where(rc => rc.JobContainerSummaryUUID == jbcGuid).ToList();
                NotifyAddItems(result);
            }
            else
            {
                // Updates and deletes are not narrowed by container here.
                base.ItemChanged(operationType, changedItem, legacyGuidList, otherParameters);
            }
        }
    }

    internal class JobViewProvider : ViewCache.IItemsProvider<JobBase>
    {
        private JobContainerSummary jbc;

        public JobViewProvider(JobContainerSummary jbc)
        {
            this.jbc = jbc;
        }

        public IList<JobBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            List<JobBase> jobsList = new List<JobBase>();

            // The measurement scope wraps both the server call and the conversion, and the
            // stopwatch around it yields the milliseconds reported to the cache.
            using (PerformanceMeasure.StartNewAutomatic(
                new OperationInfo(OperationType.LoadData, "Jobs")))
            {
                var jobList = ServerAccessor.GetInstance().ListJobSummary(jbc.Uuid, startIndex, length);
                foreach (var job in jobList)
                {
                    JobBase jobBase = ModelConverter.ToUiModel(job);
                    jobsList.Add(jobBase);
                }
            }

            stopWatch.Stop();
            milliseconds = (int)stopWatch.ElapsedMilliseconds;
            return jobsList;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetJobCount(jbc.Uuid);
        }

        public void SetValidator(JobBase item)
        {
        }
    }
}
