/*
 * Carries one job's state across the server contract: its identifiers, creation and execution
 * times, job and cruncher status enums, an error code, warning, error and information messages, a
 * Parameters string, and the work mode and migration flag.
 */
using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
    public class JobDTO
    {
        public Guid JobId { get; set; }
        /// <summary>
        /// Nullable, so a job can be sent without a container id.
        /// </summary>
        public Guid? JobContainerUuid { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? ExecutedDate { get; set; }
        public JobStatus JobStatus { get; set; }
        public CruncherStatus CruncherStatus { get; set; }
        public int? ErrorCode { get; set; }
        public string WarningMessage { get; set; }
        public string ErrorMessage { get; set; }
        public string Parameters { get; set; }
        public string RRPLogicalID { get; set; }
        public JobType JobType { get; set; }
        public PacIdentifier Pac { get; set; }
        public WorkMode WorkMode { get; set; }
        public bool IsMigrationJob { get; set; }
        public string InformationMessage { get; set; }
    }
}
