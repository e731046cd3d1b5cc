// Stand-in for the vendor's licensing client (CommonLicenseInterfaceWrapper) and the licence
// server it talks to, neither of which can be had here. It always refuses: every request that
// needs the server is answered with a failure, and no activation, feature, entitlement or device
// is ever granted. Local queries (trusted storage, a capability response) find no features.
using System;
using System.Collections.Generic;

namespace CommonLicenseInterfaceWrapper
{
    public class CommonClientLicensingInterface : IDisposable
    {
        private CllCode error;

        public CommonClientLicensingInterface(ConfigInfo configInfo, DeviceInfo deviceInfo)
        {
            this.error = CllCode.CllOk;
        }

        /// <summary>
        /// The result of the last call.
        /// </summary>
        public CllCode Error()
        {
            return this.error;
        }

        public QueryFeatureResponse queryFeatures(FeatureInfo feature)
        {
            this.error = CllCode.CllOk;
            return new QueryFeatureResponse();
        }

        public QueryFeatureResponse queryFeaturesFromResponse(DeviceCapabilityResponse response, FeatureInfo feature)
        {
            this.error = CllCode.CllOk;
            return new QueryFeatureResponse();
        }

        public GetEntitlementResponse getEntitlementDetails(string entitlementID)
        {
            this.error = CllCode.CllWebSrvReportedFailure;
            return null;
        }

        public ICollection<Entry> getDevicesQuery(string activationID, string deviceType)
        {
            this.error = CllCode.CllWebSrvReportedFailure;
            return null;
        }

        public DeviceCapabilityResponse sendRequestToFNOServer(DeviceRequest request)
        {
            this.error = CllCode.CllWebSrvReportedFailure;
            return null;
        }

        public DeviceCapabilityResponse sendRefreshRequestToFNOServer(DeviceRequest request)
        {
            this.error = CllCode.CllWebSrvReportedFailure;
            return null;
        }

        public void Dispose()
        {
        }
    }

    public enum CllCode
    {
        CllOk,
        CllServerAuthFail,
        CllUserAuthFail,
        CllServerConnectFail,
        CllWebSrvReportedFailure
    }
}
