using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// App license operations. GetRegisteredAppLicenses and IsAppLicenseSupport_RRP are also
    /// declared on IDeviceOperation.
    /// </summary>
    public interface ILicenseService : IService
    {
        List<EIDInfo> QueryAppEIDInfo(string EID, out string warning);

        string GenerateHostID();

        /// <summary>
        /// capabilityResponse is raw bytes tied to the hostID returned by GenerateHostID.
        /// </summary>
        void EnableFeature_CLL(FeatureResponseObject referenceReq, string hostID, byte[] capabilityResponse);

        /// <summary>
        /// Returns the feature name as a pair. region may be null.
        /// </summary>
        KeyValuePair<string, string> GetRadioMgmtFeatureName(RegionName? region);

        bool SubmitAppLicense(string AID, int count);

        void SubmitAppLicenseFile(byte[] licenseFile);

        /// <summary>
        /// When isUpdateServer is true, which is the default, the recovered licenses are written to
        /// the server as well as returned. Warnings come back through warningMessage.
        /// </summary>
        byte[] RecoverAppLicense(out string warningMessage, bool isUpdateServer = true);

        IList<AppLicenseInfo> GetRadioMgmtFeature();

        List<AppLicenseInfo> GetRegisteredAppLicenses();

        /// <summary>
        /// The PCR application licences the server holds, and those a PCR server offers (the radio
        /// management feature of each PCR region).
        /// </summary>
        List<AppLicenseInfo> GetPCRAppLicenses();

        List<AppLicenseInfo> GetPCRDefaultAppLicenses();

        bool IsAppLicenseSupport_RRP(IList<RegionName?> regionList);

        //for some version of app license, it may contain region names from old region names, we need to filter out the ones that does not need when compare with new region names
        bool FilterLicenseByRegion(string licenseName, RegionName region);

        //for some app license, it may contains region name in the license name. such as GCAI. this function can split it
        bool SplitRawLicenseName(string rawLicenseName, out string licenseName, out RegionName? region);
        /// <summary>
        /// The comment is kept with the change and can be read back through GetAppLicenseComments.
        /// </summary>
        ApplicationFeatureSummary UpdateAppLicense(ApplicationFeatureSummary summary, string comment);
        IList<KeyValuePair<string, string>> GetAppLicenseComments();

        FeatureList GetAppLicensesFromLicenseServer();
    }
}
