/*
 * Imports configuration archive files one by one as a background job, and adds each imported
 * configuration to the view cache. For each path, OnDoWork derives a description and set name from
 * the file name and reads the archive through ConfigEditorService. It then hands the resulting
 * entity, with the optional set suffix, to the configuration service. Each failure in these steps
 * is turned into a CommonException with an import-specific code and recorded as an error job
 * entry, so one bad file does not stop the batch. Every processed file advances the progress count
 * once.
 */
using System;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.IO;
using Pritatro.CommonCPS.RadioManagement.Global;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ImportConfigurationBatchOp : AbstractBatchOp<string>
    {
        /// <summary>
        /// Optional suffix passed unchanged to every import in the batch.
        /// </summary>
        string _newSetSuffix = null;

        public ImportConfigurationBatchOp(IList<string> fileList, string setSuffix = null)
        {
            this.SelectedItems = fileList;
            _newSetSuffix = setSuffix;
        }

        public override JobType Type
        {
            get
            {
                return JobType.ImportConfiguration;
            }
        }

        public override string JobName
        {
            get
            {
                return Resources.RMC_Title_ImportConfiguration;
            }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            var successCount = 0;

            foreach(var filepath in this.SelectedItems)
            {
                if (this.CancellationPending)
                {
                    return;
                }

                // Error entries for this batch are recorded through the radio service.
                IDeviceService radioService = ServiceContainer.Instance.RadioService;

                var filename = filepath;
                // Stays empty on an entry only if deriving the file name failed.
                string importDescription = string.Empty;

                try
                {
                    var setName = string.Empty;
                    try
                    {
                        // Example: "Site A.cfg" gives "Site A", which is used both as the entry
                        // description and as the set name. Any exception here becomes an
                        // ImportConfigurationPathError carrying the original message.
                        importDescription = Path.GetFileNameWithoutExtension(filename);
                        setName = importDescription;
                    }
                    catch(Exception ex)
                    {
                        throw new CommonException(CommonErrorCode.Configuration_ImportConfigurationPathError, ex.Message);
                    }
                    // deserialize io info
                    Pritatro.CommonCPS.Server.EntityModel.Configuration configEntity = null;
                    try
                    {
                        configEntity = ConfigEditorService.ReadAchivedFile(filename);
                    }
                    catch(Exception ex)
                    {
                        // A file error reported by the reader keeps its code. Every other
                        // exception, including CommonExceptions with other codes, becomes
                        // ImportConfigurationUnknownError; only the message is carried over.
                        if(ex is CommonException && ((CommonException)ex).ErrorCode == CommonErrorCode.Configuration_ImportConfigurationFileError)
                        {
                            throw new CommonException(CommonErrorCode.Configuration_ImportConfigurationFileError, ex.Message);
                        }
                        else
                        {
                            throw new CommonException(CommonErrorCode.Configuration_ImportConfigurationUnknownError, ex.Message);
                        }
                    }
                    // A reader that returns nothing without throwing is treated as a file-content
                    // error.
                    if(configEntity == null)
                    {
                        throw new CommonException(CommonErrorCode.Configuration_ImportConfigurationFileContentError);
                    }

                    // No sync data is passed for file imports.
                    SyncData syncData = null;
                    var configSummary = ServiceContainer.Instance.ConfigurationService.ImportConfiguration(this.JobContainerGuid, configEntity, syncData, setName, _newSetSuffix);
                    // A null summary adds nothing to the view cache, yet the file still counts as
                    // processed.
                    if (configSummary != null)
                    {
                        var newConfig = new List<Configuration>() { ModelConverter.ToUiModel(configSummary) };
                        ViewCacheNotifier.NotifyViewCacheAddItems(newConfig);
                    }
                }
                catch (CommonException ce)
                {
                    // Unlike the other fields, JobDescription is the file name without its
                    // extension, which identifies the failed file in the job log.
                    var bop = new BatchOperationJob
                    {
                        ErrorCode = (int)ce.ErrorCode,
                        ErrorMessage = ce.Message,
                        Parameters = (ce.CommonExceptionData != null ? JobErrorParameterConverter.ConverterParameterArrayToString(ce.CommonExceptionData.Paramters) : null),
                        JobDescription = importDescription,
                        JobStatus = JobStatus.Error,
                        JobContainerUuid = this.JobContainerGuid
                    };
                    // The failed file is still counted here, so progress advances for every file,
                    // whether it failed or succeeded.
                    radioService.AddBatchOperationJob(bop);
                    successCount++;
                    this.ReportProgress(successCount);
                    continue;
                }
                successCount++;
                this.ReportProgress(successCount); 
            }
        }
    }
}
