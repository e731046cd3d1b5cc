/*
 * Migrates templates from archived files, one template per item. For each item, the server
 * transfers the archive, the file is downloaded and parsed into a radio, and that radio's working
 * codeplug template gets the item's identity. Every radio that referenced the template is fetched
 * and turned into apply-template info, and all of it goes to the server in one MigrateTemplate
 * call. A non-null result adds one DBMigrationApplyTemplateBaseInfo per referenced radio to a
 * running list, which TemplateImportCompleteEvent hands out after the loop. Failures are logged as
 * failed jobs, and the downloaded file is deleted in every case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class MigrateTemplateBatchOp : AbstractBatchOp<DBMigrationTemplateBasicInfo>
    {
        public MigrateTemplateBatchOp(IList<DBMigrationTemplateBasicInfo> templateInfoList)
        {
            SelectedItems = templateInfoList;
            IsVisible = false;
        }

        /// <summary>
        /// Carries the radios whose template migration returned a result, in the element type
        /// MigrateRadioDataBacthOp takes.
        /// </summary>
        public class ApplyTemplatesEventArgs : EventArgs
        {
            public List<DBMigrationApplyTemplateBaseInfo> PerformedList { get; set; }
        }

        public event EventHandler<ApplyTemplatesEventArgs> TemplateImportCompleteEvent;

        public override JobType Type
        {
            get { return JobType.MigrateTemplateData; }
        }

        public override string JobName
        {
            get { return ResourceRepository.Resources.TemplateMigration; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Collects entries across all items, so a failed template adds nothing but does not
            // clear earlier entries.
            List<DBMigrationApplyTemplateBaseInfo> performedList = new List<DBMigrationApplyTemplateBaseInfo>();
            int count = 0;

            foreach (var templateInfo in SelectedItems)
            {
                if (CancellationPending)
                {
                    // Cancelling skips TemplateImportCompleteEvent, so the collected list is not
                    // delivered.
                    return;
                }

                var deviceService = ServiceContainer.Instance.RadioService;
                var templaetService = ServiceContainer.Instance.TemplateService;

                // Starts empty so the finally block has a value even when the transfer or download
                // throws first.
                string file = "";
                try
                {
                    // The server-side transfer comes before the download of the same archive uuid.
                    ServerAccessor.GetInstance().TransferArchiveFileById(templateInfo.ArchiveFileUuid);
                    file = Operation.RadioConversion.MigrationOpUtility.Instance.DownloadArchiveFile(templateInfo.ArchiveFileUuid, null);
                    Dictionary<int, int> _upgradeMaps;
                    Radio radio = ServiceContainer.Instance.RadioService.ParseArchive(file, true, null, out _upgradeMaps);
                    Template template = radio.WorkingCodeplug.Template;
                    // The parsed template takes the item's uuid, name and archive uuid, replacing
                    // whatever the archive held.
                    template.Uuid = templateInfo.TemplateUuid;
                    template.Name = templateInfo.TemplateName;
                    template.TemplateBaseName = templateInfo.TemplateName;
                    template.FileUuid = templateInfo.ArchiveFileUuid;

                    List<RadioInfoForApplyTemplate> radioInfoList = new List<RadioInfoForApplyTemplate>();
                    foreach (var item in templateInfo.ReferencedRadioList)
                    {
                        // Each referenced radio is loaded from the server by its device uuid, one
                        // call per radio.
                        Radio deviceRadio = ServerAccessor.GetInstance().GetRadioByDeviceUuid(item.RadioUuid, true);

                        RadioInfoForApplyTemplate radioInfo = templaetService.GetRadioInfoForApplyTemplate(deviceRadio, template);
                        radioInfoList.Add(radioInfo);
                    }
                    MigrateTemplateParameter param = new MigrateTemplateParameter(JobContainerGuid, template, radio, radioInfoList, template.Name);
                    var ret = ServerAccessor.GetInstance().MigrateTemplate(param);


                    // A null result leaves these radios out of the list without writing a failure
                    // job.
                    if (ret != null)
                    {
                        // Template is left unset on these entries; only the identifiers and HasPBA
                        // are copied.
                        performedList.AddRange(templateInfo.ReferencedRadioList.Select(radioInfo => new DBMigrationApplyTemplateBaseInfo
                        {
                            RadioUuid = radioInfo.RadioUuid,
                            SerialNumber = radioInfo.SerialNumber,
                            TemplateName = templateInfo.TemplateName,
                            TemplateUuid = templateInfo.TemplateUuid,
                            HasPBA = radioInfo.HasPBA
                        }));
                    }
                }
                catch (CommonException ex)
                {
                    // The template name is treated as a file name, so a name such as "Base.xml"
                    // becomes "Base".
                    var job = new BatchOperationJob{ JobDescription = Path.GetFileNameWithoutExtension(templateInfo.TemplateName)};
                    job.ErrorCode = (int)ex.ErrorCode;
                    job.ErrorMessage = ex.Message;
                    job.JobStatus = JobStatus.Failed;
                    job.JobContainerUuid = JobContainerGuid;
                    if (ex.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    deviceService.AddBatchOperationJob(job);
                }
                finally
                {
                    Operation.RadioConversion.MigrationOpUtility.Instance.DeleteFile(file);
                }


                // Counted for success and failure alike.
                count++;
                ReportProgress(count);
            }

            // Copying the delegate to a local variable keeps the null check and the call on the
            // same handler list.
            EventHandler<ApplyTemplatesEventArgs> handler = TemplateImportCompleteEvent;
            if (handler != null)
            {
                handler(this, new ApplyTemplatesEventArgs { PerformedList = performedList });
            }
        }
    }
}
