/*
 * Defines job-view records. ReadWriteJobViewSummaryDTO joins one job detail's status and messages
 * with the target radio's model, ids and template names. ReadWriteJobContainerDTO summarizes a job
 * container with its schedule, detail counts and connection options. QueryConditions maps column
 * selectors to arrays of strings.
 */
using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
    public class ReadWriteJobViewSummaryDTO
    {
        /// <summary>
        /// Both ids are non-nullable here, unlike JobDTO's nullable JobContainerUuid, so a view row
        /// always names its container.
        /// </summary>
        public Guid JobDetailId { get; set; }
        public Guid JobContainerUuid { get; set; }
        public string Name { get; set; }
        public JobType JobType { get; set; }
        public DateTime? ExecutedDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public JobStatus JobStatus { get; set; }
        public CruncherStatus CruncherStatus { get; set; }
        public int? ErrorCode { get; set; }
        public string WarningMessage { get; set; }
        public string ErrorMessage { get; set; }
        public string Parameters { get; set; }
        public PacIdentifier Pac { get; set; }
        public WorkMode WorkMode { get; set; }
        public bool IsMigrationJob { get; set; }
        public string InformationMessage { get; set; }

        public string ModelNumber { get; set; }
        public string ProductIdentifier { get; set; }
        public string DeviceID { get; set; }
        public string SerialNumber { get; set; }

        public string TemplateName { get; set; }
        public string ConfigurationName { get; set; }
        public string RadioAlias { get; set; }
    }

    public class ReadWriteJobContainerDTO
    {
        public Guid JobId { get; set; }
        public string JobName { get; set; }
        public JobType JobType { get; set; }
        public DateTime? ScheduleStartDate { get; set; }
        public DateTime? ScheduleEndDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// Uses JobContainerStatus, a separate enum from the JobStatus that job details carry.
        /// </summary>
        public JobContainerStatus JobStatus { get; set; }
        /// <summary>
        /// The three counts are separate nullable values; nothing here checks that the finished and
        /// failed counts fit within JobDetailCount.
        /// </summary>
        public int? JobDetailCount { get; set; }
        public int? FinishedJobDetailCount { get; set; }
        public int? FailedJobDetailCount { get; set; }
        public bool IsMigrationJob { get; set; }
        public PacIdentifier PacIdentifier { get; set; }
        /// <summary>
        /// A raw int, not an enum, so its meaning is set by whatever reads it.
        /// </summary>
        public int ConnectionMethod { get; set; }
        public int? Matrix2SwitchoverDelayTimer { get; set; }
        public bool? Matrix2ARSSuppression { get; set; }
        public ProductFamily? RadioProductFamily { get; set; }
        public int? ReadRadioOption { get; set; }
        public bool  IsKeepUserChanges { get; set; }
    }

    public class QueryConditions
    {
        /// <summary>
        /// Any and JobState are the two possible keys; Any is the enum's default value, 0.
        /// </summary>
        public enum SpecificColumn
        {
            Any,
            JobState,
        }

        /// <summary>
        /// The setter is private, so code outside the class can read this map and change its
        /// entries but cannot replace it.
        /// </summary>
        public System.Collections.Generic.Dictionary<QueryConditions.SpecificColumn, string[]> Conditions { get; private set; }
    }
}
