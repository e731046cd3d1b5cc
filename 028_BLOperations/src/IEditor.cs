namespace BL.Operations
{
    using System.Collections.Generic;
    using System.Linq;
    using BL.Core.Interface;
    using CommonUtility;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
    using Pritatro.Common.CustomException;

    /// <summary>
    /// define an interface for editing data model
    /// </summary>
    public interface IEditor
    {
        #region Document Editor

        /// <summary>
        /// In topset mode: new a recordset with one top record in the set <paramref name="setName"/>
        /// </summary>
        /// <param name="setName">set name</param>
        /// <param name="pacType">pac type </param>
        /// <returns>the document</returns>
        IBLDocument NewOneTopRecordInSetMode(string setName, PACType pacType);

        /// <summary>
        /// In topset mode: new a recordset, newly create topsets are only set<paramref name="setName"/>, 
        /// other topsets are inherited from the last edit time, inner all the topsets, topsets
        /// themself will be the only existence in the recordset<paramref name="setName"/>. Another term,
        /// union topset in this doc will be: newly create recordset: <paramref name="setName"/> and recordsets inherited
        /// from localcache except recordset <paramref name="setName"/>
        /// </summary>
        /// <param name="setName">set name</param>
        /// <param name="pacType">pac type </param>
        /// <param name="inputs">data need be set on the new record</param>
        IBLDocument NewOneTopRecordInSetModeWithInput(string setName, PACType pacType, IList<KeyValuePair<string, object>> inputs);

        /// <summary>
        /// add new record into the record set
        /// </summary>
        /// <param name="recSet">record set object</param>
        /// <returns>record object</returns>
        IRecord AddOneRecord(IRecSet recSet);

        /// <summary>
        /// Check whether a record can be added into a record set or not
        /// </summary>
        /// <param name="recset">record set object</param>
        /// <returns>true: a record can be added : false: a record can not be added</returns>
        bool CanAddOneRecord(IRecSet recset);

        /// <summary>
        /// After invoked editor.AddOneRecord(recSet) to add a record into a recset,
        /// select 'record' from server pool when in 'Refer to shared set' mode.
        /// That's to say, the added record is the only one in the recset, and the record is one  
        /// of the repository sets in database.
        /// </summary>
        /// <param name="addedDBNode">the selected DB node</param>
        void SelectRefRecordFromServerPool(IRefField refField, DBNode addedDBNode);

        /// <summary>
        /// Delete the specified appointed number of records in a set
        /// </summary>
        /// <param name="set">set</param>
        /// <param name="delRecordUUID">specified deleted record UUID</param>
        void DeleteOneRecord(ISet set, string delRecordUUID);

        /// <summary>
        /// return if it is OK  to delete the target record from doc
        /// Under some scenario, the validation can be batch
        /// </summary>
        bool CanDeleteRecords(ISet set, IList<string> delRecordUUIDList, out CommonErrorCode errorCode);

        /// <summary>
        /// return if it is OK  to delete the target record from doc
        /// Under some scenario, the validation can be batch
        /// </summary>
        bool CanDeleteRecords(ISet set, IList<string> delRecordUUIDList);

        /// <summary>
        /// Delete the specified appointed number of records in a set directly in batch mode.
        /// Don't need to invoke BeginEdit(Doc) anymore while BeginDocConstruct already invoked
        /// It is necessary to invoke BeginEdit(Doc) while BeginDocConstruct has not been invoked
        /// </summary>
        /// <param name="set">set</param>
        /// <param name="lstDelRecords">dao record lstDelRecords which identified by views</param>
        void DeleteRecords(ISet set, IList<string> lstDelRecords);

        /// <summary>
        /// Delete unused global records(the record's references to other records are all empty)
        /// </summary>
        /// <param name="globalRecset">global record set</param>
        void DeleteUnUsedGlobalRecords(IRecSet globalRecset);

        /// <summary>
        /// Assign records with (duplicated) repository sets.
        /// Comment: only one repository set should be assigned to one record
        /// </summary>
        /// <param name="recSet">real recSet</param>
        /// <param name="addedDBNode">DBNode</param>
        /// <param name="dellstUUID">List of UUID which are deleted records by view</param>        
        void AssignRecordsFromServerPool(IRecSet recSet, DBNode addedDBNode, List<string> dellstUUID); 

        /// <summary>
        /// Indicate whether you can select records from server pool or not
        /// </summary>
        /// <param name="recset">real recSet</param>
        /// <param name="weakTypeAndRecordsCount">key-value of weak type and number of weak records count</param>
        /// <param name="delRecordUUID">deletedRecordUUID</param>
        /// <returns>true: select records: false: can not select records</returns>
        bool CanAssignCopySetFromServerPool(IRecSet recset, Dictionary<string, int> weakTypeAndRecordsCount, string delRecordUUID);

        /// <summary>
        /// Copy set from RepositorySet
        /// </summary>
        /// <param name="doc">Document defined in IBLDocument interface</param>
        /// <param name="dbnode">DB Node instance</param>
        /// <returns>top set records, which may be seperated on serveral node, however, they in the same order with dbnodes</returns>
        List<IRecord> CopySetFromDBNode(IBLDocument doc, DBNode dbnode);

        #region Add One Record With None Reference Fields

        /// <summary>
        /// addOneRecord function will initialize the default value and ref, and the added model will 
        /// be initialized to be in edit mode. But sometimes we like to custom our own data, and set it
        /// to not be in edit mode. We overload AddOneRcord Function for this kind of situation.
        /// </summary>
        /// <param name="recSet">record set object</param>
        /// <param name="inputs">data need be set after being added</param>
        /// <returns>record object</returns>
        IRecord AddOneRecordWithInputData(IRecSet recSet, IList<KeyValuePair<string, object>> inputs);

        /// <summary>
        /// Check whether a record can be added into a record set or not
        /// </summary>
        /// <param name="recSet">record set object</param>
        /// <param name="typeField">type field and its value</param>
        /// <returns>true: a record can be added : false: a record can not be added</returns>
        bool CanAddOneRecordWithInputType(IRecSet recSet, KeyValuePair<string, object> typeField);

        #endregion

        #region Helper Methods for the Constructor in the Setmode

        /// <summary>
        /// In Setmode, helper method to judge if the typeField's value is of weaktype
        /// </summary>
        /// <param name="setName">blset set name, available if in set mode </param>
        /// <param name="pacType">pac type </param>
        /// <returns>if the type field's value string is of weaktype</returns>
        bool IsWeakTypeSetForTopSetInSetMode(string setName, PACType pacType);

        /// <summary>
        /// In Setmode, helper method to get types of topset of given setName
        /// </summary>
        /// <param name="setName">blset set name, available if in set mode </param>
        /// <param name="pacType">pac type </param>
        /// <returns>the type field and its types</returns>
        KeyValuePair<string, IList<string>> GetTypesOfTopSetInSetMode(string setName, PACType pacType);

        /// <summary>
        /// Get types of a runtime recSet.
        /// </summary>
        /// <returns>types of the recSet</returns>
        KeyValuePair<string, IList<string>> GetTypesOfSet(IRecSet recSet);

        /// <summary>
        /// change blField's value via string value<paramref name="strValue"/>, inner it will 
        /// be converted to corresponding value type
        /// </summary>
        /// <param name="blField">BL field object</param>
        /// <param name="strValue">field value in string type</param>
        /// <returns>true: successfull assign:false: internal failure</returns>
        bool TrySetFieldValueByStringValue(IField blField, string strValue);

        #endregion

        /// <summary>
        /// Begin to edit a document
        /// </summary>
        /// <param name="doc">Document defined in IBLDocument interface</param>
        void BeginEditDocument(IBLDocument doc);

        /// <summary>
        /// Begin to construct a document, e.g. new/create
        /// </summary>
        /// <param name="doc">Document defined in IBLDocument interface</param>
        void BeginConstructDocument(IBLDocument doc);

        /// <summary>
        /// Dispose the document which is opened outside the current process
        /// </summary>
        /// <param name="doc">Document defined in IBLDocument interface</param>
        void DisposeDocument(IBLDocument doc);

        /// <summary>
        /// Get the ready state of the document
        /// </summary>
        /// <param name="doc">Document defined in IBLDocument interface</param>
        /// <returns>ready state of the document: true: is ready; false: is not ready</returns>
        bool IsDocumentReadyForEdit(IBLDocument doc);
    
        /// <summary>
        /// Append multiple records into the recset
        /// </summary>
        /// <param name="recset">recset we will appeand</param>
        /// <param name="num">number of records to append</param>
        void AppendMultipleRecords(IRecSet recset, int num);

        /// <summary>
        /// Judge newly count is valid or not
        /// </summary>
        /// <param name="recSet">recset we will appeand</param>
        /// <returns>threshold number, if number is -1, just proceed</returns>
        int GetNewNumThresOfRecSet(IRecSet recSet);

        /// <summary>
        /// Batch set multiple fields' values in one operation
        /// </summary>
        /// <param name="doc">the document</param>
        /// <param name="changedData">the change data </param>
        void BatchSetFieldsValueInOneOperation(IBLDocument doc, IList<KeyValuePair<IField, object>> changedData);
        
        /// <summary>
        /// get the top level of record set list from the the blnode
        /// </summary>
        /// <param name="blNode">blNode object</param>
        /// <returns>record set object</returns>
        IRecSet GetTopRecSet(INode blNode);

        /// <summary>
        /// Gets the top level record from the blNode, the record-level counterpart of GetTopRecSet,
        /// which returns the top level record set of the same node. Nothing in this signature says
        /// what comes back when the node has no top record, so a caller that needs one should not
        /// assume the result is non-null.
        /// </summary>
        IRecord GetTopReocrd(INode blNode);

        /// <summary>
        /// Reset the refer fields who has the unknown values into blank
        /// topRecordList is the parameter of top level record set group
        /// </summary>
        /// <param name="topRecordList">top level record set group</param>
        void ResetValueUnknownReferFields(IList<IRecord> topRecordList);

        /// <summary>
        /// Get unavalablee refer fields which have invalid values
        /// topRecordList is the parameter of top level record set group
        /// </summary>
        /// <param name="topRecordList">top level record set group</param>
        /// <returns>refer fields</returns>
        IList<IRefField> GetRefFieldsIfValueUnavailable(IList<IRecord> topRecordList);

        /// <summary>
        /// Get the embedded sets from target top level record
        /// </summary>
        /// <returns>Embedded Set Group</returns>
        IList<IRecSet> GetEmbeddedSetFromTopRecord(IRecord topRecord, string setTypeName);

        /// <summary>
        /// Initialize the BL cache for the pac type
        /// </summary>
        /// <param name="curPac">pac type</param>
        void InitBLLCache(PACType curPac);

        /// <summary>
        /// Convert the document into a configuration
        /// </summary>
        /// <param name="doc">the document</param>
        /// <param name="_ConfigurationOriginalRadioInformation">original radio information of the configuration</param>
        /// <returns>the configuration</returns>
        Configuration ConvertDocument(IBLDocument doc, ConfigurationOriginalRadioInformation _ConfigurationOriginalRadioInformation);

        #endregion
    }
}
