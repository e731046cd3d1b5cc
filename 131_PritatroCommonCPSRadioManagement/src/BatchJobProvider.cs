using Pritatro.CommonCPS.RadioManagement.Infrastructure.ItemsProvider;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    [Export(typeof(IBatchJobProvider))]
    public class BatchJobProvider : ProviderBase<BatchJob>, IBatchJobProvider
    {
        [Import]
        private IBatchJobService jobService;

        protected override int DoFetchCount()
        {
            // searchString and orderByOptions are inherited from ProviderBase, so the count, the
            // pages and the index all use the same filter and sort.
            return this.jobService.GetJobContainerCount(searchString);
        }

        /// <summary>
        /// Fetch a range of data from the server
        /// </summary>
        /// <param name="pageIndex">The current page number</param>
        /// <param name="pageSize">The specified number records per request</param>
        /// <returns>A range of data</returns>
        public override IList<BatchJob> FetchRange(int pageIndex, int pageSize)
        {
            return this.jobService.ListJobContainerSummary(searchString, orderByOptions, pageIndex, pageSize);
        }

        /// <summary>
        /// Get the index of the specified item
        /// </summary>
        /// <param name="item">Item to get the index for</param>
        /// <returns>Return a number that indicates which row the item at</returns>
        public override int GetIndex(BatchJob item)
        {
            // The server gives the row position of the item under the current filter and sort,
            // which is used to locate a selected row again after reloading.
            return this.jobService.GetBatchJobSummaryIndex(item, searchString, orderByOptions);
        }

        /// <summary>
        /// Extra parameters, no extra parameters are used
        /// </summary>
        public override List<object> ExtraParameters
        {
            // A new empty list is returned on every read, and assignments are ignored.
            get { return new List<object>(); }
            set { }
        }
    }
}
