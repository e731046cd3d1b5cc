using System.ServiceModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services.RMCExportToCPS;

namespace Pritatro.CommonCPS.RadioManagement.Interface.RmcCpsWcfContractInterfaceForTestsOnly
{
    /// <summary>
    /// The WCF contract between the CPS 2.0 client and the RMC. Each operation takes an args object
    /// and returns the same type with its results filled in. Operation names on the wire come from
    /// the method names, so renaming a method, even one with a misspelled name, breaks existing
    /// clients and tests. Every args type must stay serializable, because it crosses the service
    /// boundary.
    /// </summary>
    [ServiceContract]
    public interface IRmcCpsWcfContract
    {
        /// <summary>
        /// Must succeed before the device operations below can be used.
        /// </summary>
        [OperationContract]
        bool InitDeviceManager();

        # region CPS 2.0 Client -> RMC I/F

        # region ImportDevice() / ImportTemplate()
        
        /// <summary>
        /// When the Open button of the Import Device dialog is clicked, 
        /// CPS 2.0 calls this WCF function so that the RMC imports a device.
        /// </summary>
        /// <param name="args">OpenFileEventArgs instance</param>
        /// <returns></returns>
        [OperationContract]
        OpenFileEventArgs ImportDevice(OpenFileEventArgs args);

        /// <summary>
        /// when selecting archive file in the import dialog, call this to parse the files in the archive
        /// </summary>
        /// <param name="args">OpenFileEventArgs instance</param>
        /// <returns></returns>
        [OperationContract]
        OpenFileEventArgs ParseAchive(OpenFileEventArgs args);

        /// <summary>
        /// When the Edit button of the Import Template/archive dialog is clicked, 
        /// CPS 2.0 calls this WCF function so that the RMC imports a template.
        /// </summary>
        /// <param name="args">DeviceEventArgs instance</param>
        /// <returns></returns>
        [OperationContract]
        DeviceEventArgs EditTemplate(DeviceEventArgs args);

        /// <summary>
        /// When the Open button of the Import Template dialog is clicked, 
        /// CPS 2.0 calls this WCF function so that the RMC imports a template.
        /// </summary>
        /// <param name="args">OpenFileEventArgs instance</param>
        /// <returns></returns>
        [OperationContract]
        OpenFileEventArgs ImportTemplate(OpenFileEventArgs args);

        # endregion

        # region Export Device

        /// <summary>
        /// After you select all devices to be exported, click the [OK] button of the Export Devices
        /// dialog, CPS 2.0 calls this WCF function to start the Export Devices function.
        /// </summary>
        /// <param name="args">ExportDeviceEventArgs instance</param>
        /// <returns></returns>
        [OperationContract]
        ExportDeviceEventArgs ExportDevice(ExportDeviceEventArgs args);

        # endregion

        # region Export DVRS

        /// <summary>
        /// After you select a device to be exported, click the Export DVRS button in the command bar
        /// CPS 2.0 calls this WCF function to start the Export DVRS function.
        /// </summary>
        /// <param name="args">ExportDVRSEventArgs instance</param>
        /// <returns></returns>
        [OperationContract]
        ExportDVRSEventArgs ExportDVRS(ExportDVRSEventArgs args);

        # endregion

        # region Astro 2.5 upgrade codeplug
        /// <summary>
        /// Upgrades the codeplug format of an Astro 2.5 radio. The outcome comes back in the
        /// returned args.
        /// </summary>
        [OperationContract]
	    AstroUpgradeCodeplugEventArgs AstroUpgradeCodeplug(AstroUpgradeCodeplugEventArgs args);
        # endregion

        # region Astro Check Hoption Enable
        /// <summary>
        /// AstroCheckIsConvOnly and AstroCheckIsConvOnly2 use this same args type, so any change to
        /// it affects all three operations.
        /// </summary>
        [OperationContract]
        ASTROHoptionEnableEventArgs AstroCheckHoptionEnable(ASTROHoptionEnableEventArgs args);
        # endregion

        # region Astro Check IsConv Only From Codeplug
        [OperationContract]
        ASTROHoptionEnableEventArgs AstroCheckIsConvOnly(ASTROHoptionEnableEventArgs args);
        # endregion

        # region Analysis Language Package
        [OperationContract]
        AnalysisPackageEventArgs AnalysisPackage(AnalysisPackageEventArgs args);
        #endregion

        #region GetLanguagePackContents
        [OperationContract]
        ListLpPackageEventArgs LanguagePackInfos(ListLpPackageEventArgs args);
        #endregion

        #region Decode Language Index to Lpid
        [OperationContract]
        AstroDecodeLanguageIndexToLPIDEventArgs AstroDecodeLangageIndexToLpID(AstroDecodeLanguageIndexToLPIDEventArgs args);
        #endregion

        # region Astro check LP Compatibility
        [OperationContract]
        AstroLanguageCompatibleCheckEventArgs AstroLanguagePackCompatibleCheck(AstroLanguageCompatibleCheckEventArgs args);
        # endregion

        # region Astro check LP  can be upgraded  in FW
        [OperationContract]
        AstroUpgradeWithLanugagePackIsSupportedCheckEventArgs AstroUpgradeWithLanugagePackIsSupportedCheck(AstroUpgradeWithLanugagePackIsSupportedCheckEventArgs args);
        #endregion

        # region Astro check FW version compatible
        [OperationContract]
        AstroUpgradeFWCompatibleCheckEventArgs AstroUpgradeFWVerCompatibleCheck(AstroUpgradeFWCompatibleCheckEventArgs args);
        #endregion	

        # region Astro Decode Flashcode
        /// <summary>
        /// The inverse of AstroEncodeFlashCode further below.
        /// </summary>
        [OperationContract]
        AstroDecodeFlashCodeEventArgs AstroDecodeFlashCode(AstroDecodeFlashCodeEventArgs args);
        # endregion
        #region Astro Read Flash key
        /// <summary>
        /// Shares AstroFlashKeyEventArgs with AstroValidateFlashKey, so a change to that type
        /// affects both operations.
        /// </summary>
        [OperationContract]
        AstroFlashKeyEventArgs AstroReadFlashKey(AstroFlashKeyEventArgs args);
        #endregion

        #region Astro Decrease Flash key count 
        /// <summary>
        /// Lowers the remaining use count on the flash key. The name is spelled as it stands and
        /// must not be renamed.
        /// </summary>
        [OperationContract]
        AstroDecreaseKeyCountEventArgs AstroDecraseFlashKey(AstroDecreaseKeyCountEventArgs args);
        #endregion
        #region Astro PIN password change
        [OperationContract]
        AstroPINPasswordConvertEventArgs AstroPINPasswordConvert(AstroPINPasswordConvertEventArgs args);
        #endregion

        #region validate flash key
        [OperationContract]
        AstroFlashKeyEventArgs AstroValidateFlashKey(AstroFlashKeyEventArgs args);
        #endregion

        #region Release Flash Key
        /// <summary>
        /// Takes no args and returns nothing. It is still request-reply, because IsOneWay is not
        /// set, so the caller waits until the release has completed.
        /// </summary>
        [OperationContract]
        void AstroReleaseFlashKey();
        #endregion

        #region Check Astro ASK requirement
        /// <summary>
        /// Reports whether an ASK is required for the edit that the args describe.
        /// </summary>
        [OperationContract]
        AstroASKRequirementEventArgs AstroASKRequirementEditingCheck(AstroASKRequirementEventArgs args);
        #endregion

        #region Check Astro IndividualId validate
        [OperationContract]
        ASTROIndividualIdEditingEventArgs ASTROIndividualIdEditingCheck(ASTROIndividualIdEditingEventArgs args);
        #endregion

        # region Astro Check Writing
        [OperationContract]
        AstroWritingEventArgs AstroWritingCheck(AstroWritingEventArgs args);
        # endregion

        #region Check codeplug compatibility
        [OperationContract]
        AstroCompatibilityEventArgs AstroCompatibilityCheck(AstroCompatibilityEventArgs args);
        #endregion
        #region Check whether or not POP25 enabled
        [OperationContract]
        AstroPop25EnabledEventArgs AstroPop25Enabled(AstroPop25EnabledEventArgs args);
        #endregion
        #region Encode FlashCode
        [OperationContract]
        AstroEncodeFlashCodeEventArgs AstroEncodeFlashCode(AstroEncodeFlashCodeEventArgs args);
        # endregion

        #region Parse FlashCode
        /// <summary>
        /// Parses a feature code. AstroParseFlashCode below is a separate operation with its own
        /// args type.
        /// </summary>
        [OperationContract]
        ParseFeatureCodeEventArgs ParseFeatureCode(ParseFeatureCodeEventArgs args);
        #endregion  Parse FlashCode

        # region AstroParseFlashCode
        [OperationContract]
        AstroParseFlashCodeEventArgs AstroParseFlashCode(AstroParseFlashCodeEventArgs args);
        # endregion AstroParseFlashCode

        # region ParseFeatureStatus
        [OperationContract]
        ParseFeatureStatusEventArgs ParseFeatureStatus(ParseFeatureStatusEventArgs args);
        # endregion ParseFeatureStatus

        #region PopulateRadioFeaturesFromCodeplug
        [OperationContract]
        PopulateRadioFeaturesFromCodeplugEventArgs PopulateRadioFeaturesFromCodeplug(PopulateRadioFeaturesFromCodeplugEventArgs args);
        #endregion PopulateRadioFeaturesFromCodeplug

        #region PopulateRadioFeaturesFromFlashCode
        [OperationContract]
        PopulateRadioFeaturesFromFlashCodeEventArgs PopulateRadioFeaturesFromFlashCode(PopulateRadioFeaturesFromFlashCodeEventArgs args);
        # endregion PopulateRadioFeaturesFromFlashCode

        #region QueryUpdateRadio
        /// <summary>
        /// Query radio information and update radio
        /// </summary>
        /// <param name="args">QueryUpdateRadioEventArgs instance</param>
        /// <returns></returns>
        [OperationContract]
        QueryUpdateRadioEventArgs QueryUpdateRadio(QueryUpdateRadioEventArgs args);
        #endregion
        # region Astro Check IsConv Only 2
        /// <summary>
        /// A separate operation from AstroCheckIsConvOnly, although both take and return
        /// ASTROHoptionEnableEventArgs.
        /// </summary>
        [OperationContract]
        ASTROHoptionEnableEventArgs AstroCheckIsConvOnly2(ASTROHoptionEnableEventArgs args);
        # endregion
        #region  BindingServerLanguagePack
        [OperationContract]
        BindingServerLanguagePackEventArgs BindingServerLanguagePack(BindingServerLanguagePackEventArgs args);
        # endregion
        # region check Freon

        /// <summary>
        /// The name includes the RMCWnd_ prefix, which is part of the operation name on the wire.
        /// </summary>
        [OperationContract]
        IsFreonEventArgs RMCWnd_IsFreon(IsFreonEventArgs args);

        # endregion

        # region Astro Get Loaded System Keys

        /// <summary>
        /// Returns the system keys loaded for the request that the args describe.
        /// </summary>
        [OperationContract]
        AstroSystemKeyDataEventArgs AstroGetLoadedSysKeys(AstroSystemKeyDataEventArgs args);

        # endregion
        # endregion
    }
}
