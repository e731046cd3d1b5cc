/*
 * Applies migrated template data to radios one at a time. DBMigrationApplyTemplateBaseInfo carries
 * the radio and template identity for each step, and MigrateTemplateBatchOp builds lists of this
 * type. Each item makes one server call; a CommonException becomes a failed job record through the
 * template service, and the loop continues. ApplyTemplateCompleteEvent fires once the whole list
 * has been processed.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Common.CommonUtility;
using System.Globalization;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// One radio-template pairing. MigrateRadioDataBacthOp reads TemplateUuid, TemplateName,
    /// RadioUuid, SerialNumber and HasPBA, but not Template.
    /// </summary>
    public class DBMigrationApplyTemplateBaseInfo
    {
        public Guid TemplateUuid { get; set; }
        public string TemplateName { get; set; }
        public Template Template { set; get; }
        public Guid RadioUuid { set; get; }
        public string SerialNumber { set; get; }
        public bool HasPBA {set;get;}
    }
    
    public class MigrateRadioDataBacthOp : AbstractBatchOp<DBMigrationApplyTemplateBaseInfo>
    {
        /// <summary>
        /// The list is used as given, and its order is the order in which radios are processed.
        /// </summary>
        public MigrateRadioDataBacthOp(IList<DBMigrationApplyTemplateBaseInfo> templateInfoList)
        {
            SelectedItems = templateInfoList;
            IsVisible = false;
        }

        public override JobType Type
        {
            get { return JobType.MigrateRadioDataWithTemplate; }
        }

        public override string JobName
        {
            get { return ResourceRepository.Resources.ApplyTemplateToRadio; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int count = 0;
            foreach (DBMigrationApplyTemplateBaseInfo info in SelectedItems)
            {
                // Returning here also skips ApplyTemplateCompleteEvent, so listeners get no notice
                // on cancellation.
                if (CancellationPending)
                {
                    return;
                }

                var templaetService = ServiceContainer.Instance.TemplateService;
                try
                {
                    ServerAccessor.GetInstance().MigrateTemplateDataToRadio(JobContainerGuid, info.RadioUuid, info.TemplateUuid, info.SerialNumber, info.HasPBA);
                }
                catch (CommonException ex)
                {
                    // The description is built with a fixed English format rather than a resource
                    // string.
                    var job = new BatchOperationJob()
                    {
                        JobDescription = string.Format(CultureInfo.CurrentCulture, "Apply Template '{0}' to radio '{1}'", info.TemplateName, info.SerialNumber)
                    };
                    job.JobStatus = JobStatus.Failed;
                    job.ErrorCode = (int)ex.ErrorCode;
                    job.ErrorMessage = ex.Message;
                    job.JobContainerUuid = JobContainerGuid;
                    if (ex.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    templaetService.AddBatchOperationJob(job);
                }
                // Counted whether the item succeeded or failed.
                count++;
                ReportProgress(count);
            }

            // Raised from inside OnDoWork, after the last item, with no per-item results attached.
            if (ApplyTemplateCompleteEvent != null)
            {
                ApplyTemplateCompleteEvent(this, EventArgs.Empty);
            }
            
        }

        public event EventHandler ApplyTemplateCompleteEvent;
    }
}
