namespace BL.Operations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using BL.Constructor.Interface;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.Common.Communication.CommonUtil;
    using Pritatro.Common.CustomException;
    using BL.Constructor.Interface.Object;
    using BL.Constructor.ModelTiering;

    /// <summary>
    /// define an interface to add operations for "constructor"
    /// </summary>
    public interface IConstructorOperations
    {
        /// <summary>
        /// open configuration to edit
        /// </summary>
        /// <param name="config">the configuration instance to edit</param>
        /// <param name="mvo">the mvo entry will associate to the configuration</param>
        IBLDocument OpenConfiguration(Configuration config, MVOEntry mvo = null);

        /// <summary>
        /// open configuration set to edit
        /// </summary>
        /// <param name="node">a DBNode in the returned package of get configurationset from server</param>
        /// <param name="pacType">PAC type</param>
        IBLDocument OpenConfigurationSet(DBNode node, PACType pacType);        

        /// <summary>
        /// To create default configuration structure before apply any MVO operation
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="mvoEntry">mvo</param>
        /// <returns>IBLDocument Object</returns>
        IBLDocument CreateDefaultConfigurationStructure(ProductFamily productFamily, MVOEntry mvoEntry);

        /// <summary>
        /// To create default configuration
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="mvoEntry">mvo</param>
        /// <returns>IBLDocument Object</returns>
        IBLDocument CreateDefaultConfiguration(ProductFamily productFamily, MVOEntry mvoEntry);

        /// <summary>
        /// Save data with specified timestamp and set name for save edit
        /// </summary>
        /// <param name="doc">Data to be saved</param>
        /// <param name="recordSummary">RecordSummary list</param>
        /// <param name="saveData">BLEditSaveDataArg required data</param>
        void UpdateTimeStampAndSetName(IBLDocument doc, IList<RecordSummary> recordSummary, BLEditSaveDataArg saveData);

        /// <summary>
        /// Get SetNameList by PACType.
        /// </summary>
        /// <param name="pacType">pacType.</param>
        /// <returns>List of setNames.</returns>
        List<string> RetreiveSetsList(PACType pacType);

        /// <summary>
        /// Get RelationShipType by Recset SetName.
        /// </summary>
        /// <param name="pacType">pacType.</param>
        /// <param name="setName">RecSet SetName.</param>
        /// <returns>relationship type.</returns>
        RelationShipType GetSetTypeByRecsetSetName(PACType pacType, string setName);

        /// <summary>
        /// Get Shareable Recset By RecSetSetName.
        /// </summary>
        /// <param name="pacType">pacType.</param>
        /// <param name="setName">setName.</param>
        /// <returns>true/false.</returns>
        bool IsShareableSet(PACType pacType, string setName);

        /// <summary>
        /// Get NatureType by RecSetSetName.
        /// </summary>
        /// <param name="pacType">pacType.</param>
        /// <param name="setName">setName.</param>
        /// <returns>NatureType.</returns>
        NatureType GetSetNatureTypeByRecsetSetName(PACType pacType, string setName);

        /// <summary>
        /// Get ParentSetName by embeddedSetName.
        /// </summary>
        /// <param name="pacType">pacType.</param>
        /// <param name="embeddedSetName">embeddedSetName.</param>
        /// <returns>parentSetName.</returns>
        string GetParentSetName(PACType pacType, string embeddedSetName);
        
        /// <summary>
        /// Get EmbeddedSet Name List by topSetName.
        /// </summary>
        /// <param name="pacType">pacType.</param>
        /// <param name="topSetName">topSetName.</param>
        /// <returns>EmbeddedSetName List.</returns>
        List<string> GetEmbeddedSetNameList(PACType pacType, string topSetName);

        /// <summary>
        /// Get ReferField Original RefSet Paths.
        /// </summary>
        /// <param name="recSet">recSet.</param>
        /// <param name="refFieldName">refFieldName.</param>
        /// <returns>RefSet Paths.</returns>
        IList<string> GetRefFieldOriginalRefSetPaths(IRecSet recSet, string refFieldName);

        /// <summary>
        /// Get ListField Lov.
        /// </summary>
        /// <param name="recSet">recSet.</param>
        /// <param name="listFieldName">listFieldName.</param>
        /// <returns>Lov.</returns>
        IList<KeyValuePair<string, int?>> GetListFieldLov(IRecSet recSet, string listFieldName);

        /// <summary>
        /// Indicates whether the document is a new created document.
        /// </summary>
        /// <param name="doc">Document defined in IBLDocument interface</param>
        /// <returns>true: the document is a newly created document: false: the document is not</returns>
        bool IsNewDocument(IBLDocument doc);

        /// <summary>
        /// Indicates whether the document is a new created record.
        /// </summary>
        /// <param name="record">Record defined in IRecord interface</param>
        /// <returns>true: the record is a newly created record: false: the record is not</returns>
        bool IsNewRecord(IRecord record);

        /// <summary>
        /// Indicates whether a copy/append setting operation can be applied on a record or not.
        /// </summary>
        /// <param name="record">Record to be copied/appended</param>
        /// <param name="isNeedCopyForceLoadSet">is it necessary to copy force load sets?</param>
        /// <returns>true: the copy/append setting operation can be applied: false: the record can not be copied/appended</returns>
        bool CanMakeCopyAndAppendSet(IRecord record, bool isNeedCopyForceLoadSet);

        /// <summary>
        /// Deep get force load records via a record
        /// </summary>
        /// <param name="record">record</param>
        /// <returns>record list</returns>
        List<IRecord> DeepGetForceLoadRecords(IRecord record);        

        /// <summary>
        /// To make copy of a record and all the non-share references of the record.
        /// Including new associations for topset references
        /// If a topset reference has no corresponding association, then create new association
        /// </summary>
        /// <param name="record">Record</param>
        /// <param name="isNeedCopyForceLoadSet">is it necessary to copy force load sets?</param>
        /// <returns>The copied record and the set of its non-share references</returns>
        List<IRecord> MakeCopyNonShareableTopSetAndEmbeddedSet(IRecord record, bool isNeedCopyForceLoadSet);

        /// <summary>
        /// To make copy of the multiple records and all the non-share references of the record.
        /// Including new associations for topset references
        /// If a topset reference has no corresponding association, then create new association
        /// </summary>
        /// <param name="record">the record to be copied</param>
        /// <param name="targetCount">the duplicated count</param>
        /// <param name="isNeedCopyForceLoadSet">is it necessary to copy force load sets?</param>
        /// <returns>the copied record and the set of its non-share references</returns>
        List<KeyValuePair<IRecord, IRecord>> MakeCopyMultipleNonShareableTopSetAndMultipleEmbeddedSet(IRecord record, int targetCount, bool isNeedCopyForceLoadSet, bool isNeedForceloadMap);

        /// <summary>
        /// Indicates whether a copy setting operation can be applied on a record or not.
        /// </summary>
        /// <param name="targetRecord">the record you need to duplicate</param>
        /// <param name="targetCount">the new count you need to make new duplicated records</param>
        /// <param name="isNeedCopyForceLoadSet">is it necessary to copy force load sets?</param>
        /// <param name="error">the error code for checking the constraint</param>
        /// <returns>true: the copy setting operation can be applied: false: the record can not be copied</returns>
        bool CanMakeCopySetEnhance(IRecord targetRecord, int targetCount, bool isNeedCopyForceLoadSet, out List<CPSMessage> error);

        /// <summary>
        /// calculate the threshold of for the duplicate function for one topset record
        /// </summary>
        /// <param name="targetRecord">one topset record</param>
        /// <param name="isNeedCopyForceLoadSet">it is necessary to copy force load sets?</param>
        /// <returns>the threshold number you can make</returns>
        int GetThresholdNumForLocalCopy(IRecord targetRecord, bool isNeedCopyForceLoadSet);

        /// <summary>
        /// Indicates whether a copy setting operation can be applied on a record or not.
        /// </summary>
        /// <param name="recset">the recset you need to add records</param>
        /// <param name="duplicatedCount">the duplicated items you need to add</param>
        /// <param name="error">the error code for checking the constraint</param>
        /// <returns>true: the copy setting operation can be applied: false: the record can not be copied</returns>
        bool CanAddEnhance(IRecSet recset, int duplicatedCount, out List<CPSMessage> error);

        /// <summary>
        /// calculate the threshold of for the add function for used to validate the input valid
        /// </summary>
        /// <param name="recset">the recset that need to add the records</param>
        /// <returns>the threshold number you can make</returns>
        int GetThresholdNumForAdd(IRecSet recset);

        /// <summary>
        /// Get MVO maxnumber configured on database for certain set on multiple product family
        /// </summary>
        Dictionary<ProductFamily, int> GetRecSetNoMvoMaxNumber(PACType pacType, IRecSet recSet);

        /// <summary>
        /// Get MVO maxnumber configured on database for certain set on multiple product family
        /// </summary>
        Dictionary<ProductFamily, int> GetRecSetNoMvoMaxNumber(PACType pacType, string setName);

        /// <summary>
        /// Fill the records that must add by system.
        /// Must Records contains: 
        /// 1). all the records must exist in configuration, such as RadioManagement, ConnectUmf, etc.
        /// 2). all the records decided by MVO. If not all records exist, create the records
        /// 3). all the records must exist as model design. If not all records exist, create the records
        /// </summary>
        /// <param name="doc">Document defined in IBLDocument interface</param>
        /// <param name="actionType">Input ActionType</param>
        /// <returns>Changed data</returns>        
        UpdatedData FillMissedConfigurationRecords(IBLDocument doc, ActionTypes actionType);

        /// <summary>
        /// Fill the records that must add by system.
        /// Must Records contains: 
        /// 1). all the records must exist in configuration, such as RadioManagement, ConnectUmf, etc.
        /// 2). all the records decided by MVO. If not all records exist, create the records
        /// 3). all the records must exist as model design. If not all records exist, create the records
        /// </summary>
        /// <param name="config">Configuration information</param>
        /// <param name="productFamily">product family</param>
        /// <param name="mvo">mvo entry</param>
        /// <param name="actionType">Input ActionType</param>
        /// <returns>Changed data</returns>    
        UpdatedData FillMissedConfigurationRecords(Configuration config, ProductFamily productFamily, MVOEntry mvo, ActionTypes actionType);

        /// <summary>
        /// Export DBNode from document (mainly called in autolinking, properties comparison and subscription comparison and pidvid)
        /// </summary>
        /// <param name="doc">document</param>
        DBNode ExportDBNodeFromDocument(IBLDocument doc);  

        /// <summary>
        /// Export DBNode from BLNode
        /// </summary>
        /// <param name="blNode">BLNode</param>
        /// <returns>DBNode</returns>
        DBNode ExportDBNodeFromBLNode(INode blNode);             

        /// <summary>
        /// Get the global record set if the record set is embedded type.
        /// Note: when the record set's NatureType is embedded, that's to say it is a child set 
        /// of a parent record set, we can get the 
        /// only one global record set as it will be the dependent set.
        /// </summary>
        /// <returns>the dependent set's runtime ids</returns>
        List<Guid> GetDependentSetList(PACType curPac, DBNode dbNode);

        /// <summary>
        /// Load its embedded or shareable dependendet set with the specified DBNode.
        /// Note: when the record set's NatureType is embedded, that's to say it is a child set 
        /// of a parent record set, we can get the 
        /// only one global record set as it will be the dependent set.
        /// </summary>
        void LoadDepSetUponSetMode(IBLDocument doc, DBNode dbNode);        

        /// <summary>
        /// should the reffield's value need a set to exist or not
        /// </summary>
        /// <returns>need set</returns>
        bool IsReferFieldNeedLoadSet(PACType curPac, IRefField field);  

        /// <summary>
        /// Retrieve the names of the Mandantory Sets of the PAC type
        /// </summary>
        /// <param name="pacType">Input PAC type</param>
        /// <returns>set name list</returns>
        List<string> RetrieveMandantorySets(PACType pacType);

        /// <summary>
        /// Retrieve Mandantory Sets parameterized by Document
        /// Sets in this mandantory sets should always exist in document
        /// </summary>
        /// <param name="pacType">Input PAC type</param>
        /// <param name="doc">Document defined in IBLDocument interface</param>
        /// <returns>record list</returns>
        List<IRecSet> RetrieveMandantorySets(PACType pacType, IBLDocument doc);
        
        /// <summary>
        /// Get product family list according to set name and pac type
        /// </summary>
        List<ProductFamily> GetSetProductFamily(string setName, PACType pacType);

        /// <summary>
        /// Get the target record by specific condition within document 
        /// </summary>
        /// <param name="doc">blDocument object</param>
        /// <param name="setName">setName of Recordset</param>
        /// <returns>target record object</returns>
        IRecord FindRecordBySetName(IBLDocument doc, string setName);

        /// <summary>
        /// Check Model Name Is In Alias Map
        /// </summary>
        /// <param name="productFamily">productFamily.</param>
        /// <param name="modelNumber">modelNumber.</param>
        /// <param name="aliasName">aliasName.</param>
        /// <returns>true/false.</returns>
        bool CheckModelNumberInAliasMap(ProductFamily productFamily, string modelNumber, string aliasName);

        /// <summary>
        /// Get full original refset path for the reffield.
        /// </summary>
        /// <param name="pacType">PacType.</param>
        /// <param name="recsetName">Recordset name.</param>
        /// <param name="fieldName">Referfield name.</param>
        /// <returns>refset names.</returns>
        List<string> GetOriginalRefset(PACType pacType, string recsetName, string fieldName);
        
        /// <summary>
        /// Get TopSet Name from Embedded SetName.
        /// </summary>
        /// <param name="pacType">PacType.</param>
        /// <param name="setName">recordset name.</param>
        /// <returns>topset names.</returns>
        string GetTopSetName(PACType pacType, string setName);

        /// <summary>
        /// Get Shareable TopSet List according to product family
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <returns>topset name list</returns>
        List<string> GetShareableTopSet(ProductFamily productFamily);

        /// <summary>
        /// Clear all the records set name.
        /// </summary>
        /// <param name="blDocInternal">blDocInternal.</param>
        /// <param name="records">records.</param>
        void ClearAllRecordsSetName(IBLDocumentInternal blDocInternal, IList<IRecord> records);
    }
}
