namespace BL.Operations.Interface
{
    using System.Collections.Generic;
    using BL.Compile.Interface;
    using BL.Core.Interface;
    using BL.RadioDataHandler.Interface.DataContract;
    using BL.Constructor.Interface;
    using Pritatro.Common.CustomException;
    using Pritatro.Common.Communication.CommonUtil;
    using Pritatro.CommonCPS.Server.EntityModel;


    /// <summary>
    /// Provide ability to get and parse mvo data.
    /// </summary>
    public interface IMVOProvider
    {
        /// <summary>
        /// Get the supported versions of the product family.
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <returns>a collection of BLVersion</returns>
        IList<BLVersion> GetSupportedVersions(ProductFamily productFamily);

        /// <summary>
        /// Check whether the model number of the product family is Freon
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="modelNumber">model number</param>
        /// <returns>true or false</returns>
        bool IsFreon(ProductFamily productFamily, string modelNumber);

        /// <summary>
        /// Get a product family list and its supportted version map dictionary
        /// </summary>
        /// <returns>the map of productFamilyList and supportedVersionList</returns>
        Dictionary<ProductFamily, IList<System.Version>> GetProductFamilyVersionsMap();

        /// <summary>
        /// Since BL can open a configuration set too, we will search from the blcollection based on the following conditoin:
        /// 1. product family
        /// 2. version configuration maybe equal or greate than version
        /// 3. region
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="version">product version</param>
        /// <param name="region">region</param>
        /// <returns>product identifier list</returns>
        IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region);

        /// <summary>
        /// Collect the model numbers buttom base on:
        /// 1. product family
        /// 2. version
        /// 3. product identifier
        /// 4. region
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="version">version number</param>
        /// <param name="productIdentifier">product identifier</param>
        /// <param name="region">region in enum</param>
        /// <returns>modelnumber list</returns>
        IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion version, string productIdentifier, RegionName region);

        /// <summary>
        /// Generate an OptionsCollection, inner it we will retrieve all the supported options for an mvo.
        /// </summary>
        /// <param name="mvoEntry"> an unique id to retrieve the configuration options</param>
        /// <returns>OptionsCollection</returns>
        OptionsCollection GetAvailableOptionsCollection(MVOEntry mvoEntry);

        /// <summary>
        /// generate the options collections using MVOEntry information
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="version">product version</param>
        /// <param name="modelNumber">model number</param>
        /// <param name="region">product region</param>
        /// <returns>the available options collection</returns>
        OptionsCollection GetAvailableOptionsCollection(ProductFamily productFamily, BLVersion version, string modelNumber, RegionName region, DeviceInfo devInfo);

        /// <summary>
        /// generate an optionsCollection from a string of serialized options, plus some CPS internal
        /// satified options
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="serializedOptions">the option list</param>
        /// <returns>Options Collection</returns>
        OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions);

        /// <summary>
        /// in the concurrent scenario, for example, mq handler or testdrive, BL will set the lock flag, since it will
        /// modify the records. in this case, we will continue to collect more records which belong to MVO changed log
        /// and kickoff by MVO. Collect minium options per record, evaluate whether we need change the records or not.
        /// </summary>
        /// <param name="pacType">pac type</param>
        /// <param name="changedLog">mvo changed log</param>
        /// <returns>Options Collection</returns>
        Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(PACType pacType, DocChangedLog changedLog);

        /// <summary>
        ///  in the concurrent scenario, we will update pci in an extended tone. In the extended
        ///  plugin infrastructure, we will continue to collect more records which belong to MVO changed log
        ///  and kickoff by MVO. Collect minium options per record, evaluate whether we need change the records or not, 
        /// </summary>
        /// <param name="curPac">pac type</param>
        /// <param name="topRecords">the record collection</param>
        /// <returns>Options Collection</returns>
        Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(PACType curPac, IList<IRecord> topRecords);

        /// <summary>
        /// get the messages for the mismatched options of the document
        /// </summary>
        /// <param name="doc">bl document</param>
        /// <param name="mismatchedOptionIds">the mismatched option ids</param>
        /// <returns>the message list</returns>
        List<string> GetMessageForMismatchedOptions(IBLDocument doc, List<ASTRO_OptionIDs> mismatchedOptionIds);

        /// <summary>
        /// get the mvo entry from the document
        /// </summary>
        /// <param name="doc">bl document</param>
        /// <returns>the mvo entry</returns>
        MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc);

        /// <summary>
        /// get a list of fieldsName for the 4 FPS MTF that we need to check
        /// </summary>
        /// <param name="mvoEntry">a mvoEntry to check whether optionName support</param>
        /// <returns>the fields name list</returns>
        List<string> GetFPSFieldsName(PACType pacType, MVOEntry mvoEntry, BLVersion Version);

        /// <summary>
        /// return a list of supported Options based on what FPS value are given via fpsFieldsValue
        /// </summary>
        /// <param name="mvoEntry">a mvoEntry to check whether optionName support</param>
        /// <param name="fpsFieldsValue">the fields and values that we need to check FPS MVO of</param>
        /// <returns>a list of supported Options based on what FPS value</returns>
        List<HOption> GetFPSEnabledOptions(PACType pacType, MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue);

        /// <summary>
        /// convert PCI fields of a doc to options, based on the mvoEntry
        /// plus some CPS internal satisfied options
        /// </summary>
        /// <param name="mvoEntry">a mvoEntry to check whether optionName support</param>
        /// <param name="Fields_OfOptions">Field_OfOptions</param>
        /// <returns>converted mvoEntry</returns>
        MVOEntry ConvertPCIFieldsToOptions(PACType pacType, MVOEntry mvoEntry, Dictionary<string, string> Fields_OfOptions);

        /// <summary>
        /// apply mvo option combination to a document
        /// </summary>
        /// <param name="doc">the target doc to apply MVO</param>
        /// <param name="mvoArgs">the option-combination represented mvo arguments</param>
        /// <param name="actionType">Action type</param>
        /// <returns>document after applying mvoentry</returns>
        IBLDocument ApplyMVO(IBLDocument doc, MVOArgs mvoArgs, ActionTypes actionType = ActionTypes.Update);

        /// <summary>
        /// apply MVO without inedit mode
        /// </summary>
        /// <param name="doc">doc</param>
        /// <param name="mvoArgs">mvo arguments</param>
        /// <param name="actionType">Action type</param>
        /// <returns>document</returns>
        IBLDocument ApplyMVOWithoutInEditMode(IBLDocument doc, MVOArgs mvoArgs, ActionTypes actionType = ActionTypes.Update);

        /// <summary>
        /// decode PCI fields_OfOptions and check whether have supported all Options
        /// </summary>
        /// <param name="Fields_OfOptions">VirtualRadioOptionsFields_PCI in doc</param>
        /// <param name="DocResult">the target document</param>
        void SetVirtualRadioOptionsFields_PCI(Dictionary<string, string> Fields_OfOptions, IBLDocument DocResult);

        /// <summary>
        /// Judge the model number whether support the Flash code updated as per the updated firmware
        /// </summary>
        /// <param name="doc">bl document</param>
        /// <param name="mvo">mvo entry</param>
        /// <param name="firmwareVersion">firmware version</param>
        /// <returns>Field values</returns>
        List<KeyValuePair<string, bool>> GetPCIFieldsByFirmware(IBLDocument doc, MVOEntry mvo, string firmwareVersion);

        /// <summary>
        ///  Get the options field names based on model number and flash code.
        /// </summary>
        /// <param name="modelNumber">model number</param>
        /// <param name="flashCode">flash code.</param>
        /// <returns>option field names.</returns>
        Dictionary<string, string> GetOptionsFieldName(string modelNumber, string flashCode);

        /// <summary>
        /// set application license in mvo provider for later/retrieve use, other mvo provider ability.
        /// </summary>
        /// <param name="appLicensesID">the license id.</param>
        void SetApplicationLicenses(IList<string> appLicensesID);

        /// <summary>
        /// get mtf data. for the pci and above mvo root, modelnumber tone, all mtfs are way easier, but for non pci, we will use
        /// the legacy way to filt mtf for each product family and model number.
        /// </summary>
        /// <param name="fieldsName">field name</param>
        /// <param name="mvoEntry">mvoentry</param>
        /// <returns>mtf data info.</returns>
        Dictionary<string, MTFData> GetMTFData(Dictionary<string, string> fieldsName, MVOEntry mvoEntry);

        /// <summary>
        /// caculate the options by finding the maximum option for every flash fields
        /// </summary>
        /// <param name="doc">target document</param>
        /// <returns>Options list</returns>
        List<int> GetConfigurationOptions(IBLDocument doc);
        
        /// <summary>
        /// Get RadioFeatureSet List.
        /// </summary>
        /// <param name="arg">option mismatch check argument.</param>
        /// <param name="pacType">pacType.</param>
        /// <returns>RadioFeatureSet List.</returns>
        List<RadioFeatureSet> CaculateMismatch(OptionMismatchCheckArg arg, PACType pacType);        
    }
}
