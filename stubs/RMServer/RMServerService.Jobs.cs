// Stand-in for the Radio Management server (see RMServerService.cs): the job containers that
// clients add, with the jobs scheduled in them and the jobs of their batch operation, listed in
// the order they came; a radio's jobs, cancelled or completed from the radio list.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;

namespace RMServer
{
    public partial class RMServerService
    {
        private readonly List<BatchOperationJobContainer> jobContainers = new List<BatchOperationJobContainer>();

        public BatchOperationJobContainer AddBatchJobContainer(BatchOperationJobContainer job)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                job.Uuid = Guid.NewGuid();
                job.CreateDate = DateTime.Now;
                job.JobContainerStatus = JobContainerStatus.Queued;
                this.jobContainers.Add(job);
            }
            return job;
        }

        /// <summary>
        /// The jobs of a container as listed: the jobs scheduled in it (with their radio), then its
        /// batch operation's, as the view summaries of their kind that the Job module shows.
        /// </summary>
        private IEnumerable<JobSummaryViewEntity> JobsIn(Guid jbcUuid)
        {
            return this.jobs.Where(j => j.JobContainer.Uuid == jbcUuid)
                .Select(j => (JobSummaryViewEntity)new ReadWriteJobViewSummary { Uuid = j.Uuid, JobContainerSummaryUUID = jbcUuid, JobStatus = j.JobStatus, CruncherStatus = j.CruncherStatus, JobType = j.JobContainer.JobType, ErrorCode = j.ErrorCode, SerialNumber = j.Radio.SerialNumber, ModelNumber = j.Radio.ModelNumber })
                .Concat(this.batchJobs.Where(j => j.JobContainerUuid == jbcUuid)
                .Select(j => new BatchOpJobViewSummary { Name = j.JobDescription, JobContainerSummaryUUID = jbcUuid, JobStatus = j.JobStatus, JobType = j.JobType, Parameters = j.Parameters, ErrorCode = j.ErrorCode, ErrorMessage = j.ErrorMessage, WarningMessage = j.WarningMessage }));
        }

        /// <summary>
        /// The containers with their jobs counted; a read/write container holds read or write
        /// jobs, and null asks for every container.
        /// </summary>
        private IEnumerable<JobContainerSummary> JobContainers(bool? isRwJob)
        {
            foreach (BatchOperationJobContainer container in this.jobContainers)
            {
                List<JobSummaryViewEntity> jobs = this.JobsIn(container.Uuid).ToList();
                if (isRwJob.HasValue && isRwJob.Value != this.jobs.Any(j => j.JobContainer.Uuid == container.Uuid))
                {
                    continue;
                }
                container.ItemsCount = jobs.Count;
                container.FinishedJobsCount = jobs.Count(j => j.JobStatus == JobStatus.Completed);
                container.FailedJobsCount = jobs.Count(j => j.JobStatus == JobStatus.Failed);
                yield return container;
            }
        }

        public int GetJbcCount(bool? isRwJob)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.JobContainers(isRwJob).Count();
            }
        }

        /// <summary>
        /// A page of the containers, from the start index the client gives as its page number.
        /// </summary>
        public List<JobContainerSummary> ListJbcSummarys(bool? isRwJob, int pageNumber, int pageSize)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.JobContainers(isRwJob).Skip(pageNumber).Take(pageSize).ToList();
            }
        }

        public JobContainerSummary GetJbcSummary(Guid guid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.JobContainers(null).FirstOrDefault(c => c.Uuid == guid);
            }
        }

        public List<JobSummaryViewEntity> ListJobSummarys(Guid jbcUuid, int pageNumber, int pageSize)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.JobsIn(jbcUuid).Skip(pageNumber).Take(pageSize).ToList();
            }
        }

        public bool HasJobFailed(Guid jobContainerUuid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.jobs.Any(j => j.JobContainer.Uuid == jobContainerUuid && j.JobStatus == JobStatus.Failed)
                    || this.batchJobs.Any(j => j.JobContainerUuid == jobContainerUuid && j.JobStatus == JobStatus.Failed);
            }
        }

        public Job GetJob(Guid jobUuid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.jobs.FirstOrDefault(j => j.Uuid == jobUuid);
            }
        }

        private IEnumerable<ReadWriteJob> JobsOf(Guid deviceID)
        {
            return this.jobs.Where(j => j.Radio.Uuid == deviceID);
        }

        List<ReadWriteJob> IRMServer.ListJobsByDeviceUuid(Guid deviceID, int startIndex, int count) => this.Kept(() => Page(this.JobsOf(deviceID), startIndex, count));

        int IRMServer.GetDeviceRWJobsCount(Guid deviceUuid) => this.Kept(() => this.JobsOf(deviceUuid).Count());

        /// <summary>
        /// The radio's scheduled jobs end with the status given, and its summary shows no job.
        /// </summary>
        private RadioSummary EndJobs(Guid radioUuid, JobStatus status)
        {
            this.SignIn();
            RadioSummary radio;
            List<ReadWriteJob> ended;
            lock (this.syncRoot)
            {
                radio = this.SummaryOf(radioUuid);
                ended = this.JobsOf(radioUuid).Where(j => j.JobStatus == JobStatus.Scheduled).ToList();
                ended.ForEach(j => j.JobStatus = status);
                radio.JobType = null;
                radio.JobStatus = null;
            }
            this.Raise(typeof(ReadWriteJob).Name, ChangeAction.Update, ended.Select(j => j.Uuid).ToArray());
            this.Raise(typeof(RadioSummary).Name, ChangeAction.Update, radioUuid);
            return radio;
        }

        /// <summary>
        /// The job's summary names the radio whose jobs are cancelled.
        /// </summary>
        RadioSummary IRMServer.CancelJob(CancelJobBatchJobParameter para) => this.EndJobs(para.Job.Uuid, JobStatus.Cancelled);

        RadioSummary IRMServer.CompleteJob(CompleteJobBatchJobParameter para) => this.EndJobs(para.Job.Uuid, JobStatus.Completed);
    }
}
