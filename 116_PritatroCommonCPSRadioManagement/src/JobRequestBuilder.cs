using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Builds the request of a radio's read or write job step by step; each step returns the
    /// builder, and Build hands out the request.
    /// </summary>
    public interface IJobRequestBuilder
    {
        IJobRequestBuilder SetSecurityField(SecurityFieldRequest securityField);

        IJobRequestBuilder SetScheduleDate(DateTime? startDate, DateTime? endDate);

        IJobRequestBuilder SetUEFileContent(byte[] content);

        IJobRequestBuilder SetSysCert(bool isUserCertUninstallAll, bool isSysCertDisableAll, bool isSysCertEnableAll);

        IJobRequestBuilder SetFirmwareRecoverJob(bool isFirmwareRecoverJob);

        IJobRequestBuilder SetSingleRadio(bool isSingleRadio);

        IJobRequestBuilder SetPasswordResetFileContent(byte[] content);

        IJobRequestBuilder SetRestoreJob(Codeplug restoreCodeplug);

        JobRequest Build();
    }

    /// <summary>
    /// The job request of one radio, as the schedule-job batch sends it to the server.
    /// </summary>
    public class JobRequestBuilder : IJobRequestBuilder
    {
        private readonly JobRequest request;

        private JobRequestBuilder(JobRequest request)
        {
            this.request = request;
        }

        public static IJobRequestBuilder CreateBuilder(string jobName, int defermentNumber, Radio radio, JobType jobType,
            ConnectionMethod connectionMethod, ImportOption readyJobOption)
        {
            return new JobRequestBuilder(new JobRequest
            {
                JobName = jobName,
                DefermentNumber = defermentNumber,
                RadioUuid = radio.Uuid,
                JobType = jobType,
                ConnectionMethod = (long)connectionMethod,
                ReadyJobOption = readyJobOption
            });
        }

        public IJobRequestBuilder SetSecurityField(SecurityFieldRequest securityField)
        {
            request.SecurityFieldRequest = securityField;
            return this;
        }

        public IJobRequestBuilder SetScheduleDate(DateTime? startDate, DateTime? endDate)
        {
            request.StartDate = startDate;
            request.EndDate = endDate;
            return this;
        }

        public IJobRequestBuilder SetUEFileContent(byte[] content)
        {
            request.UEFileContent = content;
            return this;
        }

        public IJobRequestBuilder SetSysCert(bool isUserCertUninstallAll, bool isSysCertDisableAll, bool isSysCertEnableAll)
        {
            request.IsUserCertUninstallAll = isUserCertUninstallAll;
            request.IsSysCertDisableAll = isSysCertDisableAll;
            request.IsSysCertEnableAll = isSysCertEnableAll;
            return this;
        }

        public IJobRequestBuilder SetFirmwareRecoverJob(bool isFirmwareRecoverJob)
        {
            request.IsFirmwareRecoverJob = isFirmwareRecoverJob;
            return this;
        }

        public IJobRequestBuilder SetSingleRadio(bool isSingleRadio)
        {
            request.IsSingleRadio = isSingleRadio;
            return this;
        }

        public IJobRequestBuilder SetPasswordResetFileContent(byte[] content)
        {
            request.PasswordResetFileContent = content;
            return this;
        }

        public IJobRequestBuilder SetRestoreJob(Codeplug restoreCodeplug)
        {
            request.RestoreCodeplug = restoreCodeplug;
            return this;
        }

        public JobRequest Build()
        {
            return request;
        }
    }
}
