// Stand-in for the vendor's licensing client: the objects that go to and come from it (see
// CommonClientLicensingInterface.cs), with the members its callers use.
using System.Collections.Generic;
using System.Collections.Specialized;

namespace CommonLicenseInterfaceWrapper
{
    public enum SSLTypeCode
    {
        sslAuthAnonymous
    }

    public class ProxyInfo
    {
        public bool proxyRequired;
        public string proxyServerURL;
        public string proxyPort;
        public bool authRequired;
        public string userName;
        public string password;
    }

    public class ConfigInfo
    {
        public string fnoUserName;
        public string fnoPassword;
        public string fnoServerURL;
        public string fneServerURL;
        public string batchResponsePath;
        public string trustedStoragePath;
        public ProxyInfo proxyInfo;
        public string dllFilePath;
        public SSLTypeCode sslRequired;
        public string sslCertFileName;
        public string sslClientCertFileName;
        public string sslPassphrase;
        public string configLogFilePath;
        public string loggerOutputFilePath;
    }

    public class DeviceInfo
    {
        public string deviceId;
        public string deviceAlias;
        public string deviceType;
    }

    public class FeatureInfo
    {
        public string featureName;
        public string featureVersion;

        public FeatureInfo()
        {
        }

        public FeatureInfo(string featureName, string featureVersion)
        {
            this.featureName = featureName;
            this.featureVersion = featureVersion;
        }
    }

    public class FeatureInfoCount
    {
        public string featureName;
        public string featureVersion;
        public int featureCount;
    }

    public class ActivationInfo
    {
        public string activationId;
        public int activationCount;
    }

    public class DeviceRequest
    {
        public DeviceInfo deviceInfo;
        public List<ActivationInfo> activationInfoList;
        public List<FeatureInfoCount> featureInfoCountList;
    }

    public class DeviceCapabilityResponse
    {
        public DeviceInfo deviceInfo;
        public byte[] binaryResponse;
        public int binaryResponseSize;
    }

    public class FeatureProperties
    {
        public FeatureInfoCount featureInfoCount;
        public string expirationDate;
        public bool isPermanent;
        public bool isUnlimited;
        public string vendorString;
        public string notice;
    }

    public class QueryFeatureResponse
    {
        public List<FeatureProperties> featurePropertiesList = new List<FeatureProperties>();
        public StringDictionary dictionary = new StringDictionary();
    }

    public class ProductInfo
    {
        public string productName;
        public string productVersion;
    }

    public class LineItem
    {
        public string activationId;
        public string expirationDate;
        public bool isPermanent;
        public bool isTrustedType;
        public int availableCount;
        public int totalCount;
        public List<ProductInfo> productInfoList = new List<ProductInfo>();
        public StringDictionary dictionary = new StringDictionary();
    }

    public class EntitlementResponse
    {
        public List<LineItem> lineItemList = new List<LineItem>();
    }

    public class GetEntitlementResponse
    {
        public List<EntitlementResponse> entitlementResponseList = new List<EntitlementResponse>();
    }

    public class Entry
    {
        public string deviceId;
    }
}
