/*
 * Imports template files from a list of paths on a background worker. Each file is parsed, with a
 * password when one is supplied for that file name, then uploaded to the server, and the new
 * template is added to the view cache. A CommonException for one file becomes a failed
 * BatchOperationJob and does not stop the loop. Cancellation is checked before each file, and
 * progress is reported after every file.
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
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;

    #endregion

    [SuppressMessage("All", "ET1101:UnusedLocalVariable", Justification = "Real Code does not use localVariable, but test code will use it.")]
    public class ImportTemplateBatchOp : AbstractBatchOp<string>
    {
        #region Constructors

        /// <summary>
        /// filePath supplies the items the loop walks. ReadPassWordDictionary may be null, in which
        /// case every file is parsed with a null password.
        /// </summary>
        public ImportTemplateBatchOp(IList<string> filePath, ObservableCollection<FilePassword> ReadPassWordDictionary)
        {
            this.SelectedItems = filePath;
            this.ReadPassWordDictionary = ReadPassWordDictionary;
        }

        #endregion Constructors

        public override JobType Type
        {
            get
            {
                return JobType.ImportTemplate;
            }
        }


        public override String JobName
        {
            get
            {
                return Resources.ImportTemplatesJobName;
            }
        }

        /// <summary>
        /// The job list after batch operation
        /// </summary>
        public List<BatchOperationJob> JobList { get; set; }

        /// <summary>
        /// Import File Password Dictionary
        /// </summary>
        public ObservableCollection<FilePassword> ReadPassWordDictionary { get; set; }

        /// <summary>
        /// Imported template
        /// </summary>
        public TemplateSummary ImportedTemplate { get; set; }
        /// <summary>
        /// Does work called in the background
        /// </summary>
        /// <param name="e">The event args</param>

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Advanced on both the success and the failure path, so ReportProgress always receives
            // the number of files handled so far.
            int i = 0;
            bool abortImport = false;
            foreach (var item in this.SelectedItems)
            {
                // check for cancellation
                if (this.CancellationPending)
                {
                    return;
                }

                if (abortImport)
                {
                    return;
                }

                // Declared before the try so that the catch block can record failure jobs through
                // the same service.
                ITemplateService templateService = ServiceContainer.Instance.TemplateService;
                Template template = null;

                // Stays null unless a password entry matches this file's name.
                var password = (string)null;
                try
                {
                    // Rejects a path whose name without extension is empty or only whitespace. For
                    // example, "C:\t\.xml" yields "", and "C:\t\ .xml" yields " ", which trims to
                    // "". Both throw ProfileNameIsNullOrEmpty, which the catch turns into a failed
                    // job.
                    if (string.IsNullOrEmpty(Path.GetFileNameWithoutExtension(item).Trim()))
                    {
                        throw new CommonException(CommonErrorCode.ProfileNameIsNullOrEmpty);
                    }

                    if (this.ReadPassWordDictionary != null)
                    {
                        foreach (FilePassword p in this.ReadPassWordDictionary)
                        {
                            // Compares the untrimmed name without extension, with case-sensitive
                            // string equality. The loop does not break, so if several entries
                            // match, the last matching entry's password is used.
                            if (Path.GetFileNameWithoutExtension(item) == p.FileName)
                            {
                                password = p.Password;
                            }
                        }
                    }
                    template = templateService.ParseTemplateFile(item, password, false);
                    // ImportedTemplate is overwritten for each file that reaches this call. After
                    // the run, it holds the result of the most recent such call, which may be
                    // null.
                    this.ImportedTemplate = templateService.ImportToServer(this.JobContainerGuid, item, template);

                    if (this.ImportedTemplate != null)
                    {
                        ViewCacheNotifier.NotifyViewCacheAddItems(new List<TemplateBase>() { this.ImportedTemplate.ToUiModel(true) });
                    }
                }
                catch (CommonException exception)
                {
                    // The failure is labelled with the file name without its extension, the same
                    // form used for the password lookup.
                    var job = new BatchOperationJob();
                    job.JobDescription = Path.GetFileNameWithoutExtension(item);
                    job.ErrorCode = (int)exception.ErrorCode;
                    job.ErrorMessage = exception.Message;
                    if (exception.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(exception.CommonExceptionData.Paramters);
                    }
                    job.JobStatus = JobStatus.Failed;
                    job.JobContainerUuid = this.JobContainerGuid;
                    templateService.AddBatchOperationJob(job);
                    i++;
                    this.ReportProgress(i);
                    continue;
                }

                i++;
                this.ReportProgress(i);
            }
        }
    }
}
