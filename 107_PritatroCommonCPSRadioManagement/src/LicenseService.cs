/*
 * Turns license data from the license adapter and the server into AppLicenseInfo and EIDInfo
 * lists, and runs license activation, file submission and recovery. Activation, file submission
 * and recovery all first get a host ID, which is requested from the server once and then reused
 * from RuntimeInfo.ServerHostID. Each of these then passes capability bytes to EnableFeature_CLL.
 * Region filtering depends on SplitRawLicenseName reading a "REGION_name" prefix. Subclasses
 * supply the display name per region and decide which products are valid, and several methods
 * simply forward to ServiceContainer's DeviceOperation.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
   /// <summary>
   /// Derived classes must implement GetRadioMgmtFeatureName. They may override IsValidProduct,
   /// GetRadioMgmtFeature and GetAppLicensesFromLicenseServer.
   /// </summary>
   internal abstract class LicenseService : ServiceBase, ILicenseService
   {
      #region Constructor
      /// <summary>
      /// The accessor goes to ServiceBase, which exposes it as ServerAccessor for every server call
      /// in this class.
      /// </summary>
      public LicenseService(IServerAccessor serverAccessor)
         : base(serverAccessor)
      {
      }
      #endregion Constructor

      /// <summary>
      /// A License string is a combination of raw server license string and region of the license string.
      /// This method is used for retrieving Key and Value from a combination string.
      /// E.g. Region Name "EM" and raw license string "iMLDG" forms the product license of "EM_iMLDG" raw string.
      /// This method extracts the search key "iMLDG" and display value "Radio Management – Radio Group(s) Enterprise"
      /// </summary>
      public abstract KeyValuePair<string, string> GetRadioMgmtFeatureName(Nullable<RegionName> region);

      #region Public Methods

      /// <summary>
      /// Query AppLicense entitlements by entitlement ID
      /// </summary> 
      public List<EIDInfo> QueryAppEIDInfo(string EID, out string warning)
      {
         // The warning is reset on each call. When several entitlements are unsupported, the same
         // resource string is assigned each time, so the caller sees one message.
         warning = string.Empty;
         List<EIDInfo> list = new List<EIDInfo>();
         EntitlementList entitlementList = RadioManagementSoftwareLicenseAdapter.Instance.QueryAppLicensesFromEntitlementID(EID);
         // An empty entitlement list fails here, before any filtering. The same exception is
         // thrown again at the end if filtering leaves nothing.
         if (entitlementList.entitlementItems.Count == 0)
         {
            throw new CommonException(Resources.RMC_Sfc_No_Features_On_Server); 
         }

         // Each entitlement must first pass the DeviceOperation license check. Of those that pass,
         // only radio-management products get a display name and become an EIDInfo; other valid
         // products are dropped without a warning.
         foreach (EntitlementResponseItem entitlementItem in entitlementList.entitlementItems)
         {
            // Filter unsupported AppLicense
            if (ServiceContainer.Instance.DeviceOperation.IsValidAppLicense(entitlementItem.productName) == false)
            {
               warning = Resources.RMC_QueryEID_UnSupported_AppCFS;
               continue;
            }

            #region Filter license by region                                   
            string productDisplayName = null;
            // Nothing in this loop assigns region, so every EIDInfo is created with Region null.
            RegionName? region = null;
            if (entitlementItem.productName.IsAppLicense_RadioManagement())
            {
               productDisplayName = Resources.ResourceManager.GetString("RMSERVER_RM");
            }

            // incrementCount stays 0, so the increment column always shows "0". Total and
            // available counts are formatted with the current culture.
            int incrementCount = 0;
            //CMS doesn't support quantity addition, So display 0.
            if (!string.IsNullOrEmpty(productDisplayName))
            {
                EIDInfo item = new EIDInfo(EID, entitlementItem.activationId, entitlementItem.productName, productDisplayName,
                   entitlementItem.totalCount.ToString(System.Globalization.CultureInfo.CurrentCulture), entitlementItem.availableCount.ToString(System.Globalization.CultureInfo.CurrentCulture),
                   incrementCount.ToString(System.Globalization.CultureInfo.CurrentCulture))
                {
                   EnterQtyFocus = true,
                   Region = region
                };
                list.Add(item);
            }
            #endregion
         }

         if (list.Count == 0)
         {
            throw new CommonException(Resources.RMC_Sfc_No_Features_On_Server);
         }
         return list;
      }

      public bool FilterLicenseByRegion(string licenseName, RegionName region)
      {
         // The empty check comes before the All check, so an empty name throws even when region is
         // All.
         if (string.IsNullOrEmpty(licenseName))
         {
            throw new System.ArgumentNullException();
         }

         // A request for All matches any license. Otherwise the license must carry its own
         // specific region prefix equal to the request. Example: "EM_iMLDG" with EM gives true,
         // "iMLDG" with EM gives false, and a license prefixed with All gives false for a specific
         // region.
         if ((region == RegionName.All))
         {
            return true;
         }

         string purifiedName = null;
         RegionName? license_Region;
         // Only license_Region is used from the split. It is null when the name has no prefix or
         // the prefix does not parse.
         SplitRawLicenseName(licenseName, out purifiedName, out license_Region);

         if (license_Region.HasValue)
         {
            if (license_Region != RegionName.All)
            {
               return license_Region == region;
            }
         }

         return false;
      }

      public bool SplitRawLicenseName(string rawLicenseName, out string licenseName, out RegionName? region)
      {
         region = null;
         licenseName = null;

         if (string.IsNullOrEmpty(rawLicenseName))
         {
            throw new System.ArgumentNullException();
         }

         // An index of -1 (no underscore) or 0 (leading underscore) both mean no region. In that
         // case the method returns false with both outputs null.
         int indexOfUnderscore = rawLicenseName.IndexOf('_');
         if (indexOfUnderscore <= 0)
         {
            // No region text in license name
            return false;
         }

         // Example "EM_iMLDG": the underscore is at index 2, so regionString is "EM" and
         // licenseName is "iMLDG". Only the first underscore splits, so "EM_a_b" gives licenseName
         // "a_b".
         string regionString = rawLicenseName.Substring(0, indexOfUnderscore);
         licenseName = rawLicenseName.Substring(indexOfUnderscore + 1);
         // Because the index is at least 1 here, regionString always has at least one character.
         if (!string.IsNullOrEmpty(regionString))
         {
            // EM is matched by an exact ordinal compare first. Other prefixes go through
            // Enum.TryParse. This overload is case-sensitive and also accepts numeric text.
            if (string.Equals(regionString, RegionName.EM.ToString(), System.StringComparison.Ordinal))
            {
               region = RegionName.EM;
            }
            else
            {
               RegionName enumValue;
               if (!System.Enum.TryParse(regionString, out enumValue))
               {
                  // On a parse failure, licenseName is already set but region stays null and the
                  // result is false.
                  return false;
               }
               region = enumValue;
            }
         }
         return true;
      }



      /// <summary>
      /// Get APP license from server
      /// </summary>
      public virtual IList<AppLicenseInfo> GetRadioMgmtFeature()
      {
         // One AppLicenseInfo is built per server feature record, in the server's order, with
         // FeatureType None.
         IList<AppLicenseInfo> appLicenses = new List<AppLicenseInfo>();

         // Get FeatureState
         IList<RadioManagementLicenseInfo> radioManagementLicenses = ServerAccessor.GetRadioManagementFeature();

         // Get Application Feature Summaries
         List<ApplicationFeatureSummary> summarys = ServerAccessor.ListApplicationFeatureSummaries();

         // Display name and raw code come from the subclass for each record's region. Capacity and
         // used counts are copied from the record.
         foreach (RadioManagementLicenseInfo featureState in radioManagementLicenses)
         {
            AppLicenseInfo license = new AppLicenseInfo();
            license.Region = featureState.Region;
            KeyValuePair<string, string> appLicenseInfo = GetRadioMgmtFeatureName(featureState.Region);
            license.RawFeatureCode = appLicenseInfo.Key;
            license.FeatureName = appLicenseInfo.Value;
            license.FeatureType = AppLicenseType.None;
            license.RadioCapacity = featureState.RadioCapacity;                  
            license.UsedRadioCount = featureState.UsedRadioCount; 

            // Get Application Feature Summary
            license.AppFeatureSummary = summarys.Where(ft => (ft.FeatureName == license.RawFeatureCode)).FirstOrDefault();

            appLicenses.Add(license);
         }
         return appLicenses;
      }


      /// <summary>
      /// Get registered App Licenses
      /// </summary>
      public List<AppLicenseInfo> GetRegisteredAppLicenses()
      {
         return ServiceContainer.Instance.DeviceOperation.GetRegisteredAppLicenses();
      }


      public List<AppLicenseInfo> GetPCRAppLicenses()
      {
         // Returns the server features from GetRadioMgmtFeature as a List.
         return GetRadioMgmtFeature().ToList();
      }

      public List<AppLicenseInfo> GetPCRDefaultAppLicenses()
      {
         List<ApplicationFeatureSummary> summarys = ServerAccessor.ListApplicationFeatureSummaries();
         // The default list always has these four regions in this fixed order, each with
         // FeatureType Software, whatever is activated. Summaries are matched by raw code, as in
         // GetRadioMgmtFeature.
         return new[] { RegionName.APAC, RegionName.Europe, RegionName.LatinAmerica, RegionName.NorthAmerica }.Select(region =>
         {
            KeyValuePair<string, string> feature = GetRadioMgmtFeatureName(region);
            return new AppLicenseInfo { Region = region, RawFeatureCode = feature.Key, FeatureName = feature.Value, FeatureType = AppLicenseType.Software,
               AppFeatureSummary = summarys.FirstOrDefault(ft => ft.FeatureName == feature.Key) };
         }).ToList();
      }

      /// <summary>
      /// To check if any license that can support RRP is activated.
      /// </summary>
      public bool IsAppLicenseSupport_RRP(IList<RegionName?> regionList)
      {
         return ServiceContainer.Instance.DeviceOperation.IsAppLicenseSupport_RRP(regionList);
      }


      /// <summary>
      /// Get Application Feature Comments
      /// </summary>
      public IList<KeyValuePair<string, string>> GetAppLicenseComments()
      {
         // Produces one pair per summary, pairing the feature name with its comments. A list is
         // used, so repeated feature names are kept.
         IList<KeyValuePair<string, string>> commentList = new List<KeyValuePair<string, string>>();
         List<ApplicationFeatureSummary> summarys = ServerAccessor.ListApplicationFeatureSummaries();
         foreach (var s in summarys)
         {
            KeyValuePair<string, string> comment = new KeyValuePair<string, string>(s.FeatureName, s.Comments);
            commentList.Add(comment);
         }
         return commentList;
      }


      /// <summary>
      /// Generate host ID
      /// </summary>
      public string GenerateHostID()
      {
         // The first call asks the server and stores the result; later calls reuse it. If the
         // server returns an empty string, the next call asks again.
         if (string.IsNullOrEmpty(RuntimeInfo.ServerHostID))
         {
            RuntimeInfo.ServerHostID = ServerAccessor.GenerateHostID();
         }
         return RuntimeInfo.ServerHostID;
      }

      /// <summary>
      /// Activate features, CLL means capability license license
      /// </summary> 
      public void EnableFeature_CLL(FeatureResponseObject referenceReq, string hostID, byte[] capabilityResponse)
      {
         ServerAccessor.EnableFeature_CLL(referenceReq, hostID, capabilityResponse);
      }

      /// <summary>
      /// Activate license for radio
      /// </summary>
      public void EnableFeature_Radio(string radioID, byte[] capabilityResponse)
      {
         ServerAccessor.EnableFeature_Radio(radioID, capabilityResponse);
      }


      /// <summary>
      /// Submit AppLicense request
      /// </summary> 
      public bool SubmitAppLicense(string AID, int count)
      {
         #region Activation
         // The steps run in order: get the host ID, build an activation request for the AID and
         // count, submit it through the adapter for capability bytes, then enable those on the
         // server without a reference request.
         string hostID = GenerateHostID();
         // Submit License to CLM, base on hostID, AID and number of to be submit App license
         SendDeviceRequest submitRequest = RadioManagementSoftwareLicenseAdapter.Instance.CreateActivationRequest(hostID, AID, count);

         string requestKeys = string.Empty;

         // Call CLM to activate 
         byte[] capability = RadioManagementSoftwareLicenseAdapter.Instance.SubmitAppLicense(submitRequest, hostID, AID, out requestKeys);

         // Enable feature
         EnableFeature_CLL(null, hostID, capability);
         #endregion

         // Returns true whenever the steps above complete without throwing.
         return true;
      }

      /// <summary>
      /// The default rejects every product. Unless a subclass overrides this, SubmitAppLicenseFile
      /// throws for any file.
      /// </summary>
      protected virtual bool IsValidProduct(string productName)
      {
          return false;
      }

      /// <summary>
      /// Submit AppLicense file
      /// </summary> 
      public void SubmitAppLicenseFile(byte[] licenseFile)
      {                  
         string hostID = GenerateHostID();
         bool hasSupportedLicense = false;
         // Any exception while reading the file counts as having no supported license. A malformed
         // file and a file with no valid product therefore give the same Licenses_FileFormat
         // error. The loop stops at the first valid feature.
         try
         {
            foreach (FeatureItem featureItem in RadioManagementSoftwareLicenseAdapter.Instance.QueryFeaturesFromResponse(licenseFile, hostID, string.Empty, string.Empty, false).features)
            {
                if (IsValidProduct(featureItem.featureName))
                {
                    hasSupportedLicense = true;
                    break;
                }
            }
         }
         catch
         {
            hasSupportedLicense = false;
         }

         if (hasSupportedLicense == false)
         {
            throw new CommonException(Resources.Licenses_FileFormat);
         }

         // Enable feature
         EnableFeature_CLL(null, hostID, licenseFile);                   
      }

      /// <summary>
      /// Recover AppLicense
      /// </summary> 
      public byte[] RecoverAppLicense(out string warningMsg, bool isUpdateToServer = true)
      {            
         // Generate HostID
         string hostID = GenerateHostID();

         // Call CLM to recover 
         byte[] capability = RadioManagementSoftwareLicenseAdapter.Instance.RecoverAppLicense(hostID, out warningMsg);

         // With isUpdateToServer false, callers get the recovered capability bytes without
         // enabling them on the server.
         if (isUpdateToServer)
         {
            // Enable feature after recovering
            EnableFeature_CLL(null, hostID, capability);
         } 

         return capability; 
      }


      public virtual FeatureList GetAppLicensesFromLicenseServer()
      {
         FeatureList licenses = null;

         // Generate HostID
         string hostID = GenerateHostID();

         // Call CLM to get app license
         string warningMsg = string.Empty;
         // Reuses the recovery call only to read features, and the warning is not passed on. A
         // null capability makes the method return null.
         byte[] capability = RadioManagementSoftwareLicenseAdapter.Instance.RecoverAppLicense(hostID, out warningMsg);
         if (capability != null)
         {
            licenses = RadioManagementSoftwareLicenseAdapter.Instance.QueryFeaturesFromResponse(capability, hostID, string.Empty, string.Empty, false);
         } 

         return licenses;
      }

      /// <summary>
      /// Update AppLicense.
      /// </summary>
      public ApplicationFeatureSummary UpdateAppLicense(ApplicationFeatureSummary summary, string comment)
      {
         // A null summary returns null without calling the server. Otherwise a ValidateEntitySet
         // keyed by the summary's Uuid, with the summary's validated fields appended, is sent
         // along with the new comment.
         if (summary != null)
         {
            ValidateEntitySet set = new ValidateEntitySet();
            set.RelatedObject = summary.Uuid;
            set.Type = ValidateFieldType.AppFeatureSummary;
            set.ValidateEntityList = new List<ValidatedField>();
            Utility.AppendValidatedField(set.ValidateEntityList, summary);
            return ServerAccessor.UpdateApplicationFeatureComments(summary.FeatureName, comment, set);
         }
         return null;
      }
       #endregion
   }
}
