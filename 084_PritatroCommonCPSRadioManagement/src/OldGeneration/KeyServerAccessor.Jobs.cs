using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Server
{
    /// <summary>
    /// The older job screen's (131) server access on the current accessor: the RM server pages
    /// job containers without search or order, so every container is read and the search text
    /// (a container whose name holds it, ignoring case) and the order are applied here; a
    /// container's jobs are read one by one.
    /// </summary>
    public partial class KeyServerAccessor
    {
        private List<JobContainerSummary> JobContainers(string searchString, OrderByOption[] orderByOptions)
        {
            IEnumerable<JobContainerSummary> containers = serverAccessor.ListJbcSummarys(null, 0, serverAccessor.GetJbcCount(null));
            if (!string.IsNullOrEmpty(searchString))
            {
                containers = containers.Where(c => c.JobName != null && c.JobName.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            foreach (OrderByOption option in Enumerable.Reverse(orderByOptions ?? new OrderByOption[0]))
            {
                PropertyInfo column = typeof(BatchOperationJobContainer).GetProperty(option.OrderByColumn);
                containers = option.Option == OrderOption.Descending
                    ? containers.OrderByDescending(c => column.GetValue(c, null))
                    : containers.OrderBy(c => column.GetValue(c, null));
            }
            return containers.ToList();
        }

        public int GetJobContainerCount(string searchString)
        {
            return JobContainers(searchString, null).Count;
        }

        public int GetJobContainerSummaryIndex(string jobContainerUuid, string searchString, OrderByOption[] orderByOptions)
        {
            return JobContainers(searchString, orderByOptions).FindIndex(c => c.Uuid.ToString() == jobContainerUuid);
        }

        public IList<JobContainerSummary> ListJobContainer(string searchString, OrderByOption[] orderByOptions, int pageNumber, int pageSize)
        {
            return JobContainers(searchString, orderByOptions).Skip(pageNumber * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        /// The container the job is in.
        /// </summary>
        public IList<JobContainerSummary> ListJobContainerByJob(string jobUuid)
        {
            ReadWriteJob job = GetJob(jobUuid);
            return job == null ? new List<JobContainerSummary>() : new List<JobContainerSummary> { GetJobContainer(job.JobContainer.Uuid.ToString()) };
        }

        public JobContainerSummary GetJobContainer(string jobContainerUuid)
        {
            return serverAccessor.GetJbcSummary(new Guid(jobContainerUuid));
        }

        public List<ReadWriteJob> ListJobsByJobContanerUuid(string jobContainerUuid)
        {
            Guid container = new Guid(jobContainerUuid);
            return serverAccessor.ListJobSummary(container, 0, serverAccessor.GetJobCount(container)).Select(job => GetJob(job.Uuid.ToString())).ToList();
        }

        public ReadWriteJob GetJob(string jobUuid)
        {
            return serverAccessor.GetJob(new Guid(jobUuid)) as ReadWriteJob;
        }
    }
}
