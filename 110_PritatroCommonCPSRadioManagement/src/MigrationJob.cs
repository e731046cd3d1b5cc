/*
 * Exposes one operation job to the UI as a read-only model. Every property reads straight from the
 * wrapped OpJob on each access, so the model stores nothing of its own and raises no change
 * notifications.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class MigrationJob : UIModelBase
    {
        #region construction
        public MigrationJob(OpJob job)
        {
            this.jobRawData = job;
        }
        #endregion

        public override Guid? ID
        {
            get
            {
                return this.jobRawData.ID;
            }
        }

        public string Name
        {
            get
            {
                return this.jobRawData.Name;
            }
        }


        public JobType JobType
        {
            get
            {
                // Value is read without a check, so this throws InvalidOperationException when the
                // job has no type.
                return this.jobRawData.JobType.Value;
            }
        }

        public Guid? JobContainerUuid
        {
            get
            {
                return this.jobRawData.JobContainerSummaryUUID;
            }
        }

        public bool IsJobPerformed
        {
            get
            {
                // True only for the Performed status; every other status gives false.
                return this.jobRawData.UIJobStatus == UIJobStatus.Performed;
            }
        }

        public string UIStatusDisplay
        {
            get
            {
                // Shows the status value's enum name as text.
                return this.jobRawData.UIJobStatus.ToString();
            }
        }


        public string ErrorCode
        {
            get
            {
                return this.jobRawData.ErrorCode;
            }
        }

        public string Reason
        {
            get
            {
                return this.jobRawData.Reason;
            }
        }


        #region private members
        OpJob jobRawData;
        #endregion
    }


}
