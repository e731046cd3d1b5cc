using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Practices.Prism.Events;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.CommonCPS.Server.EntityModel;
using EIDDetail = Pritatro.CommonCPS.RadioManagement.UIModels.EIDDetail;
using IServerAccessor = Pritatro.CommonCPS.RadioManagement.Infrastructure.Server.IServerAccessor;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Services
{
    /// <summary>
    /// The message boxes of the older licence screens.
    /// </summary>
    public interface ISystemDialogService
    {
        bool ShowConfirmation(string content, string title);

        void ShowNotification(string content, string title);
    }

    /// <summary>
    /// The client's confirmation and notification dialogs.
    /// </summary>
    [Export(typeof(ISystemDialogService))]
    public class SystemDialogService : ISystemDialogService
    {
        public bool ShowConfirmation(string content, string title)
        {
            return InteractionFactory.GetInstance().ShowConfirmationDialog(content, title);
        }

        public void ShowNotification(string content, string title)
        {
            InteractionFactory.GetInstance().ShowNotificationDialog(content, title);
        }
    }

    /// <summary>
    /// Recovers the licences the licence server holds for a PCR radio (handed to the licence
    /// assignment service of 091).
    /// </summary>
    public interface IPCRRadioLicenseRecoverService
    {
    }

    /// <summary>
    /// The radio licences of the older licence list (092): read in pages from the RM server,
    /// restored to radios, and their comments changed.
    /// </summary>
    public interface IRadioLicenseService : IService
    {
        ISystemDialogService DialogService { get; }

        int GetRadioLicenseCount();

        IList<RadioLicenseBase> ListRadioLicenses(int startIndex, int count);

        void RestoreDevice(object sender, DoWorkEventArgs e);

        void UpdateLicenseRecord(RadioLicenseBase temp, string editedFieldName, out string error);
    }

    public interface IPCRRadioLicenseService : IRadioLicenseService
    {
    }

    /// <summary>
    /// A product's licence service: the product converts the server's licences and restores them;
    /// paging and the server are common.
    /// </summary>
    public abstract class RadioLicenseServiceBase : ServiceBase, IRadioLicenseService
    {
        protected RadioLicenseServiceBase(string pacIdentifier, IEventAggregator eventAggregator, IServerAccessor serverAccessor,
            IPCRValidationService validationService, ISystemDialogService dialogService)
            : base(eventAggregator, serverAccessor)
        {
            DialogService = dialogService;
        }

        public ISystemDialogService DialogService { get; private set; }

        public int GetRadioLicenseCount()
        {
            return ServerAccessor.GetRadioFeatureCount();
        }

        /// <summary>
        /// A licence the product can't convert is left out.
        /// </summary>
        public IList<RadioLicenseBase> ListRadioLicenses(int startIndex, int count)
        {
            return ServerAccessor.ListRadioFeatures(startIndex, count).Select(ConvertLicenseSummaryToLicense).Where(license => license != null).ToList();
        }

        protected abstract RadioLicenseBase ConvertLicenseSummaryToLicense(RadioFeatureSummary summary);

        public abstract void RestoreDevice(object sender, DoWorkEventArgs e);

        public abstract void SetFirmwareVersion(Radio radio, Software newFirmware);

        public abstract void UpdateLicenseRecord(RadioLicenseBase temp, string editedFieldName, out string error);
    }

    /// <summary>
    /// Assigning the licences of an entitlement ID to radios (091).
    /// </summary>
    public interface IManageRadioLicenseService<TDetail, TLicense> : IService
        where TDetail : EIDDetail
        where TLicense : RadioLicenseBase
    {
        ISystemDialogService DialogService { get; }

        List<TDetail> GetEIDDetailList(string EID);

        int GetAvailableDevicesCount(List<TDetail> selectedEIDDetails);

        IList<TLicense> GetAvailableDevices(List<TDetail> selectedEIDDetails, int startIndex, int count);

        void SubmitLicenseAssignment(List<TDetail> selectedEIDDetails, TLicense device);
    }

    /// <summary>
    /// A product's licence assignment: the licences of an entitlement ID are read from the licence
    /// server, the radios they can go to from the RM server, and a submission registers the chosen
    /// licences to the radio at the licence server, upgrades its template with the features and
    /// records them on the RM server. The product converts the licences and builds the template.
    /// </summary>
    public abstract class ManageRadioLicenseServiceBase<TDetail, TLicense> : ServiceBase, IManageRadioLicenseService<TDetail, TLicense>
        where TDetail : EIDDetail
        where TLicense : RadioLicenseBase
    {
        protected ManageRadioLicenseServiceBase(string pacIdentifier, IEventAggregator eventAggregator, IServerAccessor serverAccessor,
            IPCRValidationService validationService, ISystemDialogService dialogService,
            IPCRRadioLicenseRecoverService recoverService, IRadioLicenseService radioLicenseService)
            : base(eventAggregator, serverAccessor)
        {
            DialogService = dialogService;
        }

        public ISystemDialogService DialogService { get; private set; }

        public List<TDetail> GetEIDDetailList(string EID)
        {
            return ConstructEIDDetailList(RadioManagementSoftwareLicenseAdapter.Instance.QueryLicensesFromEntitlementID(EID)) ?? new List<TDetail>();
        }

        public int GetAvailableDevicesCount(List<TDetail> selectedEIDDetails)
        {
            return ServerAccessor.GetAvailableRadioCount(PrepareLicenseFilter(selectedEIDDetails));
        }

        public IList<TLicense> GetAvailableDevices(List<TDetail> selectedEIDDetails, int startIndex, int count)
        {
            return ServerAccessor.ListAvailableRadios(PrepareLicenseFilter(selectedEIDDetails), startIndex, count).Select(ConvertRadioSummaryToLicense).ToList();
        }

        /// <summary>
        /// The template with the features comes first, so that a radio that can't take them is
        /// refused before the licence server counts the licences; each licence submitted is one
        /// less available.
        /// </summary>
        public void SubmitLicenseAssignment(List<TDetail> selectedEIDDetails, TLicense device)
        {
            Radio radio = ServerAccessor.GetRadioBySerialNumber(device.SerialNumber);
            if (radio == null || radio.WorkingCodeplug == null)
            {
                throw new CommonException(CommonErrorCode.RMC_NotEditOrExportNonExistingObject);
            }
            List<RadioSoftwareLicense> licenseList = new List<RadioSoftwareLicense>();
            List<TDetail> submitted = new List<TDetail>();
            foreach (TDetail detail in selectedEIDDetails.Where(d => d.AvailableCount > 0))
            {
                RadioSoftwareLicense license;
                if (ConstructSoftwareLicense(detail, licenseList, out license))
                {
                    licenseList.Add(license);
                    submitted.Add(detail);
                }
            }

            List<RadioFeatureRequest> requestList;
            byte[] newTemplateContent;
            GenerateTemplateForSubmission(radio, selectedEIDDetails, licenseList, out requestList, out newTemplateContent);
            byte[] capacityResponse = RadioManagementSoftwareLicenseAdapter.Instance.SubmitLicense(radio.SerialNumber, licenseList);

            Template template = radio.WorkingCodeplug.Template;
            RMFile file = ServerAccessor.AddFileContent(newTemplateContent);
            template.Name = SetTemplateName(template.Name);
            template.RMFile = file;
            template.FileUuid = file.Uuid;
            Template newTemplate = ServerAccessor.AddTemplate(template);
            radio.WorkingCodeplug.Template = newTemplate;
            radio.WorkingCodeplug.TemplateUuid = newTemplate.Uuid;
            SyncCodeplugWithTemplateForLicensing(radio.WorkingCodeplug, newTemplate);
            ServerAccessor.UpdateCodeplug(radio.WorkingCodeplug);
            UpdateLicenseToRMServer(radio, requestList, capacityResponse);
            foreach (TDetail detail in submitted)
            {
                detail.AvailableCount--;
            }
        }

        /// <summary>
        /// The purchase counts and activation ID of the entitled licence; the detail starts
        /// unselected.
        /// </summary>
        protected void CopyEIDInfo(TDetail detail, RadioEntitledLicense license)
        {
            detail.IsSelected = false;
            detail.EntitlementID = license.EID;
            detail.PurchasedCount = license.TotalLicenseCount;
            detail.AvailableCount = license.AvailableLicenseCount;
            detail.ActivationID = license.License.AID;
        }

        public abstract TLicense ConvertRadioSummaryToLicense(RadioSummary summary);

        public abstract DeviceBase ConvertRadioSummaryToDevice(RadioSummary radioSummary);

        public abstract List<TDetail> ConstructEIDDetailList(List<RadioEntitledLicense> licenseList);

        public abstract IList<Software> GetFirmwareList(string referedVersion, string modelNumber);

        public abstract Dictionary<string, int> CombineFeatureCount(IList<TDetail> EIDDetailList);

        protected abstract RadioFeatureFilter PrepareLicenseFilter(List<TDetail> selectedEIDDetails);

        protected abstract bool ConstructSoftwareLicense(TDetail theEIDDetail, IList<RadioSoftwareLicense> licenseList, out RadioSoftwareLicense license);

        protected abstract void GenerateTemplateForSubmission(Radio radio, List<TDetail> selectedEIDDetails, List<RadioSoftwareLicense> swLicenseList,
            out List<RadioFeatureRequest> requestList, out byte[] newTemplateContent);

        protected abstract void SyncCodeplugWithTemplateForLicensing(Codeplug codeplug, Template template);

        protected abstract void UpdateLicenseToRMServer(Radio radio, List<RadioFeatureRequest> requestList, byte[] capacityResponse);

        protected abstract string SetTemplateName(string oldTemplateName);
    }

    /// <summary>
    /// The template work of the older licence screens (in the services' namespace, where the
    /// current screens, whose Utility is another, don't see it).
    /// </summary>
    public static class Utility
    {
        private static readonly Regex TimeStampSuffix = new Regex(@"_\d{14}$");

        /// <summary>
        /// A PCR radio's template rebuilt with the features requested: the programming software
        /// rebuilds it (through the client's link to it) from the template file the working
        /// codeplug's template names and the radio's licence (CFS).
        /// </summary>
        public static Template UpgradeFeaturesForPcrRadio(Radio radio, List<RadioFeatureRequest> requestList)
        {
            bool needUpgradeFirmware;
            return RMCExportInterface.GetInstance().UpgradeTemplateByFeatures(radio.WorkingCodeplug.Template, radio.WorkingCodeplug.CFS, requestList, out needUpgradeFirmware);
        }

        /// <summary>
        /// The name of a template made from the one named: the name with the time it is made
        /// (in place of an earlier one), and a short unique part when asked for.
        /// </summary>
        public static string GetDefaultTemplateName(string templateName, bool addTimeStamp, bool addUniquePart)
        {
            string name = TimeStampSuffix.Replace(templateName ?? string.Empty, string.Empty);
            if (addTimeStamp)
            {
                name += "_" + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            }
            if (addUniquePart)
            {
                name += "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            }
            return name;
        }
    }
}
