/*
 * Wraps the common client licensing interface behind static methods, keeping up to two instances
 * (one with trusted storage, one without) in a shared static container. InitializeLicensing must
 * run first: it builds the configuration (server address, credentials, proxy, certificate and log
 * paths, device ID), creates the instance for the chosen storage mode and records the host ID and
 * application type that later calls fall back on. The query and send methods fetch the matching
 * instance, call it, check its Error() code and translate failures into CommonException codes,
 * logging only for the RMC application type. The ValidateResponse overloads build on
 * QueryFeaturesFromResponse and GetAIDFromFeature to match activation IDs in a server response.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Management;
using System.Reflection;
using System.Collections.Generic;
using System.Text;
using CommonLicenseInterfaceWrapper;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Security.Cryptography.X509Certificates;

using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;

using System.Linq;
using System.Net;
using System.Globalization;

namespace commonLicensing
{
    public class CommonLicenseInterface : IDisposable
    {
        /// <summary>
        /// Set by InitializeLicensing only when it creates a new instance; CreateRecoverRequest and
        /// QueryFeaturesFromResponse use it when given an empty device ID.
        /// </summary>
        private static string hostID;

        /// <summary>
        /// Defaults to Off; InitializeLicensing leaves both log paths empty unless configuration
        /// raises this switch's level.
        /// </summary>
        private static readonly TraceSwitch traceSwitch = new TraceSwitch("LicensingTraceSwitch", "Licensing Trace", "Off");
        /// <summary>
        /// Decides whether error paths write to the RMC logger; it keeps its default value until
        /// InitializeLicensing sets it.
        /// </summary>
        private static ApplicationType appType;
        /// <summary>
        /// Shared by all callers and every instance; it is created lazily by InitializeLicensing,
        /// so a method that reads it before then hits a null reference and reports it through its
        /// general catch.
        /// </summary>
        static private CommonClientLicensingInterfaceContainer container;

        /// <summary>
        /// Disposes the static container, so disposing any one instance releases the licensing
        /// objects for the whole process.
        /// </summary>
        public void Dispose()
        {
            container?.Dispose();
        }

        /// <summary>
        /// Always throws CclIdmalformed; callers must use the overload that takes a host ID.
        /// </summary>
        public static void InitializeLicensing()
        {
            throw new CommonException(CommonErrorCode.CclIdmalformed);
        }

        public static void InitializeLicensing(string hostIDValue, ApplicationType applicationType, string logOutputDir, bool useTrustedStorage = false)
        {
            try
            {
                // The container is created once and reused for both storage modes.
                if (container == null)
                {
                    container = new CommonClientLicensingInterfaceContainer();
                }
                CommonClientLicensingInterface ccli = container.GetCCLIObject(useTrustedStorage);
                // Only the first call per storage mode builds an instance; later calls with the
                // same flag do nothing, so a different host ID or application type passed then is
                // ignored.
                if (ccli == null)
                {
                    hostID = hostIDValue;
                    appType = applicationType;
                    ConfigInfo co = new ConfigInfo();

                    DeviceInfo deviceInfo = new DeviceInfo();
                    // The server credentials are held Base64-encoded and decoded here to UTF-8
                    // text; malformed Base64 throws FormatException, which the general catch turns
                    // into CclIlformed.
                    co.fnoUserName = Encoding.UTF8.GetString(Convert.FromBase64String(CommonLicenseLib.ServerProperties.ServerUserName));
                    co.fnoPassword = Encoding.UTF8.GetString(Convert.FromBase64String(CommonLicenseLib.ServerProperties.ServerPassword));
                    // The environment variable overrides the built-in server address when it is
                    // set and non-empty.
                    string serverURL = Environment.GetEnvironmentVariable("RM_LICENSING_SERVER_ADDRESS");
                    if (string.IsNullOrEmpty(serverURL))
                        serverURL = "https://licensing.example";

                    co.fneServerURL = string.Empty;
                    co.fnoServerURL = serverURL;

                    co.batchResponsePath = string.Empty;

                    // Always use a common non-removable location
                    string commonDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

                    // Trusted storage is allowed only for RMServer, where it lives under the
                    // common application data folder; any other application type asking for it
                    // gets CclIlformed.
                    if (!useTrustedStorage)
                    {
                        co.trustedStoragePath = string.Empty;
                    }
                    else if (appType.Equals(ApplicationType.RMServer))
                    {
                        String trustedStoragePath = Path.Combine(commonDataPath, "Pritatro\\CommonCPS\\RMServer\\ts\\");
                        co.trustedStoragePath = trustedStoragePath;
                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.CclIlformed);
                    }

                    //set the values for proxy
                    bool proxyRequired = false;
                    bool authRequired = false;
                    string proxyServerURL = string.Empty;
                    string proxyPortSrt = string.Empty;
                    string proxyUserName = string.Empty;
                    string proxyPassword = string.Empty;

                    // GetProxy returns the destination address itself when no proxy applies, so a
                    // result that differs from serverURL means traffic goes through a proxy; for
                    // example, a proxy on port 8080 yields its host name and the port string
                    // "8080".
                    Uri proxyUri = WebRequest.DefaultWebProxy.GetProxy(new Uri(serverURL));

                    //Read proxyInfo
                    if (proxyUri != null && !string.Equals(proxyUri.OriginalString, serverURL, StringComparison.Ordinal))
                    {
                        //ProxyRequired : true
                        proxyRequired = true;
                        //ProxyServerAddress : 
                        proxyServerURL = proxyUri.DnsSafeHost;
                        //ProxyPort : 
                        proxyPortSrt = proxyUri.Port.ToString(CultureInfo.InvariantCulture);

                        //Read userInfo
                        if (!string.IsNullOrEmpty(proxyUri.UserInfo))
                        {
                            //AuthenticationRequired : true
                            authRequired = true;

                            // User info in the proxy URI is read as name and password separated by
                            // a colon.
                            string[] userInfo = proxyUri.UserInfo.Split(':');
                            //User Name
                            proxyUserName = userInfo[0];
                            //Password
                            proxyPassword = userInfo[1];
                        }
                    }

                    // When no proxy was found, the flags stay false and every proxy string stays
                    // empty.
                    co.proxyInfo = new ProxyInfo()
                    {
                        proxyRequired = proxyRequired,
                        proxyServerURL = proxyServerURL,
                        proxyPort = proxyPortSrt,
                        authRequired = authRequired,
                        password = proxyPassword,
                        userName = proxyUserName,
                    };

                    // Paths are relative to the directory of the assembly that called this method,
                    // which is where the certificate and log configuration files are looked up.
                    string dllPath = Path.GetDirectoryName(System.Reflection.Assembly.GetCallingAssembly().Location);
                    co.dllFilePath = dllPath;
                    co.sslRequired = SSLTypeCode.sslAuthAnonymous;

                    // The certificate file is found by a fixed name in that directory; no client
                    // certificate or passphrase is supplied.
                    co.sslCertFileName = Path.Combine(dllPath, "6013841904");
                    co.sslClientCertFileName = string.Empty;
                    co.sslPassphrase = string.Empty;

                    if (traceSwitch.Level == System.Diagnostics.TraceLevel.Off)
                    {
                        co.configLogFilePath = string.Empty;
                        co.loggerOutputFilePath = string.Empty;
                    }
                    else
                    {
                        co.configLogFilePath = Path.Combine(dllPath, "Log4cxxConfig.xml");
                        co.loggerOutputFilePath = logOutputDir;
                    }

                    // The device identity sent with the configuration is the host ID passed in;
                    // alias and type are left empty.
                    deviceInfo.deviceId = hostID;
                    deviceInfo.deviceAlias = string.Empty;
                    deviceInfo.deviceType = string.Empty;

                    // The constructor reports failure through Error() rather than by throwing, so
                    // the code is checked before the instance is stored; a failed instance never
                    // reaches the container, and the next call tries again.
                    ccli = new CommonClientLicensingInterface(co, deviceInfo);

                    ccli.Error();
                    if (ccli.Error() != CllCode.CllOk)
                        throw new CommonException(CommonErrorCode.CclCreateFailed);

                    container.SetCCLIObject(ccli, useTrustedStorage);
                }
            }
            catch (CommonException ex)
            {
                // Only the RMC application type logs; a CommonException is rethrown unchanged,
                // while any other exception is logged and replaced by CclIlformed.
                if (appType.Equals(ApplicationType.RMC))
                {
                    LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                }
                throw;
            }
            catch (Exception ex)
            {
                if (appType.Equals(ApplicationType.RMC))
                {
                    LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                }
                throw new CommonException(CommonErrorCode.CclIlformed);
            }
        }
        /*
         * Cleanup is to be called prior to application closing.  It will give 
         * the common licensing interface a chance to clean up its memory.
         */
        public static void CleanupLicensing(bool useTrustedStorage = false)
        {
            // Disposes only the instance for the given storage mode and does nothing if
            // InitializeLicensing never ran.
            container?.CleanupCCLIObject(useTrustedStorage);
        }

        /*
         * This is used to query the entitlement file(trusted storage), if there is no FNE file
         */
        public static bool QueryFeaturesExists(bool useTrustedStorage = false)
        {
            try
            {
                CommonClientLicensingInterface ccli = container.GetCCLIObject(useTrustedStorage);
                if (ccli == null)
                {
                    throw new CommonException(CommonErrorCode.CclApiFailed);
                }
                // An empty name and version query all features; the method answers only whether at
                // least one feature is present.
                FeatureInfo feature = CommonLicenseObjects.CreateFeatureInfo(string.Empty, string.Empty);
                QueryFeatureResponse queryFeatureResponse = ccli.queryFeatures(feature);
                // The wrapper signals failure through Error() after each call, so the code is
                // checked before the response is used.
                if (ccli.Error() != CllCode.CllOk)
                {
                    throw new CommonException(CommonErrorCode.CclQueryFailed);
                }

                List<FeatureProperties> featureProperties = new List<FeatureProperties>(queryFeatureResponse.featurePropertiesList);

                if (featureProperties.Count > 0) return true;

                return false;
            }
            catch (CommonException)
            {
                throw;
            }
            catch
            {
                // Any other exception, including one from a missing container, becomes
                // CclQueryFailed.
                throw new CommonException(CommonErrorCode.CclQueryFailed);
            }
        }

        /// <summary> Fetches the entitlement details</summary>
        /// <param name="entitlementID">The entitlement ID.</param>
        /// <param name="isFNP">Out parameter to determine FNP license</param>
        /// <param name="useTrustedStorage">Parameter to determine FNP license or FNE license</param>
        /// <param name="supportFNP">Parameter to determine if the RM client supports FNP files</param>
        /// <returns type="EntitlementList"> EntitlementList</returns>
        public static EntitlementList GetEntitlementDetails(string entitlementID, out bool isFNP, bool supportFNP, bool useTrustedStorage = false)
        {
            try
            {
                CommonClientLicensingInterface ccli = container.GetCCLIObject(useTrustedStorage);
                if (ccli == null)
                {
                    throw new CommonException(CommonErrorCode.CclApiFailed);
                }

                // isFNP starts false and turns true as soon as a trusted-type line item with
                // products is seen, even when those products are then skipped.
                isFNP = false;
                EntitlementList eList = new EntitlementList();
                GetEntitlementResponse getEntitlementResponse = ccli.getEntitlementDetails(entitlementID);
                if (ccli.Error() != CllCode.CllOk)
                {
                    CllCode ccliErrorCode = ccli.Error();
                    // Server and user authentication failures both map to CclUserAuthFailed; every
                    // other error code becomes CclGetEntitlementDetailsFailed.
                    if (ccliErrorCode == CllCode.CllServerAuthFail
                        || ccliErrorCode == CllCode.CllUserAuthFail)
                        throw new CommonException(CommonErrorCode.CclUserAuthFailed);
                    else
                        throw new CommonException(CommonErrorCode.CclGetEntitlementDetailsFailed);
                }

                //Retrieve the flash code details
                string prodName = string.Empty;
                string prodVersion = string.Empty;
                string currentFlashCode = string.Empty;
                string modelNumber = string.Empty;
                string newFlashCode = string.Empty;
                string notice = string.Empty;
                foreach (EntitlementResponse eResponse in getEntitlementResponse.entitlementResponseList)
                {
                    foreach (LineItem lItem in eResponse.lineItemList)
                    {
                        // The per-item locals are reset for each line item, while the matching
                        // eList fields are only overwritten when a key has a value, so eList ends
                        // up holding the values from the last line item that had each key.
                        currentFlashCode = string.Empty;
                        modelNumber = string.Empty;
                        newFlashCode = string.Empty;
                        notice = string.Empty;
                        if (lItem.dictionary.Count > 0)
                        {
                            if (lItem.dictionary["CURRENT_FLASHCODE"] != null)
                            {
                                eList.currentFlashCode = lItem.dictionary["CURRENT_FLASHCODE"];
                                currentFlashCode = lItem.dictionary["CURRENT_FLASHCODE"];
                            }

                            if (lItem.dictionary["NEW_FLASHCODE"] != null)
                            {
                                eList.newFlashCode = lItem.dictionary["NEW_FLASHCODE"];
                                newFlashCode = lItem.dictionary["NEW_FLASHCODE"];
                            }

                            if (lItem.dictionary["MODEL_NUM"] != null)
                            {
                                eList.modelNumber = lItem.dictionary["MODEL_NUM"];
                                modelNumber = lItem.dictionary["MODEL_NUM"];
                            }
                            if (lItem.dictionary["NOTICE"] != null)
                            {
                                notice = lItem.dictionary["NOTICE"];
                            }
                                    
                        }
                        if (lItem.productInfoList.Count > 0)
                        {
                            foreach (ProductInfo pInfo in lItem.productInfoList)
                            {
                                // When supportFNP is false, products of trusted-type line items
                                // are left out; otherwise every product becomes one entry, so a
                                // line item with two products yields two entries sharing its
                                // activation ID, dates and counts.
                                if (lItem.isTrustedType)
                                {
                                    isFNP = true;
                                    if(!supportFNP)
                                    {
                                        continue;
                                    }
                                }                               
                                prodName = pInfo.productName;
                                prodVersion = pInfo.productVersion;
                                eList.entitlementItems.Add(new EntitlementResponseItem(lItem.activationId, lItem.expirationDate, lItem.isPermanent, prodName, prodVersion, lItem.availableCount, lItem.totalCount, modelNumber, currentFlashCode, newFlashCode, lItem.isTrustedType, notice));
                            }
                        }
                        else
                        {
                            // A line item with no products aborts the whole call with
                            // CclNoEntitlements and discards the entries collected so far.
                            throw new CommonException(CommonErrorCode.CclNoEntitlements);
                        }
                    }
                }
                return eList;
            }
            catch (CommonException ex)
            {
                if (appType.Equals(ApplicationType.RMC))
                {
                    LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                }
                throw;
            }
            catch (Exception ex)
            {
                if (appType.Equals(ApplicationType.RMC))
                {
                    LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                }
                // Unexpected exceptions surface as CclNoEntitlements after logging.
                throw new CommonException(CommonErrorCode.CclNoEntitlements);
            }
        }

        /// <summary> Retrieves the list of radio ids using the specified activationid</summary>
        /// <param name="activationID">The activation ID.</param>
        /// <param name="useTrustedStorage">Parameter to determine FNP license or FNE license</param>
        /// <returns type="List<string>"> Radio IDs </returns>
        public static List<string> GetDevicesQuery(string activationID, bool useTrustedStorage = false)
        {
            try
            {
                CommonClientLicensingInterface ccli = container.GetCCLIObject(useTrustedStorage);
                if (ccli == null)
                {
                    throw new CommonException(CommonErrorCode.CclApiFailed);
                }

                // The second argument is passed empty; the result is reduced to the device IDs of
                // the returned entries, in the order they come.
                ICollection<Entry> deviceQueryList = ccli.getDevicesQuery(activationID, string.Empty);

                if (ccli.Error() != CllCode.CllOk)
                {
                    CllCode ccliErrorCode = ccli.Error();
                    if (ccliErrorCode == CllCode.CllServerAuthFail
                        || ccliErrorCode == CllCode.CllUserAuthFail)
                        throw new CommonException(CommonErrorCode.CclUserAuthFailed);
                    else
                        throw new CommonException(CommonErrorCode.CclRetrievingDevices);
                }

                List<string> devicelist = new List<string>();
                foreach (Entry dev in deviceQueryList)
                {
                    devicelist.Add(dev.deviceId);
                }
                return devicelist;
            }
            catch (CommonException ex)
            {
                if (appType.Equals(ApplicationType.RMC))
                {
                    LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                }
                throw;
            }
            catch (Exception ex)
            {
                if (appType.Equals(ApplicationType.RMC))
                {
                    LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                }
                // Unexpected exceptions surface as CclNoDeviceFound.
                throw new CommonException(CommonErrorCode.CclNoDeviceFound);
            }
        }

        /// <summary> Retrieves the new host ID.</summary>
        /// <param name="Apptype">The application type.</param>
        /// <returns type="String"> Host ID </returns>
        public static string GetHostID(string Apptype)
        {
            try
            {
                // CommonExceptions from host ID generation pass through; anything else becomes
                // CclGeneratingHostIDFailed.
                return HostID.GetNewHostID(Apptype);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.CclGeneratingHostIDFailed);
            }
        }

        /// <summary> Creates the appropriate data structure to be later send to the server .</summary>
        /// <param name="deviceID">Device id.</param>
        /// <param name="activationInfo">The list with activation information.</param>
        /// <returns type="SendDeviceRequest"> The request details to be sent to the server. </returns>
        public static SendDeviceRequest CreateActivationRequest(string deviceID, List<SendDeviceRequest.ActivationInformation> activationInfo)
        {
            // Only packages the arguments; nothing is sent until SendRequestToServer.
            return new SendDeviceRequest(activationInfo, deviceID);
        }

        /// <summary> Creates the appropriate data structure to be later sent to the server </summary>
        /// <param name="deviceID">The device id.</param>
        /// <returns type="SendDeviceRequest"> An empty SendDeviceRequest object </returns>
        public static SendDeviceRequest CreateRecoverRequest(string deviceID)
        {
            // A null or empty device ID falls back to the host ID stored by InitializeLicensing;
            // the request carries no activation entries.
            if (string.IsNullOrEmpty(deviceID))
            {
                deviceID = hostID;
            }
            return new SendDeviceRequest(new List<SendDeviceRequest.ActivationInformation>(), deviceID);
        }

        /// <summary> Sends the specified request with their activation IDs to the server.</summary>
        /// <param name="deviceRequest">The device request details such as activation id list and device id.</param>
        /// <param name="useTrustedStorage">Parameter to determine FNP license or FNE license</param>
        /// <returns type="byte[]"> The byte stream response from the server. </returns>
        public static byte[] SendRequestToServer(SendDeviceRequest deviceRequest, bool useTrustedStorage = false)
        {
            try
            {
                CommonClientLicensingInterface ccli = container.GetCCLIObject(useTrustedStorage);
                if (ccli == null)
                {
                    throw new CommonException(CommonErrorCode.CclApiFailed);
                }
                // The request is converted into the wrapper's DeviceRequest by
                // CommonLicenseObjects before sending.
                DeviceRequest dRequest = CommonLicenseObjects.CreateDeviceRequest(deviceRequest);
                DeviceCapabilityResponse response = ccli.sendRequestToFNOServer(dRequest);
                if (ccli.Error() != CllCode.CllOk)
                {
                    // Only CllUserAuthFail gets its own code; every other error, listed or not,
                    // becomes CclEntRequestFailed.
                    switch (ccli.Error())
                    {
                        case CllCode.CllServerAuthFail:
                        case CllCode.CllServerConnectFail:
                        case CllCode.CllWebSrvReportedFailure:
                            throw new CommonException(CommonErrorCode.CclEntRequestFailed);
                        case CllCode.CllUserAuthFail:
                            throw new CommonException(CommonErrorCode.CclUserAuthFailed);
                        default:
                            throw new CommonException(CommonErrorCode.CclEntRequestFailed);
                    }
                }
                // The raw bytes are returned for the caller to pass on to
                // QueryFeaturesFromResponse or ValidateResponse.
                return response.binaryResponse;
            }
            catch (CommonException)
            {
                throw;
            }
            catch
            {
                throw new CommonException(CommonErrorCode.CclEntRequestFailed);
            }
        }

        /// <summary> Sends the refresh request with their activation IDs to the server.</summary>
        /// <param name="deviceRequest">The device request details such as activation id list and device id.</param>
        /// <param name="useTrustedStorage">Parameter to determine FNP license or FNE license</param>
        /// <returns type="byte[]"> The byte stream response from the server. </returns>
        public static byte[] SendRefreshRequestToServer(SendDeviceRequest deviceRequest, bool useTrustedStorage = false)
        {
            try
            {
                CommonClientLicensingInterface ccli = container.GetCCLIObject(useTrustedStorage);
                if (ccli == null)
                {
                    throw new CommonException(CommonErrorCode.CclApiFailed);
                }
                DeviceRequest dRequest = CommonLicenseObjects.CreateDeviceRequest(deviceRequest);
                DeviceCapabilityResponse response = ccli.sendRefreshRequestToFNOServer(dRequest);
                if (ccli.Error() != CllCode.CllOk)
                {
                    // Mirrors SendRequestToServer: only CllUserAuthFail is told apart, and every
                    // other code becomes CclSendRefreshRequestFailed.
                    switch (ccli.Error())
                    {
                        case CllCode.CllServerAuthFail:
                        case CllCode.CllServerConnectFail:
                        case CllCode.CllWebSrvReportedFailure:
                            throw new CommonException(CommonErrorCode.CclSendRefreshRequestFailed);
                        case CllCode.CllUserAuthFail:
                            throw new CommonException(CommonErrorCode.CclUserAuthFailed);
                        default:
                            throw new CommonException(CommonErrorCode.CclSendRefreshRequestFailed);
                    }
                }
                return response.binaryResponse;
            }
            catch (CommonException)
            {
                throw;
            }
            catch
            {
                throw new CommonException(CommonErrorCode.CclSendRefreshRequestFailed);
            }
        }

        /// <summary> Parses the binary response to check for any upgrade capability.</summary>
        /// <param name="response">Binary response from server.</param>
        /// <param name="deviceID">deviceID.</param>
        /// <param name="featureName">FeatureName</param>
        /// <param name="featureVersion">FeatureVersion</param>
        /// <param name="useTrustedStorage">Parameter to determine FNP license or FNE license</param>
        /// <returns type="FeatureList"> List of feature. </returns>
        public static FeatureList QueryFeaturesFromResponse(byte[] response, string deviceID, string featureName, string featureVersion, bool useTrustedStorage = false)
        {
            try
            {
                CommonClientLicensingInterface ccli = container.GetCCLIObject(useTrustedStorage);
                if (ccli == null)
                {
                    throw new CommonException(CommonErrorCode.CclApiFailed);
                }
                // A null or empty device ID falls back to the stored host ID.
                if (string.IsNullOrEmpty(deviceID))
                {
                    deviceID = hostID;
                }
                // A null response is replaced by a single zero byte, so the capability response
                // always has a buffer, here of length 1.
                if (response == null)
                {
                    response = new byte[1];
                    response[0] = 0;
                }
                DeviceCapabilityResponse dCapability = CommonLicenseObjects.CreateDeviceCapabilityResponse(response, deviceID);
                FeatureInfo feature = new FeatureInfo(featureName, featureVersion);
                QueryFeatureResponse queryFeatureResponse = ccli.queryFeaturesFromResponse(dCapability, feature);
                if (ccli.Error() != CllCode.CllOk)
                {
                    throw new CommonException(CommonErrorCode.CclQuerFeaturesFromResponseFailed);
                }

                List<FeatureProperties> featureProperties = new List<FeatureProperties>(queryFeatureResponse.featurePropertiesList);
                FeatureList featureList = new FeatureList();
                List<FeatureItem> features = new List<FeatureItem>();

                //Retrieve the flash code details
                if (queryFeatureResponse.dictionary.Count > 0)
                {
                    // Model number and flash codes are copied only when present in the response
                    // dictionary; otherwise the FeatureList fields keep their defaults.
                    if (queryFeatureResponse.dictionary["MODEL_NUM"] != null)
                    {
                        featureList.modelNumber = queryFeatureResponse.dictionary["MODEL_NUM"];
                    }
                    if (queryFeatureResponse.dictionary["CURRENT_FLASHCODE"] != null)
                    {
                        featureList.currentFlashCode = queryFeatureResponse.dictionary["CURRENT_FLASHCODE"];
                    }
                    if (queryFeatureResponse.dictionary["NEW_FLASHCODE"] != null)
                    {
                        featureList.newFlashCode = queryFeatureResponse.dictionary["NEW_FLASHCODE"];
                    }
                }

                // Each feature property becomes one FeatureItem, taking name, version and count
                // from its nested featureInfoCount.
                for (int i = 0; i < featureProperties.Count; i++)
                {
                    FeatureItem tmpItem = new FeatureItem();
                    tmpItem.expirationDate = featureProperties[i].expirationDate;
                    tmpItem.isPermanent = featureProperties[i].isPermanent;
                    tmpItem.isUnlimited = featureProperties[i].isUnlimited;
                    tmpItem.featureName = featureProperties[i].featureInfoCount.featureName;
                    tmpItem.featureVersion = featureProperties[i].featureInfoCount.featureVersion;
                    tmpItem.featureCount = featureProperties[i].featureInfoCount.featureCount;
                    tmpItem.vendorString = featureProperties[i].vendorString;
                    tmpItem.notice = featureProperties[i].notice;
                    features.Add(tmpItem);
                }

                featureList.features = features;

                return featureList;
            }
            catch (CommonException ex)
            {
                if (appType.Equals(ApplicationType.RMC))
                {
                    LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                }

                throw;
            }
            catch (Exception ex)
            {
                if (appType.Equals(ApplicationType.RMC))
                {
                    LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                }
                // Unexpected exceptions surface as CclNoFeaturesFound after logging.
                throw new CommonException(CommonErrorCode.CclNoFeaturesFound);
            }
        }
        /// <summary> Validates the specified response from the server for the specified activationID</summary>
        /// <param name="response">Response from the server.</param>
        /// <param name="radioID">Radio ID.</param>
        /// <param name="AID">Activation ID.</param>
        /// <returns type="Boolean"> Returns whether the activation ID is looked for validation exists in the response. </returns>
        public static bool ValidateResponse(byte[] response, string radioID, string AID)
        {
            bool isValidated = false;
            // An empty response yields false rather than an error; the query below takes the
            // default flag, so validation always uses the instance without trusted storage.
            if (response.Length == 0)
            {
                return isValidated;
            }
            string featureName = string.Empty;
            string featureVersion = string.Empty;
            FeatureList tempFeatureList = CommonLicenseInterface.QueryFeaturesFromResponse(response, radioID, featureName, featureVersion);

            //if no entry, something is wrong
            if (tempFeatureList.features.Count == 0)
            {
                // A non-empty response with no features is an error, not a false result.
                throw new CommonException(CommonErrorCode.CclNoValidationResponse);
            }

            //since we are unlocking a single device, there is only one response
            for (int i = 0; i < tempFeatureList.features.Count; i++)
            {
                // Any matching feature sets the result, and an empty AID accepts any response with
                // at least one feature; for example, vendor strings RID=A1 and RID=B2 give true
                // for AID B2 and false for AID C3.
                if (CommonLicenseInterface.GetAIDFromFeature(tempFeatureList.features[i]).Equals(AID) || AID.Length == 0)
                {
                    isValidated = true;
                }
            }

            return isValidated;
        }

        /// <summary> Validates the specified response from the server for the list of activation IDs.</summary>
        /// <param name="response">Response from the server.</param>
        /// <param name="hostID">Host ID.</param>
        /// <param name="aidsToValidate">Activation ID List.</param>
        /// <returns type="Boolean"> Returns whether the list of activation IDs is contained in the response. </returns>
        public static bool ValidateResponse(byte[] response, string hostID, List<string> aidsToValidate)
        {
            // Starts true and turns false when a requested ID is missing, so an empty
            // aidsToValidate list returns true whenever the response holds features; the hostID
            // parameter hides the static field of the same name.
            bool isValidated = true;

            if (response.Length == 0)
            {
                return false;
            }

            string featureName = string.Empty;
            string featureVersion = string.Empty;
            FeatureList tempFeatureList = CommonLicenseInterface.QueryFeaturesFromResponse(response, hostID, featureName, featureVersion);
            List<string> responseAidsToValidate = new List<string>();

            //if no entry, something is wrong
            if (tempFeatureList.features.Count == 0)
            {
                throw new CommonException(CommonErrorCode.CclNoValidationResponse);
            }

            //Obtain entitlements from response for comparison.            
            foreach (FeatureItem feature in tempFeatureList.features)
            {
                // Activation IDs are collected from every feature's vendor string before any
                // comparison.
                responseAidsToValidate.Add(CommonLicenseInterface.GetAIDFromFeature(feature));
            }

            //Check for any missing entitlements
            foreach (string aid in aidsToValidate)
            {
                // Every requested ID must appear among them; for example, requesting A1 and B2
                // against a response holding only A1 gives false.
                if (!responseAidsToValidate.Contains(aid))
                {
                    isValidated = false;
                }
            }

            return isValidated;
        }

        /// <summary>
        /// Strips a leading RID= from the vendor string, so RID=A1 becomes A1; a value without that
        /// prefix, including an empty or null one, is returned unchanged.
        /// </summary>
        public static string GetAIDFromFeature(FeatureItem feature)
        {
            string potentialRID = feature.vendorString;
            if (!string.IsNullOrEmpty(potentialRID) && potentialRID.StartsWith("RID=", StringComparison.Ordinal))
            {
                potentialRID = potentialRID.Substring("RID=".Length);
            }

            return potentialRID;
        }
    }
}
