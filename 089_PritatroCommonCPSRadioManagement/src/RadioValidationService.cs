using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Radio validation service
    /// </summary>
    public abstract class RadioValidationService : IRadioValidationService
    {
        #region protected members

        /// <summary>
        /// Shared by subclasses to reach the radio, device and package services.
        /// </summary>
        protected IServiceContainer _serviceContainer;

        /// <summary>
        /// If the radio has required configuration for write job 
        /// Used mainly for ASTRO where config can be changed independently from Template.
        /// </summary>
        /// <param name="radio"></param>
        /// <returns></returns>
        protected abstract bool HasRequiredConfig_For_WriteJob(Radio radio);

        /// <summary>
        /// Validate write a job.
        /// </summary>
        /// <param name="radio"></param>
        /// <param name="transport"></param>
        /// <param name="restoreJob_PbaCanNotBeDirectlyModified">Indicate if this restore job cannot change PBA.</param>
        /// <param name="isWriteProtected">Indicate if need to remove the write protection.</param>
        /// <param name="updatedCP"></param>
        protected abstract void ValidateWritingJob(Radio radio, TransportPreference transport, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, bool isWriteProtected, out SecurityFieldRequest updatedCP);
        protected abstract void ExtraValidation(Radio radio, JobType type, TransportPreference transport, SecurityFieldRequest fieldsShallBeUpdated);
        protected abstract void ValidateChangeIndicator(Radio radio, JobType type, TransportPreference transport,bool isRestoreJob);

        /// <summary>
        /// construct
        /// </summary>
        /// <param name="serviceContainer">Service container</param>
        public RadioValidationService(IServiceContainer serviceContainer)
        {
            this._serviceContainer = serviceContainer;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Validation for device
        /// </summary>
        /// <param name="radio">Radio</param>
        /// <param name="type">Job type</param>
        /// <param name="isRestoreJob">Shows if the job is restore codeplug job</param>
        /// <param name="restoreJob_PbaCanNotBeDirectlyModified">Indicate if this restore job cannot change PBA.</param>
        /// <param name="transport">TransportPreference enum</param>
        /// <param name="isWriteProtected">Indicate if need to remove the write protection.</param>
        /// <param name="updatedCP">update Codeplug</param>
        /// <param name="supportedConnections">ConnectionMethod enum converted from TransportPreference</param>
        /// <param name="correctedJobType">Job type for further use, can be modified depending on initial job type and device status. </param>
        public virtual void ValidateDevice(Radio radio, JobType type, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected, bool isGeneratingConfig, out SecurityFieldRequest updatedCP, out int supportedConnections, out JobType correctedJobType)
        {
            this.ValidateDevice(radio, type, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, transport, isWriteProtected, isGeneratingConfig, out updatedCP, out supportedConnections);
            correctedJobType = type;
        }

        /// <summary>
        /// Validation for device
        /// </summary>
        /// <param name="radio">Radio</param>
        /// <param name="type">Job type</param>
        /// <param name="isRestoreJob">True if job is CodeplugRestoreJob. False in other cases.</param>
        /// <param name="restoreJob_PbaCanNotBeDirectlyModified">Indicate if this restore job cannot change PBA.</param>
        /// <param name="transport">TransportPreference enum</param>
        /// <param name="isWriteProtected">Indicate if need to remove the write protection.</param>
        /// <param name="updatedCP">update Codeplug</param>
        /// <param name="supportedConnections">ConnectionMethod enum converted from TransportPreference</param>
        public virtual void ValidateDevice(Radio radio, JobType type, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected, bool isGeneratingConfig, out SecurityFieldRequest updatedCP, out int supportedConnections)
        {
            supportedConnections = 0;
            // A new factory is built on every access of Instance, so this uses the default
            // container, not the one passed to this service.
            IValidationUIServiceBase validaionUI = ValidationServiceFactory.Instance.UIValidateService;
            updatedCP = null;
            Dictionary<string, string> errFields = new Dictionary<string, string>();
            //validate job types 
            //and validate device status
            if (radio.RadioStatus != RadioStatus.Inactive && type != JobType.None)
            {
                string errStr = string.Empty;
                if (!validaionUI.ValidateAllRadioFields(radio, errFields))
                {
                    //build err string
                    foreach (KeyValuePair<string, string> item in errFields)
                    {
                        if (!string.IsNullOrEmpty(item.Key))
                        {
                            errStr = errStr + item.Key + ",";
                        }
                    }
                    // Trims the trailing comma. If every key is empty, errStr stays empty and this
                    // Substring throws.
                    errStr = errStr.Substring(0, errStr.Length - 1);
                    string[] errParam = new string[] { errStr };
                    CommonExceptionData errData = new CommonExceptionData(CommonErrorCode.FieldValidationFailed, errParam);
                    throw new CommonException(errData);
                }

                if (radio.WorkingCodeplug.Template is APXTemplate template)
                {
                    if (template.DVRSHardwareEnable.HasValue)
                    {
                        bool dvrsHardwareValue = template.DVRSHardwareEnable.Value;
                        // Template DVRS files are checked only when the hardware flag has a value
                        // and a model number is set.
                        if (template.ASTRODVRSFiles.Any())
                        {
                            long dvrsHashCode = template.DVRSHashCode;
                            foreach (ASTRODVRSFiles dvrsFile in template.ASTRODVRSFiles)
                            {
                                Guid dvrsFileUuid = dvrsFile.Uuid;
                                if (template.ModelNumber != null)
                                {
                                    // A DVRS file on a template with DVRS hardware disabled is
                                    // always rejected.
                                    if ((dvrsHardwareValue && validaionUI.FoundInvalidDVRS(new ASTRODVRSFileDto(dvrsFile, template.Name), dvrsHashCode)) || !dvrsHardwareValue)
                                    {
                                        string[] errParam = new string[] { "DVRS File" };
                                        CommonExceptionData errData = new CommonExceptionData(CommonErrorCode.FieldValidationFailed, errParam);
                                        throw new CommonException(errData);
                                    }
                                    else if (dvrsHardwareValue && !this.isDCDVersionValid(dvrsFile))
                                    {
                                        string[] errParam = new string[] { "DVRS File" };
                                        CommonExceptionData errData = new CommonExceptionData(CommonErrorCode.DCDUnsupportedVersion, errParam);
                                        throw new CommonException(errData);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            ValidateAnyJob(radio, type, transport, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, isWriteProtected,
                out updatedCP, out supportedConnections);
            // The new object created inside that method is lost when updatedCP is null; here
            // ValidateAnyJob has already filled it.
            RefreshLastProgrammedDate(updatedCP);
        }

        private bool isDCDVersionValid(ASTRODVRSFiles dvrsFile)
        {
            // Throws if PackageVersion is not a plain integer, for example "2.0".
            return int.Parse(dvrsFile.PackageVersion) >= 2;
        }

        /// <summary>
        /// Set the last programmed date to the current time, truncated to the minute, in UTC.
        /// </summary>
        /// <param name="updatedCP">Security field request to update</param>
        public void RefreshLastProgrammedDate(SecurityFieldRequest updatedCP)
        {
            if (updatedCP == null)
            {
                updatedCP = new SecurityFieldRequest();
            }

            DateTime dateNow = DateTime.Now;
            // Seconds and smaller units are dropped, so 10:42:37 local time is stored as 10:42:00,
            // converted to UTC.
            DateTime tmpDate = new DateTime(dateNow.Year, dateNow.Month, dateNow.Day, dateNow.Hour, dateNow.Minute, 0);
            updatedCP.LastProgrammedDate = tmpDate.ToUniversalTime();
        }

        #endregion

        #region protect methods

        /// <summary>
        /// validation for any job
        /// </summary>
        /// <param name="radio">radio</param>
        /// <param name="type">job type</param>
        /// <param name="transport">transport type</param>
        /// <param name="isRestoreJob">bool value indicating whether write job is for restoring codeplug or not.</param>
        /// <param name="restoreJob_PbaCanNotBeDirectlyModified">Indicate if this restore job cannot change PBA.</param>
        /// <param name="isWriteProtected">Indicate if the security action is attempting to remove or apply write-protection (write-protection may prevent programming)</param>
        /// <param name="fieldsShallBeUpdated">return the field and value need to update in radio db</param>
        /// <param name="supportedConnections">out ConnectionMethod contract</param>
        protected virtual void ValidateAnyJob(Radio radio, JobType type, TransportPreference transport, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, bool isWriteProtected, out SecurityFieldRequest fieldsShallBeUpdated, out int supportedConnections)
        {
            ValidateStatus(radio, type, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, transport, isWriteProtected, out fieldsShallBeUpdated);
            // Never returned as null, so ExtraValidation and callers can write fields without
            // checking.
            if (fieldsShallBeUpdated == null)
            {
                fieldsShallBeUpdated = new SecurityFieldRequest();
            }

            ExtraValidation(radio, type, transport, fieldsShallBeUpdated);
            ValidateChangeIndicator(radio, type, transport, isRestoreJob);
            supportedConnections = Enum2Enum.ConvertTransportToConnectionMethod(transport, radio);
        }

        /// <summary>
        /// Validate if the current Radio status supports this changes
        /// </summary>
        /// <param name="radio">Radio instance.</param>
        /// <param name="type">Job Type constant</param>
        /// <param name="isRestoreJob">True if job is CodeplugRestoreJob. False in other cases.</param>
        /// <param name="restoreJob_PbaCanNotBeDirectlyModified">Indicate if this restore job cannot change PBA.</param>
        /// <param name="transport">The transport preference type</param>
        /// <param name="isWriteProtected">Indicate if need to remove the write protection.</param>
        /// <param name="updatedCP">The filed need to update</param>
        protected void ValidateStatus(Radio radio, JobType type, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected, out SecurityFieldRequest updatedCP)
        {
            IValidationUIServiceBase validaionUI = ValidationServiceFactory.Instance.UIValidateService;
            updatedCP = null;

            // Runs for every job type, before any status rule.
            ValidateForeignIP(radio, transport);
            
            if (type == JobType.ReadWriteJob || type == JobType.WriteJob)
            {
                // Restore jobs may target inactive radios, and they do not need a configuration or
                // template.
                if (!isRestoreJob)
                {
                    if (radio.RadioStatus == RadioStatus.Inactive)
                    {
                        throw new CommonException(CommonErrorCode.DeviceShouldBeActive);
                    }
                    // This next validation is only required for the Write Job. Not needed for RW, this is done separately so that even if we have noe config
                    // We can do a read-write and build codeplug based on the read and then write after that.
                    if (!HasRequiredConfig_For_WriteJob(radio))
                    {
                        throw new CommonException(CommonErrorCode.DeviceNoConfigurationTemplate);
                    }
                }

                ValidateCodeplugVersion(radio);
                ValidateWritingJob(radio, transport, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, isWriteProtected, out updatedCP);
            }
            else if (type == JobType.ConfigurationJob)
            {
                // A configuration job is allowed only when the last job is in a state that
                // requires a switchover; with no last job, the radio is reported busy.
                if (radio.LastJob == null || (radio.LastJob != null && !validaionUI.IsRadioSwitchoverRequired(radio.LastJob.JobStatus, radio.LastJob.CruncherStatus)))
                {
                    throw new CommonException(CommonErrorCode.DeviceBusy);
                }
            }
        }

        /// <summary>
        /// Validate if the foreign IP switch happens during programming radio
        /// </summary>
        /// <param name="radio">Radio instance </param>
        /// <param name="transport">Transport</param>
        protected virtual void ValidateForeignIP(Radio radio, TransportPreference transport)
        {
        }

        /// <summary>
        /// Validate if the codeplug for read, write, RW job's is latest version or not if it's version is &lt; 5.0.0
        /// </summary>
        /// <param name="radio">radio</param>
        protected virtual void ValidateCodeplugVersion(Radio radio)
        {
            _serviceContainer.DeviceOperation.ValidateCodeplugVersion(radio);
        }
        #endregion Protected Methods

        #region radio validation service helper

        /// <summary>
        /// check if specific indicator is on in current codeplug
        /// </summary>
        /// <param name="code">codeplug coneponse to specific job</param>
        /// <param name="changeBit">indicator enum</param>
        /// <returns>whether specific indicator is on in current codeplug</returns>
        protected bool IsChangeIndicatorOn(Codeplug codeplug, ChangeIndicator changeBit)
        {
            // A null indicator means no change is flagged.
            if (codeplug.ChangeIndicator.HasValue)
            {
                // Every bit of the flag must be set, so a combined flag passes only if all of its
                // bits are on.
                return ((codeplug.ChangeIndicator.Value & (int)(changeBit)) == (int)(changeBit));
            }

            return false;
        }

        #endregion radio validation service helper

    }
}
