using ASK.Interface;
using Pritatro.Common.CommonLib;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract.DataQueryObjects;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices.RadioNext;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Class Name: ASTROManageRadioLicenseService
    /// Consumer: RMC license manager module
    /// Responsible for doing license relevent operations on APX/ASTRO devices
    /// </summary>
    internal class ASTROManageRadioLicenseService : ManageRadioLicenseServiceBase
    {
        /// <summary>
        /// The length of oldflashcode
        /// </summary>
        private const int OldFlashCodeSize = 15;
        /// <summary>
        /// The extension appended to an old flashcode
        /// </summary>
        private const string FlashCodeExt = "-000000-000000";
        /// <summary>
        /// The product family value of AMP embedded payload devices
        /// </summary>
        private const int AmpEmbeddedPayloadProductFamily = 4096;
        /// <summary>
        /// The flashcode feature index of multi codeplug
        /// </summary>
        private const int MultiCodeplugFeature = 1;
        /// <summary>
        /// The change indicator bit of a flash code change
        /// </summary>
        private const int ASTROFlashCodeChangeIndicator = 16;

        /// <summary>
        /// Constructor
        /// </summary>
        public ASTROManageRadioLicenseService(IServerAccessor serverAccessor, IASTROValidationService validationService, IRadioLicenseService radioLicenseService)
            : base(serverAccessor, validationService, radioLicenseService)
        {
        }

        /// <summary>
        /// Get or set device original purchased flash code
        /// </summary>
        protected byte[] OriginalPurchasedFlashCode { get; set; }

        /// <summary>
        /// Prepare filter for feature availability checking operation
        /// </summary>
        /// <param name="selectedEIDDetails">selected eid details</param>
        /// <returns>The license filter</returns>
        public override RadioFeatureFilter PrepareLicenseFilter(List<EIDDetail> selectedEIDDetails)
        {
            RadioFeatureFilter licenseFilter;
            // Only the first selected EID is read. The list must not be empty, and that item must
            // be an ASTROEIDDetail.
            licenseFilter = new APXRadioFeatureFilter()
            {
                ModelNumber = (selectedEIDDetails[0] as ASTROEIDDetail).SourceModelNumber,
                SourceFlashCode = RadioFeatureOperationFactory.GetInstance().AstroEncodeFlashCode((selectedEIDDetails[0] as ASTROEIDDetail).SourceFlashcode),
                TargetFlashCode = RadioFeatureOperationFactory.GetInstance().AstroEncodeFlashCode((selectedEIDDetails[0] as ASTROEIDDetail).TargetFlashcode),
            };
            return licenseFilter;
        }

        /// <summary>
        /// Construct the eid details from redeemed license
        /// format the detail for display in UI grid 
        /// redeemed licenses were divided into chunk, each component's count was condensed
        /// </summary>
        /// <param name="licenseList">redeemed license list</param>
        /// <returns>eid details list</returns>
        public override List<EIDDetail> ConstructEIDDetailList(List<RadioEntitledLicense> licenseList)
        {
            List<ASTROEIDDetail> eidDetailList = new List<ASTROEIDDetail>();

            foreach (var license in licenseList)
            {
                // Licenses that are not flash code licenses are skipped and get no detail row.
                if (license.License is FlashcodeRadioSoftwareLicense)
                {
                    FlashcodeRadioSoftwareLicense swLicense = license.License as FlashcodeRadioSoftwareLicense;
                    ASTROEIDDetail eidDetail = new ASTROEIDDetail()
                    {
                        SourceFlashcode = swLicense.SourceFlashCode,
                        TargetFlashcode = swLicense.TargetFlashCode,
                        SourceModelNumber = swLicense.ModelNumber
                    };
                    CopyEIDInfo(eidDetail, license);
                    List<ASTRORadioLicense> currentFeaturesList;
                    SetFeatureName(eidDetail.SourceFlashcode, eidDetail.SourceModelNumber, out currentFeaturesList);
                    List<ASTRORadioLicense> upgradedFeaturesList;
                    SetFeatureName(eidDetail.TargetFlashcode, eidDetail.SourceModelNumber, out upgradedFeaturesList);

                    // Collect the features added by the new flash code
                    eidDetail.LicensedFeatureList = new ObservableCollection<ASTRORadioLicense>();
                    foreach (var item in upgradedFeaturesList)
                    {
                        // A feature counts as licensed only when its name appears in the target
                        // flash code and not in the source flash code.
                        if (currentFeaturesList.FirstOrDefault(f => f.FeatureName == item.FeatureName) == null)
                        {
                            eidDetail.LicensedFeatureList.Add(item);
                        }
                    }
                    eidDetailList.Add(eidDetail);
                }
            }

            return eidDetailList.Select(eid => (EIDDetail)eid).ToList();
        }

        /// <summary>
        /// Construct softwarelicense
        /// </summary>
        /// <param name="theEIDDetail">eid detail</param>
        /// <param name="licenseList">the full license list</param>
        /// <param name="license">license</param>
        /// <returns>whether license can be constructed successfully</returns>
        public override bool ConstructSoftwareLicense(EIDDetail theEIDDetail, IList<RadioSoftwareLicense> licenseList, out RadioSoftwareLicense license)
        {
            ASTROEIDDetail eidDetail = theEIDDetail as ASTROEIDDetail;
            FlashcodeRadioSoftwareLicense flashCodeLicense = new FlashcodeRadioSoftwareLicense()
            {
                AID = eidDetail.ActivationID, 
                ModelNumber = eidDetail.SourceModelNumber,
                SourceFlashCode = eidDetail.SourceFlashcode,
                TargetFlashCode = eidDetail.TargetFlashcode
            };

            license = flashCodeLicense;

            return true;
        }

        /// <summary>
        /// Generate upgrade template with new licenses
        /// </summary>
        /// <param name="radio"> the target radio</param>
        /// <param name="targetFlashcode">the target radio flash code</param>
        /// <param name="swLicenseList"> licenses list</param>
        /// <param name="requestList">request list</param>
        /// <param name="newTemplateContent">new Template Content</param>
        /// <param name="syncData">sync data</param>
        /// <returns>list of request</returns>
        public override List<RadioFeatureRequest> GenerateTemplateForSubmission(Radio radio, string targetFlashcode, List<RadioSoftwareLicense> swLicenseList, List<RadioFeatureRequest> requestList, out byte[] newTemplateContent, Dictionary<string, object> syncData, ISystemKeyData SelectedSystemID = null)
        {
            string firmwareVersion = radio.CurrentCodeplug.FirmwareVersion;

            byte[] newFlashcode = RMCExportInterface.GetInstance().AstroEncodeFlashCode(targetFlashcode);

            var apxTemplate = this.ServerAccessor.GetTemplate(
                radio.WorkingCodeplug.TemplateUuid.Value, true);
            var content = this.ServerAccessor.GetFileContent(apxTemplate.FileUuid.Value);

            // Invoke MUP method to create new template for upgrade
            var result = RadioFeatureOperationFactory.GetInstance().AstroUpgradeCodeplug(newFlashcode, null, radio.ModelNumber, apxTemplate as APXTemplate, content, firmwareVersion, null, false, SelectedSystemID);

            // The working codeplug must be an APXCodeplug. Its Template is replaced with the
            // fetched template so later steps read the new template.
            var codeplug = radio.WorkingCodeplug as APXCodeplug;
            //Set codeplug and template for populating RadioSecurityCapabilities
            codeplug.Template = apxTemplate;
            // The advanced key IDs are added only when the upgrade result carries them. Every Add
            // here throws on a duplicate key, so syncData must be a new dictionary for each
            // submission.
            if (result.Syncdata.hOptionAdvancedKeyIDS != null)
            {
                syncData.Add("OwnerAdvKeyType", result.Syncdata.hOptionAdvancedKeyIDS.OwnerAdvancedKeyType);
                syncData.Add("OwnerWacnId", result.Syncdata.hOptionAdvancedKeyIDS.OwnerWACNID);
                syncData.Add("HomeSystemId", result.Syncdata.hOptionAdvancedKeyIDS.OwnerSystemID);
                syncData.Add("AskRequired", result.Syncdata.hOptionAdvancedKeyIDS.ASKRequired);
            }
            // This keeps the codeplug's purchased flash code from before the template copy is set
            // to the new flash code.
            OriginalPurchasedFlashCode = codeplug.AstroPurchasedFlashCode;
            syncData.Add("AstroPurchasedFlashCode", newFlashcode);
            (codeplug.Template as APXTemplate).AstroPurchasedFlashCode = newFlashcode;

            // The new template bytes and feature requests come from the upgrade result. The
            // caller's requestList argument is replaced by the returned list.
            newTemplateContent = result.Syncdata.CpFileContent;
            requestList = result.Syncdata.RadioFeaturesRequest;
            return requestList;
        }


        /// <summary>
        /// Submit license selection
        /// </summary>
        /// <param name="EIDDetailList">selected EID list</param>
        /// <param name="device">the selected radio</param>
        /// <param name="newTemplateDic">new Template Dictionary</param>
        /// <param name="JobContainerGuid">job container id</param>
        /// <param name="SelectedSystemID">selected system key data</param>
        /// <returns>CFSUpdateResult</returns>
        public override Server.EntityModel.GenericModel.CFSUpdateResult SubmitLicenseAssignment(List<EIDDetail> EIDDetailList, RadioBase device, Dictionary<Guid, Dictionary<string, Guid>> newTemplateDic, Guid JobContainerGuid, ISystemKeyData SelectedSystemID)
        {
            var radio = this.CheckRadio(device.ID.Value, device);

            Dictionary<string, object> syncData = new Dictionary<string, object>();
            List<RadioFeatureRequest> requestList = null;

            byte[] newTemplateContent = null;
            List<RadioSoftwareLicense> licenseList = new List<RadioSoftwareLicense>();
            List<EIDDetail> eidList = new List<EIDDetail>();

            for (int i = 0; i < EIDDetailList.Count; i++)
            {
                EIDDetail eid = EIDDetailList[i];
                RadioSoftwareLicense license;
                // Only EIDs with a remaining count above zero become licenses. The same subset is
                // kept in eidList so that only those counts are reduced after registration.
                if (eid.AvailableCount > 0 && this.ConstructSoftwareLicense(eid, licenseList, out license))
                {
                    eidList.Add(eid);
                    licenseList.Add(license);
                }
            }

            try
            {
                // generate codeplug for submission
                requestList = this.GenerateTemplateForSubmission(radio, (EIDDetailList[0] as ASTROEIDDetail).TargetFlashcode, licenseList, requestList, out newTemplateContent, syncData, SelectedSystemID);
            }
            catch (CommonException)
            {
                // A CommonException passes through unchanged so its specific message survives. Any
                // other exception is wrapped with the radio serial number.
                throw;
            }
            catch
            {
                throw new CommonException(string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Submit_Err_Generate_Template, radio.SerialNumber));
            }

            Pritatro.CommonCPS.Server.EntityModel.Package newFirmware = null;
            // newFirmware is always null here, so SetFirmwareVersion always searches for a
            // package. It must run before RegisterLicense, because a missing firmware or a
            // cancelled prompt throws, and this order leaves the licenses unregistered. It also
            // rewrites the template FirmwareVersion that the package check further down uses.
            this.SetFirmwareVersion(radio, newFirmware, syncData);

            // register licenses on server
            byte[] capacityResponse = null;
            try
            {
                capacityResponse = this.RegisterLicense(radio.DeviceID, licenseList);

                // Counts are reduced only after registration succeeds. The EIDDetail objects
                // belong to the caller, so the caller sees the new counts.
                foreach (var eid in eidList)
                {
                    eid.AvailableCount--;
                }
            }
            catch (CommonException ce)
            {
                string errorStr = null;
                // An already-registered error gets its own message. Any other code is looked up as
                // a resource message by its code text.
                if (ce.ErrorCode == CommonErrorCode.APICharacterizationErrorRegistered)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_License_Error_Already_Registered, radio.SerialNumber);
                }
                else
                {
                    errorStr = ResourceHelper.GetCommonErrorMessageByID(ce.ErrorCode.ToString(), null);
                }

                throw new CommonException(errorStr);
            }

            // Create/Update new codeplug
            try
            {
                var codeplug = radio.WorkingCodeplug;
                var template = codeplug.Template;

                // Check if focused to check if the new pg + fc has been created already, if so reusing it
                // check it first
                Guid newTemplateGuid = Guid.Empty;
                string tempFocusTargetFlashCode = (EIDDetailList[0] as ASTROEIDDetail).TargetFlashcode;
                // newTemplateDic caches saved upgrade templates by source template Uuid and then
                // by target flash code. Radios with the same template and target reuse one saved
                // template instead of creating a duplicate. The caller owns the dictionary across
                // calls.
                if(newTemplateDic.ContainsKey(codeplug.TemplateUuid.Value))
                {
                    if (newTemplateDic[codeplug.TemplateUuid.Value].ContainsKey(tempFocusTargetFlashCode))
                    {
                      newTemplateGuid=newTemplateDic[codeplug.TemplateUuid.Value][tempFocusTargetFlashCode];
                    }
                }
                if (newTemplateGuid==Guid.Empty)
                {
                    // 1 create new file for new template
                    var newFile = this.ServerAccessor.AddFileContent(newTemplateContent);

                    // The working codeplug's template entity is changed in place to point at the
                    // new file and a save-as name. Only then is it saved as a new template.
                    template.FileUuid = newFile.Uuid;
                    template.RMFile = newFile;
                    template.Name = CommonUtility.NameUtility.GetDefaultSaveAsName(template.Name, true,false);

                    if(template is APXTemplate)
                    {
                        bool isFreon = (ServiceContainer.Instance.RadioService as IASTRORadioService).
                            IsFreon(Pritatro.CommonCPS.Server.EntityModel.ProductFamily.ASTRO25, template.ModelNumber);
                        // The template must have at least one summary firmware package for its
                        // model and the firmware version set by SetFirmwareVersion. Otherwise
                        // nothing is saved.
                        if (this.ServerAccessor.GetASTROPackagesByTargetModelVersion(PackageType.SummaryFirmware, template.ModelNumber,
                            template.FirmwareVersion, isFreon, true).Count == 0)
                        {
                            // The catch below turns this, like any CommonException in this block,
                            // into the generic update-template message.
                            throw new CommonException(CommonErrorCode.ErrorOutsideFunctionalityMatrix);
                        }
                    }
                    newTemplateGuid = this.ServerAccessor.SaveNewTemplateForUpgrade(template);

                    // Save it for cache
                    if (!newTemplateDic.ContainsKey(codeplug.TemplateUuid.Value))
                    {
                        newTemplateDic.Add(codeplug.TemplateUuid.Value, new Dictionary<string, Guid>());
                    }
                    // This point is reached only when the lookup above missed, so the key is not
                    // present yet.
                    newTemplateDic[codeplug.TemplateUuid.Value].Add(tempFocusTargetFlashCode, newTemplateGuid);
                }

                // Each feature request is copied into a RadioFeature, and its status enum is
                // stored as an int.
                var featureList = new List<RadioFeature>();
                foreach (var request in requestList)
                {
                    RadioFeature feature = new RadioFeature();
                    feature.FeatureName = request.FeatureName;
                    feature.LicenseName = request.LicenseName;
                    feature.CurrentStatus = (int)request.Status;
                    featureList.Add(feature);
                }

                ValidateEntitySet validationSet = this.CreateValidateSetForRestoreAndRegisterCFS(radio);
                // The capacity response from registration goes with the update. RestoreDevice
                // passes null instead.
                return this.ServerAccessor.ApplyUpdatedTemplateToRadio(
                    radio.Uuid, 
                    newTemplateGuid, 
                    featureList, 
                    capacityResponse, 
                   JobContainerGuid,
                    validationSet,
                    syncData);
            }
            catch (CommonException)
            {
                throw new CommonException(string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Submit_Err_Update_Template, radio.SerialNumber));
            }
        }

        /// <summary>
        ///restore device
        /// </summary>
        /// <param name="selectedList">license list should be restored</param>
        /// <param name="newTemplateDic">new Template Dictionary</param>
        /// <param name="JobContainerGuid">job container id</param>
        /// <param name="SelectedSystemID">selected system key data</param>
        /// <returns>whether restore succeeded</returns>
        public override Server.EntityModel.GenericModel.CFSUpdateResult RestoreDevice(List<RadioLicenseBase> selectedList, Dictionary<Guid, Dictionary<string, Guid>> newTemplateDic, Guid JobContainerGuid, ISystemKeyData SelectedSystemID = null)
        {
            // An empty selection returns null without touching the server.
            if (selectedList.Count == 0)
            {
                return null;
            }

            Radio radio = this.CheckRadio(selectedList[0].DeviceUuid.Value, null);

            Dictionary<string, object> syncData = new Dictionary<string, object>();
            // Every selected license is requested as Unlocked.
            List<RadioFeatureRequest> requestList = (from license in selectedList
                                             select new RadioFeatureRequest(license.RawData.FeatureName, FeatureStatus.Unlocked, null, null, "", true)).ToList();

            byte[] newTemplateContent = null;
            try
            {
                // generate codeplug for submission
                requestList = this.GenerateTemplateForSubmission(radio, (selectedList[0] as ASTRORadioLicense).FlashCode, null, requestList, out newTemplateContent, syncData, SelectedSystemID);
            }
            catch (CommonException)
            {
                throw;
            }
            catch
            {
                throw new CommonException(string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Submit_Err_Generate_Template, radio.SerialNumber));
            }

            Pritatro.CommonCPS.Server.EntityModel.Package newFirmware = null;
            this.SetFirmwareVersion(radio, newFirmware, syncData);

            // do restore device on server
            try
            {
                var codeplug = radio.WorkingCodeplug;
                var template = codeplug.Template;

                // Check if focused to check if the new pg + fc has been created already, if so reusing it
                // check it first
                Guid newTemplateGuid = Guid.Empty;
                // The restore cache key is the hyphen-separated hex text of the purchased flash
                // code bytes, for example bytes 0x0A, 0xFF give "0A-FF". SubmitLicenseAssignment
                // keys its entries by flash code string instead.
                var tempFocusTargetFlashCode = BitConverter.ToString((codeplug as APXCodeplug).AstroPurchasedFlashCode);
                if (newTemplateDic.ContainsKey(codeplug.TemplateUuid.Value))
                {
                    if (newTemplateDic[codeplug.TemplateUuid.Value].ContainsKey(tempFocusTargetFlashCode))
                    {
                        newTemplateGuid = newTemplateDic[codeplug.TemplateUuid.Value][tempFocusTargetFlashCode];
                    }
                }
                if (newTemplateGuid == Guid.Empty)
                {
                    // 1 create new file for new template
                    var newFile = this.ServerAccessor.AddFileContent(newTemplateContent);

                    template.FileUuid = newFile.Uuid;
                    template.RMFile = newFile;
                    template.Name = CommonUtility.NameUtility.GetDefaultSaveAsName(template.Name, true,false);

                    if (template is APXTemplate)
                    {
                        bool isFreon = (ServiceContainer.Instance.RadioService as IASTRORadioService).
                            IsFreon(Pritatro.CommonCPS.Server.EntityModel.ProductFamily.ASTRO25, template.ModelNumber);
                        if (this.ServerAccessor.GetASTROPackagesByTargetModelVersion(PackageType.SummaryFirmware, template.ModelNumber,
                            template.FirmwareVersion, isFreon, true).Count == 0)
                        {
                            throw new CommonException(CommonErrorCode.ErrorOutsideFunctionalityMatrix);
                        }
                    }
                    newTemplateGuid = this.ServerAccessor.SaveNewTemplateForUpgrade(template);

                    // Save it for cache
                    if (!newTemplateDic.ContainsKey(codeplug.TemplateUuid.Value))
                    {
                        newTemplateDic.Add(codeplug.TemplateUuid.Value, new Dictionary<string, Guid>());
                    }
                    newTemplateDic[codeplug.TemplateUuid.Value].Add(tempFocusTargetFlashCode, newTemplateGuid);
                }

                var featureList = new List<RadioFeature>();
                foreach (var request in requestList)
                {
                    RadioFeature feature = new RadioFeature();
                    feature.FeatureName = request.FeatureName;
                    feature.LicenseName = request.LicenseName;
                    feature.CurrentStatus = (int)request.Status;
                    featureList.Add(feature);
                }

                ValidateEntitySet validationSet = this.CreateValidateSetForRestoreAndRegisterCFS(radio);
                return this.ServerAccessor.ApplyUpdatedTemplateToRadio(
                    radio.Uuid, 
                    newTemplateGuid, 
                    featureList, 
                    null, 
                    JobContainerGuid,
                    validationSet,
                    syncData);
            }
            catch (CommonException)
            {
                // Any CommonException from the restore steps is reported with the restore error
                // message and the radio serial number.
                throw new CommonException(string.Format(CultureInfo.CurrentCulture, Resources.RMC_RestoreDevices_Error, radio.SerialNumber));
            }
        }

        /// <summary>
        /// Check whether the license is supported to do the recover
        /// </summary>
        /// <param name="radio">specified radio</param>
        /// <param name="softwareLicenseList">recovered licenses</param>
        /// <param name="warning">the warning if unsupported </param>
        /// <returns>whether supported to recover</returns>
        public override bool CheckFeatureCompatibilityForRecover(Radio radio, List<RadioSoftwareLicense> softwareLicenseList, out string warning)
        {
            warning = string.Empty;

            // Compatibility should follow the original purchase flashcode
            var codeplug = (radio.WorkingCodeplug as APXCodeplug);
            var purchasedFeatures = RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode(codeplug.AstroPurchasedFlashCode);

            // Only the last license in the list is checked. An empty list throws before any check.
            var license = softwareLicenseList[softwareLicenseList.Count - 1] as FlashcodeRadioSoftwareLicense;
            if (license == null)
            {
                throw new CommonException(CommonErrorCode.ErrorInRecoveringCodeplug); // license is not in right format
            }

            // Normalize the license flashcode
            this.NormalizeLicenseFlashCode(license);

            // Recovery is allowed only when the normalized source flash code equals the decoded
            // purchased code and the model numbers match exactly.
            if(license.SourceFlashCode == purchasedFeatures 
                && license.ModelNumber == radio.ModelNumber)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Do the recover
        /// </summary>
        /// <param name="radio">specified radio</param>
        /// <param name="radioSoftwareLicense">software license</param>
        /// <param name="capacityResponse">capacity response</param>
        /// <returns>CFSUpdateResult</returns>
        public override Server.EntityModel.GenericModel.CFSUpdateResult DoRecover(Radio radio, List<RadioSoftwareLicense> radioSoftwareLicense, byte[] capacityResponse)
        {
            Server.EntityModel.GenericModel.CFSUpdateResult serverResult = null;
            byte[] flashcode = null;
            // As in the compatibility check, only the last license is used. If it is not a
            // FlashcodeRadioSoftwareLicense, the next line fails.
            var theseLicense = radioSoftwareLicense[radioSoftwareLicense.Count - 1] as FlashcodeRadioSoftwareLicense;
            flashcode = RadioFeatureOperationFactory.GetInstance().AstroEncodeFlashCode(theseLicense.TargetFlashCode); // assume for recover, the source and target flash code were same, the target flashcode is based on the values the user has modified

            List<RadioFeatureRequest> requestList = RadioFeatureOperationFactory.GetInstance().PopulateRadioFeaturesFromFlashCode(flashcode, radio.ModelNumber).RadioFeaturesRequest;
            // If the flash code yields no feature requests, the server is not called and null is
            // returned.
            if (requestList != null && requestList.Count > 0)
            {
                serverResult = this.ServerAccessor.RecoverRadioFeatures(radio.Uuid, requestList, flashcode, capacityResponse);
            }

            return serverResult;
        }

        /// <summary>
        /// Set the feature name
        /// </summary>
        /// <param name="flashCode">flash code</param>
        /// <param name="modelNumber">md</param>
        /// <param name="licenseList">the license list containing the feature name</param>
        protected void SetFeatureName(string flashCode, string modelNumber, out List<ASTRORadioLicense> licenseList)
        {
            licenseList = new List<ASTRORadioLicense>();
            // A null or empty flash code or model number gives an empty list, never null, so
            // callers can iterate it directly.
            if (!string.IsNullOrEmpty(flashCode) && !string.IsNullOrEmpty(modelNumber))
            {
                Dictionary<int, string> astroLicenseList = RadioFeatureOperationFactory.GetInstance().AstroParseFlashCode(flashCode, modelNumber);

                if (astroLicenseList != null)
                {
                    foreach (KeyValuePair<int, string> pair in astroLicenseList)
                    {
                        licenseList.Add(new ASTRORadioLicense() { FeatureName = pair.Value });
                    }
                }
            }
        }

        /// <summary>
        /// Check Radio
        /// </summary>
        /// <param name="deviceId">the specified device id</param>
        /// <param name="device"> device</param>
        /// <returns>radio</returns>
        protected override Radio CheckRadio(Guid deviceId, RadioBase device)
        {
            
            Radio radio = base.CheckRadio(deviceId, device);
            // Bit 16 of the change indicator marks a flash code change on the working codeplug.
            // License submission is refused while it is set.
            if (radio.WorkingCodeplug.ChangeIndicator.HasValue)
            {
                if ((radio.WorkingCodeplug.ChangeIndicator.Value & ASTROFlashCodeChangeIndicator) != 0)
                {
                    throw new CommonException(string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Submit_Fail_OnFlashCodeChange, radio.SerialNumber));
                }
            }
            
            //check the upgrade ability
            if (radio.WorkingCodeplug == null || !radio.WorkingCodeplug.UpgradeAbility.HasValue || !radio.WorkingCodeplug.UpgradeAbility.Value)
            {
                throw new CommonException(string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Submit_SelectedRadioNoRead, radio.SerialNumber));
            }
            return radio;
        }

        /// <summary>
        /// Check Radio
        /// </summary>
        /// <param name="radioSerialNumber">the specified device serial number</param>
        /// <returns>Radio</returns>
        protected override Radio CheckRadio(string radioSerialNumber)
        {
            Radio radio = base.CheckRadio(radioSerialNumber);
            // Recovery is refused while the radio still has pending features.
            if (CheckPendingLicenseForRecover(radio.RadioFeatures))
            {
                throw new CommonException(string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Recover_AstroExistPendingFeature_Error, radioSerialNumber));
            }

            return radio;
        }

        /// <summary>
        /// Set Firmware Version
        /// </summary>
        /// <param name="radio">the specified device radio</param>
        /// <param name="newFirmware">new device firmware</param>
        /// <param name="syncData">sync data</param>
        /// <returns>Pacakge</returns>
        private Pritatro.CommonCPS.Server.EntityModel.Package SetFirmwareVersion(Radio radio, Pritatro.CommonCPS.Server.EntityModel.Package newFirmware, Dictionary<string, object> syncData)
        {
            var codeplug = radio.WorkingCodeplug as APXCodeplug;
            ASTROFirmware summaryFw = newFirmware as ASTROFirmware;

            // Find proper firmware to upgrade
            if (summaryFw == null)
            {
                // A product family of 4096 uses the AMP firmware query. Every other value,
                // including a missing family (read as 0), uses the ASTRO package search.
                summaryFw = radio.ProductFamily.GetValueOrDefault() == AmpEmbeddedPayloadProductFamily
                        ? this.FindProperAmpFirmware(radio, codeplug)
                        : this.FindProperAstroFirmware(radio, codeplug);
            }

            FlashcodeDecoder decoder = new FlashcodeDecoder();
            if (summaryFw != null)
            {
                string purchasedFlashcode = string.Empty;
                // The purchased flash code bytes are turned into the string form that
                // IsFeatureEnabled reads.
                decoder.CodeFlashcode(codeplug.AstroPurchasedFlashCode, ref purchasedFlashcode);

                System.Version currTemplateVersion;
                System.Version updateVersion;

                // The multi-codeplug prompt applies only when the purchased flash code has the
                // multi-codeplug feature bit set and the major versions differ. Both versions drop
                // their leading letter before parsing, so "R01.13.03" against "R02.01.00" compares
                // major 1 with 2. If either version fails to parse, the prompt is skipped.
                if (decoder.IsFeatureEnabled(purchasedFlashcode, OldFlashCodeSize, MultiCodeplugFeature)
                    && System.Version.TryParse(codeplug.FirmwareVersion.Substring(1), out currTemplateVersion)
                    && System.Version.TryParse(summaryFw.SoftwareVersion.Substring(1), out updateVersion) 
                    && currTemplateVersion.Major != updateVersion.Major)
                {
                    // This dialog runs before RegisterLicense in SubmitLicenseAssignment. A Cancel
                    // therefore stops the job while no license has been registered yet.
                    if (System.Windows.MessageBox.Show(Resources.Warning_MultiCodeplug_FW_Licence_Update, Resources.MultiCodeplug_FW_Upgrade, System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                    {
                        throw new CommonException(CommonErrorCode.OperationCancelled, Resources.SERVER_JOB_CANCELLED);
                    }
                }

                if (radio.WorkingCodeplug.Template != null)
                {
                    radio.WorkingCodeplug.Template.FirmwareVersion = summaryFw.PackageVersion;
                }

                // The chosen package, its Uuid and its package version go into syncData for the
                // server update. These keys also throw if added twice.
                syncData.Add("ASTROFirmware", summaryFw);
                syncData.Add("FirmwareUuid",((IEntity)summaryFw).Uuid);
                syncData.Add("FirmwareVersion", summaryFw.PackageVersion);
            }
            else
            {
                var supportedFwVersions = RMCExportInterface.GetInstance().GetFinalSupportedFWVersions();
                if (supportedFwVersions.ContainsKey(radio.ModelNumber))
                {
                    string firmwareVersion = supportedFwVersions[radio.ModelNumber];
                    // The supported version is masked to its first three characters, so
                    // "R01.13.03" is reported as "R01.XX.XX". The stored value must have at least
                    // three characters.
                    firmwareVersion = firmwareVersion.Substring(0, 3) + ".XX.XX";
                    throw new CommonException(new CommonExceptionData(
                        CommonErrorCode.ErrorOutsideMaintenanceContract,
                        new[] { radio.ModelNumber, firmwareVersion }));
                }
                else
                {
                    throw new CommonException(CommonErrorCode.ErrorUpdatingFirmware, Resources.Licenses_Error_No_FW);
                }             
            }
            return summaryFw;
        }

        /// <summary>
        /// Find proper amp firmware 
        /// </summary>
        /// <param name="radio">device</param>
        /// <param name="apxCp">ASTRO CPS codeplug</param>
        /// <returns>proper amp firmware</returns>
        private ASTROFirmware FindProperAmpFirmware(Radio radio, APXCodeplug apxCp)
        {
            var queryObj = new AstroAmpFirmwareQuery()
            {
                ExcludeDifferentialPackages = true,
                TargetModel = RadioNext.TargetModelMap.ModelNumber.GetValueOrDefault(radio.ModelNumber),
                PackageVersion = apxCp.FirmwareVersion,
                GetOnlyEqualPackageVersion = true
            };
            // The query keeps only full packages whose version equals the codeplug firmware
            // version. The model is mapped through TargetModelMap, falling back to the radio
            // model. With no match, null is returned.
            return this.ServerAccessor.GetAstroAmpFirmwares(queryObj).FirstOrDefault();
        }

        /// <summary>
        /// Find proper astro firmware 
        /// </summary>
        /// <param name="radio">device</param>
        /// <param name="apxCp">ASTRO CPS codeplug</param>
        /// <returns>proper astro firmware</returns>
        private ASTROFirmware FindProperAstroFirmware(Radio radio, APXCodeplug apxCp)
        {
            ASTROFirmware summaryFw = null;
            bool isFreon = (ServiceContainer.Instance.RadioService as IASTRORadioService).
                            IsFreon(Pritatro.CommonCPS.Server.EntityModel.ProductFamily.ASTRO25, radio.ModelNumber);
            var fwList = this.ServerAccessor.GetASTROPackagesByTargetModelVersion(
               PackageType.SummaryFirmware, radio.ModelNumber, apxCp.FirmwareVersion, isFreon, true);
            // The loop stops at the first package whose SoftwareVersion equals the codeplug
            // firmware version. If none match, summaryFw ends up as the last package in
            // PackageName order. If the filtered list is empty, it stays null.
            foreach (var pn in FilterAvailableFirmware(radio, fwList.OfType<ASTROFirmware>().ToList()))
            {
                summaryFw = pn;
                if (summaryFw != null && summaryFw.SoftwareVersion == apxCp.FirmwareVersion)
                {
                    break;
                }
            }

            if (summaryFw != null)
            {
                // The left over inSummaryFw represents the preferred version to use in template
                // We use the virtual summary instead if the inSummaryFw has at least one sub firmware.
                if (summaryFw.IsVirtualSummaryFirmware == true)
                {
                    // Models whose number starts with "H" take one branch and all others take the
                    // other. Combined with isFreon, this picks which sub firmware to use.
                    bool isMobile = radio.ModelNumber.StartsWith("H", StringComparison.Ordinal);

                    //# When virtual summary has sub firmware, we're gonna retrive the subfirmware directly and use it without going to the real virtual one (With Sub Firmware s/ware version)
                    summaryFw = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(true, false).GetPackage(summaryFw.Uuid) as ASTROFirmware;
                    if (summaryFw == null || summaryFw.SubFirmwares == null)
                    {
                        throw new CommonException(CommonErrorCode.ErrorCommunicatingWithServer);
                    }


                    if (isFreon && isMobile)
                    {
                        // SingleOrDefault throws if more than one sub firmware matches. If none
                        // match, it returns null, and SetFirmwareVersion then raises its
                        // no-firmware errors.
                        summaryFw = summaryFw.SubFirmwares.SingleOrDefault(x => (x.IsSubFirmware == true) && (x.IsFreonFirmwareUpgradeFile == true) && (x.TargetModel == "disc_por")); //find out the subfw who has matched target model;
                    }
                    else if (isFreon && !isMobile)
                    {
                        summaryFw = summaryFw.SubFirmwares.SingleOrDefault(x => (x.IsSubFirmware == true) && (x.IsFreonFirmwareUpgradeFile == true) && (x.TargetModel == "disc_mob")); //find out the subfw who has matched target model;
                    }
                    else if (!isFreon && isMobile)
                    {
                        summaryFw = summaryFw.SubFirmwares.SingleOrDefault(x => (x.IsSubFirmware == true) && (x.IsOMAPFirmwareUpgradeFile != true) && (x.IsFreonFirmwareUpgradeFile != true) && (x.TargetModel.Substring(0, 1) == "H")); //find out the subfw who has matched target model;
                    }
                    else if (!isFreon && !isMobile)
                    {
                        summaryFw = summaryFw.SubFirmwares.SingleOrDefault(x => (x.IsSubFirmware == true) && (x.IsOMAPFirmwareUpgradeFile != true) && (x.IsFreonFirmwareUpgradeFile != true) && (x.TargetModel.Substring(0, 1) != "H")); //find out the subfw who has matched target model;
                    }
                }
            }

            return summaryFw;
        }

        /// <summary>
        /// Normalize flashcode for ASTRO license
        /// </summary>
        /// <param name="astroRadioLicense">ASTRO software license</param>
        private void NormalizeLicenseFlashCode(FlashcodeRadioSoftwareLicense astroRadioLicense)
        {
            // Codes of up to 15 characters get the 14-character extension, so a 15-character code
            // becomes 29 characters. This lets them compare equal to the decoded purchased flash
            // code. The license object is changed in place, and null codes are left as they are.
            if (astroRadioLicense.SourceFlashCode != null
                && astroRadioLicense.SourceFlashCode.Length <= OldFlashCodeSize)
            {
                astroRadioLicense.SourceFlashCode += FlashCodeExt;
            }

            if (astroRadioLicense.TargetFlashCode != null
                && astroRadioLicense.TargetFlashCode.Length <= OldFlashCodeSize)
            {
                astroRadioLicense.TargetFlashCode += FlashCodeExt;
            }
        }

        /// <summary>
        /// Filter available firmware to find proper firmware to upgrade
        /// </summary>
        /// <param name="radio">device</param>
        /// <param name="fwList">available firmware list</param>
        /// <returns>proper firmware list</returns>
        private List<ASTROFirmware> FilterAvailableFirmware(Radio radio, List<ASTROFirmware> fwList)
        {
            // get last supported firmware
            var highestSupportedFWVersion = this.GetLastSupportedFWVersion(radio);
            // Packages whose major version is above the last supported major are dropped. For
            // example, with a limit of "R02.10.00", R01.x and R02.x packages remain and R03.x
            // packages are removed. Ordering by PackageName decides which package the caller's
            // loop ends on when nothing matches exactly.
            return fwList.Where(x => ConvertFirmwareVersion(x.PackageVersion).Major <= highestSupportedFWVersion.Major).OrderBy(x => x.PackageName)
                .ToList();
        }

        /// <summary>
        /// Get the last supported firmware version based on device model
        /// </summary>
        /// <param name="radio">device</param>
        /// <returns>last supported firmware version</returns>
        private System.Version GetLastSupportedFWVersion(Radio radio)
        {
            var value = RMCExportInterface.GetInstance().GetFinalSupportedFWVersions()
                .Where(x => x.Key == radio.ModelNumber).OrderBy(x => x.Value).Select(x => x.Value).FirstOrDefault();
            if (value != null)
            {
                return ConvertFirmwareVersion(value);
            }

            // A model with no supported-version entry gets a major of 999, so the major filter
            // keeps every package.
            return new System.Version(999, 0);
        }

        /// <summary>
        /// Convert the firmware version whos format like R01.13.03
        /// </summary>
        /// <param name="version">firmware version</param>
        /// <returns>the version without the leading letter</returns>
        private System.Version ConvertFirmwareVersion(string version)
        {
            // The leading letter is stripped and the rest is parsed, so "R01.13.03" becomes
            // 1.13.3. Text that does not parse as a version throws FormatException.
            return new System.Version(version.Substring(1));
        }
    }
}
