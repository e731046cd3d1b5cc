using System;
using System.Collections.Generic;
using BL.Core.Interface;
using BL.Operations;
using Pritatro.Common;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.GenericModel;
using System.Collections;
using PCR.RadioFeatures.Utility;
using RMCBLL.Interfaces;

namespace RMCBLL
{
    /// <summary>
    /// Thin facade over process-wide singletons; it holds no state of its own, so every call lands
    /// on the shared instances created elsewhere.
    /// </summary>
    partial class FeatureOperations 
        : IFeatureOperations
    {
        /// <summary>
        /// Each field captures its singleton when this object is constructed, so later replacement
        /// of a SingleInstance is not seen by an existing instance.
        /// </summary>
        private BL.Operations.Interface.IMVOProvider mvoProvider = MVOProvider.SingleInstance;
        #region RadioData Operations instance

        private BL.Operations.Interface.IRadioData_Operations radioDataHandler = RadioData_Operations.SingleInstance;

        #endregion

        #region CompileIntegration instance

        private BL.Operations.Interface.ICompileIntegration compileIntegration = CompileIntegration.SingleInstance;

        #endregion

        #region IOperations instance

        private BL.Operations.Interface.IOperations BLOperation = OperationFactory.Instance;

        #endregion

        #region Compile Integration

        /// <summary>
        /// Delegates unchanged, so import errors and results come entirely from the compile
        /// integration.
        /// </summary>
        public ResultOfImportPBA ImportPBA(PbaObject pba, DeviceInfo deviceInfo, ImportParameter importPara)
        {
            return compileIntegration.ImportPBA(pba, deviceInfo, importPara);
        }

        /// <summary>
        /// export PBA Package
        /// </summary>
        /// <param name="config">current editing configuration</param>
        /// <param name="deviceInfo">based on the UI confirmation, calling layer may revise the deviceInfo. </param>
        /// <param name="EMRadioOnServer">The radio select on server.</param>
        /// <param name="handler">Handle both data input and output.</param>
        /// <param name="provTables">Tables of generated option --> string applicationID mapping table, used to support GSD-ID feature.</param>
        /// <returns></returns>
        public BL.Compile.Interface.ResultOfExportPBA ExportPBA(Pritatro.CommonCPS.Server.EntityModel.Configuration config, 
            DeviceInfo deviceInfo, KeyValuePair<Radio, Codeplug> EMRadioOnServer, 
            BL.Compile.Interface.PrepackHandler handler, byte[] provTables)
        {
            return compileIntegration.ExportPBA(config, deviceInfo, EMRadioOnServer, handler, provTables);
        }

        /// <summary>
        /// spell check
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="EMRadioOnServer"></param>
        /// <param name="handler"></param>
        /// <returns></returns>
        public BL.Compile.Interface.SpellCheckResult SpellCheck(BL.Core.Interface.IBLDocument doc, KeyValuePair<Radio, Codeplug> EMRadioOnServer, BL.Compile.Interface.PrepackHandler handler)
        { 
            return compileIntegration.SpellCheck(doc, EMRadioOnServer, handler);
        }
        public BL.Compile.Interface.SpellCheckResult SpellCheck(Pritatro.CommonCPS.Server.EntityModel.Configuration config, 
            KeyValuePair<Radio, Codeplug> EMRadioOnServer, BL.Compile.Interface.PrepackHandler handler, IList<string> appOptions)
        {
            return compileIntegration.SpellCheck(config, EMRadioOnServer, handler, appOptions);
        }

        #endregion

        #region BusinessLayer Operations
        public IBLDocument CloneDocument(IBLDocument srcDoc)
        {
            return BL.Operations.Utility.BLOperationInternalUtilitiy.CloneDocument(srcDoc);
        }

        public void RunPrePackHandler(IBLDocument doc, BL.Compile.Interface.PrepackData data, PACType pacType)
        {
            compileIntegration.RunPrePackHandler(doc, data, pacType);
        }

        /// <summary>
        /// Call this interface while user select 'Reset Fields' menu option, notify BLL to reset the field to MVO default or reference:
        /// 1. Refer field which value is (Unknow) or without file suppored,  BLL will select new value fro pool/mvo/refernce and update. (Warning)
        /// 2. Refer field which value is defintion in MVO, BLL will select new value fro pool/mvo/refernce and update. (No popup)
        /// 3. List field which value is unknow, BLL will set to defintion in MVO. (No popup)
        /// 4. List field which value is defintion in MVO, BLL will select new value fro pool/mvo/refernce and update. (No popup)
        /// </summary>
        /// <param name="field"></param>
        /// <param name="mvoEntry"></param>
        /// <returns>If reset fail with fail reason, Compile.DAO.Interface.ResetFieldResult.Result will be set to false and ResetFail
        /// item is defined in NeedPopupReset.</returns>
        public BL.Compile.Interface.DataContract.ResetFieldResult ResetFieldByMVO(IField field, MVOEntry mvoEntry)
        {
            var result = compileIntegration.ResetFieldByMVO(field, mvoEntry);
            return result;
        }

        /// <summary>
        /// This function will be called while user use "Reset All Field Values To Default" feature.
        /// BLL will check following situation:
        /// 1: if field is LIST field or REFERENCE field, and value is defintion in MVO, BLL will not populate UI
        /// 2: else if field value is "unknow" BLL will set it to default value, if unavailable -- first valie, and no populate UI
        /// 3: else BLL will populate UI for asking
        /// </summary>
        /// <param name="field"></param>
        /// <param name="mvoEntry"></param>
        /// <returns></returns>
        public BL.Compile.Interface.DataContract.ResetFieldResult ResetField2DefaultByMVO(IField field, MVOEntry mvoEntry)
        {
            // Uses the same call as ResetFieldByMVO, so both reset menu options currently behave
            // identically despite their different summaries.
            var result = compileIntegration.ResetFieldByMVO(field, mvoEntry);
            return result;
        }

        public BL.Compile.Interface.DataContract.ResetFieldResult SetFieldValue(IField field, object defValue)
        {
            return compileIntegration.SetFieldValue(field, defValue);
        }

        /// <summary>
        /// cpV is passed through as a raw string; any parsing or validation happens in the compile
        /// integration.
        /// </summary>
        public bool IsSupportedCPVersion(ProductFamily productFamily, string cpV)
        {
            return compileIntegration.IsSupportedCPVersion(productFamily, cpV);
        }

        public MVOEntry GetMVOEntryFromRadio(KeyValuePair<Radio, Codeplug> EMRadio)
        {
            // Throws if the returned wrapper is null, because MvoEntry is dereferenced without a
            // check.
            return RadioData_Operations.SingleInstance.GetMVOEntryFromRadio(EMRadio).MvoEntry;
        }

        public KeyValuePair<Radio, Codeplug> GenerateNewEMRadioByAnotherRadio(KeyValuePair<Radio, Codeplug> selectEmRadio)
        {
            return radioDataHandler.GenerateNewEMRadioByAnotherRadio(selectEmRadio);
        }

        public KeyValuePair<Radio, Codeplug> GenerateDefaultEMRadioByMVO(SelectMVOArguments selectMVOArguments, ProductFamily productFamily)
        {
            return radioDataHandler.GenerateDefaultEMRadioByMVO(selectMVOArguments, productFamily);
        }

        public IBLDocument GetBusinessModelOfConfigurationFromRadio(Configuration config, RadioWithMismatchOptions radioToLoad)
        {
            // Combines the stored configuration with the radio, including its mismatched options,
            // into one full document.
            var doc = radioDataHandler.GetFullDocument_FromDBNodeAndRadio(config, radioToLoad);
            return doc;
        }
        public IBLDocument GetDocumentForOnlyRadioNode(KeyValuePair<Radio, Codeplug> radio, ProductFamily _ProductFamily, IList<string> appOptions)
        {
            return radioDataHandler.GetDocumentForOnlyRadioNode(radio, _ProductFamily, appOptions);
        }

        /// <summary>
        /// Get a document with the radio with the specified options.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="emRadio"></param>
        /// <param name="appOptions"></param>
        public void LoadRadioIntoDocument(IBLDocument doc, KeyValuePair<Radio, Codeplug> emRadio, IList<string> appOptions)
        {
            radioDataHandler.LoadRadioIntoDocument(doc, emRadio, appOptions);
        }

        #region MVO Operations

        /// <summary>
        /// Get supported versions of some product family. If no product family is specified, all supported versions of all
        /// product families would be got.
        /// The version is from the latest to the earliest.
        /// </summary>
        /// <param name="productFamily">specify the product family that you want to get its supported versions,
        /// if not specified, all supported versions of all product families would be got.</param>
        /// <returns></returns>
        public IList<BLVersion> GetSupportedVersions(ProductFamily productFamily)
        {
            return mvoProvider.GetSupportedVersions(productFamily);
        }

        /// <summary>
        /// Get whether the specified model number is Freon radio or not
        /// </summary>
        /// <param name="productFamily"></param>
        /// <param name="modelNumber"></param>
        /// <returns></returns>
        public bool IsFreon(ProductFamily productFamily, string modelNumber)
        {
            return mvoProvider.IsFreon(productFamily, modelNumber);
        }

        /// <summary>
        /// Get product identifiers.
        /// The product id list should be loaded into mvo providers in prior.
        /// At some select level, select product id would affect provide different model number.
        /// </summary>
        /// <param name="productFamily"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region)
        {
            return mvoProvider.GetProductIdentifierList(productFamily, version, region);
        }

        /// <summary>
        /// Get model number collection.
        /// The version should be set in prior.
        /// </summary>
        /// <param name="productFamily"></param>
        /// <param name="version"></param>
        /// <param name="productIdentifier"></param>
        /// <returns></returns>
        public IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion version, string productIdentifier, RegionName region)
        {
            return mvoProvider.GetModelNumberList(productFamily, version, productIdentifier, region);
        }

        /// <summary>
        /// Get all (available) factory option information.
        /// The model number should be set in prior.
        /// </summary>
        /// <param name="productFamily"></param>
        /// <param name="version"></param>
        /// <param name="modelNumber"></param>
        /// <returns></returns>
        public OptionsCollection GetAvailableOptionsCollection(ProductFamily productFamily, BLVersion version, string modelNumber,
            RegionName region, DeviceInfo devInfo)
        {
            return mvoProvider.GetAvailableOptionsCollection(productFamily, version, modelNumber, region, devInfo);
        }

        /// <summary>
        /// Get options collection from specified serialized options.
        /// </summary>
        /// <param name="productFamily"></param>
        /// <param name="serializedOptions"></param>
        /// <returns></returns>
        public OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions)
        {
            return mvoProvider.GetOptionsCollection(productFamily, serializedOptions);
        }
        /// <summary>
        /// Set application licenses ID list.
        /// </summary>
        /// <param name="appLicensesID"></param>
        public void SetApplicationLicenses(IList<string> appLicensesID)
        {
            mvoProvider.SetApplicationLicenses(appLicensesID);
        }
        #endregion

        /// <summary>
        /// The pacType is forwarded so mismatch calculation can use PAC-specific rules.
        /// </summary>
        public List<RadioFeatureSet> CaculateMismatch(BL.Constructor.Interface.OptionMismatchCheckArg arg, PACType pacType)
        {
            return mvoProvider.CaculateMismatch(arg,pacType);
        }

        public List<int> GetConfigurationOptions(IBLDocument doc)
        {
            return mvoProvider.GetConfigurationOptions(doc);
        }
        #region Radio Operations (Dealer Station).

        public SyncData GetSyncDataOfConfiguration(Pritatro.CommonCPS.Server.EntityModel.Configuration config, ProductFamily productFamily)
        {
             // Goes through RadioData_Operations.SingleInstance directly rather than the cached
             // radioDataHandler field; both refer to the same singleton type.
             return RadioData_Operations.SingleInstance.GetSyncDataOfConfiguration(config, productFamily);
        }

        #endregion
        #region constructor Operations

        public List<string> RetrieveMandantorySets(PACType pacType)
        {
            // The cast assumes the factory instance also implements IConstructorOperations, and
            // throws InvalidCastException at run time if it does not.
            IConstructorOperations ctorOP = OperationFactory.Instance;
            return ctorOP.RetrieveMandantorySets(pacType);
        }

        #endregion

        /// <summary>
        /// Only ProductFamily.APX_new is restricted; every other family returns false whatever the
        /// version string is.
        /// </summary>
        public bool DoesntSupportDirectlyModifyPba(ProductFamily _productFamily,string Version)
        {
            if (_productFamily == ProductFamily.APX_new)
            {
               // An empty supported-version list makes the indexing below throw, so APX_new must
               // have at least one supported version loaded before this is called.
               var sortedVersion = MVOProvider.SingleInstance.GetSupportedVersions(_productFamily);
               // Compares against element 0 only, so this relies on GetSupportedVersions returning
               // versions sorted latest first. A version at or above that newest entry can be
               // modified directly, and any older version cannot.
               if (new BLVersion(Version)>=sortedVersion[0])
               {
                   return false;
               }
               else
               {
                   return true;
               } 
            }
            return false;
        }
        #region public interface for fileu
        public Pritatro.CommonCPS.Server.EntityModel.Package AnalysisPackageInfo(PackageFileInfo pkgFile, PACType pacType, PackageType pkgType)
        {
            // The factory instance is cast to IPackageOperation on each call, so it must implement
            // that interface as well as IOperations.
            return ((IPackageOperation)BLOperation).AnalysisPackageInfo(pkgFile, pacType, pkgType);
        }

        public IList<Pritatro.CommonCPS.Server.EntityModel.Package> AnalysisListPackageInfo(PackageFileInfo pkgFile, PACType pacType, PackageType pkgType)
        {
            return ((IPackageOperation)BLOperation).AnalysisListPackageInfo(pkgFile,pacType,pkgType);
        }

        /// <summary>
        /// This overload handles many package files at once and keeps each input file paired with
        /// its analysed package.
        /// </summary>
        public IList<KeyValuePair<PackageFileInfo, Pritatro.CommonCPS.Server.EntityModel.Package>> AnalysisListPackageInfo(IList<PackageFileInfo> pkgFileLst, PACType pacType, PackageType pkgType)
        {
            return ((IPackageOperation) BLOperation).AnalysisListPackageInfo(pkgFileLst, pacType, pkgType);
        }

        #endregion

        //For test DeveloperConsole
        public PCRKeyData LoadPCRKeysFromDocument(IBLDocument doc)
        {
            return PCRKeyUtil.LoadPCRKeysFromDocument(doc);
        }
        public void UpdatePCRKeysInDocument(IBLDocument doc, PCRKeyData keys)
        {
            PCRKeyUtil.UpdatePCRKeysInDocument(doc, keys);
        }

        #region Image File to Radio
        /// <summary>
        /// Delegates the whole upgrade; the result object carries success or failure back to the
        /// caller.
        /// </summary>
        public ResultOfUpgradeCPVersion UpgradeCPVersion(InputOfUpgradeCPVersion inputOfUpgradeVersion)
        {
            return radioDataHandler.UpgradeCPVersion(inputOfUpgradeVersion);

        }
        #endregion
        #endregion
    }
}
