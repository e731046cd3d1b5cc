using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;

namespace RMCBLL.Interfaces
{    
    /// <summary>
    /// Contract for editing configuration sets in both set mode and all mode: creating, copying,
    /// deleting, loading and saving records, plus metadata lookups keyed by PAC type and set name.
    /// </summary>
    public interface IEditorOperations
    {
        /// <summary>
        /// Call this before the PAC-keyed lookups so that the business-layer cache matches the
        /// current PAC.
        /// </summary>
        void InitBLLCache(PACType curPac);

        bool IsSetTypeNeedSync(string SetName, PACType pacType);

        void ClearAllRecordsSetName(IBLDocumentInternal blDocInternal, IList<IRecord> records);

        List<System.Guid> GetDependentSetList(PACType curPac, DBNode dbNode);

        void LoadDepSetUponSetMode(IBLDocument doc, DBNode dbNode);

        /// <summary>
        /// Each returned pair maps a source record to its new copy; targetCount is the number of
        /// copies requested.
        /// </summary>
        List<KeyValuePair<IRecord, IRecord>> MakeCopyMultipleNonShareableTopSetAndMultipleEmbeddedSet
            (IRecord record, int targetCount, bool isNeedCopyForceLoadSet, bool isForceloadTargetRecord);

        //get definition of refset from mvo (..Refsets...)
        List<string> GetOriginalRefset(PACType pacType, string recsetName, string fieldName);

        /// <summary>
        /// get the list field LOV values defined in MVO. these values are KeyValuePair<ValueName, StringID>. for example:
        /// List<KeyValuePair<ValueName, StringID>>
        /// <Lov>
        /// <Value name="009D050211" sid="0x409"/>
        /// <Value name="009D050213" sid="0x411"/>
        /// <Value name="009D050211" sid="0x414"/>
        /// </Lov>
        /// </summary>
        /// <param name="recSet"></param>
        /// <param name="listFieldName"></param>
        /// <returns></returns>
        IList<KeyValuePair<string, int?>> GetListFieldLov(IRecSet recSet, string listFieldName);

        List<string> GetEmbeddedSetNameList(PACType pacType, string topSetName);

        /// <summary>
        /// 1: check whether referfield need load set
        /// </summary>
        /// <param name="curPac"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        bool IsReferFieldNeedLoadSet(PACType curPac, IRefField field);

        IRecord FindRecordBySetName(IBLDocument doc, string setName);

        /// <summary>
        ///  用于得到set的特有属性，比如Product Family
        /// </summary>
        /// <param name="setName"></param>
        /// <param name="pacType"></param>
        /// <returns></returns>
        List<ProductFamily> GetSetProductFamily(string setName, PACType pacType);

        /// <summary>
        /// Gives a separate maximum record count for each product family, for sets that have no MVO
        /// entry.
        /// </summary>
        Dictionary<ProductFamily, int> GetRecSetNoMvoMaxNumber(PACType pacType, string setName);

        /// <summary>
        /// When mvo is left null, the MVO entry has to be worked out without it.
        /// </summary>
        IBLDocument OpenConfiguration(Configuration config, MVOEntry mvo = null);

        IBLDocument CreateDefaultConfigurationStructure(ProductFamily productFamily, MVOEntry mvoEntry);

        IBLDocument CreateDefaultConfiguration(ProductFamily productFamily, MVOEntry mvoEntry);

        bool IsShareableSet(PACType pacType, string setName);

        NatureType GetSetNatureTypeByRecsetSetName(PACType pacType, string setName);

        RelationShipType GetSetTypeByRecsetSetName(PACType pacType, string setName);

        bool IsNewDocument(IBLDocument doc);

        bool IsNewRecord(IRecord record);

        List<IRecord> DeepGetForceLoadRecords(IRecord record);

        List<string> RetreiveSetsList(PACType pacType);

        /// <summary>
        /// //在EditSetCommand的Populate中调用到，用来填充集合的相应属性
        /// </summary>
        /// <returns></returns>
        IList<string> GetRefFieldOriginalRefSetPaths(IRecSet recSet, string refFieldName);

        #region Set Mode

        // Test can make multiple copy of this record
        bool CanMakeCopyAndAppendSet(IRecord record, bool isNeedCopyForceLoadSet);
        /// <summary>
        /// Checks whether targetCount copies fit within the threshold; when they do not, the
        /// reasons come back through error.
        /// </summary>
        bool CanMakeCopySetEnhance(IRecord targetRecord, int targetCount, bool isNeedCopyForceLoadSet, out List<CPSMessage> error);

        /// <summary>
        /// Same check for adding duplicatedCount new records to a record set.
        /// </summary>
        bool CanAddEnhance(IRecSet recset, int duplicatedCount, out List<CPSMessage> error);

        // 返回Make Multiple Copy or Add Record 的阈值
        int GetThresholdNumForLocalCopy(IRecord targetRecord, bool isNeedCopyForceLoadSet);
        /// <summary>
        /// This limit pairs with CanAddEnhance, and GetThresholdNumForLocalCopy pairs with
        /// CanMakeCopySetEnhance.
        /// </summary>
        int GetThresholdNumForAdd(IRecSet recset);

        void UpdateTimeStampAndSetName(IBLDocument doc, IList<RecordSummary> recordSummary, BLEditSaveDataArg saveData);

        /// <summary>
        /// Opens a single stored set rather than a whole configuration.
        /// </summary>
        IBLDocument OpenConfigurationSet(DBNode node, PACType pacType);
        
        /// <summary>
        ///// 根据 Embedded set的name得到它的Parent set的名字
        /// </summary>
        /// <param name="pacType"></param>
        /// <param name="embeddedSetName"></param>
        /// <returns></returns>
        string GetParentSetName(PACType pacType, string embeddedSetName);

        /// <summary>
        /// test 是否可以删除一条Record
        /// </summary>
        /// <returns></returns>
        bool CanDeleteOneRecord(ISet set, string delRecordUUID);
        /// <summary>
        /// Gives the reason as errorCode when a record cannot be deleted; the overload without it
        /// returns only the bool.
        /// </summary>
        bool CanDeleteOneRecord(ISet set, string delRecordUUID, out CommonErrorCode errorCode);
        
        /// <summary>
        /// 删除Set中的各种Record
        /// </summary>
        void DeleteRecords(ISet set, IList<string> lstDelRecords);

        /// <summary>
        /// 根据setName得到那document,主要用于子层传递LV到根层。
        /// </summary>
        /// <param name="setName"></param>
        /// <returns></returns>
        IBLDocument NewOneTopRecordInSetModeWithInput
            (string setName, PACType pacType, IList<KeyValuePair<string, object>> inputs);

        /// <summary>
        /// 获得TOP Set的Typefield 值空间和相应的enum集合 （value，enums）
        /// </summary>
        /// <param name="setName"></param>
        /// <param name="pacType"></param>
        /// <returns></returns>
        KeyValuePair<string, IList<string>> GetTypesOfTopSetInSetMode(string setName, PACType pacType);

        /// <summary>
        /// 设置单个没有或者直接子CommonBlock有Preload的Recordset，用于Preload
        /// </summary>
        /// <param name="recSet"></param>
        /// <param name="inputs"></param>
        /// <returns></returns>
        IRecord AddOneRecordWithInputData(IRecSet recSet, IList<KeyValuePair<string, object>> inputs);

        /// <summary>
        /// 判断recSet是否可以setmode的形式addrecord,供编写的ADD Interface时判断是否ENABLE
        /// </summary>
        /// <param name="recSet"></param>
        /// <param name="typeField"></param>
        /// <returns></returns>
        bool CanAddOneRecordWithInputType(IRecSet recSet, KeyValuePair<string, object> typeField);

        /// <summary>
        /// 获得recset的typefield的值空间和相应的描述
        /// </summary>
        /// <param name="recSet"></param>
        /// <returns></returns>
        KeyValuePair<string, IList<string>> GetTypesOfSet(IRecSet recSet);

        /// <summary>
        /// 删除一条记录,主要用于Codeplug删除记录和shareable集合的Record
        /// </summary>
        void DeleteOneRecord(ISet set, string delRecordUUID);

        /// <summary>
        /// 删除一条总记录和和相应的子记录,主要用于删除Global记录
        /// </summary>
        void DeleteUnUsedGlobalRecords(IRecSet globalRecset);

        #region SetModeAddFromPool

        /// <summary>
        /// Assign one record from server pool into recset.
        /// </summary>
        /// <param name="refField"></param>
        /// <param name="addedDBNode"></param>
        void SelectRefRecordFromServerPool(IRefField refField, DBNode addedDBNode);

        /// <summary>/// 
        /// Assign records from server pool into recset in Top Set mode.
        /// </summary>
        /// <param name="recSet"></param>
        /// <param name="addedDBNode"></param>
        /// <param name="dellstUUID"></param>
        void AssignRecordsFromServerPool(IRecSet recSet, DBNode addedDBNode, List<string> dellstUUID);

        /// <summary>
        /// 得到一个recordSet入口的记录数的threshold.(针对一部分的类型)
        /// </summary>
        /// <param name="recSet">Recordset.</param>
        /// <returns></returns>
        int GetNewNumThresOfRecSet(IRecSet recSet);

        /// <summary>
        /// 测试是否可以Assign COPY?
        /// </summary>
        /// <param name="recset"></param>
        /// <param name="weakTypeAndRecordsCount"></param>
        /// <param name="delRecordUUID"></param>
        /// <returns></returns>
        bool CanAssignCopySetFromServerPool(IRecSet recset, Dictionary<string, int> weakTypeAndRecordsCount, string delRecordUUID);

        /// <summary>
        /// Copy the sets of a DB node into the document.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="dbnode"></param>
        List<IRecord> CopySetFromDBNode(IBLDocument doc, DBNode dbnode);
        
        #endregion

        /// <summary>
        /// 测试是否可以删除多条Record
        /// </summary>
        /// <returns></returns>
        bool CanDeleteRecords(ISet set, IList<string> delRecordUUIDList);
        /// <summary>
        /// Multi-record form of the delete check; errorCode explains why deletion is refused.
        /// </summary>
        bool CanDeleteRecords(ISet set, IList<string> delRecordUUIDList, out CommonErrorCode errorCode);

        /// <summary>
        /// 为一个recordSet 入口追加多条记录
        /// </summary>
        void AppendMultipleRecords(IRecSet recset, int num);

        /// <summary>
        /// 为一个recordSet新建一个记录，主要用于All Mode 增加一个临时record
        /// </summary>
        /// <param name="recSet"></param>
        /// <returns></returns>
        IRecord AddOneRecord(IRecSet recSet);

        /// <summary>
        /// 用于判断TopSet是否是weak type, 是否可以Add new records.
        /// </summary>
        /// <param name="setName"></param>
        /// <param name="pacType"></param>
        /// <returns></returns>
        bool IsWeakTypeSetForTopSetInSetMode(string setName, PACType pacType);

        /// <summary>
        /// 在All Mode中，判断一个record 入口是否可以新建一个Record
        /// </summary>
        /// <returns></returns>
        bool CanAddOneRecord(IRecSet recset);

        /// <summary>
        /// 根据setName得到那document,主要用于子层传递给根层。
        /// </summary>
        /// <param name="setName"></param>
        /// <returns></returns>
        IBLDocument NewOneTopRecordInSetMode(string setName, PACType pacType);
        #endregion

        // set the value of a field with messageBox confirmation.
        void BatchSetFieldsValueInOneOperation(IBLDocument doc,
            IList<KeyValuePair<IField, object>> changedData);

        /// <summary>
        /// 根据blNode的类型Record,Set,Field分别得到TopSet
        /// </summary>
        /// <param name="blNode"></param>
        /// <returns></returns>
        IRecSet GetTopRecSet(INode blNode);
        
        /// <summary>
        /// Companion to GetTopRecSet that returns the top record instead of the top record set.
        /// </summary>
        IRecord GetTopRecord(INode blNode);

        string GetTopSetName(PACType pacType, string setName);

        List<string> GetShareableTopSet(ProductFamily productFamily);

        /// <summary>
        /// Works only on the given top records, resetting reference fields whose value is unknown.
        /// </summary>
        void ResetValueUnknownReferFields(IList<IRecord> topRecordList);

        /// <summary>
        /// Read-only counterpart that lists those reference fields without changing them.
        /// </summary>
        IList<IRefField> GetRefFieldsIfValueUnavailable(IList<IRecord> topRecordList);

        IList<IRecSet> GetEmbeddedSetFromTopRecord(IRecord topRecord, string setTypeName);

        /// <summary>
        /// Convert a document into configuration. It call EMEntity.
        /// </summary>
        /// <param name="doc">Document to convert.</param>
        /// <param name="_ConfigurationOriginalRadioInformation">additional information to generate Configuration.</param>
        Configuration ConvertDocument(IBLDocument doc,
            ConfigurationOriginalRadioInformation _ConfigurationOriginalRadioInformation);

        #region Preload Related
        /// <summary>
        /// Get the preload setting information.
        /// </summary>
        /// <param name="pac">Current pac type.</param>
        /// <returns></returns>
        PreloadSetting GetPreloadFields(PACType pac);

        /// <summary>
        /// Get the preload settings.
        /// </summary>
        /// <param name="pacType">Current Document Pac Type</param>
        /// <param name="setType">The set type.</param>
        /// <param name="fieldName">The field name.</param>
        /// <param name="preparedFields">The fields which have been prepared.</param>
        /// <returns></returns>
        string GetVirtualPreloadField(PACType pacType, string setType, string fieldName, IDictionary<string, string> preparedFields);
        #endregion
        /// <summary>
        /// Get the save data or submittoserver data from document.
        /// </summary>
        /// <param name="curPac">Current product family from document</param>
        /// <param name="doc">Document</param>
        /// <returns></returns>
        BLEditSaveDataArg GetSaveDataFromDoc(PACType curPac, IBLDocument doc, bool isSubmitToServer = false);

        /// <summary>
        /// Tells whether edits in the document affect the stored configuration.
        /// </summary>
        bool HasImpactConfiguration(IBLDocument doc);

        /// <summary>
        /// Check this before calling GetSaveDataFromDoc.
        /// </summary>
        bool CanSaveDoc(PACType curPac, IBLDocument doc);

        /// <summary>
        /// Export and import work on one record at a time; the import source is a file path.
        /// </summary>
        void ExportSi500ToXml(IRecord record);

        void ImportSi500FromXml(string file, IRecord record);
    }
}
