/*
 * Upgrades the codeplug version of each selected radio to one requested version, one radio at a
 * time. For each radio it loads the full radio and its configuration from the server and attaches
 * the configuration to the working codeplug. It then asks the ASTRO radio service to upgrade and
 * pushes the returned summary to open views.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ASTROSelectCodeplugVersionBatchOp : AbstractBatchOp<RadioBase>
    {
        private string CodeplugVersion;

        public ASTROSelectCodeplugVersionBatchOp(IList<RadioBase> selectedAllRadios, string codeplugVersion)
        {
            SelectedItems = selectedAllRadios;
            this.CodeplugVersion = codeplugVersion;
        }

        public override JobType Type { get { return JobType.UpgradeCodeplugVersion; } }
        public override string JobName { get { return Resources.General_UpgradeCodeplugVersion; } }
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Cancellation is checked only once, before the first radio, so a started run handles
            // every selected radio.
            if (CancellationPending)
            {
                return;
            }
            IASTRORadioService service = ServiceContainer.Instance.RadioService as IASTRORadioService;
            int processed = 0;
            foreach (RadioBase record in SelectedItems)
            {
                try
                {
                    Radio apxRadio = ServerAccessor.GetInstance().GetRadio(record.DeviceUuid, true);
                    var configuration = ServerAccessor.GetInstance().LoadConfiguration(apxRadio.WorkingCodeplug.ConfigurationUuid.ToString());
                    // The configuration is attached to the working codeplug before the upgrade
                    // call receives the radio.
                    apxRadio.WorkingCodeplug.Configuration = configuration;
                    var radioSummary = (ServiceContainer.Instance.RadioService as IASTRORadioService).UpgradeRadioCodeplugVersion(JobContainerGuid, apxRadio, CodeplugVersion);
                    // With a null summary no view is refreshed, but the radio still counts as
                    // processed.
                    if (radioSummary != null)
                    {
                        RadioBase uiRadio = radioSummary.ToUiModel(true);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { uiRadio });
                    }

                }
                catch (CommonException ex)
                {
                    // A CommonException becomes a failure job keyed by the radio's serial number,
                    // carrying its error code and its parameters when present. Other exceptions
                    // are not caught and leave OnDoWork.
                    string[] data = null;
                    if (ex.CommonExceptionData != null)
                    {
                        data = ex.CommonExceptionData.Paramters;
                    }
                    BatchOperationJob job = BatchOpUtility.CreateFailureJob(JobContainerGuid, record.SerialNumber, ex.ErrorCode, data);
                    service.AddBatchOperationJob(job);
                    // Failed radios are counted too, so the reported value advances by one per
                    // radio whether or not the upgrade succeeded.
                    processed++;
                    ReportProgress(processed);
                    continue;
                }

                processed++;
                ReportProgress(processed);
            }

        }
    }
}
