/*
 * Presents one read/write job record to the UI as a bindable model. Most properties are computed
 * on each read from the wrapped ReadWriteJob: server dates are converted, codeplug details are
 * flattened and status codes are combined. Apart from that record, the model holds only JobStatus
 * and Reason. CopyFrom swaps in another instance's record and then raises change notifications for
 * the properties that differ, so an existing row can be refreshed in place.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class HistoricalJob : UIModelBase, ICopyable
    {
        private string reason;

        /// <summary>
        /// The job is stored without a null check, and every getter reads through RawData. Radio
        /// and JobContainer are dereferenced directly, so they must be present, while the
        /// codeplug-based properties tolerate a missing codeplug.
        /// </summary>
        public HistoricalJob(ReadWriteJob rwJob)
        {
            RawData = rwJob;
        }

        #region properties

        public ReadWriteJob RawData { get; set; }

        /// <summary>
        /// The "as" cast gives null when the codeplug is absent or of another type, and
        /// JobFlashCode then returns null.
        /// </summary>
        private APXCodeplug APXCodeplug => RawData.Codeplug as APXCodeplug;
        public byte[] JobFlashCode { get { return APXCodeplug?.AstroPurchasedFlashCode; } }

        public string ModelNumber { get { return RawData.Radio.ModelNumber; } }

        public Guid JobID { get { return RawData.Uuid; } }

        public override Guid? ID
        {
            get
            {
                return RawData.Uuid;
            }
        }

        public byte[] JobTimeStamp { get { return RawData.Timestamp; } }

        public string SuperJobName {get { return RawData.JobContainer.JobName; } }

        public DateTime? ExecutedDate
        {
            get
            {
                // CreateDate, StartDateTime and EndDateTime go through the same server-to-UI
                // conversion.
                return CommonBase.Utility.Utility.ServerDateTimeToUI(RawData.ExecutedDate);
            }
        }

        /// <summary>
        /// Get the job Status
        /// </summary>
        public UIJobStatus? JobStatus { get; set; }

        public CruncherStatus? CruncherStatus
        {
            get
            {
                return RawData.CruncherStatus;
            }
        }

        /// <summary>
        /// Get a value which contains: JobStatus, CruncherStatus, JobType.
        /// These fields work together to determine job display status and functionality 
        /// available (Retry & View Job Log)
        /// </summary>
        public string JobCruncherStatus
        {
            get
            {
                // Gives comma-separated integer codes in the order JobStatus, CruncherStatus,
                // JobType, so values 2, 0 and 5 give "2,0,5". If any one of them is missing the
                // result is null, never a partial string.
                if (this.JobStatus.HasValue == true && this.CruncherStatus.HasValue == true && this.JobType.HasValue == true)
                {
                    return ((int)this.JobStatus.Value).ToString(CultureInfo.CurrentCulture)
                        + "," + ((int)this.CruncherStatus.Value).ToString(CultureInfo.CurrentCulture)
                        + "," + ((int)this.JobType.Value).ToString(CultureInfo.CurrentCulture);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Provide TLV access to the job type for job status in the view
        /// </summary>
        public JobType? JobType
        {
            get
            {
                return RawData.JobContainer.JobType;
            }
        }

        public bool IsMigrationJob { get { return RawData.JobContainer.IsMigrationJob; } }

        public DateTime? CreateDate
        {
            get
            {
                return CommonBase.Utility.Utility.ServerDateTimeToUI(RawData.CreatedDate);
            }
        }



        private Template Template
        {
            get
            {
                return RawData.Codeplug?.Template;
            }
        }


        private Server.EntityModel.Configuration Configuration
        {
            get
            {
                return RawData.Codeplug?.Configuration;
            }
        }

        public string ErrorCode
        {
            get
            {
                // A job without an error code shows an empty string, not null.
                if (RawData.ErrorCode.HasValue == false)
                {
                    return string.Empty;
                }
                return RawData.ErrorCode.ToString();
            }
        }

        public string CodeplugFileName
        {
            get
            {
                // The template name wins, and the configuration name is used only when there is no
                // template. Null is returned when there is neither or no codeplug.
                if (this.Template != null)
                {
                    return this.Template.Name;
                }

                if (this.Configuration != null)
                {
                    return this.Configuration.Name;
                }

                return null;
            }
        }

        public string SoftwareVersion
        {
            get
            {
                return RawData.Codeplug?.FirmwareVersion;
            }
        }

        public string Reason 
        {
            get
            {
                return this.reason;
            }
            set
            {
                // Equal values return early with no notification, and while IsLoading is set the
                // new value is stored silently.
                if (value == reason)
                {
                    return;
                }
                reason = value;
                if (!this.IsLoading)
                {
                    this.RaisePropertyChanged(() => this.Reason);
                }
            }
        }

        public DateTime? StartDateTime
        {
            get
            {
                return CommonBase.Utility.Utility.ServerDateTimeToUI(RawData.JobContainer.ScheduleStartDate);
            }
        }

        public DateTime? EndDateTime
        {
            get
            {
                return CommonBase.Utility.Utility.ServerDateTimeToUI(RawData.JobContainer.ScheduleEndDate);
            }
        }

        public string CodeplugVersion
        {
            get
            {
                return RawData.Codeplug?.CodeplugVersion;
            }
        }
        #endregion properties
        #region method

        public void CopyFrom(UIModelBase source)
        {
            // The cast throws InvalidCastException if the source is not a HistoricalJob.
            HistoricalJob sourceJob = (HistoricalJob)source;

            // The names are gathered before RawData is assigned, because afterwards both objects'
            // computed properties would read the same record.
            IList<string> propertyListRaiseChanging = CommonBase.Utility.Utility.CheckObjectPublicPropertiesDifferent(sourceJob, this, "Validator");

            this.RawData = sourceJob.RawData;

            foreach (string propName in propertyListRaiseChanging)
            {
                // Notifications follow the swap, so listeners read the new values. Only RawData is
                // taken over; JobStatus and Reason keep this instance's values.
                this.RaisePropertyChanged(propName);
            }
        }
        #endregion method

        public override string ToString()
        {
            return SuperJobName;
        }
    }
}
