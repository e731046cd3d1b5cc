// Stand-in for the Radio Management server (see RMServerService.cs): the feature licences that
// clients register to its radios, listed with their radios' serial and model numbers (each, per
// feature or per radio), and the files that clients upload in pieces, each kept under a new UUID.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.RMServerContract;
using System.Data.Linq;

namespace RMServer
{
    public partial class RMServerService
    {
        private readonly List<RadioFeatureSummary> radioFeatures = new List<RadioFeatureSummary>();
        private readonly Dictionary<Guid, RMFile> files = new Dictionary<Guid, RMFile>();
        private readonly Dictionary<Guid, byte[]> fileContents = new Dictionary<Guid, byte[]>();
        private readonly Dictionary<Guid, MemoryStream> uploads = new Dictionary<Guid, MemoryStream>();

        /// <summary>
        /// The licences of the radios of a group (all radios when none is given), each with its
        /// radio's numbers and alias as they are now.
        /// </summary>
        private List<RadioFeatureSummary> FeaturesOf(Guid? groupUuid)
        {
            List<RadioSummary> kept = this.RadiosOf(groupUuid, true).ToList();
            List<RadioFeatureSummary> features = new List<RadioFeatureSummary>();
            foreach (RadioFeatureSummary feature in this.radioFeatures)
            {
                RadioSummary radio = kept.FirstOrDefault(r => r.Uuid == feature.DeviceUuid);
                if (radio != null)
                {
                    feature.SerialNumber = radio.SerialNumber;
                    feature.ModelNumber = radio.ModelNumber;
                    feature.RadioAlias = radio.RadioAlias;
                    features.Add(feature);
                }
            }
            return features;
        }

        int IRMServer.GetRadioFeatureCount(Guid? groupUuid, int featureType)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.FeaturesOf(groupUuid).Count;
            }
        }

        IList<RadioFeatureSummary> IRMServer.ListRadioFeatureSummary(Guid? groupUuid, int startIndex, int count, int featureType)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.FeaturesOf(groupUuid).Skip(startIndex).Take(count).ToList();
            }
        }

        /// <summary>
        /// One row per feature, with the number of the group's radios that hold it.
        /// </summary>
        private List<RadioFeatureSummary> FeatureRows(Guid? groupUuid)
        {
            return this.FeaturesOf(groupUuid).GroupBy(f => f.FeatureName).Select(g => new RadioFeatureSummary
            {
                Uuid = g.First().Uuid,
                FeatureName = g.Key,
                ModelNumber = g.First().ModelNumber,
                ReferenceCount = g.Select(f => f.DeviceUuid).Distinct().Count()
            }).ToList();
        }

        /// <summary>
        /// One row per radio of the group that holds licences, with their number and the radio's
        /// flash code.
        /// </summary>
        private List<RadioFeatureSummary> RadioRows(Guid? groupUuid)
        {
            return this.FeaturesOf(groupUuid).GroupBy(f => f.DeviceUuid).Select(g => new RadioFeatureSummary
            {
                Uuid = g.Key,
                DeviceUuid = g.Key,
                SerialNumber = g.First().SerialNumber,
                ModelNumber = g.First().ModelNumber,
                RadioAlias = g.First().RadioAlias,
                FlashCode = (this.radioEntities[g.Key].WorkingCodeplug as APXCodeplug)?.AstroPurchasedFlashCode,
                ReferenceCount = g.Count()
            }).ToList();
        }

        /// <summary>
        /// The application licences and their summaries: only the licence server grants them, and
        /// it refuses every request, so the stand-in holds none.
        /// </summary>
        IList<RadioManagementLicenseInfo> IRMServer.GetRadioManagementFeature() => this.Kept(() => new List<RadioManagementLicenseInfo>());

        List<ApplicationFeatureSummary> IRMServer.ListApplicationFeatureSummaries() => this.Kept(() => new List<ApplicationFeatureSummary>());

        int IRMServer.GetRadioFeatureSummaryByFeatureCount(Guid? groupUuid, int featureType) => this.Kept(() => this.FeatureRows(groupUuid).Count);

        IList<RadioFeatureSummary> IRMServer.ListRadioFeatureSummaryByFeature(Guid? groupUuid, int startIndex, int count, int featureType)
            => this.Kept(() => Page(this.FeatureRows(groupUuid), startIndex, count));

        int IRMServer.GetRadioFeatureSummaryByRadioCount(Guid? groupUuid, int featureType) => this.Kept(() => this.RadioRows(groupUuid).Count);

        IList<RadioFeatureSummary> IRMServer.ListRadioFeatureSummaryByRadio(Guid? groupUuid, int startIndex, int count, int featureType)
            => this.Kept(() => Page(this.RadioRows(groupUuid), startIndex, count));

        int IRMServer.GetRadioFeatureDetailsByFeatureCount(Guid? groupUuid, int featureName, int featureType)
            => this.Kept(() => this.FeaturesOf(groupUuid).Count(f => f.FeatureName == featureName));

        List<RadioFeatureSummary> IRMServer.GetRadioFeatureDetailsByFeature(Guid? groupUuid, int startIndex, int count, int featureName, int featureType)
            => this.Kept(() => Page(this.FeaturesOf(groupUuid).Where(f => f.FeatureName == featureName), startIndex, count));

        IList<RadioFeatureSummary> IRMServer.GetRadioFeatureDetailsByRadio(Guid radioUuid, int featureType)
            => this.Kept(() => this.FeaturesOf(null).Where(f => f.DeviceUuid == radioUuid).ToList());

        void IRMServer.UpdateRadioFeatureComments(Guid radioFeatureUuid, string comments)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                RadioFeatureSummary feature = this.radioFeatures.FirstOrDefault(f => f.RadioFeatureUuid == radioFeatureUuid);
                if (feature == null)
                {
                    throw Fault(CommonErrorCode.RESOURCE_NOT_FOUND, "No radio feature " + radioFeatureUuid + " is kept.");
                }
                feature.Comments = comments;
            }
        }

        /// <summary>
        /// Each licence the radio holds takes the status its request asks for.
        /// </summary>
        void IRMServer.RestoreRadioFeatures(Guid radioId, List<RadioFeatureRequest> features)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                foreach (RadioFeatureRequest request in features)
                {
                    foreach (RadioFeatureSummary feature in this.radioFeatures.Where(f => f.DeviceUuid == radioId && f.FeatureName == request.FeatureName))
                    {
                        feature.FeatureStatus = (int)request.Status;
                    }
                }
            }
            this.Raise(typeof(RadioFeatureSummary).Name, ChangeAction.Update, radioId);
        }

        /// <summary>
        /// The radio holds each feature given, in its current status; one it held already takes
        /// the new status. The licences made are listed as created, the others as updated.
        /// </summary>
        CFSUpdateResult IRMServer.RegisterLicenseToRadio(Guid radioUuid, List<RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid)
        {
            this.SignIn();
            CFSUpdateResult result = new CFSUpdateResult { RadioFeatureObjs = new RadioFeatureObjects() };
            lock (this.syncRoot)
            {
                RadioSummary radio = this.radios.FirstOrDefault(r => r.Uuid == radioUuid);
                if (radio == null)
                {
                    throw Fault(CommonErrorCode.DeviceDeletedAndNoMatchingEntryInDB, "No radio " + radioUuid + " is kept.");
                }
                foreach (RadioFeature feature in featureList)
                {
                    RadioFeatureSummary kept = this.radioFeatures.FirstOrDefault(f => f.DeviceUuid == radioUuid && f.FeatureName == feature.FeatureName);
                    if (kept == null)
                    {
                        kept = new RadioFeatureSummary { Uuid = Guid.NewGuid(), DeviceUuid = radioUuid, FeatureName = feature.FeatureName };
                        kept.RadioFeatureUuid = kept.Uuid;
                        this.radioFeatures.Add(kept);
                        result.RadioFeatureObjs.CreatedList.Add(kept);
                    }
                    else
                    {
                        result.RadioFeatureObjs.UpdatedList.Add(kept);
                    }
                    kept.FeatureStatus = feature.CurrentStatus;
                    kept.SerialNumber = radio.SerialNumber;
                    kept.ModelNumber = radio.ModelNumber;
                }
                result.RadioSummary = radio;
            }
            this.Raise(typeof(RadioFeatureSummary).Name, ChangeAction.Insert, radioUuid);
            return result;
        }

        /// <summary>
        /// The radios a licence can be bought for: those of the group, all when none is given,
        /// less the serial numbers given.
        /// </summary>
        private List<RadioSummary> AvailableRadios(Guid? groupUUID, List<string> selectedSerialNumbers)
        {
            return this.RadiosOf(groupUUID, true).Where(r => selectedSerialNumbers == null || !selectedSerialNumbers.Contains(r.SerialNumber, StringComparer.OrdinalIgnoreCase)).ToList();
        }

        List<RadioSummary> IRMServer.ListAvailableRadioForPurchase(Guid? groupUUID, RadioFeatureFilter filter, int startIndex, int count, List<string> selectedSerialNumbers, int featureType)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.AvailableRadios(groupUUID, selectedSerialNumbers).Skip(startIndex).Take(count).ToList();
            }
        }

        int IRMServer.GetAvailableRadioForPurchaseCount(Guid? groupUUID, RadioFeatureFilter filter, List<string> selectedSerialNumbers, int featureType)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.AvailableRadios(groupUUID, selectedSerialNumbers).Count;
            }
        }

        bool IRMServer.DeleteTemplate(Guid? batchJobContainerUuid, Guid templateUuid, ValidateEntitySet set, string templateName)
        {
            this.SignIn();
            bool removed;
            lock (this.syncRoot)
            {
                removed = this.templates.Remove(templateUuid);
            }
            this.Raise(typeof(TemplateSummary).Name, ChangeAction.Delete, templateUuid);
            return removed;
        }

        /// <summary>
        /// Takes a piece of an upload; the last piece makes the file, whose SHA-256 must be the one
        /// given.
        /// </summary>
        RMFile IRMServer.AddFileEnhancement(FileType fileType, Guid sessionId, int bytesRead, byte[] rawData, int bytesSent, long fileLen, string fileSha256)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                if (!this.uploads.TryGetValue(sessionId, out MemoryStream upload))
                {
                    this.uploads[sessionId] = upload = new MemoryStream();
                }
                upload.Position = bytesRead;
                upload.Write(rawData, 0, bytesSent);
                if (upload.Length < fileLen)
                {
                    return null;
                }
                this.uploads.Remove(sessionId);
                byte[] content = upload.ToArray();
                if (!string.Equals(BitConverter.ToString(SHA256.Create().ComputeHash(content)).Replace("-", string.Empty), fileSha256, StringComparison.OrdinalIgnoreCase))
                {
                    throw Fault(CommonErrorCode.RmcPmAddFileToServerError, "The file uploaded is not the one whose hash was given.");
                }
                RMFile file = new RMFile { Uuid = Guid.NewGuid(), Length = content.Length };
                this.files[file.Uuid] = file;
                this.fileContents[file.Uuid] = content;
                return file;
            }
        }

        RMFile IRMServer.GetFile(Guid fileUuid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.files.TryGetValue(fileUuid, out RMFile file) ? file : throw Fault(CommonErrorCode.RESOURCE_NOT_FOUND, "No file " + fileUuid + " is kept.");
            }
        }

        byte[] IRMServer.GetFileContentEnhancement(RMFile file, long offset, int count)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                if (!this.fileContents.TryGetValue(file.Uuid, out byte[] content))
                {
                    throw Fault(CommonErrorCode.RESOURCE_NOT_FOUND, "No file " + file.Uuid + " is kept.");
                }
                return content.Skip((int)offset).Take(count).ToArray();
            }
        }
    }
}
