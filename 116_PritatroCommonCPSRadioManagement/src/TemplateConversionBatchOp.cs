/*
 * Turns each selected template into a new configuration on the server, one template at a time on a
 * background batch job. For each template it fetches conversion info from the server, rejects
 * templates with no archive file or with an existing configuration, builds a radio from the
 * archive file, and names and annotates its configuration. It then asks the server to import that
 * configuration along with a validation entry for the template. Each imported configuration is
 * added to the view cache, and each CommonException is stored as a failed job under this job's
 * container. The local QDM folder is cleared once the loop ends.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class TemplateConversionBatchOp : AbstractBatchOp<TemplateBase>
    {
        public TemplateConversionBatchOp(TemplateConversionContext context)
        {
            SelectedItems = context.SelectedTemplates;
        }

        public override JobType Type
        {
            get { return JobType.TemplateConverion; }
        }

        public override string JobName
        {
            get { return Resources.JobType_Template_Conversion; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int progress = 0;
            foreach (var template in SelectedItems)
            {
                if (CancellationPending)
                {
                    return;
                }
             
                // The radio service is used only to record failed jobs; the conversion calls go
                // through ServerAccessor.
                IDeviceService radioService = ServiceContainer.Instance.RadioService;

                try
                {
                    Radio radio = null;
                    Pritatro.CommonCPS.Server.EntityModel.Configuration configuration = null;
                    string generatedConfigurationName = "";
                    
                    // Identifies the template, as the source of the conversion, by its ID and
                    // timestamp when asking the server for conversion info.
                    RadioConversionRelationshipParameter workingRadioUuidAndType = new RadioConversionRelationshipParameter
                    {
                        UuidType = ProcessType.FromTemplate,
                        Uuid = template.TemplateID,
                        Timestamp = template.TimeStamp
                    };
                    ConvertTRadioInfo cInfo = ServerAccessor.GetInstance(true).GetConvertTRadioFileInfo(workingRadioUuidAndType); // fill tRadioFileInfo from dbserver
                    // Each check throws a CommonException, so the catch below turns a missing
                    // record, a missing archive file or an existing configuration into a failed
                    // job for this template.
                    if (null == cInfo)
                        throw new CommonException(CommonErrorCode.InValidUUID_NotExisted_InDB);

                    if (cInfo.ArchiveFileUuid == null)
                    {
                        throw new CommonException(CommonErrorCode.BasicRadioFileNotFoundInDB);
                    }
                    // generate the configuration name
                    if (cInfo.ConfigurationUuid == null)
                    {
                        generatedConfigurationName = MigrationOpUtility.GenerateConfigurationName(template.Name);
                        radio = MigrationOpUtility.CreateConversionRadioByArchiveFile(cInfo);
                    }
                    else
                    {
                        throw new CommonException(new CommonExceptionData(
                            CommonErrorCode.RadioConversion_InValidWorkingRadio_ConfigurationExists,
                            new string[] { template.Name, cInfo.ConfigurationName }));
                    }
                    // set comments to the config if any
                    if (radio !=null && radio.WorkingCodeplug !=null)
                    {
                        configuration = radio.WorkingCodeplug.Configuration;
                        configuration.ConfigurationBaseName = generatedConfigurationName;
                        configuration.Comment = template.Comments;
                    }

                    // The validation set holds a single entry: this template's ID, type and
                    // timestamp.
                    var cset = new ValidateEntitySet();
                    var field = new ValidatedField(template.ID.Value, ValidateFieldType.Template, template.TimeStamp); 
                    cset.ValidateEntityList.Add(field);

                    ImportCFGFromTemplateOpJobParameter impRes = new ImportCFGFromTemplateOpJobParameter
                    {
                        BatchJobContainerUuid = JobContainerGuid,  // DB add this job under JobContainerGUID
                        JobType = Type, // DB jobtype
                        JobDescription = template.Name,     // DB job description
                        Configuration = configuration,                         // configuration, which need to prepare radio service the basic info for import
                        ValidateEntitySets = cset,
                        TemplateName = template.Name
                    };
                    ConfigurationViewSummary summary = ServerAccessor.GetInstance(true).ImportCFGFromTemplate(impRes);

                    if (null != summary)
                    {
                        List<UIModels.Configuration> configurationModels = new List<UIModels.Configuration>
                    {
                       RadioManagement.LocalService.ModelConverter.ToUiModel(summary)
                    };

                        // notify caller or other subscriber 
                        ViewCacheNotifier.NotifyViewCacheAddItems(configurationModels);
                    }
                }
                catch (CommonException cex)
                {
                    var failedJob = new BatchOperationJob
                    {
                        JobDescription = template.Name,
                        ErrorCode = (int)cex.ErrorCode,
                        ErrorMessage = cex.Message,
                        Parameters = cex.CommonExceptionData !=null? Common.CommonUtility.JobErrorParameterConverter.ConverterParameterArrayToString(cex.CommonExceptionData.Paramters):null,
                        JobStatus = JobStatus.Fail,
                        JobContainerUuid = JobContainerGuid
                    };

                    radioService.AddBatchOperationJob(failedJob);
                    progress++;
                    ReportProgress(progress);
                    continue;
                }
               
                progress++;
                ReportProgress(progress);

            }

            // Runs only when the loop finishes. A cancellation returns early and leaves the folder
            // as it is, and any exception other than CommonException also leaves the method before
            // this line.
            MigrationOpUtility.ClearLocalFolder(FileType.QDM);
        }
    }
}
