/*
 * Runs a staged database migration dialog whose shared state lives in DBMigrationContext. The
 * constructor binds each command to a handler, subscribes OnStatusChanged to the context's status
 * event and registers the context's progress handler with the local service. While the status is
 * WaitingForConfirm, it also works out disk-space and time estimates on a background worker.
 * OnStatusChanged then moves the work along: radio and common resource migration, template
 * selection, job scheduling, and a final refresh of job containers. Close undoes the constructor's
 * registration and cancels any batch operation not yet cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
	public class DBMigrationViewModel : PopoupViewModelBase
	{
		private readonly ILocalService _localService;

		/// <summary>
		/// Shared with the command handler and the status event, so the migration steps and the
		/// dialog read and write the same flags and collections.
		/// </summary>
		public DBMigrationContext DBMigrationContext { get; set; }
		public DelegateCommand MigrateRadioAndCommonResourceCommand { get; private set; }
		public DelegateCommand MigrationTemplateCommand { get; private set; }
		public DelegateCommand TurnOffMigrationCommand { get; private set; }
		public DelegateCommand NotNowCommand { get; private set; }
		public DelegateCommand ResumeMigrationCommand { get; private set; }
		public DelegateCommand ClearDataCommand { get; private set; }
		public DelegateCommand CompleteCommand { get; private set; }
		public DelegateCommand CloseAndRetryCommand { get; private set; }
		public DelegateCommand AbortMigrationCommand { get; private set; }

		public DBMigrationViewModel(IEventAggregator eventAggregator, ILocalService localService, ICommandHandler commandHandler, DBMigrationContext migrationContext)
			: base(eventAggregator, commandHandler)
		{
			_localService = localService;
			DBMigrationContext = migrationContext;

			// Only CanMigrateDB has a real condition; every other CanExecute here returns true.
			MigrationTemplateCommand = new DelegateCommand(MigrateTemplate, CanMigrationTemplate);
			MigrateRadioAndCommonResourceCommand = new DelegateCommand(MigrateRadioAndCommonResource, CanMigrateDB);
			TurnOffMigrationCommand = new DelegateCommand(TurnOffMigration, CanTurnOffMigration);
			NotNowCommand = new DelegateCommand(NotNowMigrate, CanNotNowMigrate);
			ResumeMigrationCommand = new DelegateCommand(ResumeMigration, CanResumeMigration);
			ClearDataCommand = new DelegateCommand(ClearData, CanClearData);
			CompleteCommand = new DelegateCommand(CompleteMigration, CanCompleteMigration);
			CloseAndRetryCommand = new DelegateCommand(CloseAndRetryMigration, CanCloseAndRetry);
			AbortMigrationCommand = new DelegateCommand(AbortMigration, CanAbortMigration);

			// Status changes raised by the context re-enter OnStatusChanged, which is how one
			// finished stage starts the next.
			DBMigrationContext.MigrationStatusChangedEvent += OnStatusChanged;
			// Close unregisters this handler, so each view model instance registers once and
			// unregisters once.
			_localService.RegisterMigrationProgressEvent(DBMigrationContext.MigrationEventHandler);

			// Estimates are computed only while the user is still deciding; a dialog opened in any
			// other status skips the worker.
			if (migrationContext.MigrationStatus == MigrationStatus.WaitingForConfirm)
			{
				BackgroundWorker workerThread = new BackgroundWorker();
				workerThread.DoWork += (sender, e) =>
				{
					try
					{
						// The estimate runs on the worker thread, but the context properties are
						// set inside BeginInvoke, so the assignments run on the UI dispatcher
						// thread.
						MigrationEstimatedData estimatedData = _localService.CalculateMigrationTimeAndSize();
						Application.Current.Dispatcher.BeginInvoke(
							new Action(() =>
							{
								// A null estimate sets all four texts to the Unknown resource
								// instead of leaving them blank.
								if (estimatedData != null)
								{
									// Each size is the number followed by the MB resource text;
									// for example, 512 becomes "512" plus a space and that unit.
									DBMigrationContext.FreeDiskSpaceRequiresNoHistroyPBA = string.Format(CultureInfo.CurrentCulture,
										"{0} {1}", estimatedData.FreeDiskRequiresWithoutHistroyPBA.ToString(CultureInfo.CurrentCulture), Resources.General_SizeOfMB);

									DBMigrationContext.FreeDiskSpaceRequiresWithHistroyPBA = string.Format(CultureInfo.CurrentCulture,
										"{0} {1}", estimatedData.FreeDiskRequiresWithHistroyPBA.ToString(CultureInfo.CurrentCulture), Resources.General_SizeOfMB);

									// Only the Hours and Minutes parts of the TimeSpan are shown;
									// seconds are left out.
									DBMigrationContext.EstimatedTimeToCompleteNoHistroyPBA = string.Format(CultureInfo.CurrentCulture, "{0} {1} {2} {3}",
										estimatedData.TotelSpentTimeJobHistoryWithoutPBA.Hours, Resources.General_Hour,
										estimatedData.TotelSpentTimeJobHistoryWithoutPBA.Minutes, Resources.General_Minute);

									DBMigrationContext.EstimatedTimeToCompleteWithHistroyPBA = string.Format(CultureInfo.CurrentCulture, "{0} {1} {2} {3}",
										estimatedData.TotelSpentTime.Hours, Resources.General_Hour,
										estimatedData.TotelSpentTime.Minutes, Resources.General_Minute);
								}
								else
								{
									DBMigrationContext.FreeDiskSpaceRequiresNoHistroyPBA = Resources.General_Unknown;
									DBMigrationContext.FreeDiskSpaceRequiresWithHistroyPBA = Resources.General_Unknown;
									DBMigrationContext.EstimatedTimeToCompleteNoHistroyPBA = Resources.General_Unknown;
									DBMigrationContext.EstimatedTimeToCompleteWithHistroyPBA = Resources.General_Unknown;
								}
							}));
					}
					catch
					{
					}
				};
				// The worker disposes itself once its work finishes, so nothing else has to keep a
				// reference to it.
				workerThread.RunWorkerCompleted += (sender, e) => workerThread.Dispose();
				workerThread.RunWorkerAsync();
			}
		}

		// Used as button command to migrate radio and common resource
		private void MigrateRadioAndCommonResource()
		{
			// The current status is passed straight to OnStatusChanged; with WaitingForConfirm
			// that runs MigrateRadioAndCommonResourceCommand on the context.
			DBMigrationContext.DisplayMigrationConfirmBox = false;
			DBMigrationContext.DisplayMigrationProgress = true;

			// Directly invoke Query to start migration
			OnStatusChanged(DBMigrationContext.MigrationStatus);
		}

		/// <summary>
		/// Called by the button and directly by PrepareTemplateSelection when no user choice is
		/// needed; it hides template selection and shows progress once the command has run.
		/// </summary>
		private void MigrateTemplate()
		{
			CommandHandler.MigrateTemplateCommand.Execute(DBMigrationContext);
			DBMigrationContext.DisplayMigrationProgress = true;
			DBMigrationContext.DisplayTemplateSelection = false;
		}

		private void TurnOffMigration()
		{
			// If the user declines, the method returns and migration stays on.
			bool result = InteractionFactory.GetInstance().ShowConfirmationDialog(Resources.DB_MIGRATION_CONFIRM_NEVER, Resources.DB_Migration);

			if (!result)
			{
				return;
			}

			// Migration is turned off for the version recorded in MigrationInfo before the dialog
			// closes.
			_localService.TurnOffMigration(DBMigrationContext.MigrationInfo.Version);

			CloseCommand.Execute();
		}

		private void ScheduleMigrationJob()
		{
			// Only a return of 0 marks everything complete; any other value leaves the status
			// unchanged.
			int result = _localService.ScheduleMigrationJob();
			if (result == 0)
			{
				DBMigrationContext.MigrationStatus = MigrationStatus.AllMigrationComplete;
			}
		}

		private void MigrationComplete()
		{
			// Only containers that are unfinished and have an ID are refreshed. For example, 7 of
			// 10 items done is refetched, while 10 of 10 is skipped; a null result from the
			// service leaves the container as it was.
			foreach (MigrationJobContainer jobContainer in DBMigrationContext.JobContainers)
			{
				if (jobContainer.TotalCount > jobContainer.ItemsCompleted && jobContainer.ID != null)
				{
					JobContainer jc = _localService.GetJobContainers((Guid)jobContainer.ID);
					if (jc != null)
					{
						jobContainer.SetJobContainer(jc);
					}
				}
			}
		}
		private void NotNowMigrate()
		{
			// Clears CanShowRMC before closing, as CloseAndRetryMigration does through
			// CloseDialog.
			DBMigrationContext.CanShowRMC = false;
			CloseCommand.Execute();
		}

		private void ResumeMigration()
		{
			DBMigrationContext.DisplayResumeDialog = false;
			DBMigrationContext.DisplayMigrationProgress = true;

			// With the Resume status this reaches the same MigrateRadioAndCommonResourceCommand
			// branch as a new migration.
			OnStatusChanged(DBMigrationContext.MigrationStatus);
		}

		private void ClearData()
		{
			// The dialog model is built from the service's current clear-data progress report.
			ClearOldDBContext model = new ClearOldDBContext(_localService.GetClearDataProgressReport());

			InteractionFactory.GetInstance().ShowClearDataDialog(model);
		}

		private void CompleteMigration()
		{
			CloseDialog(true);
		}

		private void CloseAndRetryMigration()
		{
			CloseDialog(false);
		}

		private void AbortMigration()
		{
			bool result = InteractionFactory.GetInstance().ShowConfirmationDialog(Resources.DB_MIGRATION_ABORT, Resources.DB_Migration);

			if (!result)
			{
				return;
			}

			// The status becomes whatever the service returns from the abort, and open batch
			// operations are cancelled, but the dialog stays open.
			DBMigrationContext.MigrationStatus = _localService.AbortMigration();
			CancelBatchOp();
		}

		#region Helper methods

		private bool CanMigrateDB()
		{
			// Enabled only while the command handler's status query accepts this context.
			return CommandHandler.QueryMigrationStatusCommand.CanExecute(DBMigrationContext);
		}

		private bool CanMigrationTemplate()
		{
			return true;
		}

		private bool CanTurnOffMigration()
		{
			return true;
		}

		private bool CanNotNowMigrate()
		{
			return true;
		}

		private bool CanResumeMigration()
		{
			return true;
		}

		private bool CanClearData()
		{
			return true;
		}

		private bool CanCompleteMigration()
		{
			return true;
		}

		private bool CanCloseAndRetry()
		{
			return true;
		}

		private bool CanAbortMigration()
		{
			return true;
		}

		public void OnStatusChanged(MigrationStatus status)
		{
			// Statuses are handled in pairs, so for example Resume behaves like WaitingForConfirm;
			// any status not listed falls to default and does nothing.
			switch (status)
			{
				case MigrationStatus.WaitingForConfirm:
				case MigrationStatus.Resume:
					CommandHandler.MigrateRadioAndCommonResourceCommand.Execute(DBMigrationContext);
					break;
				case MigrationStatus.RadioAndCommonResourceMigrationComplete:
				case MigrationStatus.TemplateMigrationStarted:
					PrepareTemplateSelection();
					break;
				case MigrationStatus.TemplateMigrationComplete:
				case MigrationStatus.MigrationStart:
					ScheduleMigrationJob();
					break;
				case MigrationStatus.AllMigrationComplete:
					MigrationComplete();
					break;
				default:
					break;
			}
		}

		private void PrepareTemplateSelection()
		{
			List<MigrationTemplateInfo> templateList = _localService.ListMigrationTemplateList();

			// With no templates the method returns without changing any Display flag.
			if (templateList == null || templateList.Count == 0)
			{
				return;
			}

			foreach (MigrationTemplateInfo info in templateList)
			{
				DBMigrationTemplateBasicInfo templateInfo = new DBMigrationTemplateBasicInfo()
				{
					TemplateUuid = info.TemplateUuid,
				};
				templateInfo.ID = info.TemplateUuid;
				templateInfo.ArchiveFileUuid = info.ArchiveFileUuid;
				templateInfo.TemplateName = info.TemplateName;
				templateInfo.IsTemplateExist = info.IsTemplateExist;

				foreach (RadioBaseInfo rbif in info.ReferencedRadioList)
				{
					DBMigrationRadioBasicInfo rf = new DBMigrationRadioBasicInfo()
					{
						RadioUuid = rbif.RadioUuid,
					};
					rf.ID = rbif.RadioUuid;
					rf.DeviceID = rbif.DeviceID;
					rf.SerialNumber = rbif.SerialNumber;
					rf.HasPBA = rbif.HasPBA;
					templateInfo.ReferencedRadioList.Add(rf);
				}

				// Every template goes into AllTemplates. Those that reference no radio are also
				// orphans, and their property changes are registered with the context.
				DBMigrationContext.AllTemplates.Add(templateInfo);
				if (templateInfo.ReferencedRadioList.Count == 0)
				{
					DBMigrationContext.OrphanTemplates.Add(templateInfo);
					DBMigrationContext.RegisterPropertyChanged(templateInfo);
				}
			}

			// If migration has already started, or there are no orphans, template migration starts
			// at once. Otherwise the user chooses. For example, three templates with one orphan
			// show the selection, unless the status is TemplateMigrationStarted.
			if (DBMigrationContext.MigrationStatus == MigrationStatus.TemplateMigrationStarted || DBMigrationContext.OrphanTemplates.Count == 0)
			{
				MigrateTemplate();
			}
			else
			{
				DBMigrationContext.DisplayMigrationProgress = false;
				DBMigrationContext.DisplayTemplateSelection = true;
			}
		}

		private void CloseDialog(bool canShowRMC)
		{
			// Set before closing, so the flag is already stored when the dialog closes.
			DBMigrationContext.CanShowRMC = canShowRMC;
			Close();
		}

		protected override void Close()
		{
			// Unregistering first stops progress events from reaching the context while the batch
			// operations are being cancelled.
			_localService.UnRegisterMigrationProgressEvent(DBMigrationContext.MigrationEventHandler);
			CancelBatchOp();
			base.Close();
		}

		private void CancelBatchOp()
		{
			// ToList fixes the set of non-cancelled containers before the loop, so changes made by
			// the cancel command do not affect which containers are visited.
			foreach (MigrationJobContainer jobContainer in DBMigrationContext.JobContainers.Where(
				q => q.Status != ContainerStatus.Cancelled).ToList())
			{
				// Each container is marked Cancelling on its raw data before the cancel command
				// runs with its ID.
				jobContainer.RawData.Status = JobContainerStatus.Cancelling;
				CommandHandler.CancelDBMigrationBacthOpCommand.Execute(jobContainer.ID);
			}
		}
		#endregion
	}
}
