using System;
using System.Collections.Generic;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter {
   /// <summary>
   /// The application licences (of the Radio Management server, told by its host ID) and the
   /// device licences, through the same licence server as the radio licences.
   /// </summary>
   public partial class RadioManagementSoftwareLicenseAdapter {
      private static readonly RadioManagementSoftwareLicenseAdapter instance = new RadioManagementSoftwareLicenseAdapter();

      public static RadioManagementSoftwareLicenseAdapter Instance {
         get { return instance; }
      }

      /// <summary>
      /// The entitlement's items as the licence server lists them; an entitlement without items
      /// gives an empty list.
      /// </summary>
      public EntitlementList QueryAppLicensesFromEntitlementID(string eid) {
         try {
            bool datasecProtectionError;
            EntitlementList entitlementList = commonLicensing.CommonLicenseInterface.GetEntitlementDetails(eid, out datasecProtectionError, false);
            if (datasecProtectionError) {
               throw new CommonException(CommonErrorCode.MST_Error_UnderlyingCommonLicensingHasMethodCallLocked);
            }
            if (entitlementList == null) {
               throw new CommonException(CommonErrorCode.MST_Error_UnderlyingCommonLicensingHasMethodCallFailure);
            }
            return entitlementList;
         }
         catch (CommonException) {
            throw;
         }
         catch (Exception) {
            throw new CommonException(CommonErrorCode.MST_Error_UnderlyingCommonLicensingHasCallFailure);
         }
      }

      public SendDeviceRequest CreateActivationRequest(string hostID, string aid, int count) {
         var activationInformationList = new List<SendDeviceRequest.ActivationInformation> {
            new SendDeviceRequest.ActivationInformation {ID = aid, Count = count}
         };
         return commonLicensing.CommonLicenseInterface.CreateActivationRequest(hostID, activationInformationList);
      }

      /// <summary>
      /// Sends the activation request; the response must confirm the AID for the host. The keys
      /// are the request's activation IDs.
      /// </summary>
      public byte[] SubmitAppLicense(SendDeviceRequest submitRequest, string hostID, string aid, out string requestKeys) {
         requestKeys = string.Join(",", submitRequest.ActivationInfo.ConvertAll(information => information.ID));
         try {
            byte[] capabilityResponse = commonLicensing.CommonLicenseInterface.SendRequestToServer(submitRequest, false);
            if (!commonLicensing.CommonLicenseInterface.ValidateResponse(capabilityResponse, hostID, aid)) {
               throw new CommonException(CommonErrorCode.MST_Error_SoftwareLicenseAdapter_SubmissionRejectedByAccessCenter);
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

      /// <summary>
      /// The host's licences as the licence server holds them; the warning tells of a response
      /// that holds none.
      /// </summary>
      public byte[] RecoverAppLicense(string hostID, out string warningMsg) {
         byte[] capabilityResponse;
         FeatureList features = RetrieveLicenses(hostID, out capabilityResponse);
         warningMsg = features.features.Count == 0 ? CommonErrorCode.CclNoValidationResponse.ToString() : string.Empty;
         return capabilityResponse;
      }

      /// <summary>
      /// The device's features from a refresh request to the licence server.
      /// </summary>
      public FeatureList RetrieveLicenses(string deviceID, out byte[] capabilityResponse) {
         try {
            SendDeviceRequest recoverRequest = commonLicensing.CommonLicenseInterface.CreateRecoverRequest(deviceID);
            capabilityResponse = commonLicensing.CommonLicenseInterface.SendRefreshRequestToServer(recoverRequest, false);
            return QueryFeaturesFromResponse(capabilityResponse, deviceID, string.Empty, string.Empty, false);
         }
         catch (CommonException) {
            throw;
         }
         catch (Exception) {
            throw new CommonException(CommonErrorCode.MST_Error_UnderlyingCommonLicensingHasCallFailure);
         }
      }

      public FeatureList QueryFeaturesFromResponse(byte[] response, string deviceID, string featureName, string featureVersion, bool useTrustedStorage) {
         return commonLicensing.CommonLicenseInterface.QueryFeaturesFromResponse(response, deviceID, featureName, featureVersion, useTrustedStorage);
      }
   }
}
