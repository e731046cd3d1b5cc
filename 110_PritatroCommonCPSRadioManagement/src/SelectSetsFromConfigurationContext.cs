using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialogs that take TGSA records from the sets of a configuration.
    /// </summary>
    public class SelectSetsFromConfigurationContext : ContextBase
    {
        public SetCategory OriginalSetCategory { get; set; }

        public SetCategory SetCategory { get; set; }

        public ICollectionView Configurations { get; set; }

        public ObservableCollection<Configuration> SelectedConfigurations { get; } = new ObservableCollection<Configuration>();

        public ObservableCollection<Set> SelectedSets { get; set; }

        public ObservableCollection<KeyValuePair<string, int>> ReturnData { get; set; }

        /// <summary>
        /// One record of the system for each digital call chosen (its contact name, its call ID
        /// as the talk group ID).
        /// </summary>
        public IList<PCRManageSystemTGSAInfo> GenerateTGSARecords(string systemID, IEnumerable<KeyValuePair<string, int>> digitalCalls)
        {
            Guid systemUuid = Guid.Parse(systemID);
            return digitalCalls.Select(call => new PCRManageSystemTGSAInfo { TalkGroupID = call.Value, SystemUuid = systemUuid }).ToList();
        }
    }
}
