/*
 * Declares what radio and template services share: access to the server and to validation, checks
 * on whether a radio may take a template, configuration or job, raw loading of radios, codeplugs
 * and templates, and uploads of files, packages and batch jobs.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// This is used to provide operation for device service and template service.
    /// </summary>
    public interface IService
    {
        IServerAccessor ServerAccessor { get; }

        /// <summary>
        /// The validation service is itself an IService, so it exposes these same members.
        /// </summary>
        IValidationServiceBase ValidationService { get; }

        bool IsRadioCanSelectATemplate(RadioSummary device);

        bool IsRadioCanSelectAConfiguration(RadioSummary device);

        /// <summary>
        /// Unlike the RadioSummary overload, this one also hands back an error string.
        /// </summary>
        bool IsRadioCanSelectATemplate(Radio device, out string error);

        bool IsRadioSwitchoverRequired(JobStatus? jobStatus, CruncherStatus? cruncherStatus);

        bool IsJobNotRunning(JobStatus? jobStatus);

        bool CanCreateJob(JobStatus? jobStatus);

        /// <summary>
        /// deepLoad defaults to true here, while the isDeep flag of GetTemplateRawData defaults to
        /// false.
        /// </summary>
        Radio GetRadioRawData(Guid deviceId, bool deepLoad = true);

        Codeplug GetWorkingCodeplugRawData(Guid deviceID);

        Template GetWorkingTemplateRawData(Guid deviceID);

        Template GetTemplateRawData(Guid templateUuid, bool isDeep = false);

        bool IsJobProcessingState(Radio rd);

        bool IsJobProcessingState(RadioSummary radio);

        RMFile AddFileToServer(string filePath);

        BatchOperationJob AddBatchOperationJob(BatchOperationJob job);

        List<BatchOperationJob> AddBatchOperationJobs(List<BatchOperationJob> jobs);

        Package CheckAndUploadOnePackage(string filePath, Package software);

        Package UploadVAPackage(Package package);

        void CheckRadioWorkingCodeplugCanBeOverwrite(Radio device);
    }
}
