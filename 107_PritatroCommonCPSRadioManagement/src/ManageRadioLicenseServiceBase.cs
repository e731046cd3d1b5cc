/*
 * Lists radios available for license purchase, builds entitlement (EID) detail lists, registers
 * licenses for a radio and recovers a radio's licenses, with product-specific steps left abstract
 * for derived classes. Server queries go through ServerAccessor, and license-server traffic goes
 * through the RadioManagementSoftwareLicenseAdapter singleton. Before a recover or a product's
 * license submission, the CheckRadio overloads load the radio and reject it if it is missing,
 * stale or busy with an active job. RecoverRadioLicense runs a fixed sequence: check the radio,
 * fetch its licenses, check compatibility, call DoRecover, then verify that something actually
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.RMServerContract;
using ASK.Interface;
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// This is the base class of ManageRadioLicenseService
    /// In order to create different product of SharedServices lib , this class has been separated from  ManageRadioLicenseService class
    /// Different products can have different implementations of some methods in this class
    /// 
    /// ServerAccessor member is from the base class
    /// Instance of RadioLicenseService (which may have different product versions ) is injected from ManageRadioLicenseService
    /// So the operations of ServerAccessor and RadioLicenseService don't depend on product specification
    /// 
    /// </summary>
    internal abstract class ManageRadioLicenseServiceBase : ServiceBase, IManageRadioLicenseService
    {
        /// <summary>
        /// The server accessor and validation service go to ServiceBase; only the license service
        /// is kept here.
        /// </summary>
        public ManageRadioLicenseServiceBase(IServerAccessor serverAccessor, IValidationServiceBase validationServiceBase,
            IRadioLicenseService radioLicenseService)
            : base(serverAccessor, validationServiceBase)
        {
            this.RadioLicenseService = radioLicenseService;
        }

        /// <summary>
        /// Assigned once from the constructor argument; the protected setter lets derived classes
        /// replace it.
        /// </summary>
        protected IRadioLicenseService RadioLicenseService { get; set; }


        /// <summary>
        /// The product-specific PrepareLicenseFilter turns the selected EIDs into a filter, and the
        /// server returns one page of radios beginning at startIndex with at most length entries.
        /// </summary>
        public virtual IList<RadioSummary> GetAvailableDevices(Guid? groupUUID, List<EIDDetail> selectedEIDDetails, int startIndex, int length, int featureType = 0)
        {
            RadioFeatureFilter theRadioFeatureFilter = this.PrepareLicenseFilter(selectedEIDDetails);
            return this.ServerAccessor.ListAvailableRadioForPurchase(groupUUID, theRadioFeatureFilter, startIndex, length, featureType);
        }

        /// <summary>
        /// Count counterpart of GetAvailableDevices; it builds the same filter, but
        /// selectedSerialNumbers reaches only this count call.
        /// </summary>
        public virtual int GetAvailableDevicesCount(Guid? groupUUID, List<EIDDetail> selectedEIDDetails, List<string> selectedSerialNumbers, int featureType = 0)
        {
            RadioFeatureFilter theRadioFeatureFilter = this.PrepareLicenseFilter(selectedEIDDetails);
            return this.ServerAccessor.GetAvailableRadioForPurchaseCount(groupUUID ,theRadioFeatureFilter, selectedSerialNumbers, featureType);
        }

        /// <summary>
        /// Three-stage pipeline: the adapter queries the licenses for the entitlement ID, the
        /// factory filters them, and the product-specific ConstructEIDDetailList converts the rest.
        /// </summary>
        public List<EIDDetail> GetEIDDetailList(string EID)
        {
            var theFlexEIDDetailList = RadioManagementSoftwareLicenseAdapter.Instance.QueryLicensesFromEntitlementID(EID);
            var theFilteredLicenseList = RadioFeatureOperationFactory.GetInstance().FilterLicenseList(theFlexEIDDetailList);
            var theEIDDetailList = ConstructEIDDetailList(theFilteredLicenseList);
            // A null or empty result is turned into a new empty list, so callers never receive
            // null.
            if (theEIDDetailList == null || theEIDDetailList.Count == 0)
            {
                return new List<EIDDetail>();
            }

            return theEIDDetailList;
        }

        /// <summary>
        /// The default does nothing: it clears the out template and returns null, and products that
        /// support templates override it.
        /// </summary>
        public virtual List<RadioFeatureRequest> GenerateTemplateForSubmission(Radio radio, string targetFlashcode,
        List<RadioSoftwareLicense> swLicenseList, List<RadioFeatureRequest> requestList, out byte[] newTemplateContent,
        Dictionary<string, object> syncData, ISystemKeyData SelectedSystemID = null)
        {
            newTemplateContent = null;
            return null;
        }

        /// <summary>
        /// Throws if the radio is missing, marked for deletion or busy, if the license server holds
        /// no licenses, if the licenses are incompatible, or if recovery changed nothing; returns
        /// null when the compatibility check reports no changed features.
        /// </summary>
        public virtual Server.EntityModel.GenericModel.CFSUpdateResult RecoverRadioLicense(string radioSerialNumber, out string warning)
        {
             Radio existingDevice = CheckRadio(radioSerialNumber);
            byte[] radioResponse = null;
            List<RadioSoftwareLicense> swLicenseList = new List<RadioSoftwareLicense>();
            // The empty list allocated above is discarded and replaced by the license server's
            // answer, which may be null.
            swLicenseList = this.GetFlexServerRadioFeatureList(radioSerialNumber, out radioResponse);
            if (swLicenseList == null || (swLicenseList != null && swLicenseList.Count == 0))
            {
                throw new CommonException(CommonErrorCode.LicenseRecoverNotAvailable);
            }

            if (!this.CheckFeatureCompatibilityForRecover(existingDevice, swLicenseList, out warning))
            {
                throw new CommonException(string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Recover_LicenseFeatureCompatibility_Error, radioSerialNumber));
            }

            // Matching the "no changed features" resource text ends the recover with null rather
            // than an error, so no DoRecover call is made.
            if (!string.IsNullOrEmpty(warning) && string.CompareOrdinal(warning, Resources.RMC_NO_Changed_Features) == 0)
            {
                return null;
            }

            var result = this.DoRecover(existingDevice, swLicenseList, radioResponse);
            // When result is non-null, its RadioFeatureObjs is dereferenced without a check; zero
            // updated plus zero created features counts as already up to date.
            if (result == null || (result.RadioFeatureObjs.UpdatedList.Count == 0 && result.RadioFeatureObjs.CreatedList.Count == 0))
            {
                throw new CommonException(string.Format(CultureInfo.CurrentCulture, Resources.Licenses_Recover_LicenseUpdateToDate, radioSerialNumber));
            }

            return result;
        }

        /// <summary>
        /// Resets selection, capability response and registration quantity, then copies the
        /// purchased and available counts and the activation ID from the entitled license.
        /// </summary>
        protected void CopyEIDInfo(EIDDetail detail, RadioEntitledLicense license)
        {
            detail.IsSelected = false;
            detail.EntitlementID = license.EID;
            detail.CapabilityResponse = null;
            detail.RegistrationQuantity = 0;
            detail.PurchasedCount = license.TotalLicenseCount;
            detail.AvailableCount = license.AvailableLicenseCount;
            detail.ActivationID = license.License.AID;
        }

        /// <summary>
        /// Thin wrapper that returns the adapter's raw response bytes for the submitted licenses.
        /// </summary>
        protected byte[] RegisterLicense(string radioSerialNumber, List<RadioSoftwareLicense> licenseList)
        {
            var response = RadioManagementSoftwareLicenseAdapter.Instance.SubmitLicense(radioSerialNumber, licenseList);
            return response;
        }

        /// <summary>
        /// Loads the radio by UUID. When a client copy is given, its UUID must match and its
        /// timestamp must pass Utility.CompareTimeStamp, otherwise InvalidTimeStamp. Unlike the
        /// serial-number overload, this one does not reject radios marked for deletion.
        /// </summary>
        protected virtual Radio CheckRadio(Guid deviceId, RadioBase device)
        {
            Radio existingDevice = null;
            existingDevice = this.ServerAccessor.GetRadioByDeviceUuid(deviceId, true);
            if (null == existingDevice)
            {
                throw new CommonException(CommonErrorCode.RMC_NotEditOrExportNonExistingObject, Resources.RMC_DeviceNoExistForEditTemplate, null);
            }
            if (device != null)
            {
                if (existingDevice.Uuid != device.DeviceUuid)
                {
                    throw new CommonException(CommonErrorCode.RMC_NotEditOrExportNonExistingObject, Resources.RMC_DeviceNoExistForEditTemplate, null);
                }
                if (!Utility.CompareTimeStamp(existingDevice.Timestamp, device.RadioTimestamp))
                {
                    throw new CommonException(CommonErrorCode.InvalidTimeStamp);
                }
            }

            // A last job in Processing, WaitForConfirmation, QueueInServer or WaitToDownload
            // blocks the operation, so two jobs cannot run on the same radio.
            if (existingDevice.LastJob != null)
            {
                if (existingDevice.LastJob.JobStatus == JobStatus.Processing ||
                    existingDevice.LastJob.JobStatus == JobStatus.WaitForConfirmation ||
                    existingDevice.LastJob.JobStatus == JobStatus.QueueInServer ||
                    existingDevice.LastJob.JobStatus == JobStatus.WaitToDownload)
                {
                    string exceptionMessage = string.Format(CultureInfo.CurrentCulture,
                                Resources.Licenses_Submit_SelectedRadioHasActiveJob, existingDevice.SerialNumber);
                    throw new CommonException(exceptionMessage);
                }
            }

            return existingDevice;
        }

        /// <summary>
        /// Lookup by serial number; CheckRadioStatus then rejects radios marked for deletion or
        /// with an active last job.
        /// </summary>
        protected virtual Radio CheckRadio(string radioSerialNumber)
        {
            Radio existingDevice = this.ServerAccessor.GetRadioByDeviceID(radioSerialNumber, true);
            if (existingDevice == null)
            {
                throw new CommonException(CommonErrorCode.RMC_NotEditOrExportNonExistingObject, Resources.RMC_DeviceNoExistForEditTemplate, null);
            }
            CheckRadioStatus(existingDevice);

            return existingDevice;
        }

        /// <summary>
        /// WorkingCodeplug itself must be non-null here, because only its ConfigurationUuid is
        /// tested.
        /// </summary>
        protected void CheckRadioHaveConfiguraion(Radio device)
        {
            // check current device working codeplug, if no working codeplug, throw.
            if (device.WorkingCodeplug.ConfigurationUuid == null)
            {
                throw new CommonException(CommonErrorCode.RMC_NoWorkingCodeplug);
            }
        }

        /// <summary>
        /// Builds one license per detail that still has availability, submits them all in a single
        /// call (even when none were built), and optionally decrements availability afterwards.
        /// </summary>
        protected byte[] RegisterLicense(List<EIDDetail> EIDDetailList, string registerRadioIdentifier, bool reduceAvailableCount)
        {
            //try to register the device
            var licenseList = new List<RadioSoftwareLicense>();
            // Records only the details that actually yielded a license, so only those are
            // decremented below.
            var defaultLicenseList = new List<EIDDetail>();
            for (int i = 0; i < EIDDetailList.Count; i++)
            {
                var detail = EIDDetailList[i];
                // Details with AvailableCount 0 or less are skipped and left unchanged.
                if (detail.AvailableCount > 0)
                {
                    RadioSoftwareLicense license;
                    // ConstructSoftwareLicense sees the licenses accumulated so far and decides
                    // whether this detail contributes one.
                    if (ConstructSoftwareLicense(detail, licenseList, out license))
                    {
                        defaultLicenseList.Add(detail);
                        licenseList.Add(license);
                    }
                }
            }
            byte[] response = null;
            response = RegisterLicense(registerRadioIdentifier, licenseList);
            // The decrement happens after submission, so a throwing submit leaves the counts
            // untouched; for example, a used detail with AvailableCount 3 ends at 2.
            if (reduceAvailableCount)
            {
                foreach (EIDDetail detail in defaultLicenseList)
                {
                    detail.AvailableCount--;
                }
            }

            return response;
        }

        /// <summary>
        /// Returns true as soon as any feature has DisplayStatus 32 or 64, and false for an empty
        /// list.
        /// </summary>
        protected virtual bool CheckPendingLicenseForRecover(List<RadioFeature> radioFeatures)
        {
            foreach (var featureItem in radioFeatures)
            {
                if (featureItem.DisplayStatus == 32 || featureItem.DisplayStatus == 64)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Virtual hook over the adapter's recover call; the capability response is passed through
        /// for DoRecover.
        /// </summary>
        protected virtual List<RadioSoftwareLicense> GetFlexServerRadioFeatureList(string radioSerialNumber, out byte[] capabilityResponse)
        {
            var radioFeaturelst = RadioManagementSoftwareLicenseAdapter.Instance.RecoverLicenses(radioSerialNumber, out capabilityResponse);
            return radioFeaturelst;
        }

        /// <summary>
        /// Virtual hook over the adapter's retrieve call, passing the capability response back out.
        /// </summary>
        protected virtual FeatureList GetFlexServerDeviceFeatureList(string deviceID, out byte[] capabilityResponse)
        {
            var deviceFeatures = RadioManagementSoftwareLicenseAdapter.Instance.RetrieveLicenses(deviceID, out capabilityResponse);
            return deviceFeatures;
        }      

        /// <summary>
        /// Create a VES object for RestoreDevice and SubmitLicense service call in CFS
        /// Do not close instances in VES in this method, as it is used in next process steps
        /// </summary>
        /// <param name="existingDevice"></param>
        /// <returns></returns>
        protected ValidateEntitySet CreateValidateSetForRestoreAndRegisterCFS(Radio existingDevice)
        {
            // The set is tied to the radio's UUID, with validation type NoValidate.
            var theValidateSet = new ValidateEntitySet();
            theValidateSet.RelatedObject = existingDevice.Uuid;
            theValidateSet.Type = ValidateFieldType.NoValidate;
            theValidateSet.ValidateEntityList = new List<ValidatedField>();
            // The radio's field is added first, then the working codeplug's if one exists; either
            // lookup returning null aborts with a plain Exception.
            var validatedField = Utility.GetValidatedField(existingDevice);
            if (null == validatedField)
            {
                throw new Exception();
            }
            theValidateSet.ValidateEntityList.Add(validatedField);
            if (existingDevice.WorkingCodeplug != null)
            {
                validatedField = Utility.GetValidatedField(existingDevice.WorkingCodeplug);
                if (null == validatedField)
                {
                    throw new Exception();
                }
                theValidateSet.ValidateEntityList.Add(validatedField);
            }
            return theValidateSet;
        }

          /// <summary>
          /// Used by the serial-number CheckRadio; the error message names the radio's serial
          /// number.
          /// </summary>
          private void CheckRadioStatus(Radio radio)
        {
            if (radio.RadioStatus == RadioStatus.Marked_For_Deletion || (radio.LastJob != null &&
            (radio.LastJob.JobStatus == JobStatus.Processing || radio.LastJob.JobStatus == JobStatus.WaitForConfirmation || radio.LastJob.JobStatus == JobStatus.QueueInServer || radio.LastJob.JobStatus == JobStatus.WaitToDownload)))
            {
                throw new CommonException(string.Format(CultureInfo.CurrentCulture, Resources.License_Recover_CheckRadioStatus, radio.SerialNumber));
            }
        }

        #region product dependented methods
        /* These methods depend on the specification of each product and should be overridden in each product specific shared services class*/
        public abstract RadioFeatureFilter PrepareLicenseFilter(
            List<EIDDetail> selectedEIDDetails);

        /// <summary>
        /// Called by GetEIDDetailList after filtering; a null or empty return is normalised there.
        /// </summary>
        public abstract List<EIDDetail> ConstructEIDDetailList(List<RadioEntitledLicense> EIDList);

        /// <summary>
        /// Product-specific submission; the template dictionary maps GUIDs to name-to-GUID entries.
        /// </summary>
        public abstract Server.EntityModel.GenericModel.CFSUpdateResult SubmitLicenseAssignment(
            List<EIDDetail> EIDDetailList, RadioBase device, Dictionary<Guid, Dictionary<string, Guid>> newTemplateDic, Guid JobContainerGuid, ISystemKeyData SelectedSystemID);

        /// <summary>
        /// Product-specific restore of the selected licenses.
        /// </summary>
        public abstract Server.EntityModel.GenericModel.CFSUpdateResult RestoreDevice(
            List<RadioLicenseBase> selectedList, Dictionary<Guid, Dictionary<string, Guid>> newTemplateDic, Guid JobContainerGuid,ISystemKeyData SelectedSystemID = null);

        /// <summary>
        /// Convenience overload that passes a fresh empty template dictionary to the abstract
        /// SubmitLicenseAssignment.
        /// </summary>
        public Server.EntityModel.GenericModel.CFSUpdateResult SubmitLicenseAssignment(
            List<EIDDetail> EIDDetailList, RadioBase device, Guid JobContainerGuid, ISystemKeyData SelectedSystemID = null)
        {
            return this.SubmitLicenseAssignment(EIDDetailList, device, new Dictionary<Guid, Dictionary<string, Guid>>(), JobContainerGuid, SelectedSystemID);
        }

        /// <summary>
        /// Convenience overload that passes a fresh empty template dictionary to the abstract
        /// RestoreDevice.
        /// </summary>
        public Server.EntityModel.GenericModel.CFSUpdateResult RestoreDevice(
            List<RadioLicenseBase> selectedList, Guid JobContainerGuid, ISystemKeyData SelectedSystemID = null)
        {
            return this.RestoreDevice(selectedList, new Dictionary<Guid, Dictionary<string, Guid>>(), JobContainerGuid, SelectedSystemID);
        }

        /// <summary>
        /// Returning true makes RegisterLicense add the out license and, when reduction is
        /// requested, decrement the detail's availability.
        /// </summary>
        public abstract bool ConstructSoftwareLicense(EIDDetail theEIDDetail, IList<RadioSoftwareLicense> licenseList, out RadioSoftwareLicense license);

        /// <summary>
        /// Its result must report at least one updated or created feature, or RecoverRadioLicense
        /// throws.
        /// </summary>
        public abstract Server.EntityModel.GenericModel.CFSUpdateResult DoRecover(Radio radio, List<RadioSoftwareLicense> radioSoftwareLicense, byte[] capacityResponse);

        /// <summary>
        /// Returning false makes RecoverRadioLicense throw; the warning text is compared against
        /// the no-changed-features resource.
        /// </summary>
        public abstract bool CheckFeatureCompatibilityForRecover(Radio radio, List<RadioSoftwareLicense> softwareLicenseList, out string warning);



        #endregion




    }
}
