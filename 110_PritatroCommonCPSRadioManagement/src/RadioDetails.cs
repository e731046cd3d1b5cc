/*
 * Presents one Radio entity for a details view. Read-only values come straight from the radio or
 * from its current and working codeplugs, while the selected historical job, the template and
 * configuration names and the feature option lists are settable and raise change notifications.
 * The visibility flags combine the model number, codeplug state and list contents to decide which
 * panels show.
 */
using System;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class RadioDetails : UIModelBase
    {
        private HistoricalJob selectedHistoricalJob;
        private ObservableCollection<FeatureOptionStatus> radioFeatureOptionStatus;
        private ObservableCollection<FeatureOptionStatus> extendedRadioFeatureOptionStatus;
        private string templateName;
        private string configurationName;

        /// <summary>
        /// The radio is stored as given; SerialNumber, ModelNumber, Comments, ProductFamily and
        /// every visibility flag read it directly.
        /// </summary>
        public RadioDetails(Radio radio)
        {
            Radio = radio;
        }

        public Radio Radio { get; private set; }

        public HistoricalJob SelectedHistoricalJob
        {
            get
            {
                return selectedHistoricalJob;
            }
            set
            {
                if (value != selectedHistoricalJob)
                {
                    selectedHistoricalJob = value;
                    // Like HistoricalJobs, this setter stays silent while IsLoading is true,
                    // whereas TemplateName, ConfigurationName and the two feature lists notify
                    // whether or not loading is in progress.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => SelectedHistoricalJob);
                    }
                }
            }
        }

        public string RadioAlias
        {
            get
            {
                // The alias and the last programmed date come from the working codeplug, while the
                // firmware and codeplug versions below come from the current codeplug; each
                // returns null when its codeplug is absent.
                return WorkingCodeplug == null ? null : WorkingCodeplug.RadioAlias;
            }
        }

        public string SerialNumber { get { return Radio.SerialNumber; } }

        /// <summary>
        /// The server date is passed through Utility.ServerDateTimeToUI for display; a missing
        /// working codeplug gives null without making that call.
        /// </summary>
        public DateTime? LastProgrammedDate { get { return WorkingCodeplug == null ? null : Utility.ServerDateTimeToUI(WorkingCodeplug.LastProgrammedDate); } }

        public string RadioSoftwareVersion
        {
            get { return CurrentCodeplug == null ? null : CurrentCodeplug.FirmwareVersion; }
        }

        public string RadioCodeplugVersion
        {
            get { return CurrentCodeplug == null ? null : CurrentCodeplug.CodeplugVersion; }
        }

        public byte[] RadioFlashCode
        {
            get
            {
                // Only an APXCodeplug carries the purchased flash code; any other codeplug type,
                // or no codeplug, gives null.
                var apxCodeplug = CurrentCodeplug as APXCodeplug;
                return apxCodeplug == null ? null : apxCodeplug.AstroPurchasedFlashCode;
            }
        }

        public string ModelNumber { get { return Radio.ModelNumber; } }

        public override string Comments { get { return Radio.Comments; } }

        public string TemplateName
        {
            get { return templateName; }
            set
            {
                if (templateName != value)
                {
                    templateName = value;
                    RaisePropertyChanged(() => TemplateName);
                }
            }
        }

        public string ConfigurationName
        {
            get { return configurationName; }
            set
            {
                if (configurationName != value)
                {
                    configurationName = value;
                    RaisePropertyChanged(() => ConfigurationName);
                }
            }
        }

        public virtual bool IsRadioInfoVisible
        {
            get
            {
                // Radio info shows only when the model number is non-empty, a current codeplug
                // exists without a template UUID, and the work mode is CP_WORK_MODE_UPGRADE; the
                // property is virtual, so subclasses can replace this rule.
                return !string.IsNullOrEmpty(Radio.ModelNumber) && Radio.CurrentCodeplug != null && 
                    !Radio.CurrentCodeplug.TemplateUuid.HasValue && Radio.WorkMode == WorkMode.CP_WORK_MODE_UPGRADE;
            }
        }

        public bool IsFeatureSetVisible
        {
            get
            {
                // This needs a non-empty model number, a working codeplug that has a configuration
                // UUID, and at least one entry in RadioFeatureOptionStatus; the extended flag
                // below applies the same test to the extended list.
                return !string.IsNullOrEmpty(Radio.ModelNumber) && Radio.WorkingCodeplug != null && 
                    Radio.WorkingCodeplug.ConfigurationUuid.HasValue && RadioFeatureOptionStatus != null && RadioFeatureOptionStatus.Count > 0;
            }
        }

        public bool IsExtendedFeatureSetVisible
        {
            get
            {
                return !string.IsNullOrEmpty(Radio.ModelNumber) && Radio.WorkingCodeplug != null &&
                    Radio.WorkingCodeplug.ConfigurationUuid.HasValue && ExtendedRadioFeatureOptionStatus != null && ExtendedRadioFeatureOptionStatus.Count > 0;
            }
        }

        public ProductFamily ProductFamily
        {
            get
            {
                // The stored nullable number is cast straight to the ProductFamily enum, and a
                // missing value maps to ProductFamily.Unknown.
                return Radio.ProductFamily.HasValue ? (ProductFamily)Radio.ProductFamily.Value : ProductFamily.Unknown;
            }
        }

        private ObservableCollection<HistoricalJob> AllJobs { get; set; }

        public ObservableCollection<HistoricalJob> HistoricalJobs
        {
            get { return AllJobs; }
            set
            {
                // Null assignments are ignored, so the previous collection is kept and no
                // notification is raised.
                if (value != null)
                {
                    AllJobs = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => HistoricalJobs);
                    }
                }
            }
        }

        public ObservableCollection<FeatureOptionStatus> RadioFeatureOptionStatus
        {
            get
            {
                return radioFeatureOptionStatus;
            }
            set
            {
                if (radioFeatureOptionStatus != value)
                {
                    radioFeatureOptionStatus = value;
                    RaisePropertyChanged(() => RadioFeatureOptionStatus);
                }
            }
        }

        public ObservableCollection<FeatureOptionStatus> ExtendedRadioFeatureOptionStatus
        {
            get
            {
                return extendedRadioFeatureOptionStatus;
            }
            set
            {
                if (extendedRadioFeatureOptionStatus != value)
                {
                    extendedRadioFeatureOptionStatus = value;
                    RaisePropertyChanged(() => ExtendedRadioFeatureOptionStatus);
                }
            }
        }

        public long RadioUIChangeIndicator { get; set; }

        protected Codeplug CurrentCodeplug { get { return Radio.CurrentCodeplug; } }

        protected Codeplug WorkingCodeplug { get { return Radio.WorkingCodeplug; } }
    }
}
