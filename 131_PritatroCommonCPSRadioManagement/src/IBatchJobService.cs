/*
 * Contract for the job service: searchable, sortable paged batch summaries with their count and an
 * item's index, batch lookup by job, and detail loading. Populate holds the callback that receives
 * a batch and its details. The Update methods take the shown object first and the freshly fetched
 * one second.
 */
namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    using System.Collections.Generic;

    using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
    using Pritatro.CommonCPS.Server.EntityModel;

    public interface IBatchJobService : IService
    {
        #region Load Data
        int GetJobContainerCount(string searchString);

        int GetBatchJobSummaryIndex(BatchJob item, string searchString, OrderByOption[] orderByOptions);

        IList<BatchJob> ListJobContainerSummary(string searchString, OrderByOption[] orderByOptions, int pageNumber, int pageSize);

        IList<BatchJob> ListJobContainerByJob(string jobUuid);

        #endregion

        PopulateJobs Populate { get; set; }

        void LoadDetail(BatchJob job);
        DetailJob GetDetailJob(string jobId, BatchJob batch);

        BatchJob GetBatchJob(string id);

        void UpdateDetailJob(DetailJob oldJob, DetailJob newJob);

        void UpdateBatchJob(BatchJob oldJob, BatchJob newJob);
    }
}
