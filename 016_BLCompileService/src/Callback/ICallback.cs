using System;
using System.Collections.Generic;
using System.Linq;
using BL.Compile.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Reflection;

namespace BL.Compile.Service.Callback
{
    /// <summary>
    /// execute logic list delegation
    /// </summary>
    /// <typeparam name="Document">BLDocument or CPDocument</typeparam>
    /// <param name="doc">product document</param>
    /// <param name="msgSender">return log to UI</param>
    /// <param name="logicList">customized logic list</param>
    internal delegate void ExecuteLogicList<Document>(Document doc, IFixupService msgSender, List<Delegate> logicList);

    /// <summary>
    /// Common base for callback providers, so a factory can hand them out without knowing their
    /// element type. The map is built from assemblies first; config loading is done per family.
    /// </summary>
    internal interface ICallback 
    {
        /// <summary>
        /// Generate callback map
        /// </summary>
        /// <param name="assemblies">Assembly list</param>
        void GenerateCallbackMap(List<Assembly> assemblies);

        /// <summary>
        /// load callback configuration file, action is different with different callback.
        /// </summary>
        /// <param name="productFamily">product family</param>
        void LoadCallbackConfig(ProductFamily productFamily);

        /// <summary>
        /// Get callback type
        /// </summary>
        /// <returns>callback type</returns>
        Type CallbackType { get; }
    }

    /// <summary>
    /// Callback provider
    /// </summary>
    internal interface ICallback<T> : ICallback where T : class
    {
        /// <summary>
        /// The call back map of this call back provider
        /// </summary>
        Dictionary<string, T> CallbackMap { get; }

        /// <summary>
        /// Get call back instance from map
        /// </summary>
        /// <param name="name">call back name</param>
        /// <returns>call back instance</returns>
        T GetCallback(string name);
    }

    /// <summary>
    /// Generic Callback executor interface
    /// </summary>
    /// <typeparam name="TResult">Execution result from callback</typeparam>
    /// <typeparam name="TElement">The Element to be invoked with, may contain parameter for callback</typeparam>
    internal interface ICallbackExecutor<TResult, TElement>
    {
        /// <summary>
        /// Generic Operation for  execution
        /// </summary>
        /// <param name="element">Parameters to the callback wrapped up</param>
        /// <returns>Result of the execution</returns>
        TResult Execute(TElement element);
    }

    /// <summary>
    /// Single source for every callback provider and mapping table. The resolver and modifier
    /// tables are keyed by name and chosen per CP version, so two versions can map the same name to
    /// different functions.
    /// </summary>
    internal interface ICallbackFactory
    {
        /// <summary>
        /// Get Converter Call Back
        /// </summary>
        /// <returns>converter callback provider</returns>
        ConverterCallback GetConverterCallback();

        /// <summary>
        /// Get Operation Call Back
        /// </summary>
        /// <returns>operation logic callback provider</returns>
        OperationLogicCallback<Document> GetOperationLogicCallback<Document>();

        /// <summary>
        /// Get CPLayoutSetting Modifier callback
        /// </summary>
        /// <returns>The CPLayoutSetting modify callback</returns>
        CPLayoutSettingModifierCallback GetCPLayoutSettingModifierCallback();

        /// <summary>
        /// Get Resolver call back interface
        /// </summary>
        /// <param name="type">Type of resolver</param>
        /// <returns>ICallback for certain resolver</returns>
        ICallback GetResolverCallback(ResolverType type);

        /// <summary>
        /// Get all functions for mapping CP structures to BL resources
        /// </summary>
        /// <param name="cpVer">CP version</param>
        /// <returns>mapping functions</returns>
        Dictionary<string, FindMappedCPStructureForBLRecord> GetBLRecordResolverMap(string cpVer);

        /// <summary>
        /// Get all functions for mapping CP structures to BL resources
        /// </summary>
        /// <param name="cpVer">CP version</param>
        /// <returns>mapping functions</returns>
        Dictionary<string, FindMappedBLRecsetForCPRecord> GetCPRecordResolverMap(string cpVer);

        /// <summary>
        /// Get all functions for mapping CP structures to BL resources
        /// </summary>
        /// <param name="cpVer">CP version</param>
        /// <returns>mapping functions</returns>
        Dictionary<string, FindMappedBLRecsetForCPListEntry> GetCPListEntryResolverMap(string cpVer);

        /// <summary>
        /// Get Classifier call back interface
        /// </summary>
        /// <param name="type">Type of classifier</param>
        /// <returns>ICallback for certain resolver</returns>
        ICallback GetClassifierCallback(ClassifierType type);

        /// <summary>
        /// Get all functions for tailing BL resources values
        /// </summary>
        /// <param name="cpVer">CP version</param>
        /// <returns>mapping functions</returns>
        Dictionary<string, ClassifyCPStructureByIdentifiers> GetBLRecordValueResolverMap(string cpVer);

        /// <summary>
        /// Get all functions for tailing CP structures to BL resources
        /// </summary>
        /// <param name="cpVer">CP version</param>
        /// <returns>mapping functions</returns>
        Dictionary<string, BLRelationshipSetupForCPRecord> GetCPRecordValueResolverMap(string cpVer);

        /// <summary>
        /// Get all functions for tailing CP structures to BL resources
        /// </summary>
        /// <param name="cpVer">CP version</param>
        /// <returns>mapping functions</returns>
        Dictionary<string, BLRelationshipSetupForCPListEntry> GetCPListEntryValueResolverMap(string cpVer);
        
        /// <summary>
        /// Get all functions for modifying CPLayout Settings
        /// </summary>
        /// <param name="cpVer">CP layout version</param>
        /// <returns>mapping functions</returns>
        Dictionary<string, GetCPLayoutModifier> GetCPLayoutModifierMap(string cpVer);
    }
}
