/*
 * Wraps the server accessor, the shared device operation and the radio feature factory into one
 * device service for radios. It covers exporting codeplugs, parsing and importing archives,
 * moving, deleting and discarding devices, applying MVO and scheduling read/write jobs. Most write
 * calls first build a ValidateEntitySet of UUIDs and timestamps for the entities involved, then
 * send it to the server with the request. ValidateCanImportArchive fills the ValidateEntitySet and
 * warning text whose types match the entitySet and warningMsg parameters of ImportRadioToServer.
 * ImportRadioToServer uploads the codeplug's VA, CA certificate and DVRS packages before it asks
 * the server to import. Derived classes supply field editing, identity transfer and file suffixes,
 * and may override the virtual hooks.
 */
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Constants;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.RMServerContract;
using System;
using System.Collections.Generic;
using System.IO;
using Pritatro.CommonCPS.RadioManagement.Global;
using System.Security;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Device Service implements.
    /// </summary>
    abstract internal class DeviceServiceBase : ServiceBase, IDeviceService
    {
        #region Constructor

        /// <summary>
        /// Create instance
        /// </summary>
        /// <param name="serverAccessor"></param>
        /// <param name="validationServiceBase"></param>
        /// <param name="templateService"></param>
        public DeviceServiceBase(IServerAccessor serverAccessor, IValidationServiceBase validationServiceBase, 
            ITemplateService templateService)
            : base(serverAccessor, validationServiceBase)
        {
            this.TemplateService = templateService;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Set only by the constructor; the private setter keeps the same template service for the
        /// life of the instance.
        /// </summary>
        public ITemplateService TemplateService { get; private set; }
        #endregion

        #region Public methods

        /// <summary>
        /// Implemented by each derived device service; the field list pairs a field type with its
        /// new value.
        /// </summary>
        public abstract RadioSummary EditRadioFields(Radio radioFromServer, IList<KeyValuePair<DeviceFieldType, object>> fieldValues);

        /// <summary>
        /// Implemented by each derived device service; each record pairs a Guid with a list of
        /// numbered values.
        /// </summary>
        public abstract RadioSummary SubmitTransferRadioIdentity(Radio radio, List<KeyValuePair<Guid, IList<KeyValuePair<int, object>>>> transferRadioIdentityRecords);

        /// <summary>
        /// By default the password change and its validation set go straight to the server
        /// accessor; derived classes may override.
        /// </summary>
        public virtual RadioSummary UpdateCodeplugPassword(PasswordInfo pwdInfo, ValidateEntitySet Set)
        {
            return ServerAccessor.UpdateCodeplugPassword(pwdInfo, Set);
        }

        /// <summary>
        /// Get file name from selected item.
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <param name="templateName"></param>
        /// <param name="configName"></param>
        /// <returns></returns>
        public string GetFileNameForExportCodeplug(string serialNumber, string templateName, string configName, bool? hasPBA)
        {
            // Delegates to the device operation held by the ServiceContainer singleton; hasPBA is
            // passed through unchanged, including null.
            return ServiceContainer.Instance.DeviceOperation.GetFileNameForExportCodeplug(serialNumber,templateName, configName, hasPBA);
        }

        /// <summary>
        /// Export codeplug
        /// </summary>        
        /// <param name="selectedRadioModel"> selected radio</param>
        /// <param name="fileName">The file path to export codeplug.</param>
        /// <param name="existingDevice">existing device.</param>
        public void ExportCodeplug(RadioBase selectedRadioModel, string fileName, Radio existingDevice,string fieldError)
        {

            // A missing device is rejected before any validation or file work starts.
            if (existingDevice == null)
                throw new CommonException(CommonErrorCode.RESOURCE_NOT_FOUND);

            // With no current codeplug the method returns without exporting anything and without
            // raising an error.
            if (existingDevice.CurrentCodeplug != null) 
            {
                // Range and profile checks run only for a codeplug without a FileUuid. Such a
                // codeplug is cast to APXCodeplug, so any other codeplug type without a FileUuid
                // raises InvalidCastException here.
                if (!existingDevice.CurrentCodeplug.FileUuid.HasValue)
                {
                    // Each radio system's radio ID is checked against the range for its system
                    // type, subtype, expanded MDC ID flag and codeplug version. A null SystemType
                    // or SystemSubType makes .Value throw InvalidOperationException.
                    foreach (var radioSystemInfo in ((APXCodeplug)existingDevice.CurrentCodeplug).APXRadioSystems)
                    {
                        var extMessage = string.Empty;
                        if (!((IASTROValidationService)ValidationService).ValidateRadioIdRange(
                            radioSystemInfo.RadioId,
                            radioSystemInfo.SystemType.Value, radioSystemInfo.SystemSubType.Value,
                            radioSystemInfo.ExpandedMDCIDRange,
                            ((APXCodeplug)(existingDevice.CurrentCodeplug)).CodeplugVersion,
                            out extMessage))
                        {
                            // The first radio system that fails stops the export with a generic
                            // export error, so later systems are not checked.
                            throw new CommonException(CommonErrorCode.INVALID_CODEPLUG_VALUE, Resources.RMC_ExportCodeplug_Error);
                        }
                    }
                    // Each APX data profile is then validated against the whole codeplug, in the
                    // same way and with the same error.
                    foreach (var dataProfile in ((APXCodeplug)(existingDevice.CurrentCodeplug)).APXDataProfiles)
                    {
                        var extMessage = string.Empty;
                        if (!((IASTROValidationService)ValidationService).ValidateDateProfileValue(dataProfile,
                            (APXCodeplug)(existingDevice.CurrentCodeplug),
                            out extMessage))
                        {

                            throw new CommonException(CommonErrorCode.INVALID_CODEPLUG_VALUE, Resources.RMC_ExportCodeplug_Error);
                        }
                    }
                }
                // The model mismatch flag blocks export only for codeplugs without a FileUuid; a
                // codeplug with a FileUuid is exported even when the flag is set.
                if (!existingDevice.CurrentCodeplug.FileUuid.HasValue && selectedRadioModel.MismatchFlags)
                { 
                    throw new CommonException(CommonErrorCode.RMC_CANNOTEXPORTFORMODEL_MISMATCH);
                }
                // Reached only after every check above has passed for this codeplug.
                DoExportCodeplug(existingDevice, fileName, fieldError);
            }
        }

        public void ExportMNISXML(RadioBase selectedRadioModel, string fileName, Radio existingDevice, string fieldError)
        {
            // Same guard as ExportCodeplug; no codeplug checks are made before writing.
            if (existingDevice == null)
                throw new CommonException(CommonErrorCode.RESOURCE_NOT_FOUND);

            // CreateText creates the file or truncates an existing one, and the using block closes
            // the writer even if serialization throws.
            using (var writer = System.IO.File.CreateText(fileName))
            {
                // The serializer is built for the runtime type of the device, so properties of a
                // derived Radio type are written as well.
                new System.Xml.Serialization.XmlSerializer(existingDevice.GetType()).Serialize(writer, existingDevice);
            }
        }

        /// <summary>
        /// Delegates to the shared device operation, which decides from the radio status and
        /// hasPBA.
        /// </summary>
        public bool CanExportCodeplug(RadioStatus radioStatus, bool? hasPBA)
        {
            return ServiceContainer.Instance.DeviceOperation.CanExportCodeplug(radioStatus, hasPBA);
        }

        public Radio ParseArchive(string filePath, bool IgnorePassword, string password, out Dictionary<int, int> optionCount)
        {
            // The factory parses the archive and also reports option counts through optionCount,
            // which ImportRadioToServer later accepts unchanged.
            return RadioFeatureOperationFactory.GetInstance().ParseAchiveFile(filePath, IgnorePassword, password, out optionCount);
        }

        /// <summary>
        /// Decides whether an importing device may replace one already on the server. The result is
        /// NeverOverride when no device exists, or Override once overWriteRadioEntitySet is filled.
        /// If the device exists and overwrite is refused or blocked by flash changes, the import
        /// option decides between rethrowing and NeverOverrideAndCreateConfig with a warning.
        /// </summary>
        public OverrideResult ValidateCanImportArchive(
            Radio importingDevice, Guid? groupUUID, OverwriteOption? overwriteOption, ImportOption importOption,
            ValidateEntitySet overWriteRadioEntitySet, out Radio existingDevice, out string warningMsg)
        {
            // Stays NeverOverride unless one of the paths below changes it, so a swallowed
            // exception also yields NeverOverride.
            OverrideResult overrideResult = OverrideResult.NeverOverride;
            existingDevice = null;
            warningMsg = null;
            {
                // A null device or serial number is rejected here, outside the try block, so the
                // catch below never handles it.
                if (importingDevice != null && importingDevice.SerialNumber != null)
                {
                    // Upper-cases the serial number in place with the current culture, which
                    // changes the caller's object; for example "abc12" becomes "ABC12".
                    importingDevice.SerialNumber = importingDevice.SerialNumber.ToUpper(CultureInfo.CurrentCulture);
                }
                else
                {
                    throw new CommonException(CommonErrorCode.INVALID_PARAMETERS);
                }

                try
                {
                    // Performance log lines bracket the server lookup so its duration can be
                    // measured.
                    LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "ValidateCanImportArchive().DoesDeviceExit() Start");
                    // The lookup uses the device ID, not the serial number that was just
                    // normalised.
                    bool deviceExists = DoesDeviceExit(importingDevice.DeviceID, out existingDevice);
                    LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "ValidateCanImportArchive().DoesDeviceExit() End");
                    // A null overwriteOption is not equal to NeverOverwrite, so it also enters
                    // this overwrite branch.
                    if (deviceExists && overwriteOption != OverwriteOption.NeverOverwrite)
                    {
                        if (existingDevice == null)
                        {
                            throw new CommonException(CommonErrorCode.RADIO_NOT_FOUND);
                        }
                        // A last job on the existing device triggers the check on its working
                        // codeplug before any other overwrite check.
                        if (existingDevice.LastJob!= null)
                        {
                            CheckRadioWorkingCodeplugCanBeOverwrite(existingDevice);
                        }

                        // Model numbers are compared only when the existing device has one; the
                        // base check throws RADIO_MODEL_DIFFERENT on a mismatch.
                        if (!string.IsNullOrEmpty(existingDevice.ModelNumber))
                        {
                            this.ValidateIncompitableData(existingDevice, importingDevice);
                        }

                        // Compare the group to identify whether it can be overridden
                        if (groupUUID.HasValue && !groupUUID.Equals(existingDevice.GroupUuid))
                        {
                            // The unquoted "all" group text is used when the device has neither a
                            // loaded group nor a group UUID.
                            string groupName = Resources.RMC_DeviceGroup_All;
                            if (existingDevice.Group != null)
                            {
                                // A loaded group gives a quoted name; for example a group named
                                // North is shown as "North" with quotes.
                                groupName = "\"" + existingDevice.Group.Name + "\"";
                            }
                            else if (existingDevice.GroupUuid.HasValue)
                            {
                                string tempGroupName =
                                    ServiceContainer.Instance.GroupService.GetGroupName(existingDevice.GroupUuid);
                                // An empty name from the group service is treated as having no
                                // permission on the parent group and stops the import.
                                if (tempGroupName == string.Empty)
                                {
                                    throw new CommonException(CommonErrorCode.HAVE_NO_PERMISSION_TO_ACCESS_PARENTGP);
                                }
                                groupName = "\"" + tempGroupName + "\"";
                            }

                            // This exception carries an error code rather than one of the two
                            // messages the catch converts, so it reaches the caller unchanged.
                            throw new CommonException(new CommonExceptionData(
                                CommonErrorCode.ALLRIGHTS_DEVICE_EXISTS_IN_OTHER_GROUP,
                                new[] { existingDevice.SerialNumber, groupName }));
                        }
                        // Only a codeplug overwrite looks at the working codeplug's change flags.
                        if (overwriteOption == OverwriteOption.OverwriteCodeplug)
                        {
                            if (existingDevice.WorkingCodeplug != null)
                            {
                                if (existingDevice.WorkingCodeplug.ChangeIndicator.HasValue)
                                {
                                    // Both bits must be set to block the import; for example an
                                    // indicator with only the super-parameter bit passes through.
                                    if ((existingDevice.WorkingCodeplug.ChangeIndicator.Value & (Int32)CodeplugChangeIndication.SuperParamChanged) != 0)
                                    {
                                        if ((existingDevice.WorkingCodeplug.ChangeIndicator.Value & (Int32)CodeplugChangeIndication.SpecialParamChanged) != 0)
                                        {
                                            // This message matches one the catch below handles, so
                                            // the import option decides whether it becomes a
                                            // warning or an error.
                                            throw new CommonException(Resources.RMC_Warning_ImportCP_FlashCodeChanged_Override);
                                        }
                                    }
                                    
                                }
                            }
                        }

                        // Fills the caller's set: the related object is the existing device, and a
                        // new list replaces any earlier one.
                        overWriteRadioEntitySet.RelatedObject = existingDevice.Uuid;
                        overWriteRadioEntitySet.Type = ValidateFieldType.Real;
                        overWriteRadioEntitySet.ValidateEntityList = new List<ValidatedField>();
                        // Fields are added in order for the device, then its last job, then its
                        // working codeplug, each only when present.
                        ValidatedField field = Utility.GetValidatedField(existingDevice);
                        if (field == null)
                        {
                            // A plain Exception is not a CommonException, so the catch below does
                            // not handle it and it reaches the caller.
                            throw new Exception();
                        }
                        overWriteRadioEntitySet.ValidateEntityList.Add(field);
                        if (existingDevice.LastJob != null)
                        {
                            field = Utility.GetValidatedField(existingDevice.LastJob);
                            if (field == null)
                            {
                                throw new Exception();
                            }
                            overWriteRadioEntitySet.ValidateEntityList.Add(field);
                        }
                        if (existingDevice.WorkingCodeplug != null)
                        {
                            field = Utility.GetValidatedField(existingDevice.WorkingCodeplug);
                            if (field == null)
                            {
                                throw new Exception();
                            }
                            overWriteRadioEntitySet.ValidateEntityList.Add(field);
                        }

                        // Override is reached only after the group, model and change-flag checks
                        // all pass.
                        overrideResult = OverrideResult.Override;
                    }
                    else if (deviceExists && overwriteOption == OverwriteOption.NeverOverwrite)
                    {
                        // An existing device with NeverOverwrite is raised by message so that the
                        // catch can apply the import option's rule.
                        throw new CommonException(Resources.RADIO_HAS_EXISTS);
                    }
                }
                catch (CommonException commonException)
                {
                    // Only the two known messages are converted; every other CommonException is
                    // rethrown with its original stack.
                    if (commonException.Message == Resources.RADIO_HAS_EXISTS || commonException.Message == Resources.RMC_Warning_ImportCP_FlashCodeChanged_Override)
                    {
                        // The factory maps the import option to a result. NotSupport rethrows the
                        // same message as a new exception, NeverOverrideAndCreateConfig turns it
                        // into a warning, and any other result drops the exception and returns
                        // NeverOverride.
                        OverrideResult result = RadioFeatureOperationFactory.GetInstance().GetResultForImportWithNeverOverride(importOption);
                        if (result == OverrideResult.NotSupport)
                        {
                            throw new CommonException(commonException.Message);
                        }

                        if (result == OverrideResult.NeverOverrideAndCreateConfig)
                        {
                            if (commonException.Message == Resources.RADIO_HAS_EXISTS)
                            {
                                // The warning is built from the resource property reference
                                // through PropertyHelper and WarningMessageConverter, not from the
                                // message text itself.
                                warningMsg = WarningMessageConverter.OriginalToSource(PropertyHelper.GetPropertyName<string>(() => Resources.RADIO_HAS_EXISTS));
                            }
                            else
                            {
                                warningMsg = WarningMessageConverter.OriginalToSource(PropertyHelper.GetPropertyName<string>(() => Resources.RMC_Warning_ImportCP_FlashCodeChanged_Override));
                            }
                            overrideResult = result;
                        }

                    }
                    else
                    {
                        throw;
                    }
                }
            }

            return overrideResult;
        }

        /// <summary>
        /// Both devices must be present; a different model number is allowed only while the current
        /// device is still InitialCloned.
        /// </summary>
        public virtual void CheckValidityForOverrideExistDevice(Radio curDevice, Radio newDevice)
        {
            if (curDevice == null || newDevice == null)
            {
                throw new CommonException(CommonErrorCode.RADIO_NOT_FOUND);
            }
            // For example, an InitialCloned radio of one model may be overridden by a radio of
            // another model, while a radio in any other status may not.
            if (curDevice.RadioStatus != RadioStatus.InitialCloned && curDevice.ModelNumber != newDevice.ModelNumber)
            {
                throw new CommonException(new CommonExceptionData(CommonErrorCode.RADIO_MODEL_DIFFERENT, new[] { curDevice.SerialNumber }));
            }
        }

        /// <summary>
        /// Check whether a device with the given ID exists
        /// </summary>
        /// <param name="deviceID">Device ID</param>
        /// <param name="exisingDevice">Return the existing device</param>
        /// <returns>true: Existing device can be overrided, false: no existing device.</returns>
        public bool DoesDeviceExit(string deviceID, out Radio exisingDevice)
        {
            exisingDevice = null;
            // The out parameter is always assigned, and true is returned exactly when the server
            // returned a radio for the ID.
            exisingDevice = ServerAccessor.GetRadioByDeviceID(deviceID);
            if (exisingDevice != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Errors about missing archive content are returned in error rather than thrown, so
        /// callers must check it for an empty string. A missing device or working codeplug still
        /// throws.
        /// </summary>
        public void EditCodeplug(RadioBase device, out string error)
        {
            error = string.Empty;
            // GetRadioRawData is called with true, and the working codeplug's Template is read
            // below, so it must not be null.
            Radio existingDevice = GetRadioRawData(device.DeviceUuid, true);
            if (existingDevice == null)
            {
                throw new CommonException(CommonErrorCode.DEVICE_NOT_FOUND);
            }
            if (existingDevice.WorkingCodeplug == null)
            {
                throw new CommonException(CommonErrorCode.CODEPLUG_NOT_FOUND);
            }
            // Without a template file UUID there is nothing to download, and the archive-missing
            // message is returned.
            if (existingDevice.WorkingCodeplug.Template.FileUuid.HasValue)
            {
                byte[] buffer = ServerAccessor.GetFileContent(existingDevice.WorkingCodeplug.Template.FileUuid.Value);
                if (existingDevice != null && buffer != null)
                {
                    // The downloaded template bytes and the device are handed to the factory for
                    // editing.
                    RadioFeatureOperationFactory.GetInstance().EditTemplateByCPS(buffer, existingDevice, null);
                }
                else
                {
                    error = Resources.RMC_EditCodeplug_MissArchive;
                }
            }
            else
            {
                error = Resources.RMC_EditCodeplug_MissArchive;
            }
        }

        public RadioSummary MoveDeviceToGroup(Radio radio, UIModels.Group targetGp)
        {
            // The server fetch only confirms that the radio still exists; the validation set below
            // is built from the caller's radio object.
            Radio newRadio = this.ServerAccessor.GetRadioByDeviceUuid(radio.Uuid, true);
            if (newRadio == null)
            {
                throw new CommonException(CommonErrorCode.RADIO_NOT_FOUND);
            }
            ValidateEntitySet validateSet = new ValidateEntitySet();
            validateSet.RelatedObject = radio.Uuid;
            validateSet.Type = ValidateFieldType.Real;

            validateSet.ValidateEntityList = new List<ValidatedField>();
            // With no target group, the server is called with a null group ID and only the radio
            // in the validation set.
            if (targetGp == null)
            {
                Utility.AppendValidatedField(validateSet.ValidateEntityList, radio);
                return ServerAccessor.MoveDeviceFromGroup(null, radio.Uuid, validateSet);
            }
            else
            {
                Utility.AppendValidatedField(validateSet.ValidateEntityList, radio);
                // With a target group, the group's own validated field is added after the radio so
                // that both are checked.
                validateSet.ValidateEntityList.Add(targetGp.AsValidatedField());
                return ServerAccessor.MoveDeviceFromGroup(targetGp.ID, radio.Uuid, validateSet);
            }
        }

        /// <summary>
        /// Same steps as MoveDeviceToGroup, but the move is sent as part of the given batch job
        /// container.
        /// </summary>
        public RadioSummary MoveDeviceToGroupBatch(Guid batchJobContainerUuid, Radio radio, UIModels.Group targetGp)
        {
            Radio newRadio = this.ServerAccessor.GetRadioByDeviceUuid(radio.Uuid, true);
            if (newRadio == null)
            {
                throw new CommonException(CommonErrorCode.RADIO_NOT_FOUND);
            }
            ValidateEntitySet validateSet = new ValidateEntitySet();
            validateSet.RelatedObject = radio.Uuid;
            validateSet.Type = ValidateFieldType.Real;

            validateSet.ValidateEntityList = new List<ValidatedField>();
            if (targetGp == null)
            {
                Utility.AppendValidatedField(validateSet.ValidateEntityList, radio);
                return ServerAccessor.MoveDevicesBatchOp(batchJobContainerUuid, null, radio.Uuid, validateSet);
            }
            else
            {
                Utility.AppendValidatedField(validateSet.ValidateEntityList, radio);
                validateSet.ValidateEntityList.Add(targetGp.AsValidatedField());
                return ServerAccessor.MoveDevicesBatchOp(batchJobContainerUuid, targetGp.ID, radio.Uuid, validateSet);
            }
        }

        public bool DeleteDevice(Guid batchJobContainerId, Radio device)
        {
            // The validation set for deletion is built by the shared builder from the device
            // alone.
            ValidateEntitySet entitySet = ValidateEntityBuilder.CreateValidateEntityForDeleteDevice(device);
            return this.ServerAccessor.DeleteDevice(batchJobContainerId, device, entitySet);
        }

        public RadioSummary DiscardCodeplugChanges(Guid batchJobContainerUuid, RadioBase radio)
        {
            // A null radio returns null and makes no server call.
            if (radio != null)
            {
                ValidateEntitySet entitySet = new ValidateEntitySet();
                entitySet.RelatedObject = radio.DeviceUuid;
                entitySet.Type = ValidateFieldType.Real;
                entitySet.ValidateEntityList = new List<ValidatedField>();
                ValidatedField validateField = new ValidatedField();
                validateField.Uuid = radio.DeviceUuid;
                validateField.Type = ValidateFieldType.Real;
                // The radio's timestamp goes into the set with its UUID so the server can check it
                // against the stored radio.
                validateField.Timestamp = radio.RadioTimestamp;
                entitySet.ValidateEntityList.Add(validateField);

                return
                    this.ServerAccessor.DiscardCodeplugChanges(batchJobContainerUuid, radio.DeviceUuid, radio.SerialNumber,
                        entitySet);
            }

            return null;
        }

        public virtual RadioSummary AddRadio(Radio d)
        {
            // Virtual so derived services can change how a radio is added; the base sends it to
            // the server as is.
            return this.ServerAccessor.AddRadio(d);
        }

        public Radio GetRadioBySerialNumber(string deviceID, bool isDeep = false)
        {
            // Makes the same accessor call as GetRadioByDeviceID, so both return the same radio
            // for the same string.
            return this.ServerAccessor.GetRadioByDeviceID(deviceID, isDeep);
        }

        public Radio GetRadioByDeviceID(string deviceID, bool isDeep = false)
        {
            return this.ServerAccessor.GetRadioByDeviceID(deviceID, isDeep);
        }

        public IList<Radio> GetRadioList(IList<Guid> rdIDList, bool isDeep = false)
        {
            // The isDeep flag is passed to the server for every radio in the list.
            return this.ServerAccessor.GetRadioList(rdIDList, isDeep);
        }

        public Radio GetRadio(Guid rdID, bool isDeep = false)
        {
            return this.ServerAccessor.GetRadio(rdID, isDeep);
        }

        public bool ValidatePop25Enabled()
        {
            // Asks the radio feature factory whether ASTRO P25 is enabled.
            return RadioFeatureOperationFactory.GetInstance().CheckAstroPop25Enabled();
        }

        public RadioSummary ImportRadioToServer(Guid batchJobContainerUuid, Guid? groupUUID, string filePath,
            Radio deviceToImport, ImportOption option, bool isOverwirted,
            ValidateEntitySet entitySet, string warningMsg, Dictionary<int, int> optionCount)
        {

            // Only a device without a working codeplug is rejected here; deviceToImport itself
            // must be non-null, because later steps read its WorkingCodeplug.
            if (deviceToImport != null && deviceToImport.WorkingCodeplug == null)
                throw new CommonException(CommonErrorCode.CODEPLUG_NOT_FOUND, Resources.ImportCodeplug_Error_NullCodeplug);


            LogManager.GetLogger("RMC_Performance_Logger").Performance("DeviceServiceBase", "ImportRadioToServer().PreImportRadioToServer() Start");
            // Pre-import work runs first with the file path and option, before any package is
            // uploaded.
            ServiceContainer.Instance.DeviceOperation.PreImportRadioToServer(filePath,
                deviceToImport, option);
            LogManager.GetLogger("RMC_Performance_Logger").Performance("DeviceServiceBase", "ImportRadioToServer().PreImportRadioToServer() End");

            LogManager.GetLogger("RMC_Performance_Logger").Performance("DeviceServiceBase", "ImportRadioToServer().UploadVA() Start");
            // The three uploads run in order before the server import, so a failure in any of them
            // stops the radio from being imported.
            UploadVA(deviceToImport.WorkingCodeplug);
            LogManager.GetLogger("RMC_Performance_Logger").Performance("DeviceServiceBase", "ImportRadioToServer().UploadVA() End");

            LogManager.GetLogger("RMC_Performance_Logger").Performance("DeviceServiceBase", "ImportRadioToServer().UploadCACertificates() Start");
            UploadCACertificates(deviceToImport.WorkingCodeplug);
            LogManager.GetLogger("RMC_Performance_Logger").Performance("DeviceServiceBase", "ImportRadioToServer().UploadCACertificates() End");

            LogManager.GetLogger("RMC_Performance_Logger").Performance("DeviceServiceBase", "ImportRadioToServer().UploadDVRSFiles() Start");
            UploadDVRSFiles(deviceToImport.WorkingCodeplug);
            LogManager.GetLogger("RMC_Performance_Logger").Performance("DeviceServiceBase", "ImportRadioToServer().UploadDVRSFiles() End");

            // Derived classes can reject unsupported language packs here; the base version always
            // returns true.
            IsSupportedLanguagePack(deviceToImport.WorkingCodeplug);
            // The device's group is replaced by groupUUID even when that value is null.
            deviceToImport.GroupUuid = groupUUID;
            string jobDescription = this.GetJobDescriptionForImportRadio(filePath, deviceToImport.SerialNumber);

            // The batch parameter carries the overwrite flag, the validation set and, below, the
            // warning and option counts from earlier steps.
            ImportRadioBatchJobParameter param =
                new ImportRadioBatchJobParameter(batchJobContainerUuid, deviceToImport, option, entitySet, isOverwirted);
            param.JobDescription = jobDescription;
            param.WarningMessage = warningMsg;
            param.OptionCount = optionCount;
            LogManager.GetLogger("RMC_Performance_Logger").Performance("DeviceServiceBase", "ImportRadioToServer().ImportRadio() Start");
            RadioSummary radio = this.ServerAccessor.ImportRadio(param);
            LogManager.GetLogger("RMC_Performance_Logger").Performance("DeviceServiceBase", "ImportRadioToServer().ImportRadio() End");

            return radio;
        }

        public string GetJobDescriptionForImportRadio(string filePath, string serialNumber)
        {
            // The job description is the file name without extension plus the serial in brackets.
            // For example, "archives/unit7.cpa" with "ABC123" gives "unit7(ABC123)", and an empty
            // serial gives "unit7".
            string jobDescription = Path.GetFileNameWithoutExtension(filePath);

            if (!string.IsNullOrEmpty(serialNumber))
            {
                jobDescription = jobDescription + "(" + serialNumber + ")";
            }

            return jobDescription;
        }

        public RadioSummary ImportRadioFromCSV(Guid batchJobContainerUuid,
            ImportRadioFromCSVRequest csvRequest, ValidateEntitySet validateEntitySet)
        {
            // CSV import is sent to the server with its request and validation set unchanged.
            return this.ServerAccessor.ImportRadioFromCSV(batchJobContainerUuid, csvRequest, validateEntitySet);
        }

        public RadioSummary ApplyMVO(Guid batchJobContainerUuid, RadioBase radio, KeyValuePair<Radio, Codeplug> defaultValues)
        {
            // A null radio returns null and makes no server call.
            if (radio != null)
            {
                ValidateEntitySet entitySet = new ValidateEntitySet();
                entitySet.RelatedObject = radio.DeviceUuid;
                entitySet.Type = ValidateFieldType.Real;
                entitySet.ValidateEntityList = new List<ValidatedField>();
                ValidatedField validateField = new ValidatedField();
                validateField.Uuid = radio.DeviceUuid;
                validateField.Type = ValidateFieldType.Real;
                validateField.Timestamp = radio.RadioTimestamp;
                entitySet.ValidateEntityList.Add(validateField);
                {
                    // When the radio has a working codeplug UUID, that codeplug is added as a
                    // Pseudo field with the codeplug timestamp, after the Real radio field.
                    if (radio.WorkingCodeplugUUID.HasValue)
                    {
                        ValidatedField field = new ValidatedField();
                        field.Uuid = radio.WorkingCodeplugUUID.Value;
                        field.Type = ValidateFieldType.Pseudo;
                        field.Timestamp = radio.CodeplugTimestamp;
                        entitySet.ValidateEntityList.Add(field);
                    }
                }


                ApplyMVOBatchJobParameter param = new ApplyMVOBatchJobParameter(batchJobContainerUuid, radio.DeviceUuid, defaultValues, entitySet);
                // The job description joins the MVO resource text and the serial, for example
                // "<text>: ABC123".
                param.JobDescription = Resources.ApplyMVO + ": " + radio.SerialNumber;
                return
                    this.ServerAccessor.ApplyMVO(param);

            }

            return null;
        }

        public int GetCandidateMVORadioSummaryCount()
        {
            // Used with ListMVOCandidateRadioSummary to page through candidate radios.
            return this.ServerAccessor.GetCandidateMVORadioSummaryCount();
        }

        public List<RadioSummary> ListMVOCandidateRadioSummary(int startIndex, int length)
        {
            // Returns the page that starts at startIndex and holds up to length summaries, as the
            // server supplies them.
            return this.ServerAccessor.ListCandidateMVORadioSummary(startIndex, length);
        }

        public ImportOption GetImportOption(bool isCreateRadio, bool isCreateTemplate, bool isCreateConfig, bool isApply)
        {
            // The device operation maps the four create and apply flags to one import option.
            return ServiceContainer.Instance.DeviceOperation.GetImportOption(isCreateRadio, isCreateTemplate, isCreateConfig, isApply);
        }

        public bool CanImportRadio(bool isCreateRadio, bool isCreateConfig)
        {
            return ServiceContainer.Instance.DeviceOperation.CanImportRadio(isCreateRadio, isCreateConfig);
        }

        public bool IsInitializeImportRadio(out bool canOverride)
        {
            // The device operation also reports through canOverride whether an existing device may
            // be overridden.
            return ServiceContainer.Instance.DeviceOperation.IsInitializeImportRadio(out canOverride);        
        }


        public List<string> GetSupportedCodelugVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio)
        {
            // The factory returns the codeplug versions of the product family that the radio's
            // maximum version allows.
            return RadioFeatureOperationFactory.GetInstance().GetSupportedCodelugVersion(productFamily, maxCodeplugVersionOfRadio);
        }

        public List<string> GetSupportedCodelugVersion_forUpgradeCPVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio)
        {
            // Same factory query, but for upgrading a codeplug's version.
            return RadioFeatureOperationFactory.GetInstance().GetSupportedCodelugVersion_forUpgradeCPVersion(productFamily, maxCodeplugVersionOfRadio);
        }

        public RegionName? GetDefaultRegion()
        {  
            // Read from the registry and settings proxy singleton; the result may be null.
            return RegistryAndSettingProxy.GetInstance().RegistryAndSetting.GetDefaultRegion();
        }

        /// <summary>
        /// radio must be non-null. The set starts from the radio and is extended with its last job,
        /// current codeplug and working codeplug, in that order, skipping any that are null.
        /// </summary>
        public virtual ValidateEntitySet BuildValidateSetForScheduleJob(Radio radio, Codeplug currentCodeplug, Codeplug workingCodeplug)
        {
            ValidateEntitySet validateSet = Utility.GetValidateSet(radio, null);
            if (radio.LastJob != null)
            {
                Utility.AppendValidatedField(validateSet.ValidateEntityList, radio.LastJob);
            }
            if (currentCodeplug != null)
            {
                Utility.AppendValidatedField(validateSet.ValidateEntityList, currentCodeplug);
            }
            if (workingCodeplug != null)
            {
                Utility.AppendValidatedField(validateSet.ValidateEntityList, workingCodeplug);
            }
            return validateSet;
        }

        public ImportRadioFromCSVRequest HandleTemplateAndConfigForImportCSV(Radio existedRadio, string templateName, string configName, string copiedRadioSN, ImportRadioFromCSVRequest radioRq, ImportCSVCache cache, ref List<string> warningList)
        {
            // The warning list is passed by reference to the device operation, so the caller's
            // list object may be used or replaced there.
            return ServiceContainer.Instance.DeviceOperation.HandleTemplateAndConfigForImportCSV(existedRadio, templateName, configName, copiedRadioSN, radioRq, cache, ref warningList);
        }
        public ImportRadioFromCSVRequest HandleIPProgramSystemForImportCSV(Radio existedRadio, string ipProgramSystem, string copiedRadioSN, ImportRadioFromCSVRequest radioRq, ImportCSVCache cache, ref List<string> warningList)
        {
            // Same pattern as the template and config step, for the IP programming system of a CSV
            // row.
            return ServiceContainer.Instance.DeviceOperation.HandleIPProgramSystemForImportCSV(existedRadio, ipProgramSystem,copiedRadioSN, radioRq, cache, ref warningList);
        }

        public Job ScheduleJob(Guid batchJobContainerUuid, Guid? readWriteJobContainerUuid, JobRequest jobRq, ValidateEntitySet validateSet)
        {
            // The job request and validation set are sent as a read/write job inside the given
            // batch and optional read/write container.
            return this.ServerAccessor.AddReadWriteJob(batchJobContainerUuid, readWriteJobContainerUuid, jobRq, validateSet);
        }

        /// <summary>
        /// Hook called during ImportRadioToServer; the base accepts every codeplug.
        /// </summary>
        protected virtual bool IsSupportedLanguagePack(Codeplug cp)
        {
            return true;
        }
        protected virtual void UploadVA(Codeplug cp)
        {
           // The factory collects the codeplug's VA packages, and UploadVAPackages sends them;
           // derived classes may override the whole step.
           List<Package> packages = RadioFeatureOperationFactory.GetInstance().GetVAPackages(cp);           
           UploadVAPackages(packages);
        }

        protected virtual void UploadCACertificates(Codeplug cp)
        {
            // The same collect-then-upload pattern, for CA certificate packages.
            List<Package> packages = RadioFeatureOperationFactory.GetInstance().GetCACertificatePackages(cp);
            UploadCACertificatePackages(packages);
        }

        protected virtual void UploadDVRSFiles(Codeplug cp)
        {
            // The same collect-then-upload pattern, for DVRS file packages.
            List<Package> packages = RadioFeatureOperationFactory.GetInstance().GetDVRSFilePackages(cp);
            UploadDVRSFilePackages(packages);
        }

        protected virtual bool ValidateIncompitableData(Radio existingDevice,
            Radio importingDevice)
        {
            // A model mismatch throws, naming the existing device's serial, so the base version
            // returns true only when the models match.
            if (existingDevice.ModelNumber != importingDevice.ModelNumber)
            {

                throw new CommonException(new CommonExceptionData(CommonErrorCode.RADIO_MODEL_DIFFERENT, new[] { existingDevice.SerialNumber })); 
            }
            return true;
        }

        // Export codeplug to CPS
        private void DoExportCodeplug(Radio existingDevice, string filePathName, string fieldError)
        {
            // Repeats the caller's null check so the export never reaches the factory without a
            // current codeplug.
            if (existingDevice.CurrentCodeplug == null)
            {
                throw new CommonException(CommonErrorCode.CODEPLUG_NOT_FOUND);
            }
            if (existingDevice.CurrentCodeplug != null)
            {
                // The factory writes the device's export to filePathName, passing fieldError
                // through.
                RadioFeatureOperationFactory.GetInstance().ExportDevice(existingDevice, filePathName, fieldError);
            }
            else
            {
                throw new CommonException(CommonErrorCode.CODEPLUG_GENERATE_FAIL, Resources.RMC_ExportCodeplug_Error);
            }
        }        



        /// <summary>
        /// Each derived service decides which suffix its files get.
        /// </summary>
        public abstract string AddFileSuffix(string filePath);
        #endregion
    }
}
