/*
 * Wraps a JobContainerSummary entity for data binding, exposing its fields as properties that read
 * and write the entity directly and raise PropertyChanged only while the base's IsLoading flag is
 * false. The counter and status setters also notify ProgressSummary, which is computed from them
 * for display. Progress percentage and the exception message live only in the wrapper, not in the
 * entity. IsNewVersion orders two containers by their entity timestamps. ReadWriteDeviceJob
 * separately wraps a ReadWriteJobViewSummary with read-only pass-through properties and one
 * notifying string field.
 */
using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Global;
using System.Linq.Expressions;
using Microsoft.Practices.Prism;
using System.ComponentModel;
using System.Windows;


namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Property changed: 
    /// You must raise the PropertyChanged event if the value change must be noticed by the outside world. 
    /// This is required mainly because the property might be used in binding, 
    /// and the UI update must be notified from the data object.
    /// Refer to http://msdn.microsoft.com/en-us/library/ms743695.aspx for detail about datalink
    /// 
    /// In .Net's data-binding infrastructure, the property change notification must be indicated by a PropertyChanged event from the data model source, 
    /// and the PropertyName parameter of the Event Argument (PropertyChangedEventArgs) must match the property that gets changed. 
    /// </summary>
    public class JobContainer : EntityWrapper<JobContainerSummary>
    {
        #region private variables

        /// <summary>
        /// Held only in this wrapper; nothing here copies it into the entity.
        /// </summary>
        private int progressPercentage;
        private string unhandledExceptionMsg;

        #endregion

        #region constructor

        /// <summary>
        /// A fresh empty summary is wrapped, so the nullable counts read as 0 until set.
        /// </summary>
        public JobContainer()
            : base(new JobContainerSummary())
        {
        }

        /// <summary>
        /// A null summary is replaced by an empty one, so the entity is never null through these
        /// constructors.
        /// </summary>
        public JobContainer(JobContainerSummary jobContainerSummarie)
            : base(jobContainerSummarie ?? new JobContainerSummary())
        {
        }

        #endregion constructor

        #region define the properties here by using jobContainerSummarie entity

        /// <summary>
        ///     GUID of the job container summary
        /// </summary>
        public override Guid? ID
        {
            // Builds a new Guid from the string form of the stored Uuid, so the returned value is
            // always non-null.
            get => new Guid(jobContainerSummarie.Uuid.ToString());
            // Setting null throws InvalidOperationException from Nullable.Value, so callers must
            // pass a value.
            set => jobContainerSummarie.Uuid = value.Value;
        }

        /// <summary>
        ///     CreatedTime
        /// </summary>
        public DateTime CreatedTime
        {
            // Converts the server value for display and unwraps it with .Value, which throws
            // InvalidOperationException if the converter returns null.
            get => Utility.ServerDateTimeToUI(jobContainerSummarie.CreateDate).Value;
            set
            {
                // Compares against and writes the raw entity value; no conversion is applied in
                // this direction.
                if (value != jobContainerSummarie.CreateDate)
                {
                    jobContainerSummarie.CreateDate = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => CreatedTime);
                    }
                }
            }
        }

        /// <summary>
        ///     EndTime
        /// </summary>
        public DateTime? EndTime => Utility.ServerDateTimeToUI(jobContainerSummarie.ScheduleEndDate);

        /// <summary>
        ///     ItemsCompleted
        /// </summary>
        public int ItemsCompleted
        {
            // A null count in the entity reads as 0.
            get => (jobContainerSummarie.FinishedJobsCount ?? 0);
            set
            {
                // The comparison is against the nullable field, so when it is null any value
                // differs: setting 0 on a null count stores 0 and raises notifications even though
                // the getter already returned 0.
                if (value != jobContainerSummarie.FinishedJobsCount)
                {
                    jobContainerSummarie.FinishedJobsCount = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => ItemsCompleted);
                    }

                    if (!IsLoading)
                    {
                        // ProgressSummary is built from ItemsCompleted, so its binding must be
                        // refreshed as well.
                        RaisePropertyChanged(() => ProgressSummary);
                    }
                }
            }
        }

        /// <summary>
        ///     TotalCount
        /// </summary>
        public int TotalCount
        {
            get => (jobContainerSummarie.ItemsCount ?? 0);
            set
            {
                if (value != jobContainerSummarie.ItemsCount)
                {
                    jobContainerSummarie.ItemsCount = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => TotalCount);
                    }

                    if (!IsLoading)
                    {
                        // TotalCount is the second number in ProgressSummary, hence the extra
                        // notification.
                        RaisePropertyChanged(() => ProgressSummary);
                    }
                }
            }
        }

        /// <summary>
        ///     StartTime
        /// </summary>
        public DateTime? StartTime
        {
            get => Utility.ServerDateTimeToUI(jobContainerSummarie.ScheduleStartDate);
        }

        /// <summary>
        ///     Status
        /// </summary>
        public JobContainerStatus Status
        {
            get => jobContainerSummarie.JobContainerStatus;
            set
            {
                if (value != jobContainerSummarie.JobContainerStatus)
                {
                    jobContainerSummarie.JobContainerStatus = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Status);
                    }

                    if (!IsLoading)
                    {
                        // Status decides whether ProgressSummary is empty, so a status change also
                        // refreshes it.
                        RaisePropertyChanged(() => ProgressSummary);
                    }
                }
            }
        }

        /// <summary>
        ///     ContainerName
        /// </summary>
        public string ContainerName
        {
            get => jobContainerSummarie.JobName;
            set
            {
                if (value != jobContainerSummarie.JobName)
                {
                    jobContainerSummarie.JobName = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => ContainerName);
                    }
                }
            }
        }

        /// <summary>
        ///     Type
        /// </summary>
        public JobType Type
        {
            get => jobContainerSummarie.JobType;
            set
            {
                if (jobContainerSummarie.JobType != value)
                {
                    jobContainerSummarie.JobType = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Type);
                    }
                }
            }
        }

        public bool IsMigrationJob
        {
            get => jobContainerSummarie.IsMigrationJob;
            set
            {
                if (jobContainerSummarie.IsMigrationJob != value)
                {
                    jobContainerSummarie.IsMigrationJob = value;
                    if (!IsLoading)
                        RaisePropertyChanged(() => IsMigrationJob);
                }
            }
        }

        /// <summary>
        ///     Jobcontainer has Failed Subjobs ? True : False
        /// </summary>
        public bool? HasJobFailed
        {
            // Computed from FailedItemsCount, so it is true or false and never null despite the
            // nullable type.
            get => FailedItemsCount > 0;
        }

        /// <summary>
        ///     FailedJobsCount
        /// </summary>
        public int FailedItemsCount
        {
            get => (jobContainerSummarie.FailedJobsCount ?? 0);
            set
            {
                if (value != jobContainerSummarie.FailedJobsCount)
                {
                    jobContainerSummarie.FailedJobsCount = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => FailedItemsCount);
                    }
                }
            }
        }


        /// <summary>
        ///     TimeStamp
        /// </summary>
        public byte[] TimeStamp
        {
            // Returns the entity's array itself; IsNewVersion compares these arrays byte by byte.
            get => jobContainerSummarie.Timestamp;
        }

        /// <summary>
        ///     Stores the exception message, if any exception occurred while executing the jobcontainer.
        /// </summary>
        public string UnhandledExceptionMsg
        {
            get => unhandledExceptionMsg;
            set
            {
                if (value != unhandledExceptionMsg)
                {
                    unhandledExceptionMsg = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => UnhandledExceptionMsg);
                    }
                }
            }
        }

        /// <summary>
        ///     Progress percentage
        /// </summary>
        public int ProgressPercentage
        {
            get => progressPercentage;
            set
            {
                if (value != progressPercentage)
                {
                    progressPercentage = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => ProgressPercentage);
                    }
                }
            }
        }

        /// <summary>
        ///     Progress summary string, which appear in TaskView
        /// </summary>
        public string ProgressSummary
        {
            get
            {
                // Complete and Error containers show no progress text.
                if ((Status == JobContainerStatus.Complete) || (Status == JobContainerStatus.Error))
                {
                    return string.Empty;
                }
                else
                {
                    // Other statuses fill the resource's placeholders with the completed and total
                    // counts, for example ItemsCompleted 3 and TotalCount 10, formatted with
                    // CurrentCulture.
                    return string.Format(CultureInfo.CurrentCulture, Resources.RMC_TaskView_Progress, ItemsCompleted,
                        TotalCount);
                }
            }
        }

        /// <summary>
        /// Plain auto-property: unlike the others it raises no change notification.
        /// </summary>
        public string InitializationError { get; set; }

        /// <summary>
        /// Every entity-backed property reads and writes through this, so changes land directly on
        /// the entity held by the base class.
        /// </summary>
        private JobContainerSummary jobContainerSummarie
        {
            get => Entity;
        }

        /// <summary>
        /// Flags if this type of job shall be displayed in TaskView
        /// </summary>
        public bool ForReadWrite
        {
            get
            {
                // Import, Export, ProgramDevice, ReadDevice and ReadWriteDevice return true; every
                // other type returns false.
                switch (Type)
                {
                    case JobType.Import: return true;
                    case JobType.Export: return true;
                    case JobType.ProgramDevice: return true;
                    case JobType.ReadDevice: return true;
                    case JobType.ReadWriteDevice: return true;
                    default: return false;
                }
            }
        }
        #endregion

        #region override the base function

        public override string ToString()
        {
            // Used as the display text; returns the entity's job name.
            return ContainerName;
        }

        /// <summary>
        /// Compares the timestamp of the source job container with this one.
        /// </summary>
        /// <param name="sourceUIMode"></param>
        /// <returns></returns>
        public override bool IsNewVersion(UIModelBase sourceUIMode)
        {
            // The cast throws InvalidCastException if the source is not a JobContainer.
            byte[] sourceTS = ((JobContainer)sourceUIMode).TimeStamp;
            byte[] targetTS = TimeStamp;

            // StructuralComparer compares the arrays element by element, the first differing byte
            // deciding, and equal timestamps count as new. For example source {0,0,5} against
            // target {0,0,3} compares positive and returns true, while source {0,0,2} returns
            // false.
            return StructuralComparisons.StructuralComparer.Compare(sourceTS, targetTS) >= 0;
        }

        #endregion
    }


    /// <summary>
    /// Binds a ReadWriteJobViewSummary: the base JobBase receives the summary and this class keeps
    /// its own reference to read device and configuration details.
    /// </summary>
    public class ReadWriteDeviceJob : JobBase
    {
        private ReadWriteJobViewSummary emJobSum;

        public ReadWriteDeviceJob(ReadWriteJobViewSummary emJobSum) : base(emJobSum)
        {
            // Kept so the pass-through properties below can read the typed summary fields.
            this.emJobSum = emJobSum;
        }

        public string ConfigurationName => emJobSum.ConfigurationName;

        private string jobContainerInfoString;

        /// <summary>
        /// Not held in the summary; each changed value raises PropertyChanged with no IsLoading
        /// check, and an equal value raises nothing.
        /// </summary>
        public string JobContainerInfoString
        {
            get => jobContainerInfoString;
            set
            {
                if (value == jobContainerInfoString)
                    return;

                jobContainerInfoString = value;
                RaisePropertyChanged(() => JobContainerInfoString);
            }
        }

        /// <summary>
        /// These getters read the summary on each access and have no setters, so they raise no
        /// change notification.
        /// </summary>
        public string ModelNumber => emJobSum.ModelNumber;

        public string ProductIdentifier => emJobSum.ProductIdentifier;

        public string SerialNumber => emJobSum.SerialNumber;

        public string DeviceID => emJobSum.DeviceID;

        public string TemplateName => emJobSum.TemplateName;

        public string RadioAlias => emJobSum.RadioAlias;

        public WorkMode WorkMode => emJobSum.WorkMode;
    }


}
