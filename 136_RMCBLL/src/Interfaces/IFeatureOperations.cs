using System;
using System.Collections.Generic;
using System.Linq;

using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.GenericModel;
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Constructor.Interface;

namespace RMCBLL.Interfaces
{
    /// <summary>
    /// Service for Feature operations
    /// </summary>
    public interface IFeatureOperations
    {        
        #region Get list
        #region ASTRO
        /// <summary>
        /// Get Supported version according to product family
        /// </summary>
        /// <param name="productFamily">Product family</param>
        /// <returns>Version=null if no version is found</returns>
        IList<BLVersion> GetSupportedVersions(ProductFamily productFamily);

        /// <summary>
        /// Determines if the model number belongs to Freon
        /// </summary>
        bool IsFreon(ProductFamily productFamily, string modelNumber);

        /// <summary>
        /// Get product identifiers for W4008.<br />
        /// Replace the obsoleted interface. 
        /// It calculate only once because we have no option to filter the identifiers.
        /// </summary>
        /// <param name="version">Version</param>
        /// <returns>List of product identifier</returns>
        IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region);

        /// <summary>
        /// Get available model numbers in all CPS Managed Models
        /// </summary>
        IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion version, string productIdentifier,RegionName region);

        /// <summary>
        /// Get the options collection which contains all available options for the model number
        /// </summary>
        /// <param name="region">Region of the radio</param>
        /// <param name="devInfo">The device information, for example, model number, version, etc.</param>
        OptionsCollection GetAvailableOptionsCollection(ProductFamily productFamily,
            BLVersion version,
            string modelNumber, 
            RegionName region,
            DeviceInfo devInfo);
        #endregion

        #region Freon
        /// <summary>
        /// Sets the application licenses
        /// </summary>
        /// <param name="appLicensesID">Application license IDs</param>
        void SetApplicationLicenses(IList<string> appLicensesID);
        
        #region Dynamic Options

        /// <summary>
        /// Builds an options collection from a serialized form, so the result depends on the
        /// product family as well as on the string. The other getters take a version and a model
        /// number instead.
        /// </summary>
        OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions);
        #endregion

        #region EM Radio

        /// <summary>
        /// Creates a new EM radio that takes another EM radio as its source. Each radio travels
        /// with its codeplug as a pair.
        /// </summary>
        KeyValuePair<Radio, Codeplug> GenerateNewEMRadioByAnotherRadio(KeyValuePair<Radio, Codeplug> selectEmRadio);

        /// <summary>
        /// Creates a default EM radio from the MVO arguments for the given product family.
        /// </summary>
        KeyValuePair<Radio, Codeplug> GenerateDefaultEMRadioByMVO(SelectMVOArguments selectMVOArguments,
            ProductFamily productFamily);

        #endregion

        #region Document Handler

        /// <summary>
        /// Imports an existed configuraton into the radio document
        /// </summary>
        /// <param name="config">The configuration which include the radio binary data<br />
        /// The properties of the configuration must be inited :<br />
        /// _MVO<br />
        /// _RadioV<br />
        /// _RadioOptions<br />
        /// _Codeplug<br /></param>
        /// <returns>The business object of the radio document</returns>
        IBLDocument GetBusinessModelOfConfigurationFromRadio(Configuration config, RadioWithMismatchOptions radioToLoad);

        /// <summary>
        /// Builds a document that holds only the radio node of the given radio, with the given
        /// application options.
        /// </summary>
        IBLDocument GetDocumentForOnlyRadioNode(KeyValuePair<Radio, Codeplug> radio, ProductFamily _ProductFamily,
                                                IList<string> appOptions);

        /// <summary>
        /// Loads an EM radio into an existing document, so the document passed in is changed in
        /// place.
        /// </summary>
        void LoadRadioIntoDocument(IBLDocument doc, KeyValuePair<Radio, Codeplug> emRadio, IList<string> appOptions = null);


        #endregion 
        
        #region  PBA Handler
        /// <summary>
        /// Import PBA to get the radio model
        /// </summary>
        ResultOfImportPBA ImportPBA(PbaObject pba, DeviceInfo deviceInfo, ImportParameter importPara);

        /// <summary>
        /// Exports the configuration to a PBA together with the EM radio held on the server. The
        /// prepack handler and the provisioning tables are passed in by the caller rather than
        /// looked up here.
        /// </summary>
        ResultOfExportPBA ExportPBA(Configuration config, DeviceInfo deviceInfo, KeyValuePair<Radio, Codeplug> EMRadioOnServer, PrepackHandler handler,
            byte[] provTables);
        #endregion

        #region SpellCheck 

        /// <summary>
        /// Checks a radio document against the EM radio held on the server, using the given prepack
        /// handler.
        /// </summary>
        SpellCheckResult SpellCheck(IBLDocument doc, KeyValuePair<Radio, Codeplug> EMRadioOnServer, PrepackHandler handler);

        /// <summary>
        /// This overload works from a configuration rather than a document, so it also takes the
        /// application options that a document would otherwise carry.
        /// </summary>
        SpellCheckResult SpellCheck(Configuration config, KeyValuePair<Radio, Codeplug> EMRadioOnServer,
            PrepackHandler handler, IList<string> appOptions);

        #endregion

        #region Misc functions

        /// <summary>
        /// Returns a copy of the source document so that it can be changed without touching the
        /// source.
        /// </summary>
        IBLDocument CloneDocument(IBLDocument srcDoc);

        #region Fields

        /// <summary>
        /// Resets the field according to the MVO entry.
        /// </summary>
        BL.Compile.Interface.DataContract.ResetFieldResult ResetFieldByMVO(IField field, MVOEntry mvoEntry);

        /// <summary>
        /// Unlike ResetFieldByMVO, this resets the field to its default value by MVO.
        /// </summary>
        BL.Compile.Interface.DataContract.ResetFieldResult ResetField2DefaultByMVO(IField field, MVOEntry mvoEntry);

        /// <summary>
        /// Sets the field to the given value and reports the outcome in the same result type as the
        /// two resets above.
        /// </summary>
        BL.Compile.Interface.DataContract.ResetFieldResult SetFieldValue(IField field, object defValue);

        #endregion


        #region MVO 

        /// <summary>
        /// Reads the MVO entry from an EM radio.
        /// </summary>
        MVOEntry GetMVOEntryFromRadio(KeyValuePair<Radio, Codeplug> EMRadio);

        /// <summary>
        /// Tells whether the control program version string is supported for the product family.
        /// </summary>
        bool IsSupportedCPVersion(ProductFamily productFamily, string cpV);
        #endregion
        #endregion

        #endregion
        #endregion

        #region PCR =>See IPCROperations
        /// <summary>
        /// Caculate the Feature mismatch for the radio options
        /// </summary>
        /// <param name="arg">model, OEG features, year, model mandatory features</param>
        /// <returns>List of mismatch features</returns>
        List<RadioFeatureSet> CaculateMismatch(OptionMismatchCheckArg arg, PACType pacType);

        /// <summary>
        /// Returns the configuration options of the document as integer values.
        /// </summary>
        List<int> GetConfigurationOptions(IBLDocument doc);

        #region PCR ACE

        /// <summary>
        /// Builds the sync data of a configuration for the given product family.
        /// </summary>
        SyncData GetSyncDataOfConfiguration(Configuration config, ProductFamily productFamily);

        /// <summary>
        /// Load PCR keys from document for syncing down
        /// </summary>
        /// <param name="doc">The radio document</param>
        /// <returns>The PCR keys</returns>
        PCRKeyData LoadPCRKeysFromDocument(IBLDocument doc);

        /// <summary>
        /// Update PCR keys in document after syncing up
        /// </summary>
        /// <param name="doc">The radio document</param>
        /// <param name="keys">PCR keys</param>
        void UpdatePCRKeysInDocument(IBLDocument doc, PCRKeyData keys);
        #endregion

        #endregion

        #region PAC

        #region PAC Model

        /// <summary>
        /// Returns the mandatory sets for the PAC type.
        /// </summary>
        List<string> RetrieveMandantorySets(PACType pacType);

        #endregion

        #region Pre-Pack Hanlder

        /// <summary>
        /// Runs the prepack handler over the document for the PAC type, using the given prepack
        /// data.
        /// </summary>
        void RunPrePackHandler(IBLDocument doc, PrepackData data, PACType pacType);

        #endregion

        #region Support Flags Handler

        /// <summary>
        /// The name reads as a negation: true means the product family and version do not support
        /// direct modification of a PBA. Callers must not invert this by mistake.
        /// </summary>
        bool DoesntSupportDirectlyModifyPba(ProductFamily _productFamily, string Version);

        #endregion

        #region Underhood Package Handler

        /// <summary>
        /// Analysis the Package's property from package file
        /// </summary>
        /// <param name="pkgFile">Package file, user needs to have file info attached and the file itself available</param>
        /// <param name="pacType">PAC type needs to be known prior to calling this function</param>
        /// <param name="pkgType">Package type needs to to be known prior to calling this function</param>
        /// <returns>Package object</returns>
        Package AnalysisPackageInfo(PackageFileInfo pkgFile, PACType pacType, PackageType pkgType);

        /// <summary>
        /// Returns every package found in one package file. The single-result overload above
        /// returns one.
        /// </summary>
        IList<Package> AnalysisListPackageInfo(PackageFileInfo pkgFile, PACType pacType, PackageType pkgType);

        /// <summary>
        /// Analysises the packages information.
        /// </summary>
        IList<KeyValuePair<PackageFileInfo, Package>> AnalysisListPackageInfo(IList<PackageFileInfo> pkgFileLst, PACType pacType, PackageType pkgType);

        #endregion

        #region Miscellaneous Handler

        /// <summary>
        /// Upgrades the version of all Control Programs in an input file (an EXE/MSI file or a binary file) to the new CP version. 
        /// </summary>
        ResultOfUpgradeCPVersion UpgradeCPVersion(InputOfUpgradeCPVersion inputOfUpgradeVersion);

        #endregion

        #endregion
    }
}
