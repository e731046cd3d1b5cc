using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Server
{
    /// <summary>
    /// The RM server as the older licence screens (091, 092) reach it.
    /// </summary>
    public partial interface IServerAccessor
    {
        int GetRadioFeatureCount();

        IList<RadioFeatureSummary> ListRadioFeatures(int startIndex, int count);

        void UpdateRadioFeatureComments(Guid radioFeatureUuid, string comments);

        void RestoreRadioFeatures(Guid radioId, List<RadioFeatureRequest> features);

        void SubmitRadioFeatures(Guid radioId, List<RadioFeatureRequest> features, byte[] targetFlashCode, LicenseFrom licenseFrom, byte[] capacityResponse);

        int GetAvailableRadioCount(RadioFeatureFilter filter);

        IList<RadioSummary> ListAvailableRadios(RadioFeatureFilter filter, int startIndex, int count);

        Radio GetRadioBySerialNumber(string serialNumber);

        Template GetTemplate(Guid? templateUuid);

        Template AddTemplate(Template template);

        void DeleteTemplate(Guid templateUuid);

        RMFile GetFile(Guid? fileUuid);

        byte[] GetFileContent(Guid? fileUuid);

        RMFile AddFileContent(byte[] content);

        void UpdateCodeplug(Codeplug codeplug);
    }

    /// <summary>
    /// The older licence screens' server access on the current accessor: the licences of all
    /// groups, the radios a licence can be bought for, and a codeplug updated by applying its
    /// template to its radio.
    /// </summary>
    public partial class KeyServerAccessor
    {
        public int GetRadioFeatureCount()
        {
            return serverAccessor.GetRadioFeatureCount(null);
        }

        public IList<RadioFeatureSummary> ListRadioFeatures(int startIndex, int count)
        {
            return serverAccessor.GetRadioFeatures(null, startIndex, count);
        }

        public void UpdateRadioFeatureComments(Guid radioFeatureUuid, string comments)
        {
            serverAccessor.UpdateRadioFeatureComments(radioFeatureUuid, comments);
        }

        public void RestoreRadioFeatures(Guid radioId, List<RadioFeatureRequest> features)
        {
            serverAccessor.RestoreRadioFeatures(radioId, features);
        }

        /// <summary>
        /// The features are registered to the radio in the status requested, with the licence
        /// server's response; the flash code is the ASTRO one, which PCR radios have not.
        /// </summary>
        public void SubmitRadioFeatures(Guid radioId, List<RadioFeatureRequest> features, byte[] targetFlashCode, LicenseFrom licenseFrom, byte[] capacityResponse)
        {
            List<RadioFeature> radioFeatures = features.Select(f => new RadioFeature { FeatureName = f.FeatureName, CurrentStatus = (int)f.Status, LicenseFrom = (int)licenseFrom }).ToList();
            serverAccessor.RegisterLicenseToRadio(radioId, radioFeatures, true, capacityResponse, Guid.Empty);
        }

        public int GetAvailableRadioCount(RadioFeatureFilter filter)
        {
            return serverAccessor.GetAvailableRadioForPurchaseCount(null, filter, null);
        }

        public IList<RadioSummary> ListAvailableRadios(RadioFeatureFilter filter, int startIndex, int count)
        {
            return serverAccessor.ListAvailableRadioForPurchase(null, filter, startIndex, count);
        }

        public Radio GetRadioBySerialNumber(string serialNumber)
        {
            return serverAccessor.GetRadioByDeviceID(serialNumber, true);
        }

        public Template GetTemplate(Guid? templateUuid)
        {
            return templateUuid.HasValue ? serverAccessor.GetTemplate(templateUuid.Value, true) : null;
        }

        /// <summary>
        /// Kept as a new template, under a new Uuid.
        /// </summary>
        public Template AddTemplate(Template template)
        {
            template.Uuid = Guid.Empty;
            return serverAccessor.GetTemplate(serverAccessor.SaveTemplate(template, new ValidateEntitySet()).Uuid, true);
        }

        public void DeleteTemplate(Guid templateUuid)
        {
            serverAccessor.DeleteTemplate(null, templateUuid, new ValidateEntitySet());
        }

        public RMFile GetFile(Guid? fileUuid)
        {
            return serverAccessor.GetFile(fileUuid.GetValueOrDefault());
        }

        public byte[] GetFileContent(Guid? fileUuid)
        {
            return serverAccessor.GetFileContent(fileUuid.GetValueOrDefault());
        }

        public RMFile AddFileContent(byte[] content)
        {
            return serverAccessor.AddFileContent(content);
        }

        /// <summary>
        /// The radio's working codeplug takes the codeplug's template.
        /// </summary>
        public void UpdateCodeplug(Codeplug codeplug)
        {
            serverAccessor.ApplyTemplateToRadio(Guid.Empty, codeplug.Template.Uuid, new RadioInfoForApplyTemplate { RadioUuid = codeplug.RadioUuid.GetValueOrDefault() }, null, new ValidateEntitySet(), false, false);
        }
    }
}
