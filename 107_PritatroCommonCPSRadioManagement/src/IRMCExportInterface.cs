/*
 * Declares a set of EventHandler events whose argument types carry each request. It also declares
 * direct methods for progress updates, saving a codeplug as a Template, ASTRO ID, PIN and
 * flash-code conversions, feature-code and feature-status text, licence filtering, XML conversion
 * of entity arrays and global exception handling. Many events share a name stem with a method,
 * such as IsFreon, ParseFeatureCode and AstroEncodeFlashCode, but the interface itself does not
 * tie them together. Three events share OpenFileEventArgs; every other event has its own argument
 * type.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services.RMCExportToCPS;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    //this interface is used for exporting functions in RMC to CPS
    public interface IRMCExportInterface
    {
        //events related to operation data exchanging
        event EventHandler<OpenFileEventArgs> ImportDeviceEvtHandler;
        event EventHandler<OpenFileEventArgs> ImportTemplateEvtHandler;
        event EventHandler<ExportDeviceEventArgs> ExportDeviceEvtHandler;
        event EventHandler<DeviceEventArgs> EditTemplateEvtHandler;
        event EventHandler<AstroCompatibilityEventArgs> AstroCompatibilityCheckEvtHandler;
        event EventHandler<ASTROIndividualIdEditingEventArgs> ASTROIndividualIdEditingCheckEvtHandler;
        event EventHandler<AstroASKRequirementEventArgs> AstroASKRequirementEditingCheckEvtHandler;
        event EventHandler<AstroFlashKeyEventArgs> AstroReadFlashKeyEvtHandler;
        event EventHandler<AnalysisPackageEventArgs> AnalysisPackageEvtHandler;
        event EventHandler<ListLpPackageEventArgs> LanguagePackInfosEvtHandler;
        event EventHandler<ListTTSLpPackageEventArgs> TTSLanguagePackInfosEvtHandler;
        event EventHandler<AstroLanguageCompatibleCheckEventArgs> AstroLanguagePackCompatibleCheckEvtHandler;
        event EventHandler<ModelTierEventArgs> ModelTierEvtHandler;
        event EventHandler<GetVAInstallationPathEventArgs> GetVAInsallationPathEventHandler;
        event EventHandler<GetTTSInstallationPathEventArgs> GetTTSInsallationPathEventHandler;
        event EventHandler<AstroPINPasswordConvertEventArgs> AstroPINPasswordConvertEventHandler;
        event EventHandler<FirmwareUpgradeIncludeEqualEventArgs> FirmwareUpgradeIncludeEqualHandler;
        event EventHandler<IsSameFWVersionUpgradeSupportedEventArgs> IsSameFWVersionUpgradeSupportedHandler;
        event EventHandler<QueryUpdateRadioEventArgs> QueryUpdateRadioEvtHandler;
        event EventHandler<AstroEncodeFlashCodeEventArgs> AstroEncodeFlashCodeEvtHandler;
        event EventHandler<ParseFeatureCodeEventArgs> ParseFeatureCodeEvtHandler;
        event EventHandler<ParseFeatureStatusEventArgs> ParseFeatureStatusEvtHandler;
        event EventHandler<FilterLicenseEventArgs> FilterLicenseEvtHandler;
        event EventHandler<GenerateLicenseFilterEventArgs> GenerateLicenseFilterEvtHandler;
        event EventHandler<UpgradeTemplateByFeaturesEventArgs> UpgradeTemplateByFeaturesEvtHandler;
        event EventHandler<ApplyRadioWithFeaturesEventArgs> ApplyRadioWithFeaturesEvtHandler;
        event EventHandler<PopulateRadioFeaturesFromCodeplugEventArgs> PopulateRadioFeaturesFromCodeplugEvtHandler;
        event EventHandler<ParseRadioFeatureEventArgs> ParseRadioFeatureEvtHandler;
        event EventHandler<AstroParseFlashCodeEventArgs> AstroParseFlashCodeEvtHandler;
        event EventHandler<RadioCfsChangesInUpgradeEventArgs> RadioCfsChangesInUpgradeEvtHandler;
        event EventHandler<IsFreonEventArgs> IsFreonEvtHandler;
        /// <summary>
        /// Third event typed with OpenFileEventArgs, after the device and template import events.
        /// </summary>
        event EventHandler<OpenFileEventArgs> ParseAchiveEvtHandler;

        bool IsFreon(string modelNumber);

        //update the progress bar
        void UpdateProgress(int curValue);
        // Save the export codeplug to CM
        Template SaveCodeplugToServer(byte[] fileContent, Radio radio, Template templateObj);

        /// <summary>
        /// Returns nothing, so a failed check cannot come back as a value; checkASKOnly is false
        /// when omitted.
        /// </summary>
        void ValidateASTROIndividualIdEditing(APXRadioSystem sysRawData, Codeplug cp, string modelNumber, bool checkASKOnly = false);

        string AstroPINPasswordConvert(string source, bool encrypt);

        /// <summary>
        /// Takes the product family as an int, whereas the codeplug-version queries in
        /// IDeviceService take the ProductFamily enum.
        /// </summary>
        bool IsFirmwareUpgradeIncludeEqual(int productFamily, string ModelNumber, string CFS);
        /// <summary>
        /// Generic pair: a T[] is parsed from an XML string here and written back to one by
        /// EntityCollectionsToXML; T has no constraint.
        /// </summary>
        T[] XMLToEntityCollections<T>(string xmlData);

        string EntityCollectionsToXML<T>(T[] obj);

        byte[] AstroEncodeFlashCode(string flashCode);

        string ParseFeatureCode(int featureCode, string modelNumber);

        /// <summary>
        /// Returns an int-keyed dictionary of text for one flash code, whereas ParseFeatureCode
        /// above maps a single int code to text for a model.
        /// </summary>
        Dictionary<int, string> AstroParseFlashCode(string flashCode, string modelNumber);

        string ParseFeatureStatus(FeatureStatus fs);

        /// <summary>
        /// filter the license, only Pritatro vaild license are returned
        /// if there are any error occurs, return empty list
        /// </summary>
        List<RadioEntitledLicense> FilterLicenseList(List<RadioEntitledLicense> originalLicenseList);

        /// <summary>
        /// Returns the feature requests and hands back cfsModelType through out.
        /// </summary>
        List<RadioFeatureRequest> PopulateRadioFeaturesFromCodeplug(string serialNumber, Template template, out int cfsModelType);

        /// <summary>
        /// Takes any Exception and returns void, so nothing comes back to the caller by value.
        /// </summary>
        void HandleGlobalException(Exception ex);
    }
}
