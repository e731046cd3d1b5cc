using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// What the migration dialog (Common, 074) shows and steps through: the migration's state,
    /// which panel is up, the estimates, the templates to choose from and the migration's jobs.
    /// Each change of MigrationStatus is passed to MigrationStatusChangedEvent, which moves the
    /// dialog to its next stage.
    /// </summary>
    public partial class DBMigrationContext
    {
        private MigrationStatus migrationStatus;
        private bool displayMigrationConfirmBox = true;
        private bool displayMigrationProgress;
        private bool displayResumeDialog;
        private bool displayTemplateSelection;
        private string freeDiskSpaceRequiresNoHistroyPBA;
        private string freeDiskSpaceRequiresWithHistroyPBA;
        private string estimatedTimeToCompleteNoHistroyPBA;
        private string estimatedTimeToCompleteWithHistroyPBA;
        private string statusBarState;
        private string statusBarMessage;
        private string migrationError;

        public DBMigrationContext()
        {
            AllTemplates = new ObservableCollection<DBMigrationTemplateBasicInfo>();
            OrphanTemplates = new ObservableCollection<DBMigrationTemplateBasicInfo>();
            JobContainers = new ObservableCollection<MigrationJobContainer>();
        }

        /// <summary>
        /// A migration the server reports: a resumed one opens on the resume panel rather than the
        /// confirmation.
        /// </summary>
        public DBMigrationContext(MigrationInfo migrationInfo)
            : this()
        {
            MigrationInfo = migrationInfo;
            migrationStatus = (MigrationStatus)migrationInfo.MigrationStatus;
            if (migrationStatus == MigrationStatus.Resume)
            {
                displayMigrationConfirmBox = false;
                displayResumeDialog = true;
            }
        }

        public event Action<MigrationStatus> MigrationStatusChangedEvent;

        public MigrationInfo MigrationInfo { get; private set; }

        public MigrationStatus MigrationStatus
        {
            get { return migrationStatus; }
            set
            {
                if (value != migrationStatus)
                {
                    migrationStatus = value;
                    RaisePropertyChanged(() => MigrationStatus);
                    MigrationStatusChangedEvent?.Invoke(value);
                }
            }
        }

        public ObservableCollection<DBMigrationTemplateBasicInfo> AllTemplates { get; private set; }

        /// <summary>
        /// The templates no radio references: the ones the user may leave out of the migration.
        /// </summary>
        public ObservableCollection<DBMigrationTemplateBasicInfo> OrphanTemplates { get; private set; }

        public ObservableCollection<MigrationJobContainer> JobContainers { get; private set; }

        /// <summary>
        /// The orphan templates the user left out of the migration.
        /// </summary>
        public IEnumerable<DBMigrationTemplateBasicInfo> UnSelectedTemplates
        {
            get { return OrphanTemplates.Where(q => !q.IsChecked); }
        }

        /// <summary>
        /// The templates migrated: every template but the orphans left out.
        /// </summary>
        public IEnumerable<DBMigrationTemplateBasicInfo> ValidateTemplates
        {
            get { return AllTemplates.Except(UnSelectedTemplates); }
        }

        public string StatusBarState
        {
            get { return statusBarState; }
            set { statusBarState = value; RaisePropertyChanged(() => StatusBarState); }
        }

        public string StatusBarMessage
        {
            get { return statusBarMessage; }
            set { statusBarMessage = value; RaisePropertyChanged(() => StatusBarMessage); }
        }

        public string MigrationError
        {
            get { return migrationError; }
            set { migrationError = value; RaisePropertyChanged(() => MigrationError); }
        }

        public bool DisplayMigrationConfirmBox
        {
            get { return displayMigrationConfirmBox; }
            set { displayMigrationConfirmBox = value; RaisePropertyChanged(() => DisplayMigrationConfirmBox); }
        }

        public bool DisplayMigrationProgress
        {
            get { return displayMigrationProgress; }
            set { displayMigrationProgress = value; RaisePropertyChanged(() => DisplayMigrationProgress); }
        }

        public bool DisplayResumeDialog
        {
            get { return displayResumeDialog; }
            set { displayResumeDialog = value; RaisePropertyChanged(() => DisplayResumeDialog); }
        }

        public bool DisplayTemplateSelection
        {
            get { return displayTemplateSelection; }
            set { displayTemplateSelection = value; RaisePropertyChanged(() => DisplayTemplateSelection); }
        }

        public string FreeDiskSpaceRequiresNoHistroyPBA
        {
            get { return freeDiskSpaceRequiresNoHistroyPBA; }
            set { freeDiskSpaceRequiresNoHistroyPBA = value; RaisePropertyChanged(() => FreeDiskSpaceRequiresNoHistroyPBA); }
        }

        public string FreeDiskSpaceRequiresWithHistroyPBA
        {
            get { return freeDiskSpaceRequiresWithHistroyPBA; }
            set { freeDiskSpaceRequiresWithHistroyPBA = value; RaisePropertyChanged(() => FreeDiskSpaceRequiresWithHistroyPBA); }
        }

        public string EstimatedTimeToCompleteNoHistroyPBA
        {
            get { return estimatedTimeToCompleteNoHistroyPBA; }
            set { estimatedTimeToCompleteNoHistroyPBA = value; RaisePropertyChanged(() => EstimatedTimeToCompleteNoHistroyPBA); }
        }

        public string EstimatedTimeToCompleteWithHistroyPBA
        {
            get { return estimatedTimeToCompleteWithHistroyPBA; }
            set { estimatedTimeToCompleteWithHistroyPBA = value; RaisePropertyChanged(() => EstimatedTimeToCompleteWithHistroyPBA); }
        }

        /// <summary>
        /// The local service's migration progress: a new status moves the dialog on, and a job
        /// container is added to the list or refreshes the one of its ID.
        /// </summary>
        public void MigrationEventHandler(object progress)
        {
            if (progress is MigrationStatus)
            {
                MigrationStatus = (MigrationStatus)progress;
                return;
            }
            JobContainer container = progress as JobContainer;
            if (container != null)
            {
                MigrationJobContainer existing = JobContainers.FirstOrDefault(q => q.ID == container.ID);
                if (existing == null)
                {
                    JobContainers.Add(new MigrationJobContainer(container));
                }
                else
                {
                    existing.SetJobContainer(container);
                }
            }
        }

        /// <summary>
        /// A template's choice changing is announced as a change of the orphan templates, so what
        /// depends on the choice is checked again.
        /// </summary>
        public void RegisterPropertyChanged(DBMigrationTemplateBasicInfo templateInfo)
        {
            templateInfo.PropertyChanged += (sender, e) => RaisePropertyChanged(() => OrphanTemplates);
        }
    }
}
