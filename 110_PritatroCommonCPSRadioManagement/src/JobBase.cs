using System;
using System.Globalization;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A job of a job container as the job details grid shows it: the server's job view with the
    /// status and reason the client works out for it.
    /// </summary>
    public abstract class JobBase : EntityWrapper<JobSummaryViewEntity>
    {
        private UIJobStatus? uiJobStatus;
        private string reason;

        protected JobBase(JobSummaryViewEntity jobSum)
            : base(jobSum)
        {
        }

        public override Guid? ID
        {
            get { return Entity.Uuid; }
        }

        public Guid JobContainerSummaryUUID => Entity.JobContainerSummaryUUID;

        public string Name => Entity.Name;

        public JobType? JobType => Entity.JobType;

        public DateTime? ExecutedDate => CommonBase.Utility.Utility.ServerDateTimeToUI(Entity.ExecutedDate);

        public string ErrorCode => Entity.ErrorCode?.ToString(CultureInfo.InvariantCulture);

        public UIJobStatus? UIJobStatus
        {
            get { return this.uiJobStatus; }
            set
            {
                if (value != this.uiJobStatus)
                {
                    this.uiJobStatus = value;
                    this.RaisePropertyChanged(() => this.UIJobStatus);
                }
            }
        }

        public string Reason
        {
            get { return this.reason; }
            set
            {
                if (value != this.reason)
                {
                    this.reason = value;
                    this.RaisePropertyChanged(() => this.Reason);
                }
            }
        }
    }
}
