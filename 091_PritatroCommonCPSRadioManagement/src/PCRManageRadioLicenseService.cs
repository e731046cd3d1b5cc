/*
 * Supplies the PCR-specific steps of a radio licensing workflow by overriding hooks of
 * ManageRadioLicenseServiceBase, and converts server radio summaries into license and device
 * models for display. Entitled licenses are filtered into EID detail rows, and each selected row
 * whose name tag is not already on the radio becomes a new software license.
 * GenerateTemplateForSubmission turns those licenses into feature requests and produces the
 * upgraded template bytes, which UpdateLicenseToRMServer can then submit. Server data comes
 * through the shared ServerAccessor, and PCR-specific processing goes through the
 * RMCExportInterface singleton. Temporary files created during template generation are removed in
 * a finally block, whether or not the upgrade succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Microsoft.Practices.Prism.Events;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Constants;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using PcrEID = Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter.PcrRadioSoftwareLicense;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.Services;
using Pritatro.CommonCPS.ResourceRepository;
using RMCExportInterface = Pritatro.CommonCPS.RadioManagement.SharedServices.RMCExportInterface;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense
{
    /// <summary>
    /// MEF export, so any import of IPCRManageRadioLicenseService is satisfied with this class.
    /// </summary>
    [Export(typeof(IPCRManageRadioLicenseService))]
    public class PCRManageRadioLicenseService : ManageRadioLicenseServiceBase<PCREIDDetail, PCRRadioLicense>, IPCRManageRadioLicenseService
    {
        /// <summary>
        /// MEF supplies every dependency, and the base is tied to the PCR product family through
        /// PACIdentifiers.PCR.
        /// </summary>
        [ImportingConstructor]
        public PCRManageRadioLicenseService(IEventAggregator eventAggregator, IServerAccessor serverAccessor,
            IPCRValidationService pcrValidationService, ISystemDialogService dialogService,
            IPCRRadioLicenseRecoverService recoverService,
            IPCRRadioLicenseService radioLicenseService)
            : base(PACIdentifiers.PCR, eventAggregator, serverAccessor, pcrValidationService, dialogService,
                recoverService, radioLicenseService)
        {
        }

        #region Internal methods

        /// <summary>
        /// Copies the identity fields one to one, except that a null or empty firmware version
        /// becomes string.Empty, so the license never carries a null firmware version.
        /// </summary>
        public override PCRRadioLicense ConvertRadioSummaryToLicense(RadioSummary summary)
        {
            var license = new PCRRadioLicense
                              {
                                  RadioAlias = summary.RadioAlias,
                                  SerialNumber = summary.SerialNumber,
                                  ModelNumber = summary.ModelNumber,
                                  FirmwareVersion = string.IsNullOrEmpty(summary.FirmwareVersion) ? string.Empty : summary.FirmwareVersion,
                                  DeviceUuid = summary.Uuid
                              };
            return license;
        }

        /// <summary>
        /// Builds the filter from the name tags of the selected rows, duplicates included; the
        /// second argument is passed as null and the updated tag list that comes back is discarded.
        /// </summary>
        protected override RadioFeatureFilter PrepareLicenseFilter(List<PCREIDDetail> selectedEIDDetails)
        {
            var nameTag = selectedEIDDetails.Select(e => e.FeatureNameTag).ToList();
            IList<string> updatedNameTag;
            return RMCExportInterface.GetInstance().GenerateLicenseFilter(nameTag, null, out updatedNameTag);
        }

        /// <summary>
        /// Every entry in licenseList must be a PcrEID, and every license kept by the filter must
        /// have a name present in licenseList, otherwise the cast or First throws. When several
        /// entries share a name, the first one supplies the EID info for every detail with that
        /// tag.
        /// </summary>
        public override List<PCREIDDetail> ConstructEIDDetailList(List<RadioEntitledLicense> licenseList)
        {
            var allLicense = RMCExportInterface.GetInstance().PCRFilterLicenseList(licenseList);
            var result = new List<PCREIDDetail>();
            foreach (var license in allLicense)
            {
                var detail = new PCREIDDetail
                                 {
                                     FeatureCode = license.FeatureCode,
                                     FeatureDisplayName = license.DisplayName,
                                     FeatureNameTag = (license.EntitledLicense.License as PcrEID).Name
                                 };
                CopyEIDInfo(detail,
                      licenseList.First(actual => (actual.License as PcrEID).Name == detail.FeatureNameTag));
                result.Add(detail);
            }
            return result;
        }

        /// <summary>
        /// A new license is produced only for a feature not yet in the list, matched by name. For
        /// example, if the list already holds a license named A, a detail tagged A returns false
        /// with license left null. A detail tagged B returns true with a new PcrEID carrying B and
        /// its activation ID.
        /// </summary>
        protected override bool ConstructSoftwareLicense(PCREIDDetail theEIDDetail, IList<RadioSoftwareLicense> licenseList,
            out RadioSoftwareLicense license)
        {
            bool nontrivialLicense = false;
            license = null;
            if (licenseList.FirstOrDefault(d => (d as PcrEID).Name == theEIDDetail.FeatureNameTag) == null)
            {
                var temp = theEIDDetail;
                license = new PcrEID
                              {
                                  AID = temp.ActivationID,
                                  Name = temp.FeatureNameTag,

                              };
                nontrivialLicense = true;
            }
            return nontrivialLicense;
        }

        /// <summary>
        /// Fails early before any file work: the no-upgrade case is checked first, so a result that
        /// is both no-upgrade and empty reports NoUpgradeforPCRRadio rather than InvalidPCREIDs.
        /// </summary>
        protected override void GenerateTemplateForSubmission(Radio radio, List<PCREIDDetail> selectedEIDDetails, List<RadioSoftwareLicense> swLicenseList,
            out List<RadioFeatureRequest> requestList, out byte[] newTemplateContent)
        {
            bool changed;
            bool noUpgradeChange;
            requestList =
                RMCExportInterface.GetInstance().ApplyRadioWithFeatures(radio, swLicenseList, out changed,
                                                                 out noUpgradeChange);
            if (noUpgradeChange)
            {
                throw new CommonException(CommonErrorCode.NoUpgradeforPCRRadio);
            }
            // A null or empty request list means none of the chosen EIDs produced a feature
            // request for this radio.
            if (requestList == null || requestList.Count == 0)
            {
                throw new CommonException(CommonErrorCode.InvalidPCREIDs);
            }

            string tempBinaryPath = null;
            string tempFirmwarePath = null;
            try
            {
                // The template is fetched only when the codeplug has none loaded, then cached on
                // the codeplug so later calls reuse it.
                var template = radio.WorkingCodeplug.Template;
                if (template == null)
                {
                    template = ServerAccessor.GetTemplate(radio.WorkingCodeplug.TemplateUuid);
                    radio.WorkingCodeplug.Template = template;
                }
                // The file record and its content are fetched from the server on every call, even
                // when the template was already cached, and the record's Url is replaced with a
                // local temp copy before the upgrade call.
                template.RMFile = ServerAccessor.GetFile(template.FileUuid);
                var fileContent = ServerAccessor.GetFileContent(template.FileUuid);
                //write to disk first
                radio.WorkingCodeplug.Template.RMFile.Url = tempBinaryPath = WriteFile(fileContent);

                //then update file to the correct version
                var upgradedTemplate = Utility.UpgradeFeaturesForPcrRadio(radio, requestList);
                // The path is recorded before reading, so the finally block still deletes the
                // upgraded file if ReadAllBytes throws.
                tempFirmwarePath = upgradedTemplate.RMFile.Url;
                newTemplateContent = File.ReadAllBytes(upgradedTemplate.RMFile.Url);
            }
            finally
            {
                // Both paths stay null until their step is reached, and TryDeleteFile skips null,
                // so cleanup is safe after a failure at any point.
                TryDeleteFile(tempBinaryPath);
                TryDeleteFile(tempFirmwarePath);
            }
        }

        /// <summary>
        /// Only the CFS value is copied, and only when both objects are the Matrix types; any other
        /// pairing leaves the codeplug unchanged.
        /// </summary>
        protected override void SyncCodeplugWithTemplateForLicensing(Codeplug codeplug, Template template)
        {
            if (codeplug is MatrixCodeplug && template is MatrixTemplate)
            {
                ((MatrixCodeplug)codeplug).CFS = ((MatrixTemplate)template).CFS; ;
            }
        }

        /// <summary>
        /// Names the file "tmp" plus the 32 hex digits of a fresh GUID plus ".tmp" in the system
        /// temp folder, so OpenOrCreate in practice always creates a new file. The caller owns the
        /// returned path and must delete it.
        /// </summary>
        private string WriteFile(byte[] fileContents)
        {
            string fileName = "tmp" + Guid.NewGuid().ToString().Replace("-", "") + ".tmp";
            string path = Path.GetTempPath();
            string tempTempPath = Path.Combine(path, fileName);
            using (var fileStream = new FileStream(tempTempPath, FileMode.OpenOrCreate))
            {
                fileStream.Write(fileContents, 0, fileContents.Length);
                fileStream.Flush();
                fileStream.Close();
            }
            return tempTempPath;
        }

        /// <summary>
        /// Best effort only: every exception is swallowed, so cleanup inside a finally block can
        /// never hide the exception that is already propagating.
        /// </summary>
        private void TryDeleteFile(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                try { File.Delete(path); }
                catch { }
            }
        }


        /// <summary>
        /// The submission is recorded as coming through a physical programming cable; the capacity
        /// response bytes are passed through unchanged and the third argument is always null.
        /// </summary>
        protected override void UpdateLicenseToRMServer(Radio radio, List<RadioFeatureRequest> requestList, byte[] capacityResponse)
        {
            ServerAccessor.SubmitRadioFeatures(radio.Uuid, requestList, null, LicenseFrom.PhysicalProgrammingCable, capacityResponse);
        }

        /// <summary>
        /// A new empty list is returned on each call, so callers may modify it.
        /// </summary>
        public override IList<Software> GetFirmwareList(string referedVersion, string modelNumber)
        {
            // PCR doesn't need this support.
            return new List<Software>();
        }

        #endregion

        #region Convert to Model
        /// <summary>
        /// Copies the shared summary fields directly, chooses RadioId and CAI depending on whether
        /// a working codeplug exists, and sets the nullable status fields only when they have
        /// values.
        /// </summary>
        public override DeviceBase ConvertRadioSummaryToDevice(Pritatro.CommonCPS.Server.EntityModel.RadioSummary radioSummary)
        {
            // The as-cast yields null for a summary that isn't a PCRRadioSummary, and the
            // initializer below dereferences it without a check, so callers must pass PCR
            // summaries.
            PCRRadioSummary matrixRadioSummary = radioSummary as PCRRadioSummary;
            // With no working codeplug UUID, RadioId and CAI come from the planning values; once a
            // working codeplug exists, the live RadioId and CAI are used.
            PCRDevice device = new PCRDevice(null)
            {
                ProductFamily = (ProductFamily?)(radioSummary.ProductFamily ?? null),
                AccessoryIP = matrixRadioSummary.AccessoryIP,
                CodeplugVersion = radioSummary.CodeplugVersion,
                DeviceID = radioSummary.Uuid,
                Comments = radioSummary.Comments,
                FirmwareVersion = radioSummary.FirmwareVersion,
                JobName = radioSummary.LastJobName,
                ModelNumber = radioSummary.ModelNumber,
                RadioAlias = radioSummary.RadioAlias,
                RadioStatus = (RadioStatus)radioSummary.RadioStatus,
                SubscriberIP = matrixRadioSummary.SubscriberIP,
                SerialNumber = radioSummary.SerialNumber,
                TemplateName = radioSummary.TemplateName,
                WorkingCodeplugUUID = radioSummary.WorkingCodeplugUuid,
                RadioId = radioSummary.WorkingCodeplugUuid == null ? matrixRadioSummary.PlanningRadioId : matrixRadioSummary.RadioId,
                CAI = radioSummary.WorkingCodeplugUuid == null ? matrixRadioSummary.PlanningCAI : matrixRadioSummary.CAI,
                CurentDeviceGroup = ParseGroupInfo(matrixRadioSummary),
            };

            // The null check is on the base summary but the value is read from the PCR summary;
            // both refer to the same object.
            if (radioSummary.ChangeIndicator != null)
            {
                device.ChangeIndicator = (int)matrixRadioSummary.ChangeIndicator;
            }

            // Each nullable status is cast to its enum only when present; otherwise the device
            // keeps its default for that property.
            if (radioSummary.CruncherStatus != null)
            {
                device.CruncherStatus = (CruncherStatus)radioSummary.CruncherStatus;
            }
            if (radioSummary.JobStatus != null)
            {
                device.JobStatus = (JobStatus)radioSummary.JobStatus;
            }
            if (radioSummary.JobType != null)
            {
                device.JobType = (JobType)radioSummary.JobType;
            }


            // Runs last and always sets both LicensedFeatureList and LicensedFeaturesSummary,
            // whatever the CFS text holds.
            parsePcrCFS(matrixRadioSummary.CFS, device);
           
            return device;
        }

        /// <summary>
        /// Handles three cases. Empty or null text gives an empty list and Not_Applicable. A
        /// successful parse gives the parsed table, or an empty list if it has none, plus the
        /// available count. A CommonException gives an empty list plus an error summary. Exceptions
        /// of other types are not caught here.
        /// </summary>
        private void parsePcrCFS(string xmlCFS, PCRDevice pcrDevice)
        {
            if (!string.IsNullOrEmpty(xmlCFS))
            {
                try
                {
                    var parseResult = RMCExportInterface.GetInstance().ParsePcrCFSXmlString(xmlCFS);
                    if (parseResult.PcrCFSTable != null)
                    {
                        pcrDevice.LicensedFeatureList = new System.Collections.ObjectModel.ObservableCollection<Infrastructure.Services.RMCExportToCPS.PcrCFSItem>(parseResult.PcrCFSTable);
                    }
                    else
                    {
                        pcrDevice.LicensedFeatureList = new System.Collections.ObjectModel.ObservableCollection<Infrastructure.Services.RMCExportToCPS.PcrCFSItem>();
                    }
                    // The summary is just the count as text; for example, an AvailableCount of 3
                    // gives "3".
                    pcrDevice.LicensedFeaturesSummary = parseResult.AvailableCount.ToString();
                }
                catch (CommonException ex)
                {
                    pcrDevice.LicensedFeatureList = new System.Collections.ObjectModel.ObservableCollection<Infrastructure.Services.RMCExportToCPS.PcrCFSItem>();
                    // For these three license errors the exception's own message follows the error
                    // prefix; for any other code, the message is looked up by the error code's
                    // name.
                    if (ex.ErrorCode == CommonErrorCode.LicenseHasNoContent || ex.ErrorCode == CommonErrorCode.NoPcrLicense
                        || ex.ErrorCode == CommonErrorCode.LicenseCorrupted)
                    {
                        pcrDevice.LicensedFeaturesSummary = string.Concat(Resources.PcrLicensedFeaturesError, " ", ex.Message);
                    }
                    else
                    {
                        pcrDevice.LicensedFeaturesSummary = string.Concat(Resources.PcrLicensedFeaturesError, " ", ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()));
                    }

                }
            }
            else
            {
                pcrDevice.LicensedFeatureList = new System.Collections.ObjectModel.ObservableCollection<Infrastructure.Services.RMCExportToCPS.PcrCFSItem>();
                pcrDevice.LicensedFeaturesSummary = Resources.Not_Applicable;
            }
        }

        /// <summary>
        /// Returns null when the summary has no group UUID; otherwise returns a new group built
        /// from the summary's group name and UUID.
        /// </summary>
        public DeviceGroup ParseGroupInfo(Pritatro.CommonCPS.Server.EntityModel.RadioSummary radio)
        {
            DeviceGroup deviceGroup = null;
            if (radio.GroupUuid != null)
            {
                deviceGroup = new DeviceGroup(null);
                deviceGroup.Name = radio.GroupName;
                deviceGroup.DeviceGroupID = radio.GroupUuid;
            }
            return deviceGroup;
        }
        #endregion
        /// <summary>
        /// Derives the new name from the old one with fixed flags true and false.
        /// </summary>
        protected override string SetTemplateName(string oldTemplateName)
        {
            return Utility.GetDefaultTemplateName(oldTemplateName, true, false);
        }

        /// <summary>
        /// Sums AvailableCount per feature name tag over the selected rows only. For example,
        /// selected rows A with 2 and A with 3, plus an unselected B with 5, give a single entry A
        /// mapped to 5.
        /// </summary>
        public override Dictionary<string, int> CombineFeatureCount(IList<PCREIDDetail> EIDDetailList)
        {
            Dictionary<string, int> result = new Dictionary<string, int>();
            foreach (PCREIDDetail pcrEID in EIDDetailList)
            {
                if (pcrEID.IsSelected)
                {
                    if (result.ContainsKey(pcrEID.FeatureNameTag))
                    {
                        result[pcrEID.FeatureNameTag] += pcrEID.AvailableCount;
                    }
                    else
                    {
                        result.Add(pcrEID.FeatureNameTag, pcrEID.AvailableCount);
                    }
                }
            }

            return result;
        }
    }
}
