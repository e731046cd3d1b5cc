/*
 * Exposes editing operations on configuration documents, record sets and records through
 * IEditorOperations. Almost every member passes its arguments unchanged to
 * OperationFactory.Instance and returns that result. The class holds no fields, so each call
 * depends only on its arguments and on the factory's own state. A few members do more than
 * forward. The single-record delete checks wrap one UUID in a list. The preload members read the
 * PAC's preload resource or its PAC-specific logic. The XML import and export go through
 * TELTERA_ContextForReadWriteTargetHelper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BL.Operations;
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.Operations.Interfaces;
using BL.Operations.PacSpecialLogic.Service;
using Pritatro.Common.CustomException;
using BL.RadioDataHandler.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using ConfigurationArgs = Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
using TELTERA.Utility;
using RMCBLL;
using RMCBLL.Interfaces;
namespace RMCBLL.Implementation
{
    /// <summary>
    /// Every method reads OperationFactory.Instance at call time instead of keeping a reference, so
    /// results follow whatever that factory instance holds. RMCBLLFactory hands out a single shared
    /// EditorOperations object, and it carries no data of its own between callers.
    /// </summary>
    public class EditorOperations : IEditorOperations
    {
        public List<ProductFamily> GetSetProductFamily(string setName, PACType pacType)
        {
            return OperationFactory.Instance.GetSetProductFamily(setName, pacType);
        }

        public bool IsWeakTypeSetForTopSetInSetMode(string setName, PACType pacType)
        {
            return OperationFactory.Instance.IsWeakTypeSetForTopSetInSetMode(setName, pacType);
        }

        public bool IsSetTypeNeedSync(string SetName, PACType pacType)
        {
            return OperationFactory.Instance.IsSetTypeNeedSync(SetName, pacType);
        }

        public IList<KeyValuePair<String, int?>> GetListFieldLov(IRecSet recSet, string listFieldName)
        {
            return OperationFactory.Instance.GetListFieldLov(recSet, listFieldName);
        }

        public List<string> GetEmbeddedSetNameList(PACType pacType, string topSetName)
        {
            return OperationFactory.Instance.GetEmbeddedSetNameList(pacType, topSetName);
        }

        public bool IsReferFieldNeedLoadSet(PACType curPac, IRefField field)
        {
            return OperationFactory.Instance.IsReferFieldNeedLoadSet(curPac, field);
        }

        public IRecord FindRecordBySetName(IBLDocument doc, string setName)
        {
            return OperationFactory.Instance.FindRecordBySetName(doc, setName);
        }

        public Dictionary<ProductFamily, int> GetRecSetNoMvoMaxNumber(PACType pacType, string setName)
        {
            return OperationFactory.Instance.GetRecSetNoMvoMaxNumber(pacType, setName);
        }

        /// <summary>
        /// When mvo is omitted, it arrives as null and is passed to the factory as null; callers
        /// going through IEditorOperations take that default from the interface declaration.
        /// </summary>
        public IBLDocument OpenConfiguration(Configuration config,MVOEntry mvo = null)
        {
            return OperationFactory.Instance.OpenConfiguration(config, mvo);
        }

        public IBLDocument CreateDefaultConfigurationStructure(ProductFamily productFamily,MVOEntry mvoEntry)
        {
            return OperationFactory.Instance.CreateDefaultConfigurationStructure(productFamily,mvoEntry);
        }

        /// <summary>
        /// Builds through the factory's CreateDefaultConfiguration, unlike the Structure variant
        /// above, and returns the document it produces without touching it.
        /// </summary>
        public IBLDocument CreateDefaultConfiguration(ProductFamily productFamily,MVOEntry mvoEntry)
        {
            IBLDocument doc = OperationFactory.Instance.CreateDefaultConfiguration(productFamily, mvoEntry);
            return doc;
        }

        public bool IsShareableSet(PACType pacType,string setName)
        {
            return OperationFactory.Instance.IsShareableSet(pacType, setName);
        }

        public NatureType GetSetNatureTypeByRecsetSetName(PACType pacType, string setName)
        {
            return OperationFactory.Instance.GetSetNatureTypeByRecsetSetName(pacType, setName);
        }

        public RelationShipType GetSetTypeByRecsetSetName(PACType pacType, string setName)
        {
            return OperationFactory.Instance.GetSetTypeByRecsetSetName(pacType, setName);
        }

        public bool IsNewDocument(IBLDocument doc)
        {
            return OperationFactory.Instance.IsNewDocument(doc);
        }

        /// <summary>
        /// Forwards the record as given; the returned list is the factory's and is not filtered or
        /// copied here.
        /// </summary>
        public List<IRecord> DeepGetForceLoadRecords(IRecord record)
        {
            return OperationFactory.Instance.DeepGetForceLoadRecords(record);
        }

        public bool IsNewRecord(IRecord record)
        {
            return OperationFactory.Instance.IsNewRecord(record);
        }

        public List<string> RetreiveSetsList(PACType pacType)
        {
            return OperationFactory.Instance.RetreiveSetsList(pacType);
        }

        public IList<string> GetRefFieldOriginalRefSetPaths(IRecSet recSet, String refFieldName)
        {
            return OperationFactory.Instance.GetRefFieldOriginalRefSetPaths(recSet, refFieldName);
        }

        public bool CanMakeCopyAndAppendSet(IRecord record, bool isNeedCopyForceLoadSet)
        {
            return OperationFactory.Instance.CanMakeCopyAndAppendSet(record, isNeedCopyForceLoadSet);
        }

        /// <summary>
        /// Unlike CanMakeCopyAndAppendSet, this check also takes a target count and reports its
        /// reasons through error, which only the factory call assigns.
        /// </summary>
        public bool CanMakeCopySetEnhance(IRecord targetRecord,int targetCount, bool isNeedCopyForceLoadSet, out System.Collections.Generic.List<CPSMessage> error)
        {
            return OperationFactory.Instance.CanMakeCopySetEnhance(targetRecord, targetCount, isNeedCopyForceLoadSet, out error);
        }

        /// <summary>
        /// duplicatedCount is passed unchanged; both the boolean and the error list come straight
        /// from the factory's CanAddEnhance.
        /// </summary>
        public bool CanAddEnhance(IRecSet recset, int duplicatedCount, out System.Collections.Generic.List<CPSMessage> error)
        {
            return OperationFactory.Instance.CanAddEnhance(recset, duplicatedCount, out error);
        }

        /// <summary>
        /// Both threshold getters return the factory's number as is; this class neither clamps nor
        /// caches it.
        /// </summary>
        public int GetThresholdNumForLocalCopy(IRecord targetRecord, bool isNeedCopyForceLoadSet)
        {
            return OperationFactory.Instance.GetThresholdNumForLocalCopy(targetRecord, isNeedCopyForceLoadSet);
        }

        public int GetThresholdNumForAdd(IRecSet recset)
        {
            return OperationFactory.Instance.GetThresholdNumForAdd(recset);
        }

        public void UpdateTimeStampAndSetName(IBLDocument doc, IList<RecordSummary> recordSummary, BLEditSaveDataArg saveData)
        {
            OperationFactory.Instance.UpdateTimeStampAndSetName(doc, recordSummary, saveData);
        }

        public IBLDocument OpenConfigurationSet(DBNode node, PACType pacType)
        {
            return OperationFactory.Instance.OpenConfigurationSet(node, pacType);
        }

        public string GetParentSetName(PACType pacType, string embeddedSetName)
        {
            return OperationFactory.Instance.GetParentSetName(pacType, embeddedSetName);
        }

        /// <summary>
        /// Wraps the one UUID in a single-element list and reuses the list-based check. The error
        /// code is read into a local and dropped, so callers of this overload see only the boolean.
        /// </summary>
        public bool CanDeleteOneRecord(ISet set, string delRecordUUID)
        {
            CommonErrorCode errorCode;
            return OperationFactory.Instance.CanDeleteRecords(set, new List<String> { delRecordUUID }, out errorCode);
        }

        public bool CanDeleteOneRecord(ISet set, string delRecordUUID, out CommonErrorCode errorCode)
        {
            // Zero is assigned first, and the factory's out argument then replaces it with
            // whatever code that check sets.
            errorCode = 0;
            return OperationFactory.Instance.CanDeleteRecords(set, new List<String> {delRecordUUID}, out errorCode);
        }

        /// <summary>
        /// inputs is a list of name/value pairs passed on as the same list object, so its order
        /// reaches the factory unchanged.
        /// </summary>
        public IBLDocument NewOneTopRecordInSetModeWithInput(string setName, PACType pacType, IList<KeyValuePair<string, object>> inputs)
        {
            return OperationFactory.Instance.NewOneTopRecordInSetModeWithInput(setName, pacType, inputs);
        }

        public KeyValuePair<string, IList<string>> GetTypesOfTopSetInSetMode(string setName, PACType pacType)
        {
            return OperationFactory.Instance.GetTypesOfTopSetInSetMode(setName, pacType);
        }

        public IRecord AddOneRecordWithInputData(IRecSet recSet, IList<KeyValuePair<string, object>> inputs)
        {
            return OperationFactory.Instance.AddOneRecordWithInputData(recSet, inputs);
        }

        public bool CanAddOneRecordWithInputType(IRecSet recSet, KeyValuePair<string, object> typeField)
        {
            return OperationFactory.Instance.CanAddOneRecordWithInputType(recSet, typeField);
        }

        public KeyValuePair<string, IList<string>> GetTypesOfSet(IRecSet recSet)
        {
            return OperationFactory.Instance.GetTypesOfSet(recSet);
        }

        /// <summary>
        /// Removes one record by UUID, while DeleteRecords below takes a list. Neither runs a
        /// CanDelete check here, so callers who need one call CanDeleteOneRecord or
        /// CanDeleteRecords first.
        /// </summary>
        public void DeleteOneRecord(ISet set, string delRecordUUID)
        {
            OperationFactory.Instance.DeleteOneRecord(set, delRecordUUID);
        }

        public void DeleteUnUsedGlobalRecords(IRecSet globalRecset)
        {
            OperationFactory.Instance.DeleteUnUsedGlobalRecords(globalRecset);
        }




        public void SelectRefRecordFromServerPool(IRefField refField, DBNode addedDBNode)
        {
            OperationFactory.Instance.SelectRefRecordFromServerPool(refField, addedDBNode);
        }

        /// <summary>
        /// dellstUUID is forwarded with the record set and the server-pool node; this class does
        /// not read or change the list.
        /// </summary>
        public void AssignRecordsFromServerPool(IRecSet recSet, DBNode addedDBNode, List<string> dellstUUID)
        {
            OperationFactory.Instance.AssignRecordsFromServerPool(recSet, addedDBNode, dellstUUID);
        }

        public int GetNewNumThresOfRecSet(IRecSet recSet)
        {
            return OperationFactory.Instance.GetNewNumThresOfRecSet(recSet);
        }

        public bool CanAssignCopySetFromServerPool(IRecSet recset, Dictionary<string, int> weakTypeAndRecordsCount, string delRecordUUID)
        {
            return OperationFactory.Instance.CanAssignCopySetFromServerPool(recset, weakTypeAndRecordsCount, delRecordUUID);
        }


        public List<IRecord> CopySetFromDBNode(IBLDocument doc, DBNode dbnode)
        {
            return OperationFactory.Instance.CopySetFromDBNode(doc, dbnode);
        }

        /// <summary>
        /// This overload uses the factory's two-argument CanDeleteRecords and gives the caller no
        /// error code.
        /// </summary>
        public bool CanDeleteRecords(ISet set, IList<String> delRecordUUIDList)
        {
            return OperationFactory.Instance.CanDeleteRecords(set, delRecordUUIDList);
        }

        public bool CanDeleteRecords(ISet set, IList<String> delRecordUUIDList, out CommonErrorCode errorCode)
        {
            // As in the single-record overload, the preset zero is replaced by the factory's out
            // value.
            errorCode = 0;
            return OperationFactory.Instance.CanDeleteRecords(set, delRecordUUIDList, out errorCode);
        }

        /// <summary>
        /// num is forwarded unchanged, with no bounds applied here.
        /// </summary>
        public void AppendMultipleRecords(IRecSet recset, int num)
        {
            OperationFactory.Instance.AppendMultipleRecords(recset, num);
        }


        public IRecord AddOneRecord(IRecSet recSet)
        {
            return OperationFactory.Instance.AddOneRecord(recSet);
        }


        public bool CanAddOneRecord(IRecSet recset)
        {
            return OperationFactory.Instance.CanAddOneRecord(recset);
        }

        public IBLDocument NewOneTopRecordInSetMode(string setName, PACType pacType)
        {
            return OperationFactory.Instance.NewOneTopRecordInSetMode(setName, pacType);
        }

        /// <summary>
        /// isSubmitToServer is false when this class is called directly without it; calls through
        /// IEditorOperations take the interface's default, which is also false.
        /// </summary>
        public BLEditSaveDataArg GetSaveDataFromDoc(PACType curPac, IBLDocument doc, bool isSubmitToServer = false)
        {
            return OperationFactory.Instance.GetSaveDataFromDoc(curPac, doc, isSubmitToServer);
        }

        public bool HasImpactConfiguration(IBLDocument doc)
        {
            return OperationFactory.Instance.HasImpactConfiguration(doc);
        }

        public bool CanSaveDoc(PACType curPac, IBLDocument doc)
        {
            return OperationFactory.Instance.CanSaveDoc(curPac, doc);
        }

        public List<Guid> GetDependentSetList(PACType curPac, DBNode dbNode)
        {
            return OperationFactory.Instance.GetDependentSetList(curPac, dbNode);
        }

        public void LoadDepSetUponSetMode(IBLDocument doc, DBNode dbNode)
        {
            OperationFactory.Instance.LoadDepSetUponSetMode(doc, dbNode);
        }

        public List<KeyValuePair<IRecord, IRecord>> MakeCopyMultipleNonShareableTopSetAndMultipleEmbeddedSet(IRecord record, int targetCount,
                                                                 bool isNeedCopyForceLoadSet, bool isForceloadTargetRecord)
        {
            return OperationFactory.Instance.MakeCopyMultipleNonShareableTopSetAndMultipleEmbeddedSet(record, targetCount,
                                                                                           isNeedCopyForceLoadSet, isForceloadTargetRecord);
        }


        public List<string> GetOriginalRefset(PACType pacType, string recsetName, string fieldName)
        {
            return OperationFactory.Instance.GetOriginalRefset(pacType, recsetName, fieldName);
        }

        public void DeleteRecords(ISet set, IList<String> lstDelRecords)
        {
            OperationFactory.Instance.DeleteRecords(set, lstDelRecords);
        }

        public string GetTopSetName(PACType pacType, string setName)
        {
            return OperationFactory.Instance.GetTopSetName(pacType, setName);
        }

        /// <summary>
        /// Does not go through the factory. Each call asks PreloadSetting to load the PAC's
        /// PreloadSetting.xml resource, and nothing is kept here, so repeated calls load it again.
        /// </summary>
        public PreloadSetting GetPreloadFields(PACType pac)
        {
            return PreloadSetting.GetPreloadSetting(pac);
        }



        /// <summary>
        /// Picks the PAC-specific logic object for pacType and asks it for the field. Only setType,
        /// fieldName and preparedFields reach that object; pacType is used only to choose it.
        /// </summary>
        public string GetVirtualPreloadField(PACType pacType, string setType, string fieldName, IDictionary<string, string> preparedFields)
        {
            return PacSpecialLogicFactory.GetPacSpecialLogic(pacType).GetVirtualPreloadField(setType, fieldName, preparedFields);
        }

        public List<string> GetShareableTopSet(ProductFamily productFamily)
        {
            return OperationFactory.Instance.GetShareableTopSet(productFamily);
        }

        /// <summary>
        /// The whole changedData list goes to the factory in one call instead of one call per
        /// field.
        /// </summary>
        public void BatchSetFieldsValueInOneOperation(IBLDocument doc, IList<KeyValuePair<IField, object>> changedData)
        {
            OperationFactory.Instance.BatchSetFieldsValueInOneOperation(doc, changedData);
        }

        public IRecSet GetTopRecSet(INode blNode)
        {
            return OperationFactory.Instance.GetTopRecSet(blNode);
        }

        public IRecord GetTopRecord(INode blNode)
        {
            // The interface name GetTopRecord maps onto the factory's GetTopReocrd, the same call
            // FeatureOperations uses to reach a node's top record.
            return OperationFactory.Instance.GetTopReocrd(blNode);
        }

        public void ResetValueUnknownReferFields(IList<IRecord> topRecordList)
        {
            OperationFactory.Instance.ResetValueUnknownReferFields(topRecordList);
        }

        public IList<IRefField> GetRefFieldsIfValueUnavailable(IList<IRecord> topRecordList)
        {
            return OperationFactory.Instance.GetRefFieldsIfValueUnavailable(topRecordList);
        }

        public IList<IRecSet> GetEmbeddedSetFromTopRecord(IRecord topRecord, string setTypeName)
        {
            return OperationFactory.Instance.GetEmbeddedSetFromTopRecord(topRecord, setTypeName);
        }

        public void InitBLLCache(PACType curPac)
        {
            OperationFactory.Instance.InitBLLCache(curPac);
        }

        public Configuration ConvertDocument(IBLDocument doc, ConfigurationArgs.ConfigurationOriginalRadioInformation _ConfigurationOriginalRadioInformation)
        {
            return OperationFactory.Instance.ConvertDocument(doc, _ConfigurationOriginalRadioInformation);
        }

        public void ExportSi500ToXml(IRecord record)
        {
            // Passes null as the helper's first argument and the record's own Name as its third.
            // Because Name is read here, a null record throws NullReferenceException before the
            // helper runs.
            TELTERA_ContextForReadWriteTargetHelper.ExportSi500ToXml(null, record, record.Name);
        }

        public void ImportSi500FromXml(string file, IRecord record)
        {
            // The file path and the target record are handed to the helper as given, in that
            // order.
            TELTERA_ContextForReadWriteTargetHelper.ImportSi500FromXml(file,record);
        }

        public void ClearAllRecordsSetName(IBLDocumentInternal blDocInternal, IList<IRecord> records)
        {
            OperationFactory.Instance.ClearAllRecordsSetName(blDocInternal, records);
        }
    }
}
