/*
 * Applies one stored template to a list of radios on a background worker and records one failed
 * BatchOperationJob per radio that cannot be processed. The template is fetched once, before the
 * loop. Each radio then goes through a chain of checks: the template must exist, the radio must
 * still be on the server, and a service precheck must pass. Only then is the template applied.
 * After a successful apply, refreshed radio and template UI models are pushed to the view cache.
 * Cancellation is checked before each radio, and a cancelled run returns without touching the
 * remaining radios.
 */
namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    #region Using Directives

    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Common.CommonUtility;
    using Pritatro.CommonCPS.RadioManagement.Interface;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    #endregion

    public class ApplyTemplateBatchOp : AbstractBatchOp<RadioBase>
    {
        #region Constructors

        /// <summary>
        /// TargetDevices is the list the loop walks, and SelectedItems is given the same list
        /// reference. CmdType is passed through to the precheck.
        /// </summary>
        public ApplyTemplateBatchOp(IList<RadioBase> radios, Guid selTemplateID, CommandType cmdType)
        {
            this.TargetDevices = radios;
            this.SelectedTemplateID = selTemplateID;
            this.SelectedItems = radios;
            this.CmdType = cmdType;
        }

        /// <summary>
        /// This constructor leaves TargetDevices null, so TargetDevices and SelectedTemplateID must
        /// be set before the op runs, or the foreach in OnDoWork throws.
        /// </summary>
        public ApplyTemplateBatchOp()
        {
        }

        #endregion

        #region Properties

        public IList<RadioBase> TargetDevices { get; set; }

        public Guid SelectedTemplateID { get; set; }

        public CommandType CmdType { get; set; }

        #endregion

        public override JobType Type
        {
            get
            {
                return JobType.ApplyTemplateToRadios;
            }
        }

        public override String JobName
        {
            get
            {
                return Resources.ApplyTemplateJobName;
            }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Every failure record in this method goes through this template service and is
            // grouped under JobContainerGuid.
            ITemplateService templateService = ServiceContainer.Instance.TemplateService;

            // template to apply
            Template template = templateService.GetTemplateRawData(this.SelectedTemplateID, true);
            // Counts the items handed to ReportProgress, so each report carries the running number
            // of processed radios.
            int i = 0;
            foreach (var item in this.TargetDevices)
            {
                // check for cancellation
                if (this.CancellationPending)
                {
                    return;
                }

                //template error
                if (template == null)
                {
                    // The template is read only once, before the loop, so when it is null every
                    // radio in the list gets this same failure job, tagged with that radio's
                    // serial number.
                    var job = new BatchOperationJob();
                    job.JobStatus = JobStatus.Failed;
                    job.ErrorCode = (int)CommonErrorCode.ExpectedTemplateWithExistedTemplateUuid;
                    job.ErrorMessage = Enum.GetName(typeof(CommonErrorCode), CommonErrorCode.ExpectedTemplateWithExistedTemplateUuid);
                    job.JobDescription = item.SerialNumber;
                    job.Parameters = string.Empty;
                    job.JobContainerUuid = this.JobContainerGuid;
                    templateService.AddBatchOperationJob(job);
                    i++;
                    this.ReportProgress(i);
                    continue;
                }

                //radio exception
                Radio radioSummary = ServerAccessor.GetInstance().GetRadioByDeviceUuid(item.ID.Value);
                if (radioSummary == null)
                {
                    var job = new BatchOperationJob();
                    job.JobStatus = JobStatus.Failed;
                    job.ErrorCode = (int)CommonErrorCode.DeviceDeletedAndNoMatchingEntryInDB;
                    job.JobDescription = item.SerialNumber;
                    job.Parameters = string.Empty;
                    job.JobContainerUuid = this.JobContainerGuid;
                    templateService.AddBatchOperationJob(job);
                    continue;
                }
                // The precheck fills failureReason through its out parameter, and that text
                // becomes the job's ErrorMessage.
                string failureReason = string.Empty;
                if (!templateService.PrecheckForApplyTemplate(template, radioSummary, this.CmdType, template.Uuid, item, out failureReason))
                {
                    var job = new BatchOperationJob();
                    job.JobStatus = JobStatus.Failed;
                    job.ErrorCode = (int)CommonErrorCode.ApplyTemplateFailed;
                    job.ErrorMessage = failureReason;
                    job.JobDescription = item.SerialNumber;
                    job.Parameters = string.Empty;
                    job.JobContainerUuid = this.JobContainerGuid;
                    templateService.AddBatchOperationJob(job);
                    continue;
                }

                // Only CommonException is caught, so any other exception thrown while applying the
                // template ends OnDoWork for all remaining radios.
                try
                {
                    //create entity model get from ui model
                    RadioInfoForApplyTemplate targetRadioInfo = templateService.GetRadioInfoForApplyTemplate(radioSummary, template);
                    ValidateEntitySet validateEntitySet = templateService.GetValidateEntitySetForApplyTemplate(radioSummary, template);
                    //get the template user to save the old template before apply template
                    var templateUUIDOfWC = Guid.Empty;
                    if (radioSummary.WorkingCodeplug != null)
                    {
                        if (radioSummary.WorkingCodeplug.TemplateUuid.HasValue)
                        {
                            templateUUIDOfWC = radioSummary.WorkingCodeplug.TemplateUuid.Value;
                        }
                    }


                    //apply template

                    var templateCachRefresh = ViewCacheNotifier.CheckViewCacheListsTypeMatch(typeof(TemplateBase));
                    // The two flags say whether a view cache currently lists templates or radios.
                    // They are passed to ApplyTemplateToRadio and also decide which notifications
                    // are sent below.
                    var radioCacheRefresh = ViewCacheNotifier.CheckViewCacheListsTypeMatch(typeof(RadioBase));
                    // Key carries the updated radio summary and Value the updated template
                    // summary. Either one may be null, and each is checked separately before use.
                    KeyValuePair<RadioSummary, TemplateSummary> updatedInfo = templateService.ApplyTemplateToRadio(this.JobContainerGuid, template.Uuid, targetRadioInfo, radioSummary.SerialNumber, validateEntitySet, templateCachRefresh, radioCacheRefresh);

                    // Re-reads the previous template so its view entry reflects that it no longer
                    // belongs to this radio.
                    if (templateCachRefresh && templateUUIDOfWC != Guid.Empty)
                    {
                        var originalTemplate = ServerAccessor.GetInstance().GetTemplateSummary(templateUUIDOfWC);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<TemplateBase>() { originalTemplate.ToUiModel(true) });
                    }
                    if (radioCacheRefresh && updatedInfo.Key != null)
                    {
                        var re = updatedInfo.Key.ToUiModel(true);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { re });
                    }
                    if (templateCachRefresh && updatedInfo.Value != null)
                    {
                        var re = updatedInfo.Value.ToUiModel(true);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<TemplateBase>() { re });
                    }
                }
                catch (CommonException exception)
                {
                    // The job is tagged with the radio's serial number. The exception's parameter
                    // array is stored only when CommonExceptionData is present.
                    var job = new BatchOperationJob();
                    job.JobStatus = JobStatus.Failed;
                    job.ErrorCode = (int)exception.ErrorCode;
                    job.ErrorMessage = exception.Message;
                    if (exception.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(exception.CommonExceptionData.Paramters);
                    }
                    job.JobContainerUuid = this.JobContainerGuid;
                    job.JobDescription = item.SerialNumber;
                    templateService.AddBatchOperationJob(job);
                }

                // Reached after a successful apply and after a caught CommonException, so both
                // outcomes advance the progress count.
                i++;
                this.ReportProgress(i);
            }
        }
    }
}
