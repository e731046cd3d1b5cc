/*
 * Converts this library's request data into the wrapper objects that the licensing interface calls
 * expect: a device request built from a SendDeviceRequest, a capability response wrapping raw
 * server bytes, and a feature filter. CommonLicenseInterface calls these just before sending to
 * the server or querying a response, and every device description built here has empty alias and
 * type strings.
 */
using CommonLicenseInterfaceWrapper;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace commonLicensing
{
    static class CommonLicenseObjects
    {
        public static DeviceRequest CreateDeviceRequest(SendDeviceRequest sendDevRequest)
        {
            DeviceRequest dRequest = new DeviceRequest();
            List<ActivationInfo> activationInfoList = new List<ActivationInfo>();

            // Each activation entry maps ID to activationId and Count to activationCount; with no
            // entries the request carries an empty list.
            if (sendDevRequest.ActivationInfo.Count > 0)
            {
                foreach (SendDeviceRequest.ActivationInformation variable in sendDevRequest.ActivationInfo)
                {
                    ActivationInfo actInfo = new ActivationInfo();
                    actInfo.activationCount = variable.Count;
                    actInfo.activationId = variable.ID;
                    activationInfoList.Add(actInfo);
                }
            }

            //upgrade
            dRequest.activationInfoList = activationInfoList;

            //device info
            DeviceInfo deviceInfo = new DeviceInfo();
            deviceInfo.deviceAlias = string.Empty;
            deviceInfo.deviceId = sendDevRequest.DeviceID;
            deviceInfo.deviceType = string.Empty;

            dRequest.deviceInfo = deviceInfo;

            //feature info list
            List<FeatureInfoCount> featureInfoCountList = new List<FeatureInfoCount>();

            // The feature count list is always sent empty.
            dRequest.featureInfoCountList = featureInfoCountList;

            return dRequest;
        }

        public static DeviceCapabilityResponse CreateDeviceCapabilityResponse(byte[] response, string deviceID)
        {
            DeviceCapabilityResponse dCapabilityResponse = new DeviceCapabilityResponse();
            dCapabilityResponse.binaryResponse = response;
            // The size is read from the array, so response must not be null;
            // QueryFeaturesFromResponse substitutes a one-byte array for null before calling here.
            dCapabilityResponse.binaryResponseSize = response.Length;
            DeviceInfo deviceInfo = new DeviceInfo();

            deviceInfo.deviceId = deviceID;
            deviceInfo.deviceAlias = string.Empty;
            deviceInfo.deviceType = string.Empty;

            dCapabilityResponse.deviceInfo = deviceInfo;

            return dCapabilityResponse;
        }

        public static FeatureInfo CreateFeatureInfo(string featureName, string featureVersion)
        {
            // Empty strings for both values act as a query for all features, as
            // QueryFeaturesExists uses it.
            FeatureInfo feature = new FeatureInfo();
            feature.featureName = featureName;
            feature.featureVersion = featureVersion;
            return feature;
        }
    }
}
