/*
 * Wraps a job container for a migration progress view and keeps its derived progress state in step
 * with the counts. The constructor and SetJobContainer both copy the total, completed and failed
 * counts from the container and compute a whole-number percentage. Setting the completed count
 * also derives Status, clears the last job description on completion and refreshes the "n of m"
 * summary. Each setter skips unchanged values and raises no notification while IsLoading is set.
 * Nothing in this class adds to Jobs.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class MigrationJobContainer : UIModelBase
    {
        #region construction
        public MigrationJobContainer(JobContainer container)
        {
            this.containerRawData = container;

            // Progress is derived at once, so a new row shows its counts and status without a
            // further call.
            this.SetProgress(container);
        }
        #endregion

        public override Guid? ID
        {
            get
            {
                return this.containerRawData.ID;
            }
        }

        /// <summary>
        /// These getters read the current container on each access, so SetJobContainer changes them
        /// too, but no notification is raised for them.
        /// </summary>
        public DateTime CreatedTime
        {
            get
            {
                return this.containerRawData.CreatedTime;
            }
        }

        public DateTime? EndTime
        {
            get
            {
                return this.containerRawData.EndTime;
            }
        }

        public DateTime? StartTime
        {
            get
            {
                return this.containerRawData.StartTime;
            }
        }


        public string ContainerName
        {
            get
            {
                return this.containerRawData.ContainerName;
            }
        }

        public JobType Type
        {
            get
            {
                return this.containerRawData.Type;
            }
        }

        public int? ItemsCompleted
        {
            get
            {
                return this.completeCount;
            }
            set
            {
                // Status is recomputed only when the completed count changes; a new TotalCount
                // alone does not re-derive it.
                if (value != this.completeCount)
                {
                    this.completeCount = value;
                    if (!IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.ItemsCompleted);
                    }

                    // For example, 5 of 5 gives COMPLETE and clears LastJobDescription, 0 of 5
                    // gives NOT_START and 3 of 5 gives IN_PROGRESS. Completion is checked first,
                    // so 0 of 0 counts as COMPLETE.
                    if (this.completeCount == this.totalCount)
                    {
                        this.Status = ContainerStatus.COMPLETE;
                        this.LastJobDescription = "";
                    }
                    else if (this.completeCount == 0)
                    {
                        this.Status = ContainerStatus.NOT_START;
                    }
                    else
                    {
                        this.Status = ContainerStatus.IN_PROGRESS;
                    }

                    if (!IsLoading)
                    {
                        // ProgressSummary depends on Status and both counts, so it is notified
                        // after Status has been set.
                        this.RaisePropertyChanged(() => this.ProgressSummary);
                    }
                }
            }
        }

        public int? TotalCount
        {
            get
            {
                return this.totalCount;
            }
            set
            {
                if (value != this.totalCount)
                {
                    this.totalCount = value;
                    if (!IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.TotalCount);
                    }
                }
            }
        }

        public int? FailedItemCount
        {
            get
            {
                return this.failedItemCount;
            }
            set
            {
                if (value != this.failedItemCount)
                {
                    this.failedItemCount = value;
                    if (!IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.FailedItemCount);
                    }
                }
            }
        }

        public int ProgressPercentage
        {
            get
            {
                return this.progressPercentage;
            }
            set
            {
                if (value != this.progressPercentage)
                {
                    this.progressPercentage = value;
                    if (!IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.ProgressPercentage);
                    }
                }
            }
        }

        public string ProgressSummary
        {
            get
            {
                // Nothing is shown before the first item completes. Otherwise the text is, for
                // example, "3 of 8 ", including its trailing space.
                if (this.Status == ContainerStatus.NOT_START)
                {
                    return string.Empty;
                }
                else
                {
                    return string.Format(CultureInfo.CurrentCulture, "{0} of {1} ", this.ItemsCompleted, this.TotalCount);
                }
            }
        }

        /// <summary>
        /// IsChecked and DisplayDetail are view state only; nothing else in this class reads them.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return this.isChecked;
            }
            set
            {
                if (value != this.isChecked)
                {
                    this.isChecked = value;
                    if (!IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.IsChecked);
                    }
                }
            }
        }

        public ContainerStatus Status
        {
            get
            {
                return this.containerStatus;
            }
            set
            {
                if (value != this.containerStatus)
                {
                    this.containerStatus = value;
                    if (!IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.Status);
                    }
                }
            }
        }


        public string LastJobDescription
        {
            get
            {
                return this.lastJobDescription;
            }
            set
            {
                if (value != this.lastJobDescription)
                {
                    this.lastJobDescription = value;
                    if (!IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.LastJobDescription);
                    }
                }
            }
        }

        public ObservableCollection<MigrationJob> Jobs
        {
            get
            {
                return this.jobs;
            }
            set
            {
                if (value != this.jobs)
                {
                    this.jobs = value;
                    if (!IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.Jobs);
                    }
                }
            }
        }

        public JobContainer RawData
        {
            get
            {
                return this.containerRawData;
            }
        }

        public bool DisplayDetail
        {
            get
            {
                return this.displayDetail;
            }
            set
            {
                if (value != this.displayDetail)
                {
                    this.displayDetail = value;
                    if (!IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.DisplayDetail);
                    }
                }
            }
        }


        #region methods

        /// <summary>
        /// Replaces the wrapped container and derives progress again from its counts. Jobs and
        /// IsChecked are left as they are.
        /// </summary>
        public void SetJobContainer(JobContainer container)
        {
            this.containerRawData = container;
            this.SetProgress(container);
        }


        private void SetProgress(JobContainer container)
        {
            // TotalCount must be set before ItemsCompleted, because the ItemsCompleted setter
            // compares against the stored total when it derives Status.
            this.TotalCount = container.TotalCount;
            this.ItemsCompleted = container.ItemsCompleted;
            this.FailedItemCount = container.FailedItemsCount;

            // A finished container is fixed at 100. Otherwise integer division truncates, so 3 of
            // 8 gives 300 / 8 = 37.
            if (this.TotalCount == container.ItemsCompleted)
            {
                this.ProgressPercentage = 100;
            }
            else
            {
                this.ProgressPercentage = 100 * container.ItemsCompleted / container.TotalCount;
            }
        }

        #endregion

        #region private member
        private JobContainer containerRawData;
        /// <summary>
        /// Created empty, so bindings always see a collection.
        /// </summary>
        private ObservableCollection<MigrationJob> jobs = new ObservableCollection<MigrationJob>();

        /// <summary>
        /// LastJobDescription starts as an empty string, not null.
        /// </summary>
        private string lastJobDescription = "";

        private int? completeCount;
        private int? totalCount;
        private int? failedItemCount;
        private ContainerStatus containerStatus;
        private int progressPercentage;
        private bool displayDetail;

        private bool isChecked;
        #endregion


    }


}
