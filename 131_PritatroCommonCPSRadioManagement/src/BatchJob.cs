/*
 * Holds one grid row's batch-job data and raises a change notice for each settable property only
 * when its value really changes. The three date getters turn DateTime.MinValue into null, so an
 * unset date shows as empty rather than as the minimum date. Two rows count as equal when their
 * batchJobID strings match, whatever their other fields hold.
 */
using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Microsoft.Practices.Prism.ViewModel;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    /// <summary>
    /// bind to grid row
    /// </summary>
    public class BatchJob : NotificationObject
    { 
        private string jobName;
        private DateTime? scheduleStartDate;// Starting time
        /// <summary>
        /// Backs the ScheduleEndDate property, even though the names differ.
        /// </summary>
        private DateTime? scheduleExpireDate;// Ending time
        private DateTime? createdDate;// Create time
        private string jobContainerStatus;// Overall status
        private JobType jobType;
        private string batchJobID;
        private int? jobCount;
        private int? jobPerformedCount;
     
        public BatchJob() 
        { 
        } 

        public string BatchJobID 
        { 
            get { return batchJobID; } 
            set 
            { 
                // Plain string equality, so setting the same ID again returns here and raises no
                // change notice to bound controls.
                if (value == batchJobID) 
                { 
                    return; 
                } 
                batchJobID = value; 
                RaisePropertyChanged(() => BatchJobID); 
            } 
        } 

        public string JobName 
        { 
            get { return jobName; } 
            set 
            { 
                if (value == jobName) 
                { 
                    return; 
                } 
                jobName = value; 
                RaisePropertyChanged(() => JobName); 
            } 
        } 

        public DateTime? ScheduleStartDate 
        { 
            // Returns null for both null and DateTime.MinValue. The setter compares against the
            // raw field, so assigning MinValue over null still stores it and raises a notice, yet
            // this getter keeps returning null.
            get { return (scheduleStartDate == null || DateTime.MinValue==scheduleStartDate)?null:scheduleStartDate; } 
            set 
            { 
                if (value == scheduleStartDate) 
                { 
                    return; 
                } 
                scheduleStartDate = value; 
                RaisePropertyChanged(() => ScheduleStartDate); 
            } 
        } 

        public DateTime? ScheduleEndDate 
        { 
            // Reads scheduleExpireDate and maps MinValue to null in the same way as
            // ScheduleStartDate.
            get { return (scheduleExpireDate == null || DateTime.MinValue == scheduleExpireDate) ? null : scheduleExpireDate; }
            set 
            { 
                if (value == scheduleExpireDate) 
                { 
                    return; 
                } 
                scheduleExpireDate = value; 
                RaisePropertyChanged(() => ScheduleEndDate); 
            } 
        } 

        public DateTime? CreateDate 
        {
            get { return (createdDate == null || DateTime.MinValue == createdDate) ? null : createdDate; } 
            set 
            { 
                if (value == createdDate) 
                { 
                    return; 
                } 
                createdDate = value; 
                RaisePropertyChanged(() => CreateDate); 
            } 
        }

        public string JobContainerStatus
        {
            get { return jobContainerStatus; }
            set
            {
                if (value == jobContainerStatus)
                {
                    return;
                }
                jobContainerStatus = value;
                RaisePropertyChanged(() => JobContainerStatus);
            }
        }

        public JobType JobType
        {
            get { return jobType; }
            set
            {
                if (value == jobType)
                {
                    return;
                }
                jobType = value;
                RaisePropertyChanged(() => JobType);
            }
        }

        public int? JobCount 
        { 
            get { return jobCount; } 
            set 
            { 
                // Lifted nullable equality: null against null is equal, so nothing is raised,
                // while null against 0 differs and does raise a notice.
                if (value == jobCount) 
                { 
                    return; 
                } 
                jobCount = value; 
                RaisePropertyChanged(() => JobCount); 
            } 
        } 
  
        public int? JobPerformedCount 
        { 
            get { return jobPerformedCount; } 
            set 
            { 
                if (value == jobPerformedCount) 
                { 
                    return; 
                } 
                jobPerformedCount = value; 
                RaisePropertyChanged(() => JobPerformedCount); 
            } 
        }

        /// <summary>
        /// The action column referes to this property
        /// </summary>
        public string Action
        {
            // Always returns an empty string and has no setter, so no change notice is ever raised
            // for this property.
            get { return ""; }
        }

        /// <summary>
        /// Check these two are equal or not
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Stays false when obj is null or not a BatchJob, because the is check fails.
            bool ret = false;

            if (obj is BatchJob)
            {
                // Compares only the IDs. Two rows whose IDs are both null also count as equal.
                ret = (obj as BatchJob).batchJobID == batchJobID;
            }
            return ret;
        }

        /// <summary>
        /// An auto-property with no change notice, so a command assigned after a control has bound
        /// to this row does not reach that control.
        /// </summary>
        public ICommand ShowDetailCommand { get; set; }
    }
}
