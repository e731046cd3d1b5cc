/*
 * Drives the screen for clearing old database data. It starts from a ClearDataProgressReport and
 * is refreshed by later calls to UpdateProgress. Each report sets ClearDataStatus, and that setter
 * switches the confirm box, the progress display, the status message and the done flag. The
 * report's per-type progress entries are merged into ProgressList, one UI item per ClearDataType.
 * Every property setter skips its notification while IsLoading is set.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ClearOldDBContext : ContextBase
    {
        private bool displayClearDataProgress;
        /// <summary>
        /// The confirm box is shown and the progress display is hidden until a status other than
        /// notStarted arrives.
        /// </summary>
        private bool displayClearDataConfirmBox = true;
        private ClearDataStatus clearDataStatus;
        /// <summary>
        /// This is the message shown before any status change overrides it.
        /// </summary>
        private string clearDataMessage = Resources.DB_MIGRATION_DISK_SPACE_CALCULATING;
        private bool isClearDataDone;

        private ObservableCollection<ClearDataProgressUIItem> clearDataProgressList = new ObservableCollection<ClearDataProgressUIItem>();

        /// <summary>
        /// Constructor
        /// </summary>
        public ClearOldDBContext(ClearDataProgressReport report)
        {
            // The first report goes through the same path as later ones. If its status equals the
            // field's default value, the ClearDataStatus setter does nothing, and the initial flag
            // and message values stay in place.
            UpdateProgress(report);
        }

        /// <summary>
        /// A plain auto-property with no change notification, unlike the other properties here.
        /// </summary>
        public bool CanShowDialog { get; set; }

        public bool DisplayClearDataConfirmBox
        {
            get
            {
                return this.displayClearDataConfirmBox;
            }

            set
            {
                if (value != this.displayClearDataConfirmBox)
                {
                    this.displayClearDataConfirmBox = value;
                    // While IsLoading is set, the value changes but the UI is not told.
                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.DisplayClearDataConfirmBox);
                    }
                }
            }
        }

        /// <summary>
        /// Flag to display the progress bar
        /// </summary>
        public bool DisplayClearDataProgress
        {
            get
            {
                return this.displayClearDataProgress;
            }

            set
            {
                if (value != this.displayClearDataProgress)
                {
                    this.displayClearDataProgress = value;
                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.DisplayClearDataProgress);
                    }
                }
            }
        }

        /// <summary>
        /// Message indicating the current clearing status
        /// </summary>
        public string ClearDataMessage
        {
            get
            {
                return this.clearDataMessage;
            }

            set
            {
                if (value != this.clearDataMessage)
                {
                    this.clearDataMessage = value;
                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.ClearDataMessage);
                    }
                }
            }
        }

        /// <summary>
        /// The status of old db clear status
        /// </summary>
        public ClearDataStatus ClearDataStatus
        {
            get
            {
                return this.clearDataStatus;
            }

            set
            {
                if (value != this.clearDataStatus)
                {
                    this.clearDataStatus = value;
                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.ClearDataStatus);
                    }

                    // For example, notStarted shows the confirm box with the clearing message,
                    // while clearingFile hides the box, shows progress and sets the clear-file
                    // message. Any other status only swaps the box for the progress display and
                    // leaves the message unchanged. The status's own notification is raised before
                    // these dependent properties change.
                    if (this.clearDataStatus == ClearDataStatus.notStarted)
                    {
                        this.DisplayClearDataConfirmBox = true;
                        this.DisplayClearDataProgress = false;
                        this.ClearDataMessage = Resources.DB_MIGRATION_CLEARING;
                    }
                    else
                    {
                        this.DisplayClearDataConfirmBox = false;
                        this.DisplayClearDataProgress = true;
                        if (this.clearDataStatus == ClearDataStatus.clearingFile)
                        {
                            this.ClearDataMessage = Resources.DB_MIGRATION_CLEAR_FILE;
                        }
                        else if (this.clearDataStatus == ClearDataStatus.clearingDB)
                        {
                            this.ClearDataMessage = Resources.DB_MIGRATION_CLEAR_DB;
                        }
                        else if (this.clearDataStatus == ClearDataStatus.finished)
                        {
                            // Nothing here sets IsClearDataDone back to false, so once finished is
                            // reached it stays true even if a later report carries an earlier
                            // status.
                            this.IsClearDataDone = true;
                            this.ClearDataMessage = Resources.DB_MIGRATION_CLEAR_DATA_DONE;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Indicator to control the finish button, which only shows when clearing is done.
        /// </summary>
        public bool IsClearDataDone
        {
            get
            {
                return this.isClearDataDone;
            }

            set
            {
                if (value != this.isClearDataDone)
                {
                    this.isClearDataDone = value;
                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.IsClearDataDone);
                    }
                }
            }
        }

        /// <summary>
        /// All the progresses
        /// </summary>
        public ObservableCollection<ClearDataProgressUIItem> ProgressList
        {
            get
            {
                return this.clearDataProgressList;
            }

            set
            {
                if (value != this.clearDataProgressList)
                {
                    this.clearDataProgressList = value;
                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.ProgressList);
                    }
                }
            }
        }

        /// <summary>
        /// Update the clearing progress according to a report
        /// </summary>
        /// <param name="progressReport"></param>
        public void UpdateProgress(ClearDataProgressReport progressReport)
        {
            // The status is applied before the items so that the display mode switches first.
            ClearDataStatus = progressReport.CurrentStatus;
            foreach (ClearDataInfo progress in progressReport.ProgressList)
            {
                // Entries are matched by DataType. An unseen type gets a new item appended in
                // report order, and a known type is updated in place. Items whose type is missing
                // from this report keep their earlier values.
                ClearDataProgressUIItem progressItem = this.GetProgressItemByType(progress.DataType);
                if (progressItem == null)
                {
                    progressItem = new ClearDataProgressUIItem(progress.DataType);
                    this.ProgressList.Add(progressItem);
                }

                // All four values are copied on every report, even when only the counts changed.
                progressItem.TaskName = progress.Description;
                progressItem.TotalCount = progress.TotalCount;
                progressItem.FinishedCount = progress.FinishCount;
                progressItem.Reason = progress.Reason;
            }
        }

        private ClearDataProgressUIItem GetProgressItemByType(ClearDataType type)
        {
            // Returns the first item with that DataType, or null when there is none, which tells
            // UpdateProgress to create one.
            return this.ProgressList.FirstOrDefault(q => q.DataType == type);
        }
    }
}
