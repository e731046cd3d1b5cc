/*
 * Bindable model for one job's detail row. Each property stores its value in a backing field and
 * raises PropertyChanged through Prism's NotificationObject so bound views refresh. JobId has no
 * change notification, and ExecutedDate reports DateTime.MinValue as no date.
 */
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System;

namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    public class DetailJob : NotificationObject
    {
        /// <summary>
        /// JobId raises no PropertyChanged, so a view bound to it does not see later changes.
        /// </summary>
        public string JobId
        {
            get;
            set;
        }

        private string modelNumer;
        /// <summary>
        /// Setters compare the new value with the stored one before notifying. Bindings must use
        /// the property name exactly as spelled, ModelNumer.
        /// </summary>
        public string ModelNumer
        {
            get
            {
                return modelNumer;
            }
            set
            {
                // For strings, != compares values ordinally and case-sensitively, so a change in
                // letter case alone still raises PropertyChanged.
                if (value != modelNumer)
                {
                    modelNumer = value;
                    // The lambda form lets NotificationObject take the property name from the
                    // expression, so a rename keeps the notification in step.
                    RaisePropertyChanged(() => ModelNumer);
                }
            }
        }

        private string template;
        public string Template
        {
            get
            {
                return template;
            }
            set
            {
                if (value != template)
                {
                    template = value;
                    RaisePropertyChanged(() => Template);
                }
            }
        }

        private string alias;
        public string Alias
        {
            get
            {
                return alias;
            }
            set
            {
                if (value != alias)
                {
                    alias = value;
                    RaisePropertyChanged(() => Alias);
                }
            }
        }

        private DateTime? executedDate;
        public DateTime? ExecutedDate
        {
            get
            {
                // Both null and DateTime.MinValue read as null. For example, a value set to
                // DateTime.MinValue shows as an empty date, while the field still holds MinValue.
                if (executedDate == null || executedDate == DateTime.MinValue)
                {
                    return null;
                }
                return executedDate;
            }
            set
            {
                // The comparison uses the raw field, so setting null after MinValue counts as a
                // change and raises PropertyChanged even though the getter returns null both
                // times.
                if (value != executedDate)
                {
                    executedDate = value;
                    RaisePropertyChanged(() => ExecutedDate);
                }
            }
        }

        /// <summary>
        /// The nullable enum type lets an unset job type read as null rather than as the enum's
        /// default member; JobStatus and CruncherStatus follow the same pattern.
        /// </summary>
        private JobType? jobType;
        public JobType? JobType
        {
            get
            {
                return jobType;
            }
            set
            {
                if (value != jobType)
                {
                    jobType = value;
                    RaisePropertyChanged(() => JobType);
                }
            }
        }

        private JobStatus? jobStatus;
        public JobStatus? JobStatus
        {
            get
            {
                return jobStatus;
            }
            set
            {
                if (value != jobStatus)
                {
                    jobStatus = value;
                    RaisePropertyChanged(() => JobStatus);
                }
            }
        }

        private CruncherStatus? cruncherStatus;
        public CruncherStatus? CruncherStatus
        {
            get
            {
                return cruncherStatus;
            }

            set
            {
                if (value != cruncherStatus)
                {
                    cruncherStatus = value;
                }
                RaisePropertyChanged(() => CruncherStatus);
            }
        }

        /// <summary>
        /// A plain string kept next to the CruncherStatus enum, with its own change notification.
        /// </summary>
        private string jobCruncherStatus;
        public string JobCruncherStatus
        {
            get
            {
                return jobCruncherStatus;
            }
            set
            {
                if (jobCruncherStatus != value)
                {
                    jobCruncherStatus = value;
                    RaisePropertyChanged(() => this.JobCruncherStatus);
                }
            }
        }

        private string errorCode;
        public string ErrorCode
        {
            get
            {
                return errorCode;
            }
            set
            {
                if (value != errorCode)
                {
                    errorCode = value;
                    RaisePropertyChanged(() => ErrorCode);
                }
            }
        }

        private string sn;
        public string SN
        {
            get
            {
                return sn;
            }
            set
            {
                if (value != sn)
                {
                    sn = value;
                    RaisePropertyChanged(() => SN);
                }
            }
        }
    }
}
