/*
 * Abstract base for commands that open the schedule job dialog for a set of selected radios. Each
 * command object keeps one ScheduleJobContext and reuses it across executions, along with status
 * counters. ExecuteCmd clones the selection, then InitializeContext fills in the connection
 * method, time zones and radios, counts radio states, picks a default job type from those counts
 * and sets the editable flags for that type. Every step is virtual so subclasses can change it,
 * but GetDefaultScheduleJobType reads the counters, so GetRadioListStatus must run before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
	public abstract class PrepareScheduleJobCommand : CommandBase
	{
		#region Fields

		/// <summary>
		/// The same instance is reused on every execution, so any property not overwritten keeps
		/// its value from the previous run.
		/// </summary>
		private ScheduleJobContext context = new ScheduleJobContext();
		/// <summary>
		/// Recomputed by GetRadioListStatus on each execution and zero before the first; the public
		/// getters return these cached values.
		/// </summary>
		private int allRadioCount;
        private int newRadioCount;
        private int nullConfig;
        private int nullTemplate;
		private bool hasRadioOutOfSync;
		#endregion Fields

		#region Properties

        public ScheduleJobContext Context 
        {
            get { return this.context; }
        }
        #endregion Properties

        #region Public Methods

        public override bool CanExecute(params object[] paras)
        {
            bool canExecute = true;
			// paras[0] is expected to be the selection; any other type disables the command.
			ICollection col = paras[0] as ICollection;
			if (col == null || col.Count ==0)
			{
				return false;
			}
			List<RadioBase> radios = col.Cast<RadioBase>().ToList();

            if (radios.Count == 0)
            {
                canExecute = false;
            }
            // A single radio whose job status forbids a job disables the command for the whole
            // selection.
            foreach (RadioBase device in radios)
            {
				if (!UIValidateService.CanCreateJob(device.JobStatus))
                {
                    canExecute = false;
                }
            }
            return canExecute;
        }
        public int GetAllRadiosCount()
        {
            return allRadioCount;
        }

        public int GetNewRadiosCount()
        {
            return newRadioCount;
        }

        public int GetNullConfigRadiosCount()
        {
            return nullConfig;
        }

        public int GetNullTemplateRadiosCount()
        {
            return nullTemplate;
        }

        private bool HasRadioOutOfSync()
        {
            return hasRadioOutOfSync;
        }
        #endregion Public Methods

        #region Protected Methods

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }
            // The dialog works on clones rather than on the selected objects themselves.
            IList<RadioBase> radios = (paras[0] as ICollection).Cast<RadioBase>().ToList().Select(d => d.Clone() as RadioBase).ToList();
            
            InitializeContext(radios);
            Interaction.ShowScheduleJobDialog(context);
            
            return null;
        }

	    protected virtual void InitializeContext(IList<RadioBase> radios)
        {
            //Set initial values
            context.ConnectionMethod = TransportPreference.Automatic;
            context.IsTypeReadEditable = true;

            // TimeZoneInfo has no equality operator, so the comparison below is by reference, and
            // the local zone is left out only if the same instance appears in the system list.
            TimeZoneInfo defaultTimeZone = TimeZoneInfo.Local;
            List<TimeZoneInfo> timeZoneList = new List<TimeZoneInfo>();
            foreach (TimeZoneInfo info in TimeZoneInfo.GetSystemTimeZones())
            {
                if (info != defaultTimeZone)
                {
                    timeZoneList.Add(info);
                }
            }
            context.TimeZoneInfos = new ReadOnlyCollection<TimeZoneInfo>(timeZoneList);
            // Clearing the cache makes the following TimeZoneInfo.Local read fetch the system
            // setting again.
            TimeZoneInfo.ClearCachedData();

            // Set Local Timezone to default
            context.SelectedTimeZoneInfo = TimeZoneInfo.Local;

            // Set Radios and descriptive data
            context.Radios = new ObservableCollection<RadioBase>(radios);

            // Must run before the default type is chosen, because that choice reads the counters
            // set here.
            GetRadioListStatus(radios);

           
            ScheduledJobType defaultType = GetDefaultScheduleJobType(radios);

            InitContextBasedOnDefaultJobType(defaultType);
        }

        protected virtual void InitContextBasedOnDefaultJobType(ScheduledJobType defaultType)
        {
            context.Type = defaultType;

            // Deferral permission is reset to its default, and immediate deployment is switched
            // off on every run.
            Context.UIUserDefersAllowed = Context.DefaultUIUserDefersAllowed;
            Context.EnableImmediateDeployment = false;
            // Only these two types set the flags; any other type returned by an override leaves
            // them as they were on the previous run.
            if (defaultType == ScheduledJobType.ReadAndWriteUsingCurrentDeviceRadioTemplate)
            {
                context.IsTypeWriteEditable = false;
                context.IsTypeReadGenerateConfigurationOrTemplateEditable = true;
                context.TypeReadGenerateConfigurationOrTemplate = false;
                context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
            }
            else if (defaultType == ScheduledJobType.ReadAndWriteUsingCurrentConfigurationAndDeviceRadioTemplate)
            {
                context.IsTypeWriteEditable = true;
                context.IsTypeReadGenerateConfigurationOrTemplateEditable = false;
                context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                context.TypeReadGenerateConfigurationOrTemplate = false;
                context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;
            }
        }

        protected virtual ScheduledJobType GetDefaultScheduleJobType(IList<RadioBase> radios)
        {
            // For example, 3 radios lacking both configuration and template give the
            // device-template type. So do 3 new radios, or any single out-of-sync radio. Of 3
            // radios with 1 new, all configured and in sync, the result is the
            // configuration-and-template type. An empty list also gives the first type, since all
            // counts are 0.
            if ((nullConfig == allRadioCount && nullTemplate == allRadioCount) || newRadioCount == allRadioCount || hasRadioOutOfSync)
            {
                return ScheduledJobType.ReadAndWriteUsingCurrentDeviceRadioTemplate;
            }
            else
            {
                return ScheduledJobType.ReadAndWriteUsingCurrentConfigurationAndDeviceRadioTemplate;
            }
        }

        /// <summary>
        /// Prepares descriptive information on current list of radios related to status
        /// </summary>
        protected virtual void GetRadioListStatus(IList<RadioBase> radios)
        {
            // All counters are reset so nothing carries over from an earlier selection.
            allRadioCount = radios.Count;
            newRadioCount = 0;
            nullConfig = 0;
            nullTemplate = 0;
            hasRadioOutOfSync = false;
            foreach (var device in radios)
            {
                if (device.RadioStatus == RadioStatus.NewDevice)
                {
                    newRadioCount++;
                }
                // The checks are independent, so one radio can be counted as new, without
                // configuration and without template at the same time.
                if (!device.WorkingConfigurationUuid.HasValue)
                {
                    nullConfig++;
                }
                if (!device.WorkingTemplateUuid.HasValue)
                {
                    nullTemplate++;
                }
                if(device.IsOutOfSync.GetValueOrDefault())
                {
                    hasRadioOutOfSync = true;
                }
            }
        }
        #endregion Protected Methods
    }
}
