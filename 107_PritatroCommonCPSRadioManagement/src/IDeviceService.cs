using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services.RMCExportToCPS;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.Common.Communication.Pba;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Contains the functionalities on the radio/device
    /// </summary>
    public interface IDeviceService : IService
    {
        /// <summary>
        /// fieldValues is ordered key/value pairs rather than a dictionary, so the same
        /// DeviceFieldType may appear more than once.
        /// </summary>
        RadioSummary EditRadioFields(Radio radioFromServer, IList<KeyValuePair<DeviceFieldType, object>> fieldValues);

        /// <summary>
        /// Submit the transfer radio identity records to server
        /// </summary>
        RadioSummary SubmitTransferRadioIdentity(
            Radio radio,
            List<KeyValuePair<Guid, IList<KeyValuePair<int, object>>>> transferRadioIdentityRecords);

        /// <summary>
        /// fieldError is supplied by the caller and goes in together with the export target.
        /// </summary>
        void ExportCodeplug(RadioBase selectedRadioModel, string fileName, Radio radio, string fieldError);

        /// <summary>
        /// Writes the radio, as the server keeps it, to the file as XML.
        /// </summary>
        void ExportMNISXML(RadioBase selectedRadioModel, string fileName, Radio radio, string fieldError);

        /// <summary>
        /// Determine whether the device with the given id exists
        /// </summary>
        /// <param name="deviceID">the device ID to query</param>
        /// <param name="exisingDevice">the device with the given ID</param>
        bool DoesDeviceExit(string deviceID, out Radio exisingDevice);

        /// <summary>
        /// Failures are reported through error rather than by throwing.
        /// </summary>
        void EditCodeplug(RadioBase device, out string error);

        /// <summary>
        /// Move the device from one group to another group
        /// </summary>
        RadioSummary MoveDeviceToGroup(Radio radio, UIModels.Group targetGp);

        /// <summary>
        /// Update radio codeplug password.
        /// </summary>
        RadioSummary UpdateCodeplugPassword(PasswordInfo pwdInfo, ValidateEntitySet Set);

        /// <summary>
        /// This is the batch form of MoveDeviceToGroup. It is grouped under batchJobContainerUuid
        /// so it can be tracked with the rest of that batch.
        /// </summary>
        RadioSummary MoveDeviceToGroupBatch(Guid batchJobContainerUuid, Radio radio, UIModels.Group targetGp);

        /// <summary>
        /// Delete a device from a group
        /// </summary>
        bool DeleteDevice(Guid batchJobContainerId, Radio device);

        /// <summary>
        /// Discard the changes in codeplug
        /// </summary>
        RadioSummary DiscardCodeplugChanges(System.Guid batchJobContainerUuid, RadioBase radio);

        /// <summary>
        /// Used when an import would overwrite an existing radio. curDevice is the stored radio and
        /// newDevice is the incoming one.
        /// </summary>
        void CheckValidityForOverrideExistDevice(Radio curDevice, Radio newDevice);

        /// <summary>
        /// Get the radio with specified serial number
        /// </summary>
        /// <param name="isDeep">indicate whether deep properties should be queried.</param>
        Radio GetRadioBySerialNumber(string serialNumber, bool isDeep = false);
        /// <summary>
        /// Like the serial number lookup, isDeep defaults to false, so deep properties are only
        /// loaded when asked for.
        /// </summary>
        Radio GetRadioByDeviceID(string deviceID, bool isDeep = false);

        /// <summary>
        /// Add a radio
        /// </summary>
        /// <param name="d">the radio to add</param>
        RadioSummary AddRadio(Radio d);

        /// <summary>
        /// Get a list of radio objects by their IDs.
        /// </summary>
        /// <param name="rdIDList">the radio ID list</param>
        /// <param name="isDeep">indicate whether deep properties should be queried.</param>
        IList<Radio> GetRadioList(IList<Guid> rdIDList, bool isDeep = false);

        Radio GetRadio(Guid radioUuid, bool isDeep = false);

        /// <summary>
        /// existingDevice returns the radio that conflicts, if there is one. warning carries
        /// messages that do not block the import. Both overwriteOption and groupUUID may be null.
        /// </summary>
        OverrideResult ValidateCanImportArchive(Radio importingDevice, Guid? groupUUID, OverwriteOption? overwriteOption,
             ImportOption importOption, ValidateEntitySet overWriteRadioEntitySet,
            out Radio existingDevice, out string warning);

        /// <summary>
        /// Build the validate set for device
        /// </summary>
        ValidateEntitySet BuildValidateSetForScheduleJob(Radio radio, Codeplug currentCodpelug,
            Codeplug workingCodeplug);

        /// <summary>
        /// readWriteJobContainerUuid is optional. The job is always recorded under the batch
        /// container.
        /// </summary>
        Job ScheduleJob(Guid batchJobContainerUuid, Guid? readWriteJobContainerUuid, JobRequest jobRq,
           ValidateEntitySet entitySet);
        /// <summary>
        /// Validate whether pop25 is enabled
        /// </summary>
        bool ValidatePop25Enabled();

        /// <summary>
        /// Import the given devices to server
        /// </summary>
        /// <param name="isOverwirted">whether devices should be overwrited</param>
        RadioSummary ImportRadioToServer(Guid batchJobContainerUuid, Guid? groupUUID, string filePath,
           Radio deviceToImport, ImportOption op, bool isOverwirted, ValidateEntitySet entitySet, string warningMsg, Dictionary<int,int> optionCount);

        /// <summary>
        /// Parse the given codeplug file
        /// </summary>
        /// <returns>the radio parsed from the file</returns>
        Radio ParseArchive(string filePath, bool IgnorePassword, string password, out Dictionary<int,int> optionCount);

        RadioSummary ApplyMVO(Guid batchJobContainerUuid, RadioBase radio, KeyValuePair<Radio, Codeplug> defaultValues);

        /// <summary>
        /// Together with ListMVOCandidateRadioSummary this gives paging. startIndex and length pick
        /// a window out of that count.
        /// </summary>
        int GetCandidateMVORadioSummaryCount();

        List<RadioSummary> ListMVOCandidateRadioSummary(int startIndex, int length);
        RadioSummary ImportRadioFromCSV(Guid batchJobContainerUuid, ImportRadioFromCSVRequest csvRequest, ValidateEntitySet validateEntitySet);

        string AddFileSuffix(string filePath);

        string GetJobDescriptionForImportRadio(string filePath, string serialNumber);

        /// <summary>
        /// Has the same signature as IDeviceOperation.HandleTemplateAndConfigForImportCSV, and
        /// warningList builds up by ref in the same way.
        /// </summary>
        ImportRadioFromCSVRequest HandleTemplateAndConfigForImportCSV(
      Radio existedRadio, 
      string templateName, 
      string configName,
      string copiedRadioSN,
      ImportRadioFromCSVRequest radioRq,
      ImportCSVCache cache,
      ref List<string> warningList);

        ImportRadioFromCSVRequest HandleIPProgramSystemForImportCSV(
          Radio existedRadio,
          string ipProgramSystemName,
          string copiedRadioSN,
          ImportRadioFromCSVRequest radioRq,
          ImportCSVCache cache,
          ref List<string> warningList);

        /// <summary>
        /// Limited by the radio's maximum codeplug version. The _forUpgradeCPVersion form is used
        /// when the codeplug version is being upgraded.
        /// </summary>
        List<string> GetSupportedCodelugVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio);

        List<string> GetSupportedCodelugVersion_forUpgradeCPVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio);


        #region // refactored codes

        /// <summary>
        /// These members copy IDeviceOperation signatures one for one. A change to one must be made
        /// to the other.
        /// </summary>
        string GetFileNameForExportCodeplug(string serialNumber, string templateName, string configName, bool? hasPBA);

        ImportOption GetImportOption(
            bool isCreateRadio,
            bool isCreateTemplate,
            bool isCreateConfig,
            bool isApply);

        bool CanImportRadio(bool isCreateRadio, bool isCreateConfig);

        bool IsInitializeImportRadio(out bool canOverride);

        bool CanExportCodeplug(RadioStatus radioStatus, bool? hasPBA);

        RegionName? GetDefaultRegion();

        #endregion // refactored codes
    }
}
