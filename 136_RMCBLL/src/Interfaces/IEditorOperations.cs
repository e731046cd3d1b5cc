/*
 * Declares the editor contract: opening and creating configuration documents, querying set
 * metadata by PAC type and set name, checking and doing record adds, copies and deletions, and
 * preparing save data. It also covers preload, reference-field and XML import and export helpers.
 * EditorOperations implements it, and RMCBLLFactory hands out one shared instance typed as this
 * interface.
 */
using System.Collections.Generic;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using ConfigurationArgs = Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
using BL.Core.Interface;
using System;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace RMCBLL.Interfaces
{
    /// <summary>
    /// Callers that reach the editor through RMCBLLFactory see only these members, so anything
    /// added to EditorOperations must also be declared here to be reachable that way.
    /// </summary>
    public interface IEditorOperations
    {
        List<ProductFamily> GetSetProductFamily(string setName, PACType pacType);
        bool IsWeakTypeSetForTopSetInSetMode(string setName, PACType pacType);
        bool IsSetTypeNeedSync(string SetName, PACType pacType);
        IList<KeyValuePair<String, int?>> GetListFieldLov(IRecSet recSet, string listFieldName);
        List<string> GetEmbeddedSetNameList(PACType pacType, string topSetName);
        bool IsReferFieldNeedLoadSet(PACType curPac, IRefField field);
        IRecord FindRecordBySetName(IBLDocument doc, string setName);
        Dictionary<ProductFamily, int> GetRecSetNoMvoMaxNumber(PACType pacType, string setName);
        /// <summary>
        /// Optional-parameter defaults come from the static type at the call site, so calls made
        /// through this interface get mvo = null from this declaration and not from the class.
        /// </summary>
        IBLDocument OpenConfiguration(Configuration config,MVOEntry mvo = null);
        IBLDocument CreateDefaultConfigurationStructure(ProductFamily productFamily,MVOEntry mvoEntry);
        IBLDocument CreateDefaultConfiguration(ProductFamily productFamily,MVOEntry mvoEntry);
        bool IsShareableSet(PACType pacType,string setName);
        NatureType GetSetNatureTypeByRecsetSetName(PACType pacType, string setName);
        RelationShipType GetSetTypeByRecsetSetName(PACType pacType, string setName);
        bool IsNewDocument(IBLDocument doc);

        List<IRecord> DeepGetForceLoadRecords(IRecord record);
        bool IsNewRecord(IRecord record);
        List<string> RetreiveSetsList(PACType pacType);
        IList<string> GetRefFieldOriginalRefSetPaths(IRecSet recSet, String refFieldName);
        bool CanMakeCopyAndAppendSet(IRecord record, bool isNeedCopyForceLoadSet);
        /// <summary>
        /// error is an out parameter, so every implementation must assign it before returning,
        /// whether the check passes or fails.
        /// </summary>
        bool CanMakeCopySetEnhance(IRecord targetRecord, int targetCount, bool isNeedCopyForceLoadSet, out System.Collections.Generic.List<CPSMessage> error);
        /// <summary>
        /// Named arguments resolve against the static type, so callers using this interface must
        /// write duplicatedCou; the class itself names the parameter duplicatedCount.
        /// </summary>
        bool CanAddEnhance(IRecSet recset, int duplicatedCou, out System.Collections.Generic.List<CPSMessage> error);
        int GetThresholdNumForLocalCopy(IRecord targetRecord, bool isNeedCopyForceLoadSet);
        int GetThresholdNumForAdd(IRecSet recset);
        void UpdateTimeStampAndSetName(IBLDocument doc, IList<RecordSummary> recordSummary, BLEditSaveDataArg saveData);
        IBLDocument OpenConfigurationSet(DBNode node, PACType pacType);
        string GetParentSetName(PACType pacType, string embeddedSetName);
        /// <summary>
        /// The first overload gives only a boolean, and the second also returns the error code from
        /// the underlying check.
        /// </summary>
        bool CanDeleteOneRecord(ISet set, string delRecordUUID);
        bool CanDeleteOneRecord(ISet set, string delRecordUUID, out CommonErrorCode errorCode);
        IBLDocument NewOneTopRecordInSetModeWithInput(string setName, PACType pacType, IList<KeyValuePair<string, object>> inputs);
        KeyValuePair<string, IList<string>> GetTypesOfTopSetInSetMode(string setName, PACType pacType);
        IRecord AddOneRecordWithInputData(IRecSet recSet, IList<KeyValuePair<string, object>> inputs);

        /// <summary>
        /// Judge if can add one more record
        /// </summary>
        /// <param name="recSet">the recset to add</param>
        /// <param name="typeField">the field 'type', which should be a dropdown and not read only, if the set is in set mode</param>
        /// <returns>true or false</returns>
        bool CanAddOneRecordWithInputType(IRecSet recSet, KeyValuePair<string, object> typeField);
        KeyValuePair<string, IList<string>> GetTypesOfSet(IRecSet recSet);
        void DeleteOneRecord(ISet set, string delRecordUUID);
        void DeleteUnUsedGlobalRecords(IRecSet globalRecset);
        void SelectRefRecordFromServerPool(IRefField refField,DBNode addedDBNode);
        void AssignRecordsFromServerPool(IRecSet recSet, DBNode addedDBNode, List<string> dellstUUID);
        int GetNewNumThresOfRecSet(IRecSet recSet);
        bool CanAssignCopySetFromServerPool(IRecSet recset, Dictionary<string, int> weakTypeAndRecordsCount, string delRecordUUID);
        List<IRecord> CopySetFromDBNode(IBLDocument doc, DBNode dbnode);
        /// <summary>
        /// The list-based delete checks mirror the single-record pair above; the single-record
        /// versions are built on these by wrapping one UUID.
        /// </summary>
        bool CanDeleteRecords(ISet set, IList<string> delRecordUUIDList);
        bool CanDeleteRecords(ISet set, IList<string> delRecordUUIDList, out CommonErrorCode errorCode);
        void AppendMultipleRecords(IRecSet recset, int num);
        IRecord AddOneRecord(IRecSet recSet);
        bool CanAddOneRecord(IRecSet recset);
        IBLDocument NewOneTopRecordInSetMode(string setName, PACType pacType);
        /// <summary>
        /// Through this interface, isSubmitToServer defaults to false when omitted.
        /// </summary>
        BLEditSaveDataArg GetSaveDataFromDoc(PACType curPac, IBLDocument doc, bool isSubmitToServer = false);
        bool HasImpactConfiguration(IBLDocument doc);
        bool CanSaveDoc(PACType curPac, IBLDocument doc);
        List<Guid> GetDependentSetList(PACType curPac, DBNode dbNode);
        void LoadDepSetUponSetMode(IBLDocument doc, DBNode dbNode);
        List<KeyValuePair<IRecord, IRecord>> MakeCopyMultipleNonShareableTopSetAndMultipleEmbeddedSet(IRecord record, int targetCount,
                         bool isNeedCopyForceLoadSet, bool isForceloadTargetRecord);

        List<string> GetOriginalRefset(PACType pacType, string recsetName, string fieldName);
        void DeleteRecords(ISet set, IList<String> lstDelRecords);
        string GetTopSetName(PACType pacType, string setName);
        /// <summary>
        /// Returns a whole PreloadSetting tree for the PAC, in which sets hold fields and fields
        /// may hold nested fields, rather than a flat field list.
        /// </summary>
        PreloadSetting GetPreloadFields(PACType pac);
        string GetVirtualPreloadField(PACType pacType, string setType, string fieldName, IDictionary<string, string> preparedFields);
        List<string> GetShareableTopSet(ProductFamily productFamily);
        void BatchSetFieldsValueInOneOperation(IBLDocument doc, IList<KeyValuePair<IField, object>> changedData);

        /// <summary>
        /// Both members take any INode and return the top record set or top record reached from it.
        /// </summary>
        IRecSet GetTopRecSet(INode blNode);
        IRecord GetTopRecord(INode blNode);

        /// <summary>
        /// These two work on the same kind of input, a list of top records, one resetting reference
        /// fields and the other returning reference fields.
        /// </summary>
        void ResetValueUnknownReferFields(IList<IRecord> topRecordList);
        IList<IRefField> GetRefFieldsIfValueUnavailable(IList<IRecord> topRecordList);

        IList<IRecSet> GetEmbeddedSetFromTopRecord(IRecord topRecord, string setTypeName);
        void InitBLLCache(PACType curPac);
        Configuration ConvertDocument(IBLDocument doc, ConfigurationArgs.ConfigurationOriginalRadioInformation originalRadioInfoModel);
        /// <summary>
        /// Export takes only the record, while import also takes the path of the file to read into
        /// that record.
        /// </summary>
        void ExportSi500ToXml(IRecord record);
        void ImportSi500FromXml(string file, IRecord record);
        /// <summary>
        /// Takes the internal document interface rather than IBLDocument, so callers must already
        /// hold an IBLDocumentInternal.
        /// </summary>
        void ClearAllRecordsSetName(IBLDocumentInternal blDocInternal, IList<IRecord> records);
    }
}
