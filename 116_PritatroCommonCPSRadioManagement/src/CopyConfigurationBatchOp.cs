/*
 * Copies each selected configuration through the configuration service as a background job, and
 * adds every returned copy to the view cache. The constructor fixes the target name, the deep-copy
 * flag, the set suffix, and whether more than one configuration is being copied. For each
 * configuration, OnDoWork derives a name, gathers its shareable sets and requests the copy.
 * Progress is reported once per configuration, whether or not the service returned a new entity.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class CopyConfigurationBatchOp : AbstractBatchOp<Configuration>
    {
        string _newConfigName;
        bool _isDeepCopy = false;
        string _newSetSuffix = null;
        bool _isCopyMultiple = false;

        /// <summary>
        /// configName must not be null because it is trimmed. With one configuration, the trimmed
        /// name is used as is; with more than one, each copy gets its own derived name.
        /// </summary>
        public CopyConfigurationBatchOp(IList<Configuration> configList, string configName, bool isDeep = false, string setSuffix = null)
        {
            this.SelectedItems = configList;
            _newConfigName = configName.Trim();
            _isDeepCopy = isDeep;
            _newSetSuffix = setSuffix;

            if (configList.Count == 1)
            {
                _isCopyMultiple = false;
            }
            else if (configList.Count > 1)
            {
                _isCopyMultiple = true;
            }
        }

        public override JobType Type
        {
            get
            {
                return JobType.CopyConfiguration;
            }
        }

        public override string JobName
        {
            get
            {
                return Resources.RMC_Title_CopyConfiguration;
            }
        }

        protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            var successCount = 0;
            foreach (var config in this.SelectedItems)
            {
                if (this.CancellationPending)
                {
                    return;
                }
                // The entity form of the configuration supplies the origin name and is what the
                // service copies.
                var originConfig = config.ToEntity();
                string currentName = _newConfigName;
                if (_isCopyMultiple)
                {
                    // Example: the name "Fleet" with sequence number 3 gives "Fleet(3)". That
                    // string is passed, together with the origin name and a limit of 120, to
                    // GetProperCopiedName to form the copy's name.
                    string appendStr = string.Format(CultureInfo.CurrentCulture, "{0}({1})", _newConfigName, ConfigEditorUtility.GetConfigurationSequenceNumber());
                    currentName = ConfigEditorUtility.GetProperCopiedName(originConfig.Name, appendStr, 120);
                }

                // Shareable set names are collected into a HashSet, dropping duplicates, before
                // being passed to the copy.
                var setNames = new HashSet<string>(ConfigEditorService.GetShareableSets(config));
                var newConfigEntity = ServiceContainer.Instance.ConfigurationService.CopyConfiguration(this.JobContainerGuid, originConfig, currentName, _isDeepCopy, _newSetSuffix, setNames);
                // A null result adds nothing to the view cache, but the configuration still counts
                // toward progress.
                if (newConfigEntity != null)
                {
                    ViewCacheNotifier.NotifyViewCacheAddItems(new List<Configuration>() { ModelConverter.ToUiModel(newConfigEntity) });
                }
                successCount++;
                this.ReportProgress(successCount);
            }
        }
    }
}
