/*
 * Applies one chosen configuration to a batch of radios as a background job, and records a batch
 * operation job entry for each radio that fails. The constructor stores the radios, the selected
 * configuration and an optional legacy configuration. OnDoWork looks up the selected configuration
 * once and, on ASTRO, derives the bands it supports. It then runs each radio through a chain of
 * checks before calling the configuration service. After a successful apply it pushes updated
 * radio and configuration models to the view cache, and after the loop it deletes the legacy
 * configuration if at least one apply went through.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ApplyConfigurationBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// Radios to process. The constructor sets this from the same list instance as
        /// SelectedItems, and OnDoWork iterates this list rather than SelectedItems.
        /// </summary>
        private IList<RadioBase> _targetDevices;

 public IList<RadioBase> TargetDevices { get => _targetDevices; set => _targetDevices = value; }
 private Configuration _selectedConfiguration;

 public Configuration SelectedConfiguration { get => _selectedConfiguration; set => _selectedConfiguration = value; }
 /// <summary>
 /// Configuration deleted after the loop once at least one radio has received the selected
 /// configuration; when it is null, nothing is deleted.
 /// </summary>
 private Configuration _legacyConfiguration;

 public Configuration LegacyConfiguration { get => _legacyConfiguration; set => _legacyConfiguration = value; }
 /// <summary>
 /// Bands the selected configuration supports. This is filled only on ASTRO when both the decoded
 /// flash code and the model number are non-empty; otherwise it is left unassigned when handed to
 /// FilterByBandBasedOnSource.
 /// </summary>
 private IList<string> _supportedBands;

 private IList<string> supportedBand_sourceConfiguration { get => _supportedBands; set => _supportedBands = value; }


        /// <summary>
        /// Leaves every property unset, so TargetDevices and SelectedConfiguration must be assigned
        /// before the job runs, because OnDoWork dereferences both.
        /// </summary>
        public ApplyConfigurationBatchOp()
        {
        }

        public ApplyConfigurationBatchOp(IList<RadioBase> radios, Configuration selConfiguration, Configuration legacyConfiguration = null)
        {
            LegacyConfiguration = legacyConfiguration;
            SelectedConfiguration = selConfiguration;
            SelectedItems = radios;
            TargetDevices = radios;
        }

        public override Pritatro.CommonCPS.Server.CommonDBConstants.JobType Type
        {
            get
            {
                return JobType.BatchApplyConfiguration;
            }
        }

        public override string JobName
        {
            get
            {
                return Resources.ApplyConfigurationJobName;
            }
        }

        protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            var successCount = 0;
            var anyApplied = false;

            // Looked up once for the whole batch. A null result does not stop the job here;
            // instead, every radio below gets its own Configuration_NotFound entry.
            var astroSourceConfiguration = ServerAccessor.GetInstance(true).GetConfigurationSummaryById(this.SelectedConfiguration.ID.Value);
            bool isAstroSelected = astroSourceConfiguration != null;
            // Band filtering applies only on ASTRO. The summary is cast to
            // APXConfigurationViewSummary to read its original flash code and model number.
            if (isAstroSelected && Pritatro.CommonCPS.RadioManagement.Global.RuntimeInfo.PACIdentifier == PACIdentifier.ASTRO)
            {
                string supportedflashCode = RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode((astroSourceConfiguration as APXConfigurationViewSummary).OriginalFlashCode);
                string selectedModelNumber = (astroSourceConfiguration as APXConfigurationViewSummary).OriginalModelNumber;
                if (!string.IsNullOrEmpty(supportedflashCode) && !string.IsNullOrEmpty(selectedModelNumber))
                    this.supportedBand_sourceConfiguration = ServiceUtility.GetSupportedBand(selectedModelNumber, supportedflashCode);
            }

            foreach (var radio in this.TargetDevices)
            {
                // Returning here also skips the legacy configuration deletion at the end, even if
                // some radios were already applied.
                if (this.CancellationPending)
                {
                    return;
                }

                ITemplateService templateService = ServiceContainer.Instance.TemplateService;
                // Each radio gets an error entry, and the continue skips the progress report for
                // it.
                if (!isAstroSelected)
                {

                    var bop = new BatchOperationJob
                    {
                        JobStatus = JobStatus.Error,
                        ErrorCode = (int)CommonErrorCode.Configuration_NotFound,
                        JobDescription = radio.SerialNumber,
                        Parameters = string.Empty,
                        JobContainerUuid = this.JobContainerGuid
                    };
                    templateService.AddBatchOperationJob(bop);
                    continue;
                }

                // Server-side radio record used by the precheck and the apply; without it the
                // radio is recorded as InstanceCannotbeFound.
                var radioSummary = ServerAccessor.GetInstance(true).GetRadioByDeviceUuid(radio.ID.Value, true);
                if (radioSummary == null)
                {
                    var bop = new BatchOperationJob
                    {
                        JobStatus = JobStatus.Error,
                        ErrorCode = (int)CommonErrorCode.InstanceCannotbeFound,
                        JobDescription = radio.SerialNumber,
                        Parameters = string.Empty,
                        JobContainerUuid = this.JobContainerGuid
                    };
                    templateService.AddBatchOperationJob(bop);
                    continue;
                }

                if (Pritatro.CommonCPS.RadioManagement.Global.RuntimeInfo.PACIdentifier == PACIdentifier.ASTRO)
                {
                    // A true result rejects the radio as UnSupportedBands, based on its model
                    // number and purchased flash code compared against the bands derived from the
                    // source configuration.
                    if (ServiceUtility.FilterByBandBasedOnSource(radio.ModelNumber, (radio as ASTRORadio).AstroPurchasedFlashCode, this.supportedBand_sourceConfiguration))
                    {
                        var bop = new BatchOperationJob
                        {
                            JobStatus = JobStatus.Error,
                            ErrorCode = (int)CommonErrorCode.UnSupportedBands,
                            JobDescription = radio.SerialNumber,
                            Parameters = string.Empty,
                            JobContainerUuid = this.JobContainerGuid
                        };
                        templateService.AddBatchOperationJob(bop);
                        continue;
                    }
                }

                string message = null;
                // Any precheck failure is recorded with the RadioBusy code, and the message
                // returned by the precheck is kept on the entry.
                var isSuccess = templateService.PrecheckForSelectTemplate(radioSummary, radio, out message);
                if (!isSuccess)
                {
                    var bop = new BatchOperationJob
                    {
                        JobStatus = JobStatus.Error,
                        ErrorCode = (int)CommonErrorCode.RadioBusy,
                        ErrorMessage = message,
                        JobDescription = radio.SerialNumber,
                        Parameters = string.Empty,
                        JobContainerUuid = this.JobContainerGuid
                    };
                    templateService.AddBatchOperationJob(bop);
                    continue;
                }

                try
                {
                    // Stays Guid.Empty when the radio has no working codeplug or the codeplug has
                    // no configuration id. An empty value also skips the previous-configuration
                    // notification below.
                    Guid sourceConfigurationGUID = Guid.Empty;
                    if(radioSummary.WorkingCodeplug != null && radioSummary.WorkingCodeplug.ConfigurationUuid != null)
                    {
                        sourceConfigurationGUID = radioSummary.WorkingCodeplug.ConfigurationUuid.Value;
                        // Reapplying the configuration the radio already holds is rejected. The
                        // throw lands in the catch below and becomes an error entry like any other
                        // CommonException.
                        if (sourceConfigurationGUID == this.SelectedConfiguration.ID.Value)
                        {
                            throw new CommonException(CommonErrorCode.Configuration_ApplyConfRepeatedly);
                        } 
                    }

                    //apply configuration
                    var kv = ServiceContainer.Instance.ConfigurationService.ApplyConfiguration(this.JobContainerGuid, this.SelectedConfiguration.ToEntity(), radioSummary);
                    // Set only after ApplyConfiguration returns without throwing; this flag gates
                    // deletion of the legacy configuration after the loop.
                    anyApplied = true;

                    //notify changed info
                    if (sourceConfigurationGUID != Guid.Empty)
                    {
                        // The radio's previous configuration is re-read from the server and pushed
                        // to the view cache, so that views showing it are refreshed.
                        var legacyConfig = ServerAccessor.GetInstance(true).GetConfigurationSummaryById(sourceConfigurationGUID);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<UIModels.Configuration>() { ModelConverter.ToUiModel(legacyConfig) });
                    }

                    // The returned pair carries a radio entity in Key and a configuration entity
                    // in Value. Each one is converted and pushed only when it is non-null.
                    if (kv.Key != null)
                    {
                        var radioShort = ModelConverter.ToUiModel(kv.Key, true);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { radioShort });
                    }

                    if (kv.Value != null)
                    {
                        var applycCConfig = ModelConverter.ToUiModel(kv.Value);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<Configuration>() { applycCConfig });
                    }
                }
                catch (CommonException ce)
                {
                    // Only CommonException is handled here. The entry carries the exception's code
                    // and message, plus its parameters converted to a string when exception data
                    // is present.
                    var bop = new BatchOperationJob
                    {
                        JobStatus = JobStatus.Error,
                        ErrorCode = (int)ce.ErrorCode,
                        ErrorMessage = ce.Message,
                        Parameters = (ce.CommonExceptionData != null ? JobErrorParameterConverter.ConverterParameterArrayToString(ce.CommonExceptionData.Paramters) : null),
                        JobContainerUuid = this.JobContainerGuid,
                        JobDescription = radio.SerialNumber
                    };
                    // Falls back to the radio service's job log when no template service is
                    // available.
                    if (templateService == null)
                    {
                        ServiceContainer.Instance.RadioService.AddBatchOperationJob(bop);
                    }
                    else
                    {
                        templateService.AddBatchOperationJob(bop);
                    }
                }
                // Reached after a successful apply and after a handled CommonException, but not
                // after the earlier continues. For example, 5 radios with 1 rejected by the band
                // check and 1 failing in apply report progress up to 4.
                successCount++;
                this.ReportProgress(successCount);
            }

            // The legacy configuration's shareable sets are passed along with the delete request.
            // The view cache is told about the removal only when the service reports success.
            if(this.LegacyConfiguration != null && anyApplied)
            {
                try
                {
                    var sharedParams = ConfigEditorService.GetShareableSets(LegacyConfiguration);
                    var deleteResult = ServiceContainer.Instance.ConfigurationService.DeleteConfiguration(this.LegacyConfiguration.ToEntity(), sharedParams);
                    if(deleteResult)
                    {
                        var idlist = new List<Guid> { this.LegacyConfiguration.ID.Value };
                        ViewCacheNotifier.NotifyViewCacheDeleteItems<Configuration>(idlist);
                    }                
                }
                catch (CommonException ce)
                {
                    // A failed delete is only logged, so the job finishes without an error entry
                    // for it.
                    CommonBase.Utility.Logger.Log("Method:DeleteConfiguration", ce);
                }
            }
        }
    }
}
