/*
 * Adapts a radio software-license workflow onto the common licensing interface.
 * QueryLicensesFromEntitlementID turns entitlement items into RadioEntitledLicense objects through
 * Convert, and RecoverLicenses turns a radio's reported features into deduplicated licenses
 * through CreateRadioSoftwareLicense. SubmitLicense first calls RecoverLicenses to refuse
 * duplicates, then sends one activation request and checks the response for every submitted
 * activation ID. Each public method rethrows CommonException unchanged and wraps any other
 * exception as UnderlyingCommonLicensingHasCallFailure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter {
   public partial class RadioManagementSoftwareLicenseAdapter : IRadioManagementSoftwareLicenseAdapter {
      public RadioManagementSoftwareLicenseAdapter() {}

      public List<RadioEntitledLicense>
      QueryLicensesFromEntitlementID(string eid) {
         try {
            bool datasecProtectionError;
            EntitlementList entitlementList =
               commonLicensing.CommonLicenseInterface.GetEntitlementDetails(eid, out datasecProtectionError, false);
            // Datasec protection is checked before the empty-result check, so a protected
            // entitlement reports the locked error code even when no list came back.
            if (datasecProtectionError) {// entitlement is datasec protected
               throw new CommonException(CommonErrorCode.MST_Error_UnderlyingCommonLicensingHasMethodCallLocked);
            }

            // A null list or zero items gives MethodCallFailure; a list whose entitlementItems is
            // itself null throws inside this condition and ends up as the generic CallFailure code
            // instead.
            if (entitlementList == null || entitlementList.entitlementItems.Count == 0) {// failed to get entitlement
               throw new CommonException(CommonErrorCode.MST_Error_UnderlyingCommonLicensingHasMethodCallFailure);
            }

            // Every entitlement item maps to one RadioEntitledLicense stamped with the same eid;
            // ToList forces the deferred Select here, so errors from Convert are caught by this
            // method's handlers.
            IEnumerable<RadioEntitledLicense> licenses = entitlementList.entitlementItems.Select(x => Convert(x, eid));
            return licenses.ToList();
         }
         catch (CommonException) {
            // Without this handler the catch-all below would turn the datasec and empty-result
            // codes into the generic call-failure code.
            throw;
         }
         catch (Exception) {
            throw new CommonException(CommonErrorCode.MST_Error_UnderlyingCommonLicensingHasCallFailure);
         }
      }

      public byte[]
      SubmitLicense(string radioSerialNumber, List<RadioSoftwareLicense> licenses) {
         try {
            byte[] capabilityResponse = null;

            // Recovery makes its own server round trip before anything is submitted; its failures
            // surface here as CommonException and stop the submission.
            List<RadioSoftwareLicense> existingLicenses = RecoverLicenses(radioSerialNumber, out capabilityResponse);
            // Any submitted license matching any recovered one aborts the whole submission before
            // a request is built.
            foreach (RadioSoftwareLicense license in licenses)
               if (existingLicenses.Any(y => y.IsSameLicense(license))) {// attempting to submit a duplicate license
                  throw new CommonException(CommonErrorCode.MST_Error_SoftwareLicenseAdapter_AttemptToSubmitDuplicateLicense);
               }

            // The recovery response served only the duplicate check; the value returned is the
            // activation response assigned below.
            capabilityResponse = null;

            // using different logic to take a list of activation information - here we assume each
            // activation id only need to count 1
            var activationInformationList =
               new List<SendDeviceRequest.ActivationInformation>(licenses.Count);
            foreach (RadioSoftwareLicense license in licenses) {
               var aLicense = license;
               // For example, three licenses produce three entries, each carrying that license's
               // AID with Count 1.
               var activationInformation = new SendDeviceRequest.ActivationInformation {Count = 1, ID = aLicense.AID};
               activationInformationList.Add(activationInformation);
            }

            SendDeviceRequest submitFeatureRequest =
               commonLicensing.CommonLicenseInterface.CreateActivationRequest(radioSerialNumber,
                                                                              activationInformationList);
            capabilityResponse = commonLicensing.CommonLicenseInterface.SendRequestToServer(submitFeatureRequest, false);

            foreach (RadioSoftwareLicense license in licenses) {
               var aLicense = license;
               // Validation stops at the first license whose AID the response does not confirm;
               // the request has already been sent by then, so the caller gets the rejection code
               // instead of the response bytes.
               if (!commonLicensing.CommonLicenseInterface.ValidateResponse(capabilityResponse, radioSerialNumber, aLicense.AID)) {
                  throw new
                     CommonException(CommonErrorCode
                                       .MST_Error_SoftwareLicenseAdapter_SubmissionRejectedByAccessCenter);
               }
            }

            return capabilityResponse;
         }
         catch (CommonException) {
            throw;
         }
         catch (Exception) {
            throw new CommonException(CommonErrorCode.MST_Error_UnderlyingCommonLicensingHasCallFailure);
         }
      }

      public List<RadioSoftwareLicense>
      RecoverLicenses(string radioSerialNumber, out byte[] capabilityResponse) {
         try {
            // The recover request is sent with SendRefreshRequestToServer, and the raw response
            // goes back to the caller through the out parameter.
            SendDeviceRequest recoverRequest = commonLicensing.CommonLicenseInterface.CreateRecoverRequest(radioSerialNumber);
            capabilityResponse = commonLicensing.CommonLicenseInterface.SendRefreshRequestToServer(recoverRequest, false);
	         FeatureList features = commonLicensing.CommonLicenseInterface.
	            QueryFeaturesFromResponse(capabilityResponse, radioSerialNumber,
	                                      string.Empty, string.Empty, false);
            var availableFeatures = new List<RadioSoftwareLicense>();
            // Model number and both flash codes come from the feature list, not the item, so every
            // item shares them: with a non-empty model number each item yields the same flash-code
            // license and the check below keeps a single entry.
            foreach (FeatureItem item in features.features) {
               RadioSoftwareLicense license = CreateRadioSoftwareLicense(item.featureName,
                                                                         features.modelNumber,
                                                                         features.currentFlashCode,
                                                                         features.newFlashCode);
               if (!availableFeatures.Any(x=>x.IsSameLicense(license))) {// licenses may be reported duplicately
                  availableFeatures.Add(license);
               }
            }
            return availableFeatures;
         }
         catch (CommonException) {
            throw;
         }
         catch (Exception) {
            throw new CommonException(CommonErrorCode.MST_Error_UnderlyingCommonLicensingHasCallFailure);
         }
      }

      /// <summary>
      /// The entitlement item's licence comes from the factory of its flash-code style, with its
      /// activation id. Recovered licenses leave AID unset.
      /// </summary>
      private RadioEntitledLicense
      Convert(EntitlementResponseItem item, string eid) {
         var license = new RadioEntitledLicense();

         license.EID = eid;
         license.TotalLicenseCount = item.totalCount;
         license.AvailableLicenseCount = item.availableCount;
	      license.License = RadioSoftwareLicenseFactoryMethod.CreateFactory(item.currentFlashCode).CreateRadioSoftwareLicense(item);

	      return license;
      }

      /// <summary>
      /// A non-empty model number selects a flash-code license keyed by model and flash codes, and
      /// the feature name is ignored. Otherwise a name-style license is returned, and the flash
      /// codes are ignored.
      /// </summary>
      private RadioSoftwareLicense
      CreateRadioSoftwareLicense(string featureName, string modelNumber,
                                 string currentFlashCode, string newFlashCode) {
         // check whether it is a PCR layered product
         if (!string.IsNullOrEmpty(modelNumber)) {
            // Null and empty model numbers both fall through to the name-style license.
            var license =
               new FlashcodeRadioSoftwareLicense {ModelNumber = modelNumber, SourceFlashCode = currentFlashCode, TargetFlashCode = newFlashCode};
            return license;
         }
         // must be PCR standalone product
         var pcrLicense = new NameStyleRadioSoftwareLicense {Name = featureName};
         return pcrLicense;
      }
   }
}
