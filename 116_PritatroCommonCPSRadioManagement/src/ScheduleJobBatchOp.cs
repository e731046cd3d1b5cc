/*
 * Turns a schedule-job context into server jobs for a batch of radios, handling one radio at a
 * time. The constructor copies the context's settings into properties, and DoWork adds a batch job
 * container before running the loop synchronously. For each radio, the loop checks the stored
 * record and builds a validate set and a job request, through either the normal path or the
 * restore path. It then asks the device service to schedule the job, reusing the container id of
 * the first scheduled job for every later radio. A CommonException raised while preparing a radio
 * is recorded as a failed batch job and the loop moves on; JobType is shared mutable state that
 * validation may replace, so the loop resets it before each radio.
 */
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Converters;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// ScheduleJob Handler
    /// </summary>
    public abstract class ScheduleJobBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// the number of supports connections, this is a intermediatr variable when searching the validate info.
        /// </summary>
        protected int supportedConnections;

        /// <summary>
        /// Stays referenced after construction because the precheck callback, IsWriteProtected
        /// after prechecking, the firmware-recover flag, the certificate flags and the password
        /// reset file are read from it while each radio is processed.
        /// </summary>
        private ScheduleJobContext _context;

        /// <summary>
        /// Set only when the context is a ScheduleRestoreJobContext; it selects PrepareRestoreJob
        /// over PrepareJob for every radio and switches the default job name.
        /// </summary>
        private bool isRestoreJob;

        /// <summary>
        /// Source of the historical codeplug, and of the radio whose current codeplug file is
        /// loaded for the restore comparison.
        /// </summary>
        private ReadWriteJob restoreJob;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleJobBatchOp"/> class.
        /// </summary>
        /// <param name="context">The schedule job context.</param>
        public ScheduleJobBatchOp(ScheduleJobContext context)
        {
            this._context = context;
            // Starts at NONE; each validation route overwrites it with the connections the radio
            // supports, and PrepareJobRequest casts it back to ConnectionMethod.
            this.supportedConnections = (int)ConnectionMethod.NONE;
            // ToList gives the loop its own list, so later changes to the context's collection do
            // not alter the batch.
            this.SelectedItems = context.Radios.ToList();
            this.StartDate = context.UtcStartDate;
            this.EndDate = context.UtcEndDate;
            this.Transport = context.ConnectionMethod;
            this.ReadWriteJobName = context.Name.GetActualValue();
            // The UI job type combined with the write-no-switchover flag yields the server job
            // type; this is the batch-wide value that OnDoWorkForSequenceJob restores before each
            // radio.
            this.JobType =
                context.Type.ConverterUiJobTypeToServerJobType(context.TypeWriteNoSwitchover);
            // Any value other than ImportOption.None is later passed to validation as the flag
            // that a configuration or template is being generated.
            this.ReadyJobtOption =
            context.TypeReadGenerateConfigurationOrTemplate.ConverterUIReadyJobtOptionToServerReadyJobtOption(context.TypeReadGenerateConfigurationOrTemplateApplyToRadio);
            this.IsWriteProtected = context.IsWriteProtected;
            // A restore is recognised only by the context's runtime type.
            if (context is ScheduleRestoreJobContext)
            {
                this.isRestoreJob = true;
                this.restoreJob = (context as ScheduleRestoreJobContext).RestoreJob;
            }
            this.UEFileContent = context.UEFileContent;
            // Passed as the deferment count to every job request builder.
            DefermentNumber = context.UserDefersAllowed;
        }

        #region Properties

        /// <summary>
        /// Gets the type of the job. Note that this property should be overrided by subclasses.
        /// </summary>
        /// <value>The type of the job.</value>
        public override JobType Type
        {
            // Fixed to ReadWrite for this class, whatever the JobType property holds.
            get { return JobType.ReadWrite; }
        }

        /// <summary>
        /// Gets the name of the job. Note that this property should be overrided by subclasses
        /// </summary>
        /// <value>The name of the job.</value>
        public override string JobName
        {
            get { return Resources.ScheduleJobName; }
        }

        /// <summary>
        /// Gets or sets the transport.
        /// </summary>
        /// <value>The transport.</value>
        public TransportPreference Transport
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        public DateTime? StartDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>The end date.</value>
        public DateTime? EndDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the read write job.
        /// </summary>
        /// <value>The name of the read write job.</value>
        public string ReadWriteJobName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the job.
        /// </summary>
        /// <value>The type of the job.</value>
        public JobType JobType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ready jobt option.
        /// </summary>
        /// <value>The ready jobt option.</value>
        public ImportOption ReadyJobtOption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is write protected.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is write protected; otherwise, <c>false</c>.
        /// </value>
        public bool IsWriteProtected
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UE file content.
        /// </summary>
        /// <value>The UE file content.</value>
        public byte[] UEFileContent
        {
            get;
            set;
        }

        private int DefermentNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Does the work.
        /// </summary>
        /// <returns></returns>
        public BatchOperationJobContainer DoWork()
        {
            // The container is added before any radio is processed, and it is returned even when
            // the loop stops early on cancellation.
            BatchOperationJobContainer container = this.AddBatchJobContainer();
            // Called directly with null event args, so the whole batch runs on the caller's thread
            // before DoWork returns.
            this.OnDoWork(null);
            return container;
        }

        #endregion Methods

        #region Implements for AbstractBatchOp

        /// <summary>
        /// Called when [do work].
        /// </summary>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs"/> instance containing the event data.</param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            this.OnDoWorkForSequenceJob(e);
        }

        private void OnDoWorkForSequenceJob(DoWorkEventArgs e)
        {
            int completeCount = 0;
            // Both services are fetched once and shared by every radio in the loop.
            IDeviceService service = ServiceContainer.Instance.RadioService;
            IRadioDetailService radioDetailService = ServiceContainer.Instance.RadioDetailService;
            // Null until a radio is scheduled; it then holds that job's container uuid, which is
            // sent with every later ScheduleJob call so the remaining radios join the same server
            // container.
            Guid? jobContainerGuid = null;
            BatchOperationJob failureJob = null;
            Logger.Log("Schedule job begin.", null, LogLevel.Info);
            // Saved so the per-radio reset can undo the corrected type that
            // PrecheckAndValidateDevice writes into JobType.
            JobType batchJobType = this.JobType;
            foreach ( RadioBase device in this.SelectedItems)
            {
                // Each radio starts from the batch-wide job type.
                this.JobType = batchJobType;
                // Cancellation is checked only between radios; returning here skips the end log
                // line and leaves radios that are already scheduled in place.
                if (this.CancellationPending)
                {
                    return;
                }
                // When Measurer is null, jobmeasurer is null too, and every sub-measurer below
                // uses the null-conditional operator, so timing is optional.
                using (IPerformanceMeasurer jobmeasurer =
                Measurer?.StartAutomaticSubMeasurer(new OperationInfo("Schedule Job", _context.Type.ToString())
                .AddOrUpdateParameter("Serial Number", device.SerialNumber)))
                {
                    ValidateEntitySet validateSet = null;
                    JobRequest jobRequest = null;
                    Radio radio = null;
                    Job job;
                    try
                    {
                        // Loads the stored radio and rejects it if it is missing or was changed
                        // since the UI read it; such a CommonException ends this radio in the same
                        // way as a preparation failure.
                        radio = CheckDeviceId(device, jobmeasurer, service);
                        if (isRestoreJob)
                        {
                            jobRequest = this.PrepareRestoreJob(jobmeasurer, radioDetailService, radio, service, out validateSet);
                        }
                        else
                        {
                            jobRequest = this.PrepareJob(device, jobmeasurer, radio, service, out validateSet);
                        }
                    }
                    catch (CommonException ex)
                    {
                        // Only CommonException becomes a failed batch job, with the serial number
                        // as its description; other exceptions are not caught here and leave the
                        // loop.
                        failureJob = CreateFailureJob(device.SerialNumber, ex);
                        service.AddBatchOperationJob(failureJob);
                        // Failures count toward progress too: with three radios where the first
                        // fails, progress is reported as 1, 2 and 3.
                        completeCount++;
                        ReportProgress(completeCount);
                        LogManager.GetLogger(LoggerName.RMCLoggerName).Error(device.SerialNumber + " RMC scheduled job fail, not scheduled on server");
                        continue;
                    }
                    using (jobmeasurer?.StartAutomaticSubMeasurer("Schedule Job on Service"))
                    {
                        // Both the batch container id and the server container id learned from an
                        // earlier job are passed; the second one is null for the first radio.
                        job = service.ScheduleJob(this.JobContainerGuid, jobContainerGuid, jobRequest, validateSet);
                    }
                    LogManager.GetLogger(LoggerName.RMCLoggerName).EventInfo(device.SerialNumber + " has scheduled job");
                    // Only the first non-null job sets the container id; a null result leaves it
                    // unset, so a later scheduled radio supplies it.
                    if (!jobContainerGuid.HasValue && job != null)
                    {
                        jobContainerGuid = job.JobContainerUuid;
                    }
                    completeCount++;
                    this.ReportProgress(completeCount);
                }
            }
            Logger.Log("Schedule job end.", null, LogLevel.Info);
        }

        /// <summary>
        /// Normal path in order: mismatch check, product-specific rules, device prechecks and
        /// validation, validate set, then the request; any step that throws CommonException ends
        /// this radio in the loop.
        /// </summary>
        private JobRequest PrepareJob(RadioBase device,
            IPerformanceMeasurer jobmeasurer,
            Radio radio, IDeviceService service,
            out ValidateEntitySet validateSet)
        {
            //If user un-match info, we should forbid the job operation except reading.
            if (device.MismatchFlags && this.JobType != JobType.Read)
            {
                // Radios with mismatch flags may still be read; any other job type stops here
                // before the radio is validated.
                throw new CommonException(CommonErrorCode.ErrorCodeUnmatchFlagCanNotBeLaunched);
            }

            // Runs before PrecheckAndValidateDevice, so it sees the batch-wide type, not a
            // corrected one.
            this.ValidateJob(radio);

            SecurityFieldRequest updatedCP;
            using (jobmeasurer?.StartAutomaticSubMeasurer("Precheck & validate device"))
            {
                // Returns the security fields for the request and, for non-read, non-recovery
                // jobs, may replace JobType with the corrected type.
                updatedCP = this.PrecheckAndValidateDevice(radio);
            }

            using (jobmeasurer?.StartAutomaticSubMeasurer(@"Validate Set"))
            {
                // Uses the radio's current and working codeplugs as they stand after validation.
                validateSet = service.BuildValidateSetForScheduleJob(radio, radio.CurrentCodeplug, radio.WorkingCodeplug);
            }

            JobRequest jobRequest;
            using (jobmeasurer?.StartAutomaticSubMeasurer("Create Job Request"))
            {
                // Built last, so the request carries the corrected JobType and the
                // supportedConnections set during validation.
                jobRequest = this.CreateJobRequest(radio, updatedCP);
            }
            return jobRequest;
        }

        /// <summary>
        /// Extra checks apply only to radios whose ProductFamily equals the MultiChannel value, and
        /// only for Read and FactoryReset jobs; every other family or type passes. The cast uses
        /// as, so a radio of that family that is not an APXRadio yields null, which both helpers
        /// let through.
        /// </summary>
        internal void ValidateJob(Radio radio)
        {
            switch (radio.ProductFamily)
            {
                case (int)ProductFamilyTransportType.MultiChannel:
                    var ampRadio = radio as APXRadio;

                    switch (JobType)
                    {
                        case JobType.Read:
                            ValidateReadJob(ampRadio);
                            break;
                        case JobType.FactoryReset:
                            ValidateFactoryResetJob(ampRadio);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// A provisioned radio may be read only while the application runs in maintenance mode.
        /// </summary>
        private void ValidateReadJob(APXRadio ampRadio)
        {
            // Read
            if (ampRadio != null && ampRadio.Provisioned
                && !RuntimeInfo.IsMaintenanceMode)
            {
                throw new CommonException(CommonErrorCode.ErrorCodeAreadyProvisioned);
            }
        }

        /// <summary>
        /// Factory reset needs a provisioned radio; an unprovisioned one is rejected.
        /// </summary>
        private void ValidateFactoryResetJob(APXRadio ampRadio)
        {
            // Defaults
            if (ampRadio != null && !ampRadio.Provisioned)
            {
                throw new CommonException(CommonErrorCode.ErrorCodeUnProvisioned);
            }
        }

        /// <summary>
        /// Chooses one of three validation routes and returns the security fields for the request;
        /// each route also sets supportedConnections.
        /// </summary>
        private SecurityFieldRequest PrecheckAndValidateDevice(Radio radio)
        {
            // newJobType is assigned only on the non-read, non-recovery route; read jobs use the
            // overload without a corrected type, so JobType stays unchanged and the precheck
            // callback is not called.
            JobType newJobType;
            SecurityFieldRequest updatedCP;
            // normal read/write jobs
            if (JobType != JobType.Read)
            {
                // The optional callback sees the radio first; IsWriteProtected is then re-read
                // from the context, so the validation below uses whatever value the context holds
                // after the callback.
                if (_context.ScheduleJobPreChecking != null)
                {
                    _context.ScheduleJobPreChecking(radio);
                    IsWriteProtected = _context.IsWriteProtected;
                }

                if (!_context.IsFirmwareRecoverJob)
                {
                    // Uses the overload that also returns a corrected job type; the restore flag
                    // and the PBA flag are both false on this path.
                    this.ValidateDevice(radio, this.JobType, false, false,
                    this.Transport, this.IsWriteProtected,
                    this.ReadyJobtOption != ImportOption.None,
                    out updatedCP, out supportedConnections, out newJobType);
                    // The corrected type returned by validation applies to this radio's request
                    // only; the loop restores the batch-wide type before the next radio.
                    this.JobType = newJobType;
                }
                else
                {
                    // Firmware recovery skips device validation: a fresh field request only gets
                    // its last programmed date refreshed, and the connection is fixed to IP_PORT.
                    updatedCP = new SecurityFieldRequest();
                    ValidationServiceFactory.RadioValidationService.RefreshLastProgrammedDate(updatedCP);
                    supportedConnections = (int)ConnectionMethod.IP_PORT;
                }
            }
            else
            {
                // read job
                this.ValidateDevice(radio, this.JobType, false, false,
                    this.Transport, this.IsWriteProtected,
                    this.ReadyJobtOption != ImportOption.None,
                    out updatedCP, out supportedConnections);
            }

            return updatedCP;
        }

        /// <summary>
        /// Restore path. Both PBA files are loaded first because the allow-restore check takes both
        /// of them. The historical codeplug is placed in WorkingCodeplug before ValidateDevice and
        /// BuildValidateSetForScheduleJob, which both read the radio. Unlike PrepareJob, it skips
        /// the mismatch check, ValidateJob and the precheck callback.
        /// </summary>
        private JobRequest PrepareRestoreJob(IPerformanceMeasurer jobmeasurer,
            IRadioDetailService radioDetailService, Radio radio, IDeviceService service, out ValidateEntitySet validateSet)
        {
            // restore
            try
            {
                // The historical raw bytes are kept for the codeplug correction step, and the
                // historical device info goes to the allow-restore check.
                PbaObject historical_pbaObject = this.GetHistoricalPbaObject(jobmeasurer, out var historical_DeviceInfo,
                    out var historical_xPbaBytes);
                // Throws CommonException if the radio's current codeplug has no file; the catch
                // below rethrows it unchanged.
                PbaObject current_pbaObject = this.GetCurrentPbaObject(jobmeasurer);
                using (jobmeasurer?.StartAutomaticSubMeasurer("Validate if Restore allowed"))
                {
                    // A rejection here is a CommonException and keeps its own code.
                    radioDetailService.PacSpecial_Validate_AllowRestore(radio, historical_pbaObject,
                        historical_DeviceInfo, current_pbaObject);
                }

                // Corrects the restore job's codeplug using the historical bytes and collects the
                // restore-specific validated fields.
                var historical_Codeplug = this.GetHistoricalCodeplug(jobmeasurer, radioDetailService,
                            historical_xPbaBytes, out var validateEntityList_RestoreJobSpecial, out var restoreJob_PbaCanNotBeDirectlyModified);

                SecurityFieldRequest updatedCP;

                using (jobmeasurer?.StartAutomaticSubMeasurer("Validate device"))
                {
                    // Swaps the historical codeplug in as the working codeplug of the loaded radio
                    // object, so validation and the validate set see the restore target.
                    radio.WorkingCodeplug = historical_Codeplug;
                    radio.WorkingCodeplugUuid = historical_Codeplug.Uuid;
                    // isRestoreJob is always true here; the PBA flag comes from the correction
                    // step.
                    this.ValidateDevice(radio, this.JobType, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified,
                    this.Transport, this.IsWriteProtected,
                    this.ReadyJobtOption != ImportOption.None, out updatedCP, out supportedConnections);
                }

                // Renames the historical configuration and template before the request is built.
                SetTemplateConfigurationName(historical_Codeplug);
                using (jobmeasurer?.StartAutomaticSubMeasurer(new OperationInfo("Validate Set", "Restore")))
                {
                    validateSet = service.BuildValidateSetForScheduleJob(radio, radio.CurrentCodeplug, radio.WorkingCodeplug);
                    // Appends the restore-specific fields gathered during codeplug correction to
                    // the standard set.
                    validateSet.ValidateEntityList.AddRange(validateEntityList_RestoreJobSpecial);
                }

                JobRequest jobRequest;
                using (jobmeasurer?.StartAutomaticSubMeasurer("Create Restore Job request"))
                {
                    jobRequest = this.CreateRestoreJobRequest(radio, updatedCP, historical_Codeplug);
                }
                return jobRequest;
            }
            catch (CommonException)
            {
                // A CommonException keeps its specific code; any other failure becomes
                // RestoreGenerateJobRequestFailed with the original exception as inner exception.
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.ErrorCodeRestoreGenerateJobRequestFailed, ex);
            }
        }

        /// <summary>
        /// Gives the configuration and the template, where present, the same name: the restore
        /// resource text, a space, the current UTC time in invariant-culture format, and the suffix
        /// (UTC). A null configuration or template is skipped.
        /// </summary>
        private static void SetTemplateConfigurationName(Codeplug historical_Codeplug)
        {
            // DateTime.Now has Kind Local, so ConvertTimeToUtc converts it from the local time
            // zone.
            DateTime utcDate = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now);
            string newName = Resources.JobName_Restore + " " + utcDate.ToString(CultureInfo.InvariantCulture) + "(UTC)";
            if (historical_Codeplug.Configuration != null)
            {
                historical_Codeplug.Configuration.Name = newName;
                historical_Codeplug.Configuration.ConfigurationBaseName = newName;
            }
            if (historical_Codeplug.Template != null)
            {
                historical_Codeplug.Template.Name = newName;
                historical_Codeplug.Template.TemplateBaseName = newName;
            }
        }

        private Codeplug GetHistoricalCodeplug(IPerformanceMeasurer jobmeasurer,
        IRadioDetailService radioDetailService,
        byte[] historical_xPbaBytes, out List<ValidatedField> validateEntityList_RestoreJobSpecial, out bool restoreJob_PbaCanNotBeDirectlyModified)
        {
            // A new list on every call; the restore job's own validated fields are appended first,
            // and the correction service may add more.
            validateEntityList_RestoreJobSpecial = new List<ValidatedField>();
            Codeplug historical_Codeplug;
            using (jobmeasurer?.StartAutomaticSubMeasurer("Correct historical Codeplug"))
            {
                CommonBase.Utility.Utility.AppendValidatedField(validateEntityList_RestoreJobSpecial, restoreJob);
                // Returns the corrected codeplug and sets the flag that ValidateDevice later
                // receives.
                historical_Codeplug = radioDetailService.FixIncorrectData_OfHistoricalCodeplug(restoreJob.Codeplug,
                    validateEntityList_RestoreJobSpecial, historical_xPbaBytes, out restoreJob_PbaCanNotBeDirectlyModified);
            }
            return historical_Codeplug;
        }

        private PbaObject GetCurrentPbaObject(IPerformanceMeasurer jobmeasurer)
        {
            // Without a file uuid there is nothing to load; a null value would also make the Guid
            // cast in GetPbaObjectFromServer throw InvalidOperationException.
            if (!this.restoreJob.Radio.CurrentCodeplug.FileUuid.HasValue)
            {
                throw new CommonException(CommonErrorCode.ErrorCodeRestoreFileNotExists);
            }
            PbaObject current_pbaObject;
            using (jobmeasurer?.StartAutomaticSubMeasurer("Get current PBA"))
            {
                // Only the PBA object is returned; the current file's device info and raw bytes
                // are discarded.
                this.GetPbaObjectFromServer(this.restoreJob.Radio.CurrentCodeplug.FileUuid,
                    out current_pbaObject, out DeviceInfo current_DeviceInfo, out byte[] xPbaByteArray);
            }
            return current_pbaObject;
        }

        private PbaObject GetHistoricalPbaObject(IPerformanceMeasurer jobmeasurer,
        out DeviceInfo historical_DeviceInfo, out byte[] historical_xPbaBytes)
        {
            PbaObject historical_pbaObject = null;
            try
            {
                using (jobmeasurer?.StartAutomaticSubMeasurer("Get historical PBA"))
                {
                    this.GetPbaObjectFromServer(this.restoreJob.Codeplug.FileUuid,
                        out historical_pbaObject, out historical_DeviceInfo, out historical_xPbaBytes);
                }
            }
            catch (Exception ex)
            {
                // Any exception from download, decoding or deserialising, CommonException
                // included, is reported as a PBA deserialize failure.
                throw new CommonException(CommonErrorCode.ErrorCodeRestorePbaObjDeserializeFail, ex);
            }
            return historical_pbaObject;
        }

        /// <summary>
        /// Runs three checks in order, each with its own error code: the UI item has an id, the
        /// server still has the radio, and the stored timestamp matches the one the UI item
        /// carries. The last check rejects radios changed by another user since they were loaded.
        /// </summary>
        private static Radio CheckDeviceId(RadioBase device,
            IPerformanceMeasurer jobmeasurer,
            IDeviceService service)
        {
            if (!device.ID.HasValue)
            {
                throw new CommonException(CommonErrorCode.ErrorCodeRadioNotExisted);
            }

            Radio radio;
            using (jobmeasurer?.StartAutomaticSubMeasurer("Get Radio"))
            {
                radio = service.GetRadio(device.ID.Value, true);
            }
            if (radio == null)
            {
                throw new CommonException(CommonErrorCode.ErrorCodeRecordNotExisted);
            }

            if (!CommonBase.Utility.Utility.CompareTimeStamp(radio.Timestamp, device.RadioTimestamp))
            {
                throw new CommonException(CommonErrorCode.ErrorCodeRadioModifiedByOtherUser);
            }

            return radio;
        }

        /// <summary>
        /// Get the pba object, device info and file bytes from the PBA file on server.
        /// </summary>
        /// <param name="PbaFileUuid">the uuid of the PBA file on server.</param>
        /// <param name="pbaObj">Output pba object.</param>
        /// <param name="deviceInfo">Output device information</param>
        /// <param name="xpbaByteArray">Output file byte sequences.</param>
        protected void GetPbaObjectFromServer(Guid? PbaFileUuid, out PbaObject pbaObj, out DeviceInfo deviceInfo, out byte[] xpbaByteArray)
        {
            // The cast throws InvalidOperationException when PbaFileUuid is null; the downloaded
            // bytes are handed back as they are.
            xpbaByteArray = ServerAccessor.GetInstance(true, false).GetFileContent((Guid)PbaFileUuid);

            // The decoded parts are used by index: part 0 is the serialized PBA object and part 1
            // the serialized DeviceInfo.
            var bytes = CombineTool.Decode(xpbaByteArray);
            deviceInfo = (DeviceInfo)CombineTool.ByteArrayToObject(bytes[1]);
            pbaObj = PbaObject.DeserializeFromBytes(bytes[0], false);
        }

        /// <summary>
        /// Creates the job request.
        /// </summary>
        /// <param name="radio">The radio.</param>
        /// <param name="updatedCP">The updated CP.</param>
        /// <returns></returns>
        protected virtual JobRequest CreateJobRequest(Radio radio, SecurityFieldRequest updatedCP)
        {
            // Virtual so a subclass can change the request; the base builds the shared request
            // unchanged.
            return PrepareJobRequest(radio, updatedCP).Build();
        }

        protected virtual JobRequest CreateRestoreJobRequest(Radio radio, SecurityFieldRequest updatedCP, Codeplug restoreCodeplug)
        {
            // Same shared settings plus the restore codeplug.
            return PrepareJobRequest(radio, updatedCP).SetRestoreJob(restoreCodeplug).Build();
        }

        /// <summary>
        /// Returns an unbuilt builder so both request creators share the common settings and can
        /// add their own before Build.
        /// </summary>
        protected IJobRequestBuilder PrepareJobRequest(
            Radio radio, SecurityFieldRequest updatedCP)
        {
            String jobName = this.ReadWriteJobName;
            // if the ReadWriteJobName is not entered, then use a default one
            if (this.ReadWriteJobName == null || string.IsNullOrEmpty(this.ReadWriteJobName.Trim()))
            {
                // A null, empty or whitespace-only name gets a default: either the restore
                // resource text or the display text of the current JobType, followed by the UTC
                // time in invariant format and (UTC). On the normal path, JobType may already be
                // the corrected type.
                DateTime utcDate = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now);
                if (this.isRestoreJob)
                {
                    jobName = Resources.JobName_Restore + " " + utcDate.ToString(CultureInfo.InvariantCulture) + "(UTC)";
                }
                else
                {
                    jobName = new JobTypeConverter(new ResourceWrapper()).ConvertJobTypeToString(this.JobType) + " " + utcDate.ToString(CultureInfo.InvariantCulture) + "(UTC)";
                }
            }

            // The int field is cast back to ConnectionMethod. SetSingleRadio always receives false
            // here, and the certificate, firmware-recover and password-reset values come straight
            // from the context.
            return JobRequestBuilder.CreateBuilder(jobName, DefermentNumber, radio, this.JobType,
                         (ConnectionMethod)this.supportedConnections, this.ReadyJobtOption)
                .SetSecurityField(updatedCP)
                .SetScheduleDate(this.StartDate, this.EndDate)
                .SetUEFileContent(this.UEFileContent)
                .SetSysCert(this._context.IsUserCertUninstallAllChecked, this._context.IsSysCertDisableAllChecked, this._context.IsSysCertEnableAllChcked)
                .SetFirmwareRecoverJob(this._context.IsFirmwareRecoverJob)
                .SetSingleRadio(false)
                .SetPasswordResetFileContent(this._context.ResetPasswordFileContent)
                ;
        }

        /// <summary>
        /// Validates the device.
        /// </summary>
        /// <param name="d">The Radio model</param>
        /// <param name="type">The type of job.</param>
        /// <param name="isRestoreJob">whether is restore job.</param>
        /// <param name="restoreJob_PbaCanNotBeDirectlyModified">If True, the webclient's own PBA file will be downloaded and be modified first. If False, directly use the restoreJob's PBA file.</param>
        /// <param name="transport">The transport.</param>
        /// <param name="isWriteProtected">Indicates whether need check write protected codeplug.</param>
        /// <param name="isGeneratingConfig">Indicates whether to genetated connfig.</param>
        /// <param name="fieldsModifyRequest">Radio model UUid action users request.</param>
        /// <param name="supportedConnections">The supported connections.</param>
        /// <param name="correctedJobType">The corrected job type.</param>
        protected virtual void ValidateDevice(Radio d, JobType type, bool isRestoreJob,
        bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected,
        bool isGeneratingConfig, out SecurityFieldRequest fieldsModifyRequest, out int supportedConnections, out JobType correctedJobType)
        {
            // Delegates to the radio validation service; being virtual, it lets a subclass replace
            // validation for non-read jobs.
            ValidationServiceFactory.RadioValidationService.ValidateDevice(d, type, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, transport,
            isWriteProtected, isGeneratingConfig, out fieldsModifyRequest, out supportedConnections, out correctedJobType);
        }

        /// <summary>
        /// Validates the device.
        /// </summary>
        /// <param name="d">The Radio model</param>
        /// <param name="type">The type of job.</param>
        /// <param name="isRestoreJob">whether is restore job.</param>
        /// <param name="restoreJob_PbaCanNotBeDirectlyModified">If True, the webclient's own PBA file will be downloaded and be modified first. If False, directly use the restoreJob's PBA file.</param>
        /// <param name="transport">The transport type of use.</param>
        /// <param name="isWriteProtected">Indicates whether need check write protected codeplug.</param>
        /// <param name="isGeneratingConfig">Indicates whether to genetated connfig.</param>
        /// <param name="fieldsModifyRequest">The updated CP.</param>
        /// <param name="supportedConnections">The supported connections.</param>
        protected virtual void ValidateDevice(Radio d, JobType type, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified,
        TransportPreference transport, bool isWriteProtected, bool isGeneratingConfig, out SecurityFieldRequest fieldsModifyRequest, out int supportedConnections)
        {
            // Same as above without the corrected job type; used by read jobs and by restore jobs.
            ValidationServiceFactory.RadioValidationService.ValidateDevice(d, type, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, transport,
            isWriteProtected, isGeneratingConfig, out fieldsModifyRequest, out supportedConnections);
        }
        #endregion Write

        /// <summary>
        /// Builds a Fail record for a radio that was never scheduled on the server. It is tied to
        /// this.JobContainerGuid, the batch container, not to the server container id from the
        /// first scheduled job.
        /// </summary>
        private BatchOperationJob CreateFailureJob(string jobDescription, CommonException ex)
        {
            BatchOperationJob job = new BatchOperationJob();
            job.JobDescription = jobDescription;
            job.ErrorCode = (int)ex.ErrorCode;
            if (ex.CommonExceptionData != null)
            {
                // Error parameters are stored as one string only when the exception carries data;
                // otherwise Parameters keeps its default.
                job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
            }
            job.JobStatus = JobStatus.Fail;
            job.JobContainerUuid = this.JobContainerGuid;
            job.ErrorMessage = ex.Message;

            return job;
        }
    }
}
