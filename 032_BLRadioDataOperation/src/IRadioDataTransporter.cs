    using BL.Core.Interface;
    using BL.RadioDataHandler.Interface.DataContract;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

    namespace BL.RadioDataOperation
    {
        /// <summary>
        /// Contract for moving radio data between the editable document model and stored (Radio,
        /// Codeplug) pairs. A radio is always passed and returned as a KeyValuePair whose key is
        /// the Radio and whose value is its Codeplug, so both halves travel together and a method
        /// never receives one without the other. Reads of power-cycle-immune values work from a
        /// caller-supplied list of field names, so the result depends on that list as well as on
        /// the radio.
        /// </summary>
        public interface IRadioDataTransporter
        {
            /// <summary>
            /// (Radio, Codeplug) IsConfigRecord[false]Codeplug
            /// </summary>
            /// <param name="blDoc">IBLDocument</param>
            /// <param name="EMRadioOnServer">True[] </param>
            /// <returns>EM Radio</returns>
            KeyValuePair<Radio, Codeplug> BLDocument2EntityModel(IBLDocument blDoc, KeyValuePair<Radio, Codeplug>? EMRadioOnServer);

            /// <summary>
            /// (Radio, Codeplug) IsConfigRecord[false]Codeplug
            /// </summary>
            /// <param name="blDoc">IBLDocument</param>
            /// <returns>EM Radio</returns>
            KeyValuePair<Radio, Codeplug> BLDocument2EntityModel(IBLDocument blDoc);

            /// <summary>
            /// EM Radio -> BL radio
            /// 1. EM Radio is confighandlercollection or other RelationType TObject
            /// 2. EM Radio is none confighandlercollection
            /// </summary>
            /// <param name="emRadio">EM</param>
            /// <param name="blRadioRecord">blRadioRecord ID</param>
            void EntityModel2BLNode(KeyValuePair<Radio, Codeplug> emRadio, IRecord blRadioRecord);

            /// <summary>
            /// fullDocsyncData
            /// </summary>
            /// <param name="fullDocOfConfig">Full Doc Config (Config, R, C List)</param>
            /// <param name="dataUsageOption">dataUsageOption</param>
            /// <returns>Config_ADD, R(_ADD,VERSIONMAJORSERVER,VERSIONMINORSERVER,和TIMESTAMPSERVER)
            /// </returns>
            SyncData GetSyncDataFromConfiguration(IBLDocument fullDocOfConfig, DataUsageEnum dataUsageOption);

            /// <summary>
            /// change log from radio dataupdate radio changed info
            /// </summary>
            /// <param name="changedLog">changed log</param>
            /// <param name="doc">radio change doc list</param>
            /// <returns>syncdata</returns>
            SyncData GetSyncDataFromChangeLog(DocChangedLog changedLog, IBLDocument doc);

            /// <summary>
            /// Update the RADIO Version & Timing fields after each write while creating new default
            /// </summary>
            /// <param name="Doc_C_R_MVO"></param>
            void UpdateVersionAndTimingFieldsOfRadio_WhileNewDefault(IBLDocument Doc_C_R_MVO);

            /// <summary>
            /// Get EMConfiguration of empty BLConfig.
            /// </summary>
            /// <returns>EMConfiguration</returns>
            Configuration GetEmptyEMConfiguration(ProductFamily productFamily);

            /// <summary>
            /// Copy the value of Radio-Specific fields with Multi-Instance to configuration(BLDocument).
            /// </summary>
            /// <param name="emRadio">EM Radio</param>
            /// <param name="docOfConfigAndRadio">BLDocument OF Config</param>
            void RtoC_RadioSpecificFields_MultiInstanceInConfig(KeyValuePair<Radio, Codeplug> emRadio, IBLDocument docOfConfigAndRadio);

            /// <summary>
            /// retrieve MVO details from radio
            /// it will also return SyncData if there are some diff value update.
            /// </summary>
            /// <param name="emRadio">Radio</param>
            /// <param name="PCIFieldNames">Power-Cycle-Immune Field names </param>
            /// <returns>MVOArgs</returns>
            MVOArgs RetrieveMVOFromRadio(KeyValuePair<Radio, Codeplug> emRadio, List<String> PCIFieldNames);

            /// <summary>
            /// Same purpose as RetrieveMVOFromRadio, but the caller also supplies the options
            /// collection and the codeplug version as a string instead of leaving them to come from
            /// the radio pair. This lets the read run against option settings and a version chosen
            /// by the caller. The power-cycle-immune field name list plays the same role in both
            /// methods.
            /// </summary>
            MVOArgs RetrieveMVOForFlashport(KeyValuePair<Radio, Codeplug> emRadio, List<String> PCIFieldNames, OptionsCollection optionsCollection, string codeplugVersion);

            /// <summary>
            /// Set CFS Property
            /// 1. If previous is Active + size is small128K + CFS property(Frozen Enabled + Charge Empty)
            /// set CFS=> Charge Empty=1,Frozen=1,Failed Updated=0,Update Failed=0.
            /// 2. If previous is Frozen + CFS property(Frozen Disable)
            /// Set CFS=> Charge Empty=1,Frozen=1,Failed Updated=0,Update Failed=0
            /// </summary>
            /// <param name="emRadio">Entity Model Radio</param>
            /// <param name="options">Radio Options</param>
            void SetCFSProperty(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection options);

            /// <summary>
            /// whether need sync configuration
            /// </summary>
            /// <param name="SetName">set name in configuration</param>
            /// <returns></returns>
            bool IsSetTypeNeedSync(string SetName);

            /// <summary>
            /// analyse data from BL doc to generate SyncData_Record obj
            /// </summary>
            /// <param name="TopRecord"></param>
            /// <param name="DataUsageOption"></param>
            /// <returns></returns>
            SyncData_Record GenerateSyncDataFromBLRecord(IRecord TopRecord, DataUsageEnum DataUsageOption);

            /// <summary>
            /// generate a new radio based on an existed radio(not include personality set).
            /// </summary>
            /// <param name="selectEmRadio">existed radio</param>
            /// <returns>new radio</returns>
            KeyValuePair<Radio, Codeplug> GenerateNewEMRadioByAnotherRadio(KeyValuePair<Radio, Codeplug> selectEmRadio);

            /// <summary>
            /// Get PCI Fields XML from EM
            /// under codeplug and configuration handletype
            /// </summary>
            /// <param name="emRadio"></param>
            /// <returns></returns>
            MultipleFieldsXML GetPCIFields(KeyValuePair<Radio, Codeplug> emRadio);
        }
    }
