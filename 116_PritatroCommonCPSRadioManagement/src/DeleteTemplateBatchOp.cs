/*
 * Deletes a list of templates one at a time on a background worker. For each template, it either
 * removes it from the view cache or records a failed BatchOperationJob. Cancellation is checked
 * before each template. Progress is reported after every template, whether or not the delete
 * succeeded.
 */
namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    #region Using Directives

    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Common.CommonUtility;
    using Pritatro.CommonCPS.RadioManagement.Interface;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    #endregion

    public class DeleteTemplateBatchOp : AbstractBatchOp<TemplateBase>
    {
        #region Constructors

        /// <summary>
        /// The templates to delete are stored only in SelectedItems. The parameterless constructor
        /// leaves that list unset.
        /// </summary>
        public DeleteTemplateBatchOp(IList<TemplateBase> selTemplates)
        {
            this.SelectedItems = selTemplates;
        }

        public DeleteTemplateBatchOp()
        {
        }

        #endregion Constructors

        #region Properties

        public override JobType Type
        {
            get
            {
                return JobType.DeleteTemplate;
            }
        }

        public override String JobName
        {
            get
            {
                return Resources.Delete_Template;
            }
        }
        /// <summary>
        /// Returns true, so this op reports itself as able to run alongside other jobs.
        /// </summary>
        public override bool IsSafe
        {
            get
            {
                return true;
            }
        }

        #endregion Properties

        #region Methods

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            ITemplateService templateService = ServiceContainer.Instance.TemplateService;
            // Incremented once per template that is attempted, so the value sent to ReportProgress
            // equals the number of templates handled so far.
            int i = 0;
            foreach (var item in this.SelectedItems)
            {
                // check for cancellation
                if (this.CancellationPending)
                {
                    return;
                }

                try
                {
                    // The cache entry is removed only when DeleteTemplate returns true. A false
                    // result leaves the cache as it is and adds no failure job here.
                    if (templateService.DeleteTemplate(this.JobContainerGuid, item))
                    {
                        ViewCacheNotifier.NotifyViewCacheDeleteItems<TemplateBase>(new List<Guid>() { item.TemplateID });
                    }
                }
                catch (CommonException exception)
                {
                    // The failed job is described by the template's Name, not by its id.
                    // Parameters are filled only when the exception carries CommonExceptionData.
                    var job = new BatchOperationJob();
                    job.JobStatus = JobStatus.Failed;
                    job.ErrorCode = (int)exception.ErrorCode;
                    job.ErrorMessage = exception.Message;
                    job.JobDescription = item.Name;
                    if (exception.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(exception.CommonExceptionData.Paramters);
                    }
                    job.JobContainerUuid = this.JobContainerGuid;
                    templateService.AddBatchOperationJob(job);
                }

                i++;
                this.ReportProgress(i);
            }
        }

        #endregion Methods
    }
}
