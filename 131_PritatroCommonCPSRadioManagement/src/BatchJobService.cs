using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Microsoft.Practices.Prism.Events;
using System.Collections;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Events;
using Microsoft.Practices.Prism.Commands;
using System.Threading;

namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    [Export(typeof(IBatchJobService))]
    public class BatchJobService : ServiceBase, IBatchJobService
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eventAggregator">The aggregate source for all the events</param>
        /// <param name="serverAccessor">Accessor for server persistence</param>
        [ImportingConstructor]
        public BatchJobService(IEventAggregator eventAggregator, IServerAccessor serverAccessor)
            : base(eventAggregator, serverAccessor)
        {
        }

        public PopulateJobs Populate { get; set; }

        /// <summary>
        /// Get the total counted records with the specified search string.
        /// </summary>
        /// <param name="searchString">String to search</param>
        /// <returns>The total records counted</returns>
        public int GetJobContainerCount(string searchString)
        {
            return ServerAccessor.GetJobContainerCount(searchString);
        }

        /// <summary>
        /// Get the index of the specified item
        /// </summary>
        /// <param name="item">Item to get the index for</param>
        /// <param name="searchString">Search String</param>
        /// <param name="orderByOptions">The order opiton </param>
        /// <returns>Return the number that indicates which row the item at</returns>
        public int GetBatchJobSummaryIndex(BatchJob item, string searchString, OrderByOption[] orderByOptions)
        {
            // Only the ID is sent, so the item must have a BatchJobID.
            return ServerAccessor.GetJobContainerSummaryIndex(item.BatchJobID, searchString, orderByOptions);
        }

        /// <summary>
        /// List Job Container Summary
        /// </summary>
        /// <param name="searchString"></param>
        /// <param name="orderByOptions"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public IList<BatchJob> ListJobContainerSummary(string searchString, OrderByOption[] orderByOptions, int pageNumber, int pageSize)
        {
            var summarys = ServerAccessor.ListJobContainer(searchString, orderByOptions, pageNumber, pageSize);
            return GenerateList(summarys);
        }

        /// <summary>
        /// List Job Container by Job
        /// </summary>
        /// <param name="jobUuid"></param>
        /// <returns></returns>
        public IList<BatchJob> ListJobContainerByJob(string jobUuid)
        {
            var summarys = ServerAccessor.ListJobContainerByJob(jobUuid);
            return GenerateList(summarys);
        }

        /// <summary>
        /// Get one BatchJob
        /// </summary>
        /// <param name="id">Id to find the specified BatchJob</param>
        /// <returns>The BatchJob</returns>
        public BatchJob GetBatchJob(string id)
        {
            JobContainerSummary jobContainer = ServerAccessor.GetJobContainer(id);
            return BuildBatchJob(jobContainer);
        }

        /// <summary>
        /// Generate the time container group list
        /// </summary>
        /// <param name="jobs"></param>
        /// <returns></returns>
        private IList<BatchJob> GenerateList(IList<JobContainerSummary> jobs)
        {
            List<BatchJob> value = new List<BatchJob>();
            for (int i = 0; i < jobs.Count; i++)
            {
                // Containers without a UUID are skipped, so a page can hold fewer rows than
                // pageSize.
                if (jobs[i] != null)
                {
                    BatchJob job = BuildBatchJob(jobs[i]);
                    value.Add(job);
                }
            }

            return value;
        }

        /// <summary>
        /// convert from Joblist for time container to client side object
        /// </summary>
        /// <param name="summary">the job list for time container</param>
        /// <returns>client side object</returns>
        private BatchJob BuildBatchJob(JobContainerSummary summary)
        {
            // JobType.Value is read without a check, so a container with no job type throws.
            BatchJob job = new BatchJob
            {
                BatchJobID = summary.Uuid.ToString(),
                JobName = summary.JobName,
                CreateDate = summary.CreateDate,
                ScheduleStartDate = summary.ScheduleStartDate,
                ScheduleEndDate = summary.ScheduleEndDate,
                JobContainerStatus = summary.JobContainerStatus.ToResourceString(),
                JobType = summary.JobType,
                JobCount = summary.ItemsCount,
                JobPerformedCount = summary.FinishedJobsCount,
                //Action command
                ShowDetailCommand = new DelegateCommand<BatchJob>(ShowDetail)
            };
            return job;
        }

        /// <summary>
        /// Show detail view for view: go to detail batchjob view
        /// </summary>
        /// <param name="job"></param>
        private void ShowDetail(BatchJob job)
        {
            // The details are loaded and handed to Populate before the view change is published,
            // so the detail view opens with its data ready.
            LoadDetail(job);

            //Publish the show event here
            EventAggregator.GetEvent<ChangeViewEvent>().Publish("DetailJob");
        }

        /// <summary>
        /// convert job to detailjob
        /// </summary>
        private DetailJob ConvertToDetailJob(ReadWriteJob j, JobType t)
        {
            DetailJob d = new DetailJob();
            // Radio is dereferenced without a check, so every job must carry a radio.
            var r = j.Radio;
            d.JobId = j.Uuid.ToString();
            d.SN = r.SerialNumber;
            d.ModelNumer = r.ModelNumber;
            d.ExecutedDate = j.ExecutedDate;
            // A missing codeplug, alias or template becomes an empty string, so the detail grid
            // never shows null there.
            if (j.Codeplug != null && j.Codeplug.RadioAlias != null)
            {
                d.Alias = j.Codeplug.RadioAlias;
            }
            else
            {
                d.Alias = string.Empty;
            }
            if (j.Codeplug != null && j.Codeplug.Template != null && j.Codeplug.Template.Name != null)
            {
                d.Template = j.Codeplug.Template.Name;
            }
            else
            {
                d.Template = string.Empty;
            }
            d.JobStatus = j.JobStatus;
            d.CruncherStatus = j.CruncherStatus;
            d.JobType = t;
            if (d.JobStatus != null && d.CruncherStatus != null && d.JobType != null)
            {
                d.JobCruncherStatus = d.JobStatus.ConverterServerJobStatusToUiJobStatus(d.CruncherStatus, d.JobType)?.ToResourceString();
         
            }
            // A null ErrorCode leaves the field unset, while zero gives an empty string and any
            // other value gets a translated message.
            if (j.ErrorCode != null)
            {
                if (j.ErrorCode != 0)
                {
                    d.ErrorCode = ResourceHelper.GetCommonErrorMessageByID(j.ErrorCode.ToString());
                }
                else
                {
                    d.ErrorCode = string.Empty;
                }
            }

            return d;
        }

        /// <summary>
        /// Load the detail jobs of the batch job
        /// </summary>
        /// <param name="batch"></param>
        public void LoadDetail(BatchJob batch)
        {
            var jobs = ServerAccessor.ListJobsByJobContanerUuid(batch.BatchJobID);
            // Every detail job takes the batch's JobType, because the state text depends on it.
            var detailjobs = jobs.ConvertAll<DetailJob>(j => ConvertToDetailJob(j, batch.JobType));
            // With no Populate handler set, the details are fetched and then dropped.
            if (Populate != null)
            {
                Populate(batch, detailjobs);
            }
        }

        /// <summary>
        /// Get a particular detailJob
        /// </summary>
        /// <param name="jobId">Job Id</param>
        /// <param name="batch">Batch job, the detailJob belongs to this batch job</param>
        /// <returns>The specified DetailJob</returns>
        public DetailJob GetDetailJob(string jobId, BatchJob batch)
        {
            ReadWriteJob j = ServerAccessor.GetJob(jobId);
            return (ConvertToDetailJob(j, batch.JobType));
        }

        /// <summary>
        /// Update UI elements for batch job
        /// </summary>
        /// <param name="oldJob">Old job, which should be updated</param>
        /// <param name="newJob">New job, which contains new information</param>
        public void UpdateBatchJob(BatchJob oldJob, BatchJob newJob)
        {
            // CAUTION: oldJob and newJob must have same id, name and type
            oldJob.BatchJobID = newJob.BatchJobID;
            // Properties are copied one by one onto the existing object, so its bindings and
            // selection stay in place and only the changed values raise notifications.
            oldJob.ScheduleStartDate = newJob.ScheduleStartDate;
            oldJob.ScheduleEndDate = newJob.ScheduleEndDate;
            oldJob.JobName = newJob.JobName;
            oldJob.JobType = newJob.JobType;
            oldJob.JobContainerStatus = newJob.JobContainerStatus;
            oldJob.JobCount = newJob.JobCount;
            oldJob.CreateDate = newJob.CreateDate;
            oldJob.JobPerformedCount = newJob.JobPerformedCount;
        }

        /// <summary>
        /// Update UI elements for Detail job
        /// </summary>
        /// <param name="oldJob">Old job, which should be updated</param>
        /// <param name="newJob">New job, which contains new information</param>
        public void UpdateDetailJob(DetailJob oldJob, DetailJob newJob)
        {
            // The copy is field by field, so the bound instance stays the same and its row does
            // not rebuild.
            oldJob.JobId = newJob.JobId;
            oldJob.ModelNumer = newJob.ModelNumer;
            oldJob.Alias = newJob.Alias;
            oldJob.Template = newJob.Template;
            oldJob.SN = newJob.SN;
            oldJob.JobStatus = newJob.JobStatus;
            oldJob.JobType = newJob.JobType;
            oldJob.CruncherStatus = newJob.CruncherStatus;
            oldJob.JobCruncherStatus = newJob.JobCruncherStatus;
            oldJob.ExecutedDate = newJob.ExecutedDate;
            oldJob.ErrorCode = newJob.ErrorCode;
        }
    }
}
