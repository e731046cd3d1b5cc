namespace BL.Operations.Interface
{
    using System.ServiceModel.Channels;
    using BL.Core.Interface;
    using BL.RadioDataHandler.Interface.DataContract;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System.Collections.Generic;
    using Pritatro.Common.CustomException;
    using System;
    using Pritatro.CommonCPS.Server.GenericModel;

    /// <summary>
    /// Radio Operations
    /// </summary>
    public interface IRadioData_Operations
    {
        /// <summary>
        /// Get Sync Data
        /// This method helps get SyncData of Config by calling the BL SyncAlgorithm class
        /// </summary>
        /// <param name="config">config</param>
        /// <param name="productFamily">product family</param>
        /// <returns>sync data</returns>
        SyncData GetSyncDataOfConfiguration(Configuration config, ProductFamily productFamily);

        /// <summary>
        /// Get a bldocument based on its configuration EM and codeplug Em
        /// </summary>
        /// <param name="config">Configuration information</param>
        /// <param name="EMRadio">EM Radio</param>
        /// <returns>bl document including radio node and configuration</returns>
        IBLDocument GetFullFilledDocument(Configuration config, KeyValuePair<Radio, Codeplug> EMRadio);

        /// <summary>
        /// Generate a new EMRadio based on offered EMRadio: Special Case for Codeplug Compare with MultiUIs
        /// </summary>
        /// <param name="selectEmRadio">EM Radio</param>
        /// <returns>New EMRadio</returns>
        KeyValuePair<Radio, Codeplug> GenerateNewEMRadioByAnotherRadio(KeyValuePair<Radio, Codeplug> selectEmRadio);

        /// <summary>
        ///  generate a default provisioning package based on MVO for new configuration
        /// </summary>
        /// <param name="selectMVOArguments">mvo arguments to indicate how to create and intialize a document</param>
        /// <returns>a default package: codeplug</returns>
        KeyValuePair<Radio, Codeplug> GenerateDefaultEMRadioByMVO(SelectMVOArguments selectMVOArguments, ProductFamily productFamily);

        /// <summary>
        /// Create a document from dbnode specified in the config and package. More specifically,
        /// in the final created document, its configuration will have fields loaded just from 
        /// its DB node specified in the config, its RADIO node will load fields from the package.
        /// Note: this case excludes node and repositorySet nodes in the final created document.
        /// </summary>
        /// <param name="config">Configuration information</param>
        /// <param name="radioToLoad">radio to load</param>
        /// <returns>created document</returns>
        IBLDocument GetFullDocument_FromDBNodeAndRadio(Configuration config, RadioWithMismatchOptions radioToLoad);

        /// <summary>
        /// Convert BLDocument to EMRadio
        /// </summary>
        /// <param name="doc">the blDocument</param>
        /// <param name="EMRadioOnServer">the base EMRadio</param>
        /// <returns>the EMRadio</returns>
        KeyValuePair<Radio, Codeplug> BLDocumentToEMRadio(IBLDocument doc, KeyValuePair<Radio, Codeplug>? EMRadioOnServer);

        /// <summary>
        /// Convert BLDocument to EMRadio
        /// </summary>
        /// <param name="doc">the blDocument</param>
        /// <returns>the EMRadio</returns>
        KeyValuePair<Radio, Codeplug> BLDocumentToEMRadio(IBLDocument doc);

        /// <summary>
        /// Convert EMRadio to BLDocument
        /// </summary>
        /// <param name="selectEmRadio">the EMRadio</param>
        /// <param name="productFamily"> product family</param>
        /// <returns>the BLDocument</returns>
        IBLDocument EMRadioToBLDocument(KeyValuePair<Radio, Codeplug> selectEmRadio, ProductFamily productFamily);

        /// <summary>
        /// get a package for radio node
        /// </summary>
        /// <param name="pacType">the pactype</param>
        /// <returns>the package</returns>
        IBLDocument GenerateDefaultRadioBLNodeRecSet(PACType pacType);

        /// <summary>
        /// get a document just contaon only radio node based on the package
        /// </summary>
        /// <param name="emRadio">the EMRadio</param>
        /// <param name="_productFamily">product family</param>
        /// <param name="appOptions">the optionss</param>
        IBLDocument GetDocumentForOnlyRadioNode(KeyValuePair<Radio, Codeplug> emRadio, ProductFamily _productFamily, IList<string> appOptions);

        /// <summary>
        /// Get the mvo arguments from the radio
        /// </summary>
        /// <param name="EMRadio">the EMRadio</param>
        /// <returns>the mvo arguments</returns>        
        MVOArgs GetMVOEntryFromRadio(KeyValuePair<Radio, Codeplug> EMRadio);

        /// <summary>
        /// Find and check the PCI field value of the radio in the document
        /// </summary>
        /// <param name="radio">the radio</param>
        /// <param name="codeplug">the codeplug</param>
        /// <param name="doc">BL document</param>
        /// <returns>the check result</returns>
        bool FindAndcheckPCIFieldValue(Radio radio, Codeplug codeplug,IBLDocument doc);

        /// <summary>
        /// Load the radio into the document
        /// </summary>
        /// <param name="doc">BL document</param>
        /// <param name="emRadio">the EMRadio</param>
        /// <param name="appOptions">the options</param>
        void LoadRadioIntoDocument(IBLDocument doc, KeyValuePair<Radio, Codeplug> emRadio, IList<string> appOptions);

        /// <summary>
        /// Construct a configuration document as per some radios/codeplugs.
        /// </summary>
        /// <param name="docOfConfig">The document on the config. After being loaded, it is with the radio node.</param>
        /// <param name="emRadio">The radio. The radio includes the radio properity and many codeplug lists.</param>
        /// <param name="appOptions">app license ext pci tone.</param>
        void LoadRadioIntoDocForConstruct(IBLDocument docOfConfig, KeyValuePair<Radio, Codeplug> emRadio, IList<string> appOptions);

        /// <summary>
        /// Appends the default Radio Record to the radioConfiguration
        /// </summary>
        /// <param name="Doc_C">the configuration document</param>
        /// <param name="mvoArgs">mvo arguments</param>
        void AppendDefaultRadioRecord2Configuration(IBLDocument Doc_C, MVOArgs mvoArgs);

        /// <summary>
        /// Upgrade the codeplug version
        /// </summary>
        /// <param name="inputOfUpgradeVersion">the upgrade input</param>
        /// <returns>the upgrade result</returns>
        ResultOfUpgradeCPVersion UpgradeCPVersion(InputOfUpgradeCPVersion inputOfUpgradeVersion);
    }
}
