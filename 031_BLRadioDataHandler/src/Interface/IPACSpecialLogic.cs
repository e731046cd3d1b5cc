using System.Collections.Generic;
using BL.Core.Interface;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace BL.RadioDataHandler.Interface
{
    /// <summary>
    /// This interface define all methods contained in PACSpecialLogic.cs 
    /// </summary>
    public interface IPACSpecialLogic : IRFHandler
    {
        /// <summary>
        /// When a Radio is created based on a default configuration, the Tuning, Policy, 
        /// Feature Configuration, CP_Source, and CPddItem Timing and Version properties 
        /// 
        /// need to be changed after the first time BL constructs the Radio and tuning.
        /// 
        /// This is a post defintion processing design patient.
        /// 
        ///  
        /// </summary>
        /// <param name="Doc_C_R_MVO"></param>
        void UpdateVersionAndTimingFieldsOfRadio_WhileNewDefault(IBLDocument Doc_C_R_MVO);

        /// <summary>
        /// CPS needs to get a deep copy of IC_Configuration containing PSM Optionlist with nonPacOption flags.
        /// </summary>
        /// <param name="productFamily"></param>
        /// <returns></returns>
        Configuration EmptyEMConfiguration(ProductFamily productFamily);

        /// <returns></returns>
        KeyValuePair<Radio, Codeplug> EmptyEMRadio();

        /// <summary>
        /// Set the CFS-related Radio Fields according to the given Codeplug.
        /// </summary>
        /// <param name="emRadio"></param>
        void SetCFSProperty(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection options);

        /// <summary>
        /// This method will be called when CPS retrieves Codeplug/Radios/EM codes to generate EM configuration for serving.
        /// </summary>
        /// <param name="emRadio"></param>
        MVOEntry RetrievePureMVOFromRadio(KeyValuePair<Radio, Codeplug> emRadio);

        /// <summary>
        /// Flashport feature needs to construct pseudo Radio, which contains the flashport options collection. Feature
        /// Configuration Family, P25CA, RadioCfgVersion are also given.
        /// </summary>
        /// <param name="emRadio"></param>
        /// <param name="optionsCollection"></param>
        /// <param name="codeplugVersion"></param>
        /// <returns></returns>
        MVOEntry RetrievePureMVOForFlashport(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection optionsCollection, string codeplugVersion);

        /// <summary>
        /// Read Change Data from BL, translate it and add into SyncData_Record.
        /// </summary>
        /// <param name="TopRecord"></param>
        /// <param name="DataUsageOption"></param>
        /// <param name="_CE_Creater"></param>
        /// <param name="_SyncMapHandler"></param>
        SyncData_Record GenerateSyncDataFromBLRecord(IRecord TopRecord, DataUsageEnum DataUsageOption, ICE_Creater _CE_Creater,  ISyncMapHandler _SyncMapHandler);

        /// <summary>
        /// Returns the PCI fields of the given radio and codeplug pair as one MultipleFieldsXML
        /// object.
        /// </summary>
        MultipleFieldsXML GetPCIFields(KeyValuePair<Radio, Codeplug> emRadio);
    }
}
