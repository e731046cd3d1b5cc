using BL.Operations.Interface;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using BL.Core.Interface;
using BL.Core.Service;
using Pritatro.Common.RadioSyncAlgorithm;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using BL.Operations.Interfaces;
using BL.Operations.Utility;
using BL.Compile.Interface;
using BL.RadioDataOperation;
using BL.DBNodeOperation;
using BL.PackageProcessor;
using BL.Compile.Service;
using BL.Utility;
using BL.Constructor.Service;
using Pritatro.Common.CustomException;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.Communication.CommonUtil;
using BL.Constructor.Interface;
using BL.Constructor.Interface.Object;
using BL.Compile;
using RFResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using BL.DBUpgrade;


namespace BL.Operations
{
    /// <summary>
    /// The class declares no fields, so separate instances behave alike. Shared behaviour lives in
    /// the factories and singletons it calls. Some methods call back through
    /// OperationFactory.Instance instead of this, so those steps run on whatever instance the
    /// factory holds.
    /// </summary>
    public class Operations : IOperations, IPackageOperation, IConstructorOperations, IEditor, Interfaces.ICompileOperation, Interfaces.ISyncData, ISaveOperaton, IDBUpgradeOperations
    {
        #region for upgrade
        /// <summary>
        /// Each upgrade method asks DBUpgradeFactory for the upgrader of the given PAC type and
        /// forwards the call to it. Nothing is kept between calls, so the order of upgrade steps is
        /// up to the caller and the upgrader.
        /// </summary>
        public DBUpgradeInfo GetDBUpgradeInfo(PACType pacType, BLVersion sourceVersion)
        {
            var dbUpgrade = DBUpgradeFactory.Instance(pacType);
            return dbUpgrade.GetDBUpgradeInfo(sourceVersion);
        }

        /// <summary>
        /// Hands the DBNode set to the PAC's upgrader, which returns it reshaped to the newest
        /// structure. No document is opened here.
        /// </summary>
        public DBNode InitDBNodeToLatestStruct(PACType pacType, DBNode set)
        {
            var dbUpgrade = DBUpgradeFactory.Instance(pacType);
            return dbUpgrade.InitDBNodeToLatestStruct(set);
        }
        /// <summary>
        /// Lists the resolver requests the upgrader needs, up to the target version. Each request
        /// is later answered through ResolveDBSet.
        /// </summary>
        public IList<DBUpgradeResolverSetRequest> GetDBUpgradeResolverSetRequests(PACType pacType, BLVersion toVersion)
        {
            var dbUpgrade = DBUpgradeFactory.Instance(pacType);
            return dbUpgrade.GetDBUpgradeResolverSetRequests(toVersion);
        }
        /// <summary>
        /// Passes one set to the upgrader to be resolved and returns the data it produced to be
        /// saved. The result is not written anywhere here.
        /// </summary>
        public DBResolverSaveData ResolveDBSet(PACType pacType, DBUpgradeSet set)
        {
            var dbUpgrade = DBUpgradeFactory.Instance(pacType);
            return dbUpgrade.ResolveDBSet(set);
        }
        /// <summary>
        /// Asks the upgrader what finalizing from the given source version involves, before
        /// FinalizeDBUpgrade is called.
        /// </summary>
        public DBUpgradeFinalizeInfo GetDBUpgradeFinalizeInfo(PACType pacType, BLVersion sourceVersion)
        {
            var dbUpgrade = DBUpgradeFactory.Instance(pacType);
            return dbUpgrade.GetDBUpgradeFinalizeInfo(sourceVersion);
        }
        /// <summary>
        /// Finalizing runs in a fixed order. The upgrader first snapshots its pre-finalize change
        /// data from the raw DBNode. The set is then opened as a document with its dependent sets
        /// loaded, and save data is generated from it. The document is disposed in finally, so it
        /// is released even when generation throws. Only after that does the upgrader post-process
        /// the save data together with the earlier snapshot. None of this is wrapped in an
        /// error-code conversion, so failures reach the caller unchanged.
        /// </summary>
        public BLEditSaveDataArg FinalizeDBUpgrade(PACType pacType, DBNode set)
        {
            var dbUpgrade = DBUpgradeFactory.Instance(pacType);
            // Taken before the document is opened, so the snapshot reflects the DBNode as passed
            // in.
            var preFinalizeData = dbUpgrade.GetDBUpgradeFinalizeChangeData(set);

            // Opens in TableSet mode through OperationFactory.Instance and then force-loads the
            // dependent sets. See OpenConfigurationSetWithForceLoad.
            var doc = this.OpenConfigurationSetWithForceLoad(pacType, set);
            BLEditSaveDataArg result;
            try
            {
                result = this.GenerateSaveDataForDBUpgrade(pacType, doc);
            }
            finally
            {
                doc.Dispose();
            }

            // Runs after the document has been disposed, so it can work only from the result and
            // the pre-finalize snapshot.
            dbUpgrade.ProcessDBUpgradeSaveData(result, preFinalizeData);

            return result;
        }
        /// <summary>
        /// Opens the DBNode as a TableSet-mode document in edit mode, then pulls in the records of
        /// the sets it depends on. Dependent sets are loaded only if GetDependentSetList finds any.
        /// </summary>
        private IBLDocument OpenConfigurationSetWithForceLoad(PACType pacType, DBNode set)
        {
            IBLDocument doc = OperationFactory.Instance.OpenConfigurationSet(set, pacType);
            this.LoadDependentSet(pacType, doc, set);
            return doc;
        }
        /// <summary>
        /// Loads into the document the records of other top sets that this set's embedded sets
        /// depend on. GetDependentSetList throws when the set has no child nodes, so an empty set
        /// fails here rather than loading nothing.
        /// </summary>
        private void LoadDependentSet(PACType pacType, IBLDocument doc, DBNode set)
        {
            IList<Guid> dependentSetList = OperationFactory.Instance.GetDependentSetList(pacType, set);
            // A null or empty list means there is nothing to load, and the document is left as
            // opened.
            if (dependentSetList != null && dependentSetList.Any())
            {
                // The visitor matches records by their UUID string, so the GUIDs are turned into
                // text first.
                List<string> topUUidStrs = dependentSetList.Select(x => x.ToString()).ToList();
                using (LoadSetsByRecordUuidsVisitor visitor = new LoadSetsByRecordUuidsVisitor(topUUidStrs))
                {
                    // The visitor walks the DBNode and gathers the records whose UUIDs were listed
                    // into ResultSet. LoadDepSetUponSetMode then appends that node into the
                    // document's top-level recset that has the same name.
                    set.Accept(visitor, null);
                    DBNode loadedDBNode = visitor.ResultSet;
                    OperationFactory.Instance.LoadDepSetUponSetMode(doc, loadedDBNode);
                }
            }
        }

        /// <summary>
        /// Differs from GetSaveDataFromDoc in three ways. The change log comes from the upgrader,
        /// not from the document. SyncData is built from every record of the non-virtual,
        /// non-radio-specific top sets instead of from the change log. The HOption data is always
        /// filled in, with no isSubmitToServer switch.
        /// </summary>
        private BLEditSaveDataArg GenerateSaveDataForDBUpgrade(PACType pacType, IBLDocument doc)
        {
            DocChangedLog changedLog = DBUpgradeFactory.Instance(pacType).GenerateChangedLog(doc);
            BLEditSaveDataArg result = this.ConvertChangeLogToSaveData(pacType, changedLog);
            result.SyncData = this.GenerateSyncDataFromDoc(pacType, doc);
            result.SyncRecords = this.GenerateSyncRecords(pacType, result, changedLog);
            OptionListCaculateUtility.FillHoptionDataIntoRecords(pacType, result.SyncRecords, changedLog);
            return result;
        }
        #endregion

        /// <summary>
        /// Builds a full SyncData by visiting, in GetTopSetList order, every record of each top set
        /// that is neither virtual nor radio-specific. Each record is converted with
        /// DataUsageEnum.OptimizeSyncAll. Records for which the transporter returns null are left
        /// out of ModifiedRecords.
        /// </summary>
        private SyncData GenerateSyncDataFromDoc(PACType pacType, IBLDocument doc)
        {
            SyncData syncData = new SyncData();
            IEnumerable<IRecSet> bLRecSets = doc.GetTopSetList().Where(item => item.IsVirtual == false && item.IsRadioSpecific == false);
            foreach (IRecSet bLRecSet in bLRecSets)
            {
                foreach (IRecord bLRecord in bLRecSet)
                {
                    SyncData_Record CurrentTopRecord;
                    CurrentTopRecord = this.GenerateSyncDataFromBLRecord(pacType, bLRecord, DataUsageEnum.OptimizeSyncAll);
                    if (CurrentTopRecord != null)
                    {
                        syncData.ModifiedRecords.Add(CurrentTopRecord);
                    }
                }
            }
            return syncData;
        }

        /// <summary>
        /// A null document yields false instead of an exception. Otherwise the document can be
        /// saved if it has edits, or if it entered edit mode carrying new data, even with no edits
        /// since.
        /// </summary>
        public bool CanSaveDoc(PACType curPac, IBLDocument doc)
        {
            try
            {
                if (doc == null)
                {
                    return false;
                }

                return doc.IsDocumentDirty() || doc.IsEnterEditModeWithNewData();

            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_CAN_SAVE_DOC_EXCEPTION, ex);
            }

        }


        /// <summary>
        /// An unchanged log returns a new BLEditSaveDataArg that this method fills with nothing.
        /// For a changed log the order matters. ConvertChangeLogToSaveData fills
        /// RelationshipChanges, and the sync lookup fills SyncData; GenerateSyncRecords reads both.
        /// HOption data is added to the sync records only when the result is to be sent to the
        /// server.
        /// </summary>
        public BLEditSaveDataArg GetSaveDataFromDoc(PACType curPac, IBLDocument doc, bool isSubmitToServer = false)
        {
            try
            {
                // 1. Get DocChangedLog
                DocChangedLog changedLog = doc.GetDocChangedLog();
                if (!changedLog.IsChanged)
                {
                    return new BLEditSaveDataArg();
                }

                // Fills the updated records, relationship changes, root-node changes, impacted
                // top-set UUIDs and ancestor summaries from the change log.
                BLEditSaveDataArg result = this.ConvertChangeLogToSaveData(curPac, changedLog);
                // SyncData must be set before GenerateSyncRecords runs, because
                // FillSyncDataIntoRecords uses SyncData.ModifiedRecords to decide which records
                // need BLL sync.
                result.SyncData = this.GetSyncDataFromChangeLog(curPac, changedLog, doc);
                // Produces one carrier per changed top record, keyed by the record's UUID as a
                // Guid.
                result.SyncRecords = this.GenerateSyncRecords(curPac, result, changedLog);
                if (isSubmitToServer)
                {
                    OptionListCaculateUtility.FillHoptionDataIntoRecords(curPac, result.SyncRecords, changedLog);
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_SAVEDATA_FROM_DOC_EXCEPTION, ex);
            }

        }

        #region  Private Methods for SaveData Operation
        /// <summary>
        /// ChangeLogUtility.GetSaveData returns a pair: the updated records as Key and the
        /// relationship changes as Value. They are split here into the two properties. The other
        /// three properties come from separate passes over the same log.
        /// </summary>
        private BLEditSaveDataArg ConvertChangeLogToSaveData(PACType curPac, DocChangedLog changedLog)
        {
            BLEditSaveDataArg result = new BLEditSaveDataArg();
            var updatesAndRelationChanged = ChangeLogUtility.GetSaveData(changedLog, curPac);
            result.UpdatedRecords = updatesAndRelationChanged.Key;
            result.RelationshipChanges = updatesAndRelationChanged.Value;
            result.ConfigurationRootNodeChanges = ChangeLogUtility.GetConfigurationRootNodeChanges(changedLog);
            result.AllChangesImpactedTopSetUuids = ChangeLogUtility.GetAllChangesImpactedTopUuids(changedLog);
            result.ChangedAncestorRecordSumaries = ChangeLogUtility.GetAllAncestorRecordSummary(changedLog);
            return result;
        }


        /// <summary>
        /// Works in two passes over the same dictionary. FullFillTheList creates the entries and
        /// their modifier. FillSyncDataIntoRecords then fills the sync fields and flags into those
        /// existing entries, and never adds new keys.
        /// </summary>
        private Dictionary<Guid, SyncDataSourceRecordDataCarrier> GenerateSyncRecords(PACType curPac,
           BLEditSaveDataArg editSaveResult,
           DocChangedLog changedLog)
        {
            Dictionary<Guid, SyncDataSourceRecordDataCarrier> syncDataRecords_ServerFormat =
                new Dictionary<Guid, SyncDataSourceRecordDataCarrier>();

            FullFillTheList(changedLog, syncDataRecords_ServerFormat);
            this.FillSyncDataIntoRecords(curPac, editSaveResult, changedLog, syncDataRecords_ServerFormat);
            return syncDataRecords_ServerFormat;
        }

        /// <summary>
        /// Every top record found in the change log gets a carrier marked DataModified. A top
        /// record that also appears in the log's added records is then changed to AddRecord. Added
        /// records that are not top records are ignored, because only keys already present are
        /// updated. The top-record list must not repeat a UUID, because Dictionary.Add throws on a
        /// duplicate key.
        /// </summary>
        private static void FullFillTheList(DocChangedLog changedLog,
            Dictionary<Guid, SyncDataSourceRecordDataCarrier> syncDataRecords_ServerFormat)
        {
            List<IRecord> TopRecords = OptionListCaculateUtility.GetTopRecordFromChangeLog(changedLog);
            foreach (IRecord item in TopRecords)
            {
                // new Guid accepts the usual textual forms and compares by value. Keys built here
                // therefore match keys built from the same UUID in later passes, even if letter
                // case or braces differ. A UUID that is not a GUID string throws a
                // FormatException.
                Guid UuidForServer = new Guid(item.UUID);
                syncDataRecords_ServerFormat.Add(UuidForServer, new SyncDataSourceRecordDataCarrier());
                syncDataRecords_ServerFormat[UuidForServer].recordModifier = RecordModifier.DataModified;
                syncDataRecords_ServerFormat[UuidForServer].Uuid = UuidForServer;
            }

            List<SyncDataSourceOfRecord> NeedToRemoveItems = new List<SyncDataSourceOfRecord>();
            foreach (IRecord item in changedLog.AddRecods)
            {
                Guid UuidForServer = new Guid(item.UUID);
                // An added record with no carrier is not a changed top record, so it is skipped.
                if (syncDataRecords_ServerFormat.ContainsKey(UuidForServer))
                {
                    syncDataRecords_ServerFormat[UuidForServer].recordModifier = RecordModifier.AddRecord;
                }
            }
        }


        /// <summary>
        /// Fills the carriers in four steps. First, each top record is regenerated with
        /// FixSyncTableViolation and its fields are copied into its carrier. Second, carriers of
        /// records listed in SyncData.ModifiedRecords are flagged for BLL sync. Third, added
        /// records that carry any sync fields are flagged too. Fourth, added and re-pointed
        /// relationships are flagged according to whether their child set type syncs.
        /// </summary>
        private void FillSyncDataIntoRecords(PACType curPac,
           BLEditSaveDataArg editSaveResult,
           DocChangedLog changedLog,
           Dictionary<Guid, SyncDataSourceRecordDataCarrier> syncDataRecords_ServerFormat)
        {
            // Debug.Assert is compiled only into debug builds. In release builds a null dictionary
            // fails later, with an exception that is converted by the caller.
            System.Diagnostics.Debug.Assert(syncDataRecords_ServerFormat != null);

            SyncData syncData = editSaveResult.SyncData;

            List<IRecord> TopRecords = OptionListCaculateUtility.GetTopRecordFromChangeLog(changedLog);
            foreach (IRecord item in TopRecords)
            {
                SyncData_Record TopRecord;
                // The transporter may return null. ConvertSyncRecordToServerNeedFormat then leaves
                // that carrier with its defaults.
                TopRecord = this.GenerateSyncDataFromBLRecord(curPac, item, DataUsageEnum.FixSyncTableViolation);
                Guid UuidForServer = new Guid(item.UUID);
                if (syncDataRecords_ServerFormat.ContainsKey(UuidForServer))
                {
                    this.ConvertSyncRecordToServerNeedFormat(TopRecord, syncDataRecords_ServerFormat[UuidForServer]);
                }
            }


            // ModifiedRecords may hold records that have no carrier. Those are passed over, so
            // only changed top records can be flagged.
            foreach (SyncData_Record syncTopRecord in syncData.ModifiedRecords)
            {
                SyncData_Record TopRecord = syncTopRecord;
                Guid UuidForServer = new Guid(TopRecord.BLRecordUuid);
                if (syncDataRecords_ServerFormat.ContainsKey(UuidForServer))
                {
                    syncDataRecords_ServerFormat[UuidForServer].IsNeedSyncBLLData = true;
                }
            }

            // fix issue 1450 : PDOC: Config copy did not add template entries in the update hOptionData

            IEnumerable<KeyValuePair<Guid, SyncDataSourceRecordDataCarrier>> AddList_Record = syncDataRecords_ServerFormat.Where(item => item.Value.recordModifier == RecordModifier.AddRecord);
            foreach (KeyValuePair<Guid, SyncDataSourceRecordDataCarrier> item in AddList_Record)
            {
                // Added records can carry sync fields even when they are not listed in
                // ModifiedRecords, for example a top record added by copying a configuration. Any
                // added carrier whose BLLSyncData is not empty after the first step is flagged as
                // well.
                if (item.Value.BLLSyncData.Count > 0)
                {
                    item.Value.IsNeedSyncBLLData = true;
                }
            }


            foreach (RelationshipMap map in editSaveResult.RelationshipChanges)
            {
                // Only added relationships and changed references are looked at. Maps with other
                // change kinds keep whatever IsNeedSyncBLLData value they came with.
                if (map.RelationshipChange == RelationshipModifier.ADDED_RELATIONSHIP ||
                    map.RelationshipChange == RelationshipModifier.REF_CHANGED)
                {
                    // Asks the radio data transporter for this PAC, through
                    // OperationFactory.Instance, whether records of the child's set type take part
                    // in sync.
                    bool IsNeedSync = OperationFactory.Instance.IsSetTypeNeedSync(map.Child.RecordType, curPac);
                    map.IsNeedSyncBLLData = IsNeedSync;
                }
            }

        }

        /// <summary>
        /// Copies one SyncData_Record into the server-side shape. IsSkipForBLLSyncData is the
        /// inverse of IsEntryForSyncData. The referred child UUIDs are copied into a new list.
        /// BLLSyncData is assigned exactly what Get_SyncFieldsAndValue returns. A null record
        /// leaves the target untouched.
        /// </summary>
        private void ConvertSyncRecordToServerNeedFormat(SyncData_Record syncData_Record,
            SyncDataSourceOfRecord SyncDataServerFormat)
        {
            System.Diagnostics.Debug.Assert(SyncDataServerFormat != null);

            if (syncData_Record != null)
            {
                SyncDataServerFormat.IsSkipForBLLSyncData = !syncData_Record.IsEntryForSyncData;
                SyncDataServerFormat.SyncDataReferChildUuids = new List<Guid>(syncData_Record.Get_SyncDataReferChildUuids());
                SyncDataServerFormat.BLLSyncData = syncData_Record.Get_SyncFieldsAndValue();
            }

        }

        #endregion


        /// <summary>
        /// Reports whether the edits affect the configuration as a whole. That is true as soon as
        /// any top-set record was selected, unselected or moved to a new position. Field edits and
        /// other kinds of change do not count. An unchanged log returns false without looking at
        /// any record.
        /// </summary>
        public bool HasImpactConfiguration(IBLDocument doc)
        {
            try
            {
                DocChangedLog changedLog = doc.GetDocChangedLog();

                if (!changedLog.IsChanged)
                {
                    return false;
                }

                foreach (IRecord record in changedLog.SelectRecords)
                {
                    if (record.RecSet.RecSetType == SetType.Top)
                    {
                        return true;
                    }
                }
                foreach (IRecord record in changedLog.UnSelectRecords)
                {
                    if (record.RecSet.RecSetType == SetType.Top)
                    {
                        return true;
                    }
                }
                foreach (IRecord record in changedLog.OrderChangedRecords)
                {
                    if (record.RecSet.RecSetType == SetType.Top)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_BLO_HAS_IMPACT_CONFIGURATION, ex);
            }
        }

        /// <summary>
        /// Delegates the spell check of the whole document to the internal utility. Failures come
        /// back under the spell-check error code.
        /// </summary>
        public Compile.Interface.SpellCheckResult SpellCheck(IBLDocument doc,
            MVOEntry mvoEntry = null)
        {
            try
            {
                return Utility.BLOperationInternalUtilitiy.SpellCheck(doc);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_SPELL_CHECK_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Delegates to the internal utility, which builds the validation field items from the
        /// validation list, product family, PBA object and device info.
        /// </summary>
        public IList<ValidationFieldsItem> PopulateValidationFields(List<ValidationInformation> ValidationInfoList,
            ProductFamily productFamily,
            Pritatro.Common.Communication.Pba.PbaObject Pba,
            Pritatro.Common.Communication.CommonUtil.DeviceInfo devInfo)
        {
            try
            {
                return BLOperationInternalUtilitiy.PopulateValidationFields(ValidationInfoList,
                    productFamily,
                    Pba,
                    devInfo);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_POPULATE_VALIDATION_FIELD_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Delegates reading one named field out of a raw block, starting at Blockoffset, for the
        /// given product family and layout version.
        /// </summary>
        public ICPFieldData GetFieldValueFromBlockData(byte[] block,
            string fieldName,
            int Blockoffset,
            ProductFamily productFamily,
            string CPLayoutVersion)
        {
            try
            {
                return BLOperationInternalUtilitiy.GetFieldValueFromBlockData(block,
                    fieldName,
                    Blockoffset,
                    productFamily,
                    CPLayoutVersion);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_FIELD_VALUE_FROM_BLOCK_DATA_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Switches the document to construct mode and then compiles it into a PBA object. This
        /// method does not switch the document back to edit mode afterwards.
        /// </summary>
        public PbaObject Compile(IBLDocument doc)
        {
            try
            {
                this.BeginConstructDocument(doc);
                return BLOperationInternalUtilitiy.Compile(doc);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_COMPILE_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Delegates building an MVO entry from a compiled PBA for the given product family and
        /// device.
        /// </summary>
        public MVOEntry GenerateMVOEntryFromPBA(PbaObject pba,
            ProductFamily productFamily,
            DeviceInfo devInfo)
        {
            try
            {
                return BLOperationInternalUtilitiy.GenerateMVOEntryFromPBA(pba, productFamily, devInfo);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GENERATE_MVOENTRY_FROM_PBA_EXCEPTION, ex);
            }
        }

        protected IBLDocument Decompile_Internal(IBLDocument doc,
            PbaObject pba,
            DeviceInfo devInfo)
        {
            this.BeginConstructDocument(doc);
            IBLDocument bLDocument = BLOperationInternalUtilitiy.Decompile(doc, pba, devInfo);

            if (!bLDocument.IsEditMode)
            {
                DocumentFactorySingleTon.Factory.BeginEditDocument(bLDocument);
            }

            //defect 20483
            //issue:after decompile, "GeneralSettings" does not have any Child.
            IRecSet temprs = bLDocument.Root.GetRecSetOfTopLevel("GeneralSettings");
            // The check reads the set's first record, so it expects GeneralSettings, when present,
            // to hold at least one record.
            if (null != temprs &&
                temprs[0].Children.Count() == 0
                )
            {
                // The message names the first missing piece: the input document, then the first
                // record, then the set's DefRecord. If none is missing, it logs hash codes so that
                // the document, record and DefRecord instances can be told apart across log
                // entries.
                StringBuilder msg = new StringBuilder();
                msg.AppendLine("Decompile_Internal, there is no children in GeneralSettings");
                if (null == doc)
                {
                    msg.Append("doc==null; \n");
                }
                else if (null == temprs[0])
                {
                    msg.Append("recSet[0]==null; \n");
                }
                else if (null == (temprs as IRecSetInternal).DefRecord)
                {
                    msg.Append("(recSet as IRecSetInternal).DefRecord==null; \n");
                }
                else
                {
                    msg.AppendFormat("After Decompile, GeneralSettings[0] has no Children. Doc hash: '{0}'. record hash: '{1}'. defrecord hash: '{2}'.",
                        doc.GetHashCode(),
                        temprs[0].GetHashCode(),
                        (temprs as IRecSetInternal).DefRecord.GetHashCode());
                }

                string s_msg = msg.ToString();
                LogManager.GetLogger("Exception_Logger").Error(s_msg);
            }



            return bLDocument;
        }

        /// <summary>
        /// Opens a full configuration in Normal mode and returns it in edit mode. The time taken to
        /// build the document from the DB nodes is written to the console. If any step inside the
        /// try throws, the half-built document is disposed before the converted exception is
        /// rethrown.
        /// </summary>
        public IBLDocument OpenConfiguration(Configuration config, MVOEntry mvo = null)
        {
            Stopwatch spOpenBLDocumentFromDBNodes = new Stopwatch();
            spOpenBLDocumentFromDBNodes.Start();

            // The product family comes from the first child of the configuration's DBNode. This
            // line runs before the try, so an empty node list fails with an unconverted exception.
            ProductFamily productFamily = (ProductFamily)config.DBNode.ChildNodesList[0].ProductFamily;
            IBLDocument result = null;
            try
            {
                // The PAC type passed first is derived from the same product family through
                // Convert().
                result = BLOperationInternalUtilitiy.OpenBLDocument(productFamily.Convert(),
                    config,
                    productFamily,
                    DocMode.Normal, mvo);
                spOpenBLDocumentFromDBNodes.Stop();

                Console.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Construct document from DB Nodes takes [{0}] milliseconds.", spOpenBLDocumentFromDBNodes.ElapsedMilliseconds));

                // A configuration opened with its MVO is a configuration with MVO, which editing
                // requires: the virtual model and option records are added and the document says so.
                if (mvo != null)
                {
                    BL.Constructor.ModelTiering.VirtualSetUtility.AddOneRecordForVirtualOptionModel(result, mvo);
                }

                // Runs after the virtual MVO records are added, so they are part of the document
                // before editing starts.
                DocumentFactorySingleTon.Factory.BeginEditDocument(result);
                return result;
            }
            catch (Exception ex)
            {
                if (result != null)
                {
                    result.Dispose();
                    result = null;
                }
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_OPEN_CONFIG_BY_DBNODE_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Exports the whole document to a DBNode tree and stamps it with the document's codeplug
        /// version. The thread culture is set to invariant while the visitor runs, so numbers and
        /// dates are written the same whatever the user's locale. It is restored in finally even
        /// when the export throws.
        /// </summary>
        public DBNode ExportDBNodeFromDocument(IBLDocument doc)
        {
            CultureInfo saveCurrentCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                DBNode resultRootNode = null;
                using (ExportDBNodeVisitor visitor = new ExportDBNodeVisitor())
                {
                    doc.Root.Accept(visitor);
                    resultRootNode = visitor.RootNode;
                }
                // If the visitor produced no root node, this line throws. The exception is
                // converted under the export error code.
                resultRootNode.OriginalVersion = doc.CodeplugVersion;
                return resultRootNode;
            }

            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_EXPORT_DBNODE_BY_DOC_EXCEPTION, ex);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saveCurrentCulture;
            }

        }

        /// <summary>
        /// Same export as ExportDBNodeFromDocument but starts at any node. It does not stamp
        /// OriginalVersion, because a bare node has no document version to read.
        /// </summary>
        public DBNode ExportDBNodeFromBLNode(INode blNode)
        {
            CultureInfo saveCurrentCulture = Thread.CurrentThread.CurrentCulture;

            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                DBNode resultRootNode = null;
                using (ExportDBNodeVisitor visitor = new ExportDBNodeVisitor())
                {
                    blNode.Accept(visitor);
                    resultRootNode = visitor.RootNode;
                }

                return resultRootNode;
            }

            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_EXPORT_DBNODE_BY_BLNODE_EXCEPTION, ex);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saveCurrentCulture;
            }
        }

        /// <summary>
        /// Opens one set's DBNode as a TableSet-mode document with no MVO and returns it in edit
        /// mode. The structure header lookup by the node's name runs before the try. If it fails,
        /// that exception is not converted and no document exists to dispose.
        /// </summary>
        public IBLDocument OpenConfigurationSet(DBNode node, PACType pacType)
        {
            DBNode rootElement = BLOperationInternalUtilitiy.GetStructureHeader(pacType, node.Name);
            ProductFamily productFamily = (ProductFamily)rootElement.ProductFamily;

            IBLDocument result = null;
            try
            {
                Configuration config = new Configuration() { DBNode = node };
                result = BLOperationInternalUtilitiy.OpenBLDocument(pacType, config,
                    productFamily, DocMode.TableSet, null);
                DocumentFactorySingleTon.Factory.BeginEditDocument(result);
                return result;
            }
            catch (Exception ex)
            {
                if (result != null)
                {
                    result.Dispose();
                    result = null;
                }
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_OPEN_CONFIG_SET_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Builds the default structure through the internal utility, passing false as its third
        /// argument, then enters edit mode. The document is disposed if entering edit mode throws.
        /// </summary>
        public IBLDocument CreateDefaultConfigurationStructure(ProductFamily productFamily,
            MVOEntry mvoEntry = null)
        {
            IBLDocument result = null;
            try
            {
                result = BLOperationInternalUtilitiy.CreateDefaultConfigurationStructure(productFamily, mvoEntry, false);
                DocumentFactorySingleTon.Factory.BeginEditDocument(result);
                return result;
            }
            catch (Exception ex)
            {
                if (result != null)
                {
                    result.Dispose();
                    result = null;
                }
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_CREATE_DEFAULT_CONFIG_STRUCTURE_EXCEPTION, ex);
            }

        }

        /// <summary>
        /// Non-embedded set names are already top sets and come back unchanged. For an embedded
        /// set, the top set is the first segment of its full path; for a path "A/B/C" this returns
        /// "A". An embedded name missing from the path map throws a plain exception, which is not
        /// converted here.
        /// </summary>
        public string GetTopSetName(PACType pacType, string setName)
        {
            if (GetSetTypeByRecsetSetName(pacType, setName) != RelationShipType.Embedded)
            {
                return setName;
            }
            IDictionary<string, string> setNameAndPaths = BLOperationInternalUtilitiy.GetSetFullPath(pacType);
            if (setNameAndPaths.ContainsKey(setName))
            {
                string[] nodes = setNameAndPaths[setName].Split('/');
                string topSetName = nodes[0];
                return topSetName;
            }
            else
            {
                throw new Exception(string.Format(CultureInfo.InvariantCulture, "SetName {0} not found in DataModel.", setName));
            }
        }

        /// <summary>
        /// Writes back what the server assigned after a save. For each summary whose UUID is found
        /// in the document, SetName, LastModifiedDate and Timestamp are forced onto the record.
        /// Summaries with no matching record are skipped. The date is turned into text while the
        /// thread culture is invariant, so its format does not depend on the user's locale. The
        /// original culture is restored in the outer finally.
        /// </summary>
        public void UpdateTimeStampAndSetName(IBLDocument doc, IList<RecordSummary> recordSummary, BLEditSaveDataArg saveData)
        {
            CultureInfo curCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                try
                {
                    // change culture on current thread, and restore it
                    Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                    // The visitor returns a dictionary from UUID to record, holding only the UUIDs
                    // it found in the document.
                    List<string> uuids = recordSummary.Select(item => item.UUID).ToList();
                    Dictionary<string, IRecord> records = null;
                    using (FindRecordsVisitor visitor = new FindRecordsVisitor(uuids))
                    {
                        doc.Root.Accept(visitor);
                        records = visitor.Records;
                    }

                    IList<KeyValuePair<IField, object>> BatchSetValueData = new List<KeyValuePair<IField, object>>();

                    foreach (RecordSummary summary in recordSummary)
                    {
                        if (records.ContainsKey(summary.UUID))
                        {
                            IRecord record = records[summary.UUID];

                            (record.GetField("SetName") as IStrField).ForceSetValue(summary.SetName);
                            (record.GetField("LastModifiedDate") as IStrField).ForceSetValue(summary.LastModifiedDate.ToString());
                            record.Timestamp = summary.Timestamp;
                        }
                    }

                    // Stores each sync record's HOption data on the matching document record as
                    // its OrignalMinimumOption. Entries with a null carrier are skipped.
                    if (saveData != null && saveData.SyncRecords != null)
                    {
                        foreach (KeyValuePair<Guid, SyncDataSourceRecordDataCarrier> item in saveData.SyncRecords)
                        {
                            if (item.Value != null)
                            {
                                // The key is a Guid, and Guid.ToString() gives the lowercase,
                                // hyphenated form. A record matches only if the visitor's
                                // dictionary keys use that same form.
                                if (records.ContainsKey(item.Key.ToString()))
                                {
                                    records[item.Key.ToString()].OrignalMinimumOption = item.Value.HOptionData;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_UPDATE_TIMESTAMP_EXCEPTION, ex);
                }
            }
            finally
            {
                // restore original culture 
                Thread.CurrentThread.CurrentCulture = curCulture;
            }
        }

        /// <summary>
        /// Delegates listing the set names known for the PAC type.
        /// </summary>
        public List<string> RetreiveSetsList(PACType pacType)
        {
            try
            {
                return BLOperationInternalUtilitiy.RetreiveSetsList(pacType);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_RETRIEVE_SETS_LIST_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Builds a default configuration and enters edit mode. If either step throws, the document
        /// is disposed and the original exception is rethrown unchanged, without an error-code
        /// conversion.
        /// </summary>
        public IBLDocument CreateDefaultConfiguration(ProductFamily productFamily, MVOEntry mvoEntry = null)
        {
            IBLDocument result = null;
            try
            {
                result = BLOperationInternalUtilitiy.CreateDefaultConfiguration(productFamily, mvoEntry);

                DocumentFactorySingleTon.Factory.BeginEditDocument(result);


                return result;
            }
            catch
            {
                if (result != null)
                {
                    result.Dispose();
                    result = null;
                }
                throw;
            }
        }


        /// <summary>
        /// Parses the structure header's Type text into RelationShipType, ignoring case, so
        /// "embedded" and "Embedded" both give Embedded. Text that names no member makes Enum.Parse
        /// throw. That, like a failed header lookup, is converted under this method's error code.
        /// </summary>
        public RelationShipType GetSetTypeByRecsetSetName(PACType pacType, string setName)
        {
            try
            {
                DBNode rootElement = BLOperationInternalUtilitiy.GetStructureHeader(pacType, setName);
                return (RelationShipType)Enum.Parse(typeof(RelationShipType), rootElement.Type, true);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_SETTYPE_BY_SETNAME_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Reads the Shareable flag from the set's structure header. Failures are reported under
        /// the same error code as the set-type lookup.
        /// </summary>
        public bool IsShareableSet(PACType pacType, string setName)
        {
            try
            {
                DBNode rootElement = BLOperationInternalUtilitiy.GetStructureHeader(pacType, setName);
                return rootElement.Shareable;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_SETTYPE_BY_SETNAME_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Parses the header's Nature text into NatureType, ignoring case, in the same way as
        /// GetSetTypeByRecsetSetName.
        /// </summary>
        public NatureType GetSetNatureTypeByRecsetSetName(PACType pacType, string setName)
        {
            try
            {
                DBNode rootElement = BLOperationInternalUtilitiy.GetStructureHeader(pacType, setName);
                return (NatureType)Enum.Parse(typeof(NatureType), rootElement.Nature, true);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_SET_NATURETYPE_BY_SETNAME_EXCEPTION, ex);
            }
        }



        /// <summary>
        /// The parent is the second-to-last segment of the embedded set's full path; for "A/B/C"
        /// this returns "B". Non-embedded names are rejected with an ArgumentException. A name
        /// missing from the path map throws. Both are converted under the nature-type error code.
        /// </summary>
        public string GetParentSetName(PACType pacType, string embeddedSetName)
        {
            try
            {
                if (GetSetTypeByRecsetSetName(pacType, embeddedSetName) != RelationShipType.Embedded)
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "SetName {0} is not embedded set type.", embeddedSetName));
                }
                IDictionary<string, string> setNameAndPaths = BLOperationInternalUtilitiy.GetSetFullPath(pacType);
                if (setNameAndPaths.ContainsKey(embeddedSetName))
                {
                    string[] nodes = setNameAndPaths[embeddedSetName].Split('/');

                    string parentSetName = nodes[nodes.Length - 2];
                    return parentSetName;
                }
                else
                {

                    throw new Exception(string.Format(CultureInfo.InvariantCulture, "SetName {0} not found in DataModel.", embeddedSetName));
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_SET_NATURETYPE_BY_SETNAME_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Returns only the embedded sets whose direct parent is the given top set. With paths
        /// "T/E1" and "T/E1/E2", asking for "T" gives just E1, because E2's parent is E1. Passing
        /// an embedded set name is rejected. Each key in the path map costs one more structure
        /// header lookup to learn its type.
        /// </summary>
        public List<string> GetEmbeddedSetNameList(PACType pacType, string topSetName)
        {
            try
            {
                if (GetSetTypeByRecsetSetName(pacType, topSetName) == RelationShipType.Embedded)
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "SetName {0} is not top set type.", topSetName));
                }
                List<string> embeddedSetNameList = new List<string>();
                IDictionary<string, string> setNameAndPaths = BLOperationInternalUtilitiy.GetSetFullPath(pacType);
                foreach (string setName in setNameAndPaths.Keys)
                {
                    if (GetSetTypeByRecsetSetName(pacType, setName) != RelationShipType.Embedded)
                    {
                        continue;
                    }
                    string[] nodes = setNameAndPaths[setName].Split('/');
                    string parentSetName = nodes[nodes.Length - 2];
                    if (topSetName == parentSetName)
                    {
                        embeddedSetNameList.Add(setName);
                    }
                }
                return embeddedSetNameList;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_EMBEDDED_SETNAMELIST_BY_TOPSETNAME_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Returns the set types that a refer field could originally point to. In TableSet mode the
        /// field's own list of type names is returned as it is. Otherwise each type found in the
        /// path map becomes an absolute path. For a type whose path is "T/E", string.Join places
        /// "/Configs[0]/" between "/" and that path, giving "//Configs[0]/T/E". Types missing from
        /// the map are dropped. A missing or non-refer field gives an empty list.
        /// </summary>
        public IList<string> GetRefFieldOriginalRefSetPaths(IRecSet recSet, string refFieldName)
        {
            try
            {
                List<string> resultfullPaths = new List<string>();
                IDictionary<string, string> setNameAndPaths = BLOperationInternalUtilitiy.GetSetFullPath(recSet.Document.ProductLine.Convert());
                // The field is looked up on the recset's DefRecord, so the answer reflects the
                // set's definition rather than any particular record.
                IField currentField = (recSet as IRecSetInternal).DefRecord.GetField(refFieldName);
                if (currentField != null && currentField is IRefField)
                {
                    IList<string> AvailableRefSetType = (currentField as IRefField).AvaiRefSetTypeLstOriginal;

                    if (recSet.Document.DocMode == DocMode.TableSet)
                    {
                        return AvailableRefSetType;
                    }

                    foreach (string item in AvailableRefSetType)
                    {
                        if (setNameAndPaths.ContainsKey(item))
                        {
                            resultfullPaths.Add(string.Join("/Configs[0]/",new string[]{ "/", setNameAndPaths[item] }));
                        }
                    }
                }
                return resultfullPaths;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_REFFIELD_ORIGINAL_REFSET_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Lists the visible choices of a list field as (name, value) pairs, in ValueChoiceMap
        /// order. Hidden choices are left out. A missing or non-list field gives an empty list.
        /// </summary>
        public IList<KeyValuePair<string, int?>> GetListFieldLov(IRecSet recSet, string listFieldName)
        {
            try
            {
                List<KeyValuePair<string, int?>> resultNameAndValue = new List<KeyValuePair<string, int?>>();
                IField currentField = (recSet as IRecSetInternal).DefRecord.GetField(listFieldName);
                if (currentField != null && currentField is IListField)
                {
                    IList<KeyValuePair<int, ValueChoiceInfo>> valueChoice = (currentField as IListField).ValueChoiceMap;
                    foreach (var item in valueChoice)
                    {
                        if (item.Value.Visibility)
                        {
                            KeyValuePair<string, int?> keyValuePair = new KeyValuePair<string, int?>(item.Value.Name, item.Key);
                            resultNameAndValue.Add(keyValuePair);
                        }
                    }

                }
                return resultNameAndValue;
            }
            catch (Exception ex)
            {
                throw new NotImplementedException("shall use the CommonErrorCode", ex);
            }
        }
        /// <summary>
        /// Whether the configuration is new is read from the first record of the Configs node. A
        /// null document or one in TableSet mode is rejected, and the exception is converted under
        /// this method's error code.
        /// </summary>
        public bool IsNewDocument(IBLDocument doc)
        {
            try
            {
                if (doc == null
                    || doc.DocMode == DocMode.TableSet)
                {
                    throw new Exception("Document is Null.");
                }

                IRecord record = (doc.Root.GetNode("Configs") as IRecSet)[0];
                return record.CreateRel == CreateRelationship.New;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_IS_NEW_DOCUMENT_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// A record is new when its create relationship is New. Any failure reading it is converted
        /// under the is-new-record error code.
        /// </summary>
        public bool IsNewRecord(IRecord record)
        {

            try
            {
                return record.CreateRel == CreateRelationship.New;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_IS_NEW_RECORD_EXCEPTION, ex);
            }
        }
        /// <summary>
        /// Returns the record followed by each force-load record that one of its refer fields
        /// currently selects. No duplicates are removed, so a force-load record selected by two
        /// fields appears twice.
        /// </summary>
        public List<IRecord> DeepGetForceLoadRecords(IRecord record)
        {
            List<IRecord> resultList = new List<IRecord>();
            resultList.Add(record);
            List<IRefField> refFields = ListAllReferField(record);
            foreach (IRefField item in refFields)
            {
                if (item.SelRecord != null && item.SelRecord.RecSet.RecSetNatureType == NatureType.ForceLoad)
                {
                    resultList.Add(item.SelRecord);
                }
            }
            return resultList;
        }
        /// <summary>
        /// The checks run in a fixed order, and the first one that decides ends the method. A
        /// shareable top set throws. Anything other than a Top or Embedded set, and any
        /// radio-specific set, gives false. A Top set in a TableSet document gives true at once. A
        /// weak-type set must still offer the record's type value; any other set must pass
        /// CanAddOneRecord. If force-load copies are wanted, each referenced force-load record is
        /// checked the same way, then capacity is checked per set.
        /// </summary>
        public bool CanMakeCopyAndAppendSet(IRecord record, bool isNeedCopyForceLoadSet)
        {
            try
            {
                IRecSet set = record.RecSet;

                if (set.RecSetType == SetType.Top && set.IsShareableSet)
                {
                    throw new Exception("Cannot copy shareable set by BL operation.");
                }
                if (set.RecSetType != SetType.Embedded && set.RecSetType != SetType.Top)//other record can't make copy.
                {
                    return false;
                }
                if (set.IsRadioSpecific)//radio specific records can't make copy.
                {
                    return false;
                }

                // In set mode a Top record's copy is assigned by the user, so no capacity or type
                // check is made.
                if (set.Document.DocMode == DocMode.TableSet
                    && set.RecSetType == SetType.Top)
                {
                    return true;//for shareable set top record,must assigned by user.
                }

                #region weak type set,top recset
                if (set.IsWeakTypeTable)
                {
                    var typeInformation = set.GetAvailableWeakTypes(true);
                    IField typeField = record.GetField(typeInformation.Key);
                    // GetAvailableWeakTypes returns the name of the type field as Key and the
                    // types still allowed as Value. The copy is refused if the record's current
                    // type is not among them.
                    if (!typeInformation.Value.Contains((typeField as IListField).Value))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!this.CanAddOneRecord(set))
                    {
                        return false;
                    }
                }

                #endregion

                #region forceload refer set
                if (!isNeedCopyForceLoadSet)
                {
                    return true;
                }
                int totalNumNeedAppend = 0;
                IRecSet noUseRecSet = null;
                // Counts how many references point into each force-load set, so that capacity can
                // be checked per set for the total number of copies.
                Dictionary<IRecSet, int> appendCountPerSet = new Dictionary<IRecSet, int>();
                List<IRefField> refFields = ListAllReferField(record);
                foreach (IRefField item in refFields)
                {
                    if (item.SelRecord != null && item.SelRecord.RecSet.RecSetNatureType == NatureType.ForceLoad)
                    {
                        totalNumNeedAppend++;
                        noUseRecSet = item.SelRecord.RecSet;
                        int setCount;
                        // TryGetValue leaves setCount at 0 when the set is not yet a key, so the
                        // first reference stores 1 and each later one adds one.
                        appendCountPerSet.TryGetValue(noUseRecSet, out setCount);
                        appendCountPerSet[noUseRecSet] = setCount + 1;

                        if (noUseRecSet.IsWeakTypeTable)
                        {
                            var typeInformation = noUseRecSet.GetAvailableWeakTypes(true);
                            IField typeField = item.SelRecord.GetField(typeInformation.Key);
                            if (!typeInformation.Value.Contains((typeField as IListField).Value))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (!this.CanAddOneRecord(noUseRecSet))
                            {
                                return false;
                            }
                        }
                    }
                }
                // Capacity is checked per force-load set against the number of records it must
                // take. For example, two references into one set check CanAppendRecords(2) on it.
                foreach (KeyValuePair<IRecSet, int> setCountPair in appendCountPerSet)
                {
                    if (!setCountPair.Key.CanAppendRecords(setCountPair.Value))
                    {
                        return false;
                    }
                }
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_CAN_MAKE_COPY_AND_APPEND_SET_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Clears SetName on the given records and on every record inside them. Nothing is cleared
        /// unless every record belongs to the given internal document. The first record from
        /// another document makes the method return with no changes at all. Null or empty input
        /// returns at once.
        /// </summary>
        public void ClearAllRecordsSetName(IBLDocumentInternal blDocInternal, IList<IRecord> records)
        {
            if (records == null || records.Count == 0)
            {
                return;
            }
            try
            {
                // check whether doc is helping doc
                foreach (IRecord record in records)
                {
                    if (record.DocumentInternal != blDocInternal)
                    {
                        return;
                    }
                }

                //get inner records
                foreach (IRecord record in records)
                {
                    List<IRecord> innerRecords = null;
                    using (FindInnerRecordsVisitor visitor = new FindInnerRecordsVisitor())
                    {
                        record.Accept(visitor);
                        innerRecords = visitor.Records;
                    }

                    //ClearSetName
                    foreach (IRecord innerRecord in innerRecords)
                    {
                        // Only non-empty values are forced to empty, so records that already have
                        // no SetName are not written.
                        if (!string.IsNullOrEmpty((innerRecord["SetName"] as IStrField).Value))
                        {
                            (innerRecord["SetName"] as IStrField).ForceSetValue(string.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.PE_NeedReLogin, ex);
            }

        }
        #region Help functions


        /// <summary>
        /// Collects, with a visitor, the refer fields found inside the record. The list comes from
        /// the visitor, so the empty list created first is replaced.
        /// </summary>
        private static List<IRefField> ListAllReferField(IRecord record)
        {
            List<IRefField> result = new List<IRefField>();
            using (FindBLReferField visitor = new FindBLReferField())
            {
                record.Accept(visitor);
                result = visitor.ReferFields;
            }
            return result;
        }

        /// <summary>
        /// Only Top or Embedded records may be copied, and shareable Top sets are excluded.
        /// Violations throw plain exceptions, which the public callers convert.
        /// </summary>
        private static void CopyParameterCheck(IRecord record)
        {

            if (record.RecSet.RecSetType != SetType.Embedded && record.RecSet.RecSetType != SetType.Top)
            {
                throw new Exception("Parameter error.");
            }
            if (record.RecSet.RecSetType == SetType.Top && record.RecSet.IsShareableSet)
            {
                throw new Exception("Cannot copy shareable set by BL operation.");

            }

        }

        /// <summary>
        /// refer field is a new copy from org record's refer field.So after copy, it have the org record's value.Refer field's value is org copy's refer field's value.
        /// </summary>
        /// <param name="targetRecord"></param>
        /// <param name="copiedRecord"></param>
        private static void SetValueOfRefField(IRecord targetRecord, IRecord copiedRecord)
        {
            // Only refer fields that select a record under the same top record as the original are
            // re-pointed; references to other top records keep their value. The target is found by
            // recset name and record number. A field that pointed at record 2 of embedded set X in
            // the original is set to the UUID of record 2 of X inside the copy. When several
            // fields or recsets share a name, the first one the visitor finds is used.
            List<IRefField> orgRefFieldList = ListAllReferField(targetRecord);

            foreach (IRefField item in orgRefFieldList)
            {
                if (item.SelRecord != null
                    && (item.SelRecord as INodeInternal).TopRecord.UUID == (targetRecord as INodeInternal).TopRecord.UUID)
                {
                    string itemRecsetName = item.SelRecord.RecSet.Name;
                    int itemRecnum = item.SelRecord.RecNum;
                    IField selectedField = null;
                    using (FindSpecifiedFieldsVisitor fieldVisitor = new FindSpecifiedFieldsVisitor(new List<string>() { item.Name }))
                    {
                        copiedRecord.Accept(fieldVisitor);
                        selectedField = fieldVisitor.BLFields[0];
                    }
                    using (FindSpecifiedRecSetsVisitor recSetvisitor = new FindSpecifiedRecSetsVisitor(new List<string>() { itemRecsetName }))
                    {
                        copiedRecord.Accept(recSetvisitor);
                        if (recSetvisitor.BLRecsets != null && recSetvisitor.BLRecsets.Count > 0)
                        {
                            selectedField.SetFieldValue(recSetvisitor.BLRecsets[0][itemRecnum].UUID);
                        }
                    }
                }
            }

        }

        
        /// <summary>
        /// Delegates to ValidateMaxPoolUtility, which decides whether targetCount local copies fit
        /// and fills error with the messages explaining a refusal.
        /// </summary>
        public bool CanMakeCopySetEnhance(IRecord targetRecord, int targetCount, bool isNeedCopyForceLoadSet,out List<CPSMessage> error)
        {
            bool result = ValidateMaxPoolUtility.CanLocalCopyEnhance(targetRecord, targetCount, isNeedCopyForceLoadSet, out error);
            return result;
        }

        /// <summary>
        /// Delegates to ValidateMaxPoolUtility, which computes how many local copies of the record
        /// can still be made, counting force-load copies when asked.
        /// </summary>
        public int GetThresholdNumForLocalCopy(IRecord targetRecord, bool isNeedCopyForceLoadSet)
        {
            int result = ValidateMaxPoolUtility.GetThresholdNumForLocalCopy(targetRecord, isNeedCopyForceLoadSet);
            return result;
        }
        /// <summary>
        /// Delegates to ValidateMaxPoolUtility, which computes how many records can still be added
        /// to the recset.
        /// </summary>
        public int GetThresholdNumForAdd(IRecSet recset)
        {
            int result = ValidateMaxPoolUtility.GetThresholdNumForAdd(recset);
            return result;
        }

        /// <summary>
        /// Delegates to ValidateMaxPoolUtility, which checks whether duplicatedCount more records
        /// fit and fills error with the reasons if not.
        /// </summary>
        public bool CanAddEnhance(IRecSet recset, int duplicatedCount, out List<CPSMessage> error)
        {
            bool result = ValidateMaxPoolUtility.CanAddEnhance(recset, duplicatedCount, out error);
            return result;
        }
        #endregion

        /// <summary>
        /// Makes one copy of the record and returns it first in the list. The copy's references to
        /// records under its own top record are re-pointed into the copy. When asked, each
        /// force-load record the original selects is also copied within its own set, the copy's
        /// refer field is pointed at that new record, and the new record is appended to the result.
        /// This method does not call CanMakeCopyAndAppendSet itself.
        /// </summary>
        public List<IRecord> MakeCopyNonShareableTopSetAndEmbeddedSet(IRecord record, bool isNeedCopyForceLoadSet)
        {
            try
            {
                CopyParameterCheck(record);
                List<IRecord> result = new List<IRecord>();

                IRecord copiedRecord = (record.RecSet as IRecSetOperation).CopySpecifiedRecord(record);
                result.Add(copiedRecord);

                List<IRefField> orgRefFieldList = ListAllReferField(record);

                foreach (IRefField item in orgRefFieldList)
                {
                    if (item.SelRecord != null
                        && (item.SelRecord as INodeInternal).TopRecord.UUID == (record as INodeInternal).TopRecord.UUID)
                    {
                        string itemRecsetName = item.SelRecord.RecSet.Name;
                        int itemRecnum = item.SelRecord.RecNum;
                        IField selectedField = null;
                        //Maybe performance issue.Find copiedRecord's field by path,always return null
                        using (FindSpecifiedFieldsVisitor fieldVisitor = new FindSpecifiedFieldsVisitor(new List<string>() { item.Name }))
                        {
                            copiedRecord.Accept(fieldVisitor);
                            selectedField = fieldVisitor.BLFields[0];
                        }
                        using (FindSpecifiedRecSetsVisitor recSetvisitor = new FindSpecifiedRecSetsVisitor(new List<string>() { itemRecsetName }))
                        {
                            copiedRecord.Accept(recSetvisitor);
                            if (recSetvisitor.BLRecsets != null && recSetvisitor.BLRecsets.Count > 0)
                            {
                                selectedField.SetFieldValue(recSetvisitor.BLRecsets[0][itemRecnum].UUID);//Cannot set empty recordUUID into Refer field now.
                            }
                        }
                    }
                }

                if (isNeedCopyForceLoadSet)
                {
                    List<IRefField> refFields = ListAllReferField(record);
                    foreach (IRefField item in refFields)
                    {
                        if (item.SelRecord != null && item.SelRecord.RecSet.RecSetNatureType == NatureType.ForceLoad)
                        {
                            IRecord copy = (item.SelRecord.RecSet as IRecSetOperation).CopySpecifiedRecord(item.SelRecord);

                            IField selectedField = null;
                            using (FindSpecifiedFieldsVisitor visitor = new FindSpecifiedFieldsVisitor(new List<string>() { item.Name }))
                            {
                                copiedRecord.Accept(visitor);
                                if (visitor.BLFields != null && visitor.BLFields.Count > 0)
                                {
                                    // Picks which of the found fields to set. If the refer field's
                                    // parent is in a Top set, or the copied record is itself
                                    // embedded, the first match is used. Otherwise the parent
                                    // record's RecNum selects among the matches, so a field under
                                    // the parent record numbered 3 maps to BLFields[3] in the
                                    // copy.
                                    if (item.Parent.RecSet.RecSetType == SetType.Top
                                        || record.RecSet.RecSetType == SetType.Embedded)
                                    {
                                        visitor.BLFields[0].SetFieldValue(copy.UUID);
                                    }
                                    else
                                    {
                                        int fieldPosition = (item.Parent as IRecord).RecNum;
                                        visitor.BLFields[fieldPosition].SetFieldValue(copy.UUID);
                                    }

                                }
                            }
                            result.Add(copy);
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_MAKE_COPY_EXCEPTION, ex);
            }
        }
        
        /// <summary>
        /// Makes targetCount copies while the document's validation and value setters are
        /// suspended, so each copy does not trigger them one by one. A force-load target is
        /// batch-copied in a single call. Any other target is copied one at a time, with a capacity
        /// check before each copy.
        /// </summary>
        public List<KeyValuePair<IRecord, IRecord>> MakeCopyMultipleNonShareableTopSetAndMultipleEmbeddedSet(IRecord targetRecord, int targetCount, bool isNeedCopyForceLoadSet,bool isForceloadTargetRecord)
        {
            try
            {
                List<KeyValuePair<IRecord, IRecord>> result = null;
                targetRecord.DocumentInternal.EnterEditSuspendModeValidateAndValueSetter(); 
                //this is a big encapsulation, this api is only for resume history. Since the record validation
                //will be involved in, otherwise, the plural batch copy will be meaningless
                //on the other hand, resume history, only when this ValidateAndValueSetter is true can it greatly
                //fast the process, since in resume history, nothing should directed involved...
                if (isForceloadTargetRecord)
                {
                    result = this.AppendForceloadEmbeddedSetCopies(targetRecord, targetCount, isNeedCopyForceLoadSet);
                }
                else
                {
                    result = this.AppendNonShareableTopSetAndEmbeddedSetCopies(targetRecord, targetCount, isNeedCopyForceLoadSet);
                }
                

                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_MAKE_COPY_EXCEPTION, ex);
            }
            finally
            {
                // Runs whether the copy succeeds or fails, so the document never stays with
                // validation and value setters suspended.
                targetRecord.DocumentInternal.ExitEditSuspendModeValidateAndValueSetter();
            }
        }

        /// <summary>
        /// CanMakeCopyAndAppendSet is checked once, for one copy. If it fails, no copies are made
        /// and the result is empty. Otherwise targetCount copies are made in one batch call, and
        /// each copy is mapped back to the original. The returned pairs are built only in the
        /// force-load step, as (copied record, new force-load copy). Without force-load copying the
        /// list comes back empty even though copies were made.
        /// </summary>
        private List<KeyValuePair<IRecord, IRecord>> AppendForceloadEmbeddedSetCopies(IRecord targetRecord, int targetCount, bool isNeedCopyForceLoadSet)
        {
            CopyParameterCheck(targetRecord);

            List<KeyValuePair<IRecord, IRecord>> result = new List<KeyValuePair<IRecord, IRecord>>();
            Dictionary<IRecord, IRecord> targetCopied = null;

            if (this.CanMakeCopyAndAppendSet(targetRecord, isNeedCopyForceLoadSet))
            {
                targetCopied = new Dictionary<IRecord, IRecord>();

                IRecSet TargetRecSet = targetRecord.RecSet;

                List<IRecord> TargetRecords = new List<IRecord>();

                // The batch call takes one list entry per copy wanted, so the same record is
                // listed targetCount times.
                for (int i = 0; i < targetCount; i++)
                {
                    TargetRecords.Add(targetRecord);
                }

                List<KeyValuePair<string, IRecord>> copiedRecords = (TargetRecSet as IRecSetOperation).BatchCopySpecifiedRecords(TargetRecords);

                foreach (var item in copiedRecords)
                {
                    var copiedRecord = item.Value;
                    SetValueOfRefField(targetRecord, copiedRecord);

                    targetCopied.Add(copiedRecord, targetRecord);
                }
            }

            if (targetCopied != null && targetCopied.Count > 0 && isNeedCopyForceLoadSet)
            {

                Dictionary<IRecSet, List<IRecord>> recordsToBatchCopy = new Dictionary<IRecSet, List<IRecord>>();
                List<KeyValuePair<string, KeyValuePair<IField, IRecord>>> forceLoadToBeSetValueList = new List<KeyValuePair<string, KeyValuePair<IField, IRecord>>>();

                // For every copy, each force-load record selected by the original is queued under
                // its set for one batch copy. A pending entry is also stored, linking the original
                // force-load UUID to the field in the copy that must later point at the new
                // record.
                foreach (IRecord copiedRecord in targetCopied.Keys)
                {
                    IRecord orgRecord = targetCopied[copiedRecord];

                    List<IRefField> refFields = ListAllReferField(orgRecord);

                    foreach (IRefField orgRefField in refFields)
                    {
                        // find the forceload record from original doc,and mark it for batch append
                        if (orgRefField.SelRecord != null && orgRefField.SelRecord.RecSet.RecSetNatureType == NatureType.ForceLoad)
                        {
                            IRecord orgForceloadRecord = orgRefField.SelRecord;
                            IRecSet set = orgForceloadRecord.RecSet;
                            if (recordsToBatchCopy.ContainsKey(set))
                            {
                                recordsToBatchCopy[set].Add(orgForceloadRecord);
                            }
                            else
                            {
                                recordsToBatchCopy.Add(set, new List<IRecord>() { orgForceloadRecord });
                            }


                            // find and save the mapping between the fieldpath: related ForceloadRecord original save point, in which copiedRecord, and copiedFieldValue
                            using (FindSpecifiedFieldsVisitor visitor = new FindSpecifiedFieldsVisitor(new List<string>() { orgRefField.Name }))
                            {
                                copiedRecord.Accept(visitor);
                                if (visitor.BLFields != null && visitor.BLFields.Count > 0)
                                {
                                    if (orgRefField.Parent.RecSet.RecSetType == SetType.Top
                                        || orgRecord.RecSet.RecSetType == SetType.Embedded)
                                    {
                                        forceLoadToBeSetValueList.Add(new KeyValuePair<string, KeyValuePair<IField, IRecord>>(orgForceloadRecord.UUID, new KeyValuePair<IField, IRecord>(visitor.BLFields[0], copiedRecord)));
                                    }
                                    else
                                    {
                                        int fieldPosition = (orgRefField.Parent as IRecord).RecNum;
                                        forceLoadToBeSetValueList.Add(new KeyValuePair<string, KeyValuePair<IField, IRecord>>(orgForceloadRecord.UUID, new KeyValuePair<IField, IRecord>(visitor.BLFields[fieldPosition], copiedRecord)));
                                    }

                                }
                            }
                        }
                    }


                }

                // after find all the forceloadrecords in orginal records ,batch copy them and save the map from recset-list<record> to the value
                // find the map from previous saved result
                IList<KeyValuePair<IField, object>> BatchSetValues = new List<KeyValuePair<IField, object>>();
                foreach (KeyValuePair<IRecSet, List<IRecord>> item in recordsToBatchCopy)
                {
                    IRecSet set = item.Key;
                    // Each result key is matched against the source UUIDs stored in the pending
                    // entries, so the keys are taken to be the UUIDs of the copied originals.
                    List<KeyValuePair<string, IRecord>> copiedRecords = (set as IRecSetOperation).BatchCopySpecifiedRecords(item.Value);

                    foreach (var newRec in copiedRecords)
                    {
                        // Takes the first pending entry for that source UUID and then removes it.
                        // When three copies all refer to the same force-load record, its three new
                        // copies are handed out one per copy, in order.
                        var copiedRecord = forceLoadToBeSetValueList.Find(x => x.Key == newRec.Key);

                        var fieldToBeSet = copiedRecord.Value.Key;

                        var fieldToBeSetOfrecord = copiedRecord.Value.Value;


                        forceLoadToBeSetValueList.Remove(copiedRecord);

                        BatchSetValues.Add(new KeyValuePair<IField, object>(fieldToBeSet, newRec.Value.UUID));

                        result.Add(new KeyValuePair<IRecord, IRecord>(fieldToBeSetOfrecord, newRec.Value));
                    }

                }

                // All re-pointed refer fields are set in one operation. Entries whose field or
                // value is null are skipped there.
                this.BatchSetFieldsValueInOneOperation(targetRecord.RecSet.Document, BatchSetValues);
            }

            return result;
        }


        /// <summary>
        /// Copies one at a time, up to targetCount, and checks CanMakeCopyAndAppendSet before each
        /// copy. It stops at the first refusal, so asking for 5 when only 3 fit gives 3 copies.
        /// Every new record, including force-load copies, is returned as a key paired with null.
        /// </summary>
        private List<KeyValuePair<IRecord, IRecord>> AppendNonShareableTopSetAndEmbeddedSetCopies(IRecord targetRecord, int targetCount, bool isNeedCopyForceLoadSet)
        {
            CopyParameterCheck(targetRecord);

            List<IRecord> result = new List<IRecord>();

            for (int i = 0; i < targetCount; i++)
            {
                if (this.CanMakeCopyAndAppendSet(targetRecord, isNeedCopyForceLoadSet))
                {
                    IRecord copiedRecord = (targetRecord.RecSet as IRecSetOperation).CopySpecifiedRecord(targetRecord);

                    SetValueOfRefField(targetRecord, copiedRecord);

                    result.Add(copiedRecord);

                    if (isNeedCopyForceLoadSet)
                    {
                        // Rebuilt for each copy. The field map is keyed by the original force-load
                        // record's UUID, so two refer fields selecting the same force-load record
                        // would make Dictionary.Add throw.
                        Dictionary<IRecSet, List<IRecord>> ForceLoadrecordsToBeCopy = new Dictionary<IRecSet, List<IRecord>>();
                        Dictionary<string, IField> ForceLoadSetFieldForBatchSet = new Dictionary<string, IField>();
                        List<IRefField> refFields = ListAllReferField(targetRecord);

                        foreach (IRefField item in refFields)
                        {
                            if (item.SelRecord != null && item.SelRecord.RecSet.RecSetNatureType == NatureType.ForceLoad)
                            {
                                IRecord orgRecord = item.SelRecord;
                                IRecSet set = orgRecord.RecSet;
                                if (ForceLoadrecordsToBeCopy.ContainsKey(set))
                                {
                                    ForceLoadrecordsToBeCopy[set].Add(orgRecord);
                                }
                                else
                                {
                                    ForceLoadrecordsToBeCopy.Add(set, new List<IRecord>() { orgRecord });
                                }
                                using (FindSpecifiedFieldsVisitor visitor = new FindSpecifiedFieldsVisitor(new List<string>() { item.Name }))
                                {
                                    copiedRecord.Accept(visitor);
                                    if (visitor.BLFields != null && visitor.BLFields.Count > 0)
                                    {
                                        if (item.Parent.RecSet.RecSetType == SetType.Top
                                            || targetRecord.RecSet.RecSetType == SetType.Embedded)
                                        {
                                            ForceLoadSetFieldForBatchSet.Add(orgRecord.UUID, visitor.BLFields[0]);
                                        }
                                        else
                                        {
                                            int fieldPosition = (item.Parent as IRecord).RecNum;
                                            ForceLoadSetFieldForBatchSet.Add(orgRecord.UUID, visitor.BLFields[fieldPosition]);
                                        }

                                    }
                                }
                            }
                        }


                        IList<KeyValuePair<IField, object>> BatchSetValues = new List<KeyValuePair<IField, object>>();
                        foreach (var item in ForceLoadrecordsToBeCopy)
                        {
                            IRecSet set = item.Key;
                            List<KeyValuePair<string, IRecord>> copiedRecords = (set as IRecSetOperation).BatchCopySpecifiedRecords(item.Value);

                            foreach (var newRec in copiedRecords)
                            {
                                // The batch result key is the original record's UUID, which is how
                                // the field stored for it is found again.
                                var orgField = ForceLoadSetFieldForBatchSet[newRec.Key];
                                result.Add(newRec.Value);
                                BatchSetValues.Add(new KeyValuePair<IField, object>(orgField, newRec.Value.UUID));
                            }

                        }
                        this.BatchSetFieldsValueInOneOperation(targetRecord.RecSet.Document, BatchSetValues);
                    }
                }
                else
                {
                    break;
                }
            }

            List<KeyValuePair<IRecord, IRecord>> resultmap = new List<KeyValuePair<IRecord, IRecord>>();
            if (result != null && result.Count > 0)
            {
                foreach (IRecord item in result)
                {
                    resultmap.Add(new KeyValuePair<IRecord, IRecord>(item, null));
                }
            }

            return resultmap;

        }

        /// <summary>
        /// Reports, for each product family the set lives in, the most records the set may hold
        /// without a real MVO. A temporary default structure is built for the set's top set, since
        /// an embedded set is reached through its top set. A Normal-type Top set is fixed at 1 per
        /// family. Any other set gets the MaxNumOriginal left after applying an MVO that names only
        /// the product family. The temporary document is disposed in finally.
        /// </summary>
        public Dictionary<ProductFamily, int> GetRecSetNoMvoMaxNumber(PACType pacType, string setName)
        {
            IBLDocument doc = null;
            try
            {
                Dictionary<ProductFamily, int> result = new Dictionary<ProductFamily, int>();
                string usingSetName = setName;
                if (GetSetTypeByRecsetSetName(pacType, setName) == RelationShipType.Embedded)
                {
                    usingSetName = GetTopSetName(pacType, setName);
                }
                doc = BLOperationInternalUtilitiy.CreateDefStructureOfSet(usingSetName, pacType);
                List<string> listSetName = new List<string>() { setName };

                IRecSet recSet = null;
                using (FindSpecifiedRecSetsVisitor visitor = new FindSpecifiedRecSetsVisitor(listSetName))
                {
                    doc.Root.AcceptStructureOnly(visitor);
                    // Taking index 0 throws if the set was not found. That is converted under this
                    // method's error code.
                    recSet = visitor.BLRecsets[0];
                }


                // The set's product family value is expanded into its individual families, one
                // result entry each. A Normal Top set living in two families gives two entries of
                // 1.
                List<ProductFamily> productFamilies = recSet.ResideProductFamily.ConvertProductFamilyMassToList();
                foreach (ProductFamily productFamily in productFamilies)
                {
                    if (recSet.RecSetType == SetType.Top
                        && GetSetTypeByRecsetSetName(pacType, setName) == RelationShipType.Normal)
                    {
                        result.Add(productFamily, 1);
                        continue;
                    }
                    MVOEntry mvoEntry = new MVOEntry() { Productfamily = productFamily };
                    IRecSet applyed = BLOperationInternalUtilitiy.ApplyMVORecSet(productFamily.Convert(), recSet, mvoEntry);
                    result.Add(productFamily, applyed.MaxNumOriginal);
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_RECSET_NO_MVO_MAX_NUMBER_EXCEPTION, ex);
            }
            finally
            {
                if (doc != null)
                {
                    doc.Dispose();
                }
            }
        }

        /// <summary>
        /// Forwards by the recset's name, so the answer comes from a fresh default structure, not
        /// from this recset's current state.
        /// </summary>
        public Dictionary<ProductFamily, int> GetRecSetNoMvoMaxNumber(PACType pacType, IRecSet recSet)
        {
            try
            {
                return this.GetRecSetNoMvoMaxNumber(pacType, recSet.Name);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_RECSET_NO_MVO_MAX_NUMBER_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Works only on configuration-mode documents. An editing document is switched to construct
        /// mode before the PAC's loader adds the missing records using the MVO read from the
        /// document. The returned UpdatedDoc is then put back into edit mode.
        /// </summary>
        public UpdatedData FillMissedConfigurationRecords(IBLDocument doc, ActionTypes actionType)
        {
            try
            {
                if (doc.DocMode == DocMode.TableSet)
                {
                    throw new Exception("The Document mode should be Configuration mode.");
                }

                if (doc.IsEditMode)
                {
                    DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
                }

                PACType pacType = doc.ProductLine.Convert();

                MVOEntry mvo = MVOProvider.SingleInstance.GetMVOEntryFromBLDocument(doc);


                UpdatedData result = BLLoaderFactory.Instance(pacType).FillMissedConfigurationRecords(doc, mvo, actionType);

                DocumentFactorySingleTon.Factory.BeginEditDocument(result.UpdatedDoc);

                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_FILL_MISS_CONFIGURATION_RECORDS_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Before searching, the constraint level is set to Structure and DeepAddOneRecord is run
        /// over the whole document, so the document can gain records as a side effect; the level is
        /// not restored afterwards. The search returns the first record of the first recset with
        /// that name. It returns null for a null document, an unknown set name or an empty set.
        /// </summary>
        public IRecord FindRecordBySetName(IBLDocument doc, string setName)
        {
            try
            {
                if (doc == null)
                {
                    return null;
                }
                DocumentFactorySingleTon.Factory.SetConstaintLevel(ConstraintLevel.Structure, doc);
                using (DeepAddOneRecord visitor = new DeepAddOneRecord())
                {
                    doc.Root.Accept(visitor);
                }

                List<string> listSetName = new List<string>() { setName };
                using (FindSpecifiedRecSetsVisitor visitor = new FindSpecifiedRecSetsVisitor(listSetName))
                {
                    doc.Root.Accept(visitor);
                    if (visitor.BLRecsets == null
                        || visitor.BLRecsets.Count() == 0)
                    {
                        return null;
                    }
                    if (visitor.BLRecsets[0].TotalNum == 0)
                    {
                        return null;
                    }
                    return visitor.BLRecsets[0][0];
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_FIND_RECORD_BY_SETNAME_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Reads the product family from the set's structure header and expands it into a list of
        /// single families.
        /// </summary>
        public List<ProductFamily> GetSetProductFamily(string setName, PACType pacType)
        {
            try
            {
                DBNode resultDBNode = BLOperationInternalUtilitiy.GetStructureHeader(pacType, setName);

                ProductFamily productFamily = (ProductFamily)resultDBNode.ProductFamily;
                return productFamily.ConvertProductFamilyMassToList().ToList();
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_SET_PRODUCTFAMILY_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Fills missing records straight from a stored configuration. The resulting document is
        /// put into edit mode before it is returned.
        /// </summary>
        public UpdatedData FillMissedConfigurationRecords(Configuration config, ProductFamily productFamily, MVOEntry mvo, ActionTypes actionType)
        {
            try
            {
                UpdatedData result = BLOperationInternalUtilitiy.FillMissedConfigurationRecords(config, productFamily, mvo, actionType);
                DocumentFactorySingleTon.Factory.BeginEditDocument(result.UpdatedDoc);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_FILL_MISS_CONFIGURATION_RECORDS_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Delegates listing the names of the mandatory sets for the PAC type.
        /// </summary>
        public List<string> RetrieveMandantorySets(PACType pacType)
        {
            try
            {
                return BLOperationInternalUtilitiy.RetrieveMandantorySets(pacType);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_RETRIEVE_MANDANTORY_SETS_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Finds the mandatory sets by name inside the given document. When no names are defined, a
        /// new empty list is returned without visiting the document.
        /// </summary>
        public List<IRecSet> RetrieveMandantorySets(PACType pacType, IBLDocument doc)
        {
            try
            {
                List<string> mSets = BLOperationInternalUtilitiy.RetrieveMandantorySets(pacType);
                if (mSets == null || mSets.Count == 0)
                {
                    return new List<IRecSet>();
                }
                using (FindSpecifiedRecSetsVisitor visitor = new FindSpecifiedRecSetsVisitor(mSets))
                {
                    doc.Root.Accept(visitor);
                    return visitor.BLRecsets;
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_RETRIEVE_MANDANTORY_SETS_EXCEPTION, ex);
            }
        }


        /// <summary>
        /// Finds the top records that the set's embedded sets depend on. One visitor maps each top
        /// UUID to the set type its refer field points at; another lists the embedded set names.
        /// Every UUID whose referred type is a dependency of an embedded set is added once per such
        /// embedded set. With embedded set E depending on ["G"] and references {u1: "G", u2: "H"},
        /// the result is [u1].
        /// </summary>
        public List<Guid> GetDependentSetList(PACType curPac, DBNode dbNode)
        {
            try
            {

                // A null node or one with no children is rejected. The ArgumentNullException is
                // converted under the dependent-set error code.
                if (dbNode == null || dbNode.ChildNodesList == null || dbNode.ChildNodesList.Count == 0)
                {
                    throw new ArgumentNullException();
                }
                List<Guid> result = new List<Guid>();

                Dictionary<Guid, string> topUuidAndRefFieldValue = new Dictionary<Guid, string>();

                using (FindReferFieldFormDBNodeVisitor visitor = new FindReferFieldFormDBNodeVisitor())
                {
                    dbNode.AcceptInternal(visitor);
                    topUuidAndRefFieldValue = visitor.RefFieldValueReferTypeDic;
                }


                List<string> embeddedSetNames = new List<string>();
                using (FindEmbeddedSetInDBNodeVisitor visitor = new FindEmbeddedSetInDBNodeVisitor())
                {
                    dbNode.AcceptInternal(visitor);
                    embeddedSetNames = visitor.EmbeddedSets;
                }

                Dictionary<string, List<string>> depSetMap;
                foreach (string item in embeddedSetNames)
                {
                    // The dependency map is fetched one embedded set at a time. Sets with no entry
                    // have nothing to depend on and are skipped.
                    depSetMap = BLOperationInternalUtilitiy.RetrieveDependSets(curPac, new List<string>() { item });
                    if (!depSetMap.ContainsKey(item))
                    {
                        continue;
                    }

                    foreach (KeyValuePair<Guid, string> kp in topUuidAndRefFieldValue)
                    {
                        if (depSetMap[item].Contains(kp.Value))
                        {
                            result.Add(kp.Key);
                            continue;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_DEPENDENT_SET_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Appends the records in the DBNode into the document's top-level recset of the same name.
        /// Only non-Normal documents are accepted, and false is passed as the update utility's
        /// third argument.
        /// </summary>
        public void LoadDepSetUponSetMode(IBLDocument doc, DBNode dbNode)
        {
            try
            {
                if (doc == null || doc.DocMode == DocMode.Normal)
                {
                    throw new ArgumentException();
                }
                IRecSet recSet = doc.Root.GetRecSetOfTopLevel(dbNode.Name);
                DocumentUpdateUtility updateUtility = new DocumentUpdateUtility();
                updateUtility.UpdateBLRecsetByAddDBNodes(recSet, dbNode, false);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_UPDATE_DEDEP_SET_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// A refer field needs its target set loaded when the type it currently points to is listed
        /// as a dependency of the field's own top set. A top set with no dependency entry gives
        /// false.
        /// </summary>
        public bool IsReferFieldNeedLoadSet(PACType curPac, IRefField field)
        {
            try
            {
                string topSetName = ((field as INodeInternal).TopRecSet.Name);
                Dictionary<string, List<string>> dependencySetMap = BLOperationInternalUtilitiy.RetrieveDependSets(curPac, new List<string>() { topSetName });
                if (!dependencySetMap.ContainsKey(topSetName))
                {
                    return false;
                }
                return dependencySetMap[topSetName].Contains(field.CurReferSetType);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_IS_REFERFIELD_NEED_LOADSET_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Asks the MVO handler for the product family's PAC type whether the model number belongs
        /// to the named alias group.
        /// </summary>
        public bool CheckModelNumberInAliasMap(ProductFamily productFamily, string modelNumber, string aliasName)
        {
            try
            {
                return MVOHandlerFactory.Instance(productFamily.Convert()).CheckModelNumberInModelGroup(productFamily, modelNumber, aliasName);
            }
            catch (Exception ex)
            {

                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_CHECK_MODEL_NUMBER_IN_ALIAS_MAP_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Asks the PAC's loader which sets the named field of the named recset may originally
        /// refer to.
        /// </summary>
        public List<string> GetOriginalRefset(PACType pacType, string recsetName, string fieldName)
        {
            try
            {
                return BLLoaderFactory.Instance(pacType).GetOriginalRefset(recsetName, fieldName);

            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_ORIGINAL_REFSET_EXCEPTION, ex);
            }
        }
        /// <summary>
        /// Asks the loader for the product family's PAC type which top sets are shareable for that
        /// family.
        /// </summary>
        public List<string> GetShareableTopSet(ProductFamily productFamily)
        {
            try
            {
                return BLLoaderFactory.Instance(productFamily.Convert()).GetShareableTopSet(productFamily);

            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_SHAREABLE_TOPSET_EXCEPTION, ex);
            }
        }



        /// <summary>
        /// Each call creates a transporter for the PAC type and asks whether records of the named
        /// set type take part in sync.
        /// </summary>
        public bool IsSetTypeNeedSync(string SetName, PACType pacType)
        {
            try
            {
                return RadioDataTransporter.CreateInstance(pacType).IsSetTypeNeedSync(SetName);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_ISSETTYPENEEDSYNC_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Delegates to a transporter created for the document's PAC type. There is no error-code
        /// conversion here.
        /// </summary>
        public SyncData GetSyncDataFromConfiguration(IBLDocument docOfConfig, DataUsageEnum dataUsageOption)
        {
            SyncData result = RadioDataTransporter.CreateInstance(docOfConfig.ProductLine.Convert()).GetSyncDataFromConfiguration(docOfConfig, dataUsageOption);
            return result;
        }

        /// <summary>
        /// Opens the configuration as a temporary document in edit mode, without an MVO, reads the
        /// sync data, and disposes the document in finally even if reading throws. Errors while
        /// opening are converted by OpenConfiguration.
        /// </summary>
        public SyncData GetSyncDataFromConfiguration(Configuration config, DataUsageEnum dataUsageOption)
        {
            IBLDocument docOfconfig = this.OpenConfiguration(config);
            try
            {
                SyncData result = RadioDataTransporter.CreateInstance(docOfconfig.ProductLine.Convert()).GetSyncDataFromConfiguration(docOfconfig, dataUsageOption);
                return result;
            }
            finally
            {
                docOfconfig.Dispose();
            }
        }

        /// <summary>
        /// Builds an empty configuration for the document's product line and attaches one sync
        /// record per record of each non-virtual, non-radio-specific top set. Each record is
        /// converted with OptimizeSyncAll. Unlike GenerateSyncRecords, no record modifier is set
        /// and the DBNode is not filled in here; ConvertDocument fills it afterwards. Two records
        /// with the same UUID would make Dictionary.Add throw.
        /// </summary>
        public Configuration GetConfigColumn_SyncDataUpdated(IBLDocument doc, DataUsageEnum dataUsageOption)
        {
            Configuration result = RadioDataTransporter.CreateInstance(doc.ProductLine.Convert()).GetEmptyEMConfiguration(doc.ProductLine);

            result.ConfigurationExt = new Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels.ConfigurationExtention();

            IEnumerable<IRecSet> bLRecSets = doc.GetTopSetList().Where(item => item.IsVirtual == false && item.IsRadioSpecific == false);

            Dictionary<Guid, SyncDataSourceOfRecord> syncDataServerFormat = new Dictionary<Guid, SyncDataSourceOfRecord>();

            foreach (IRecSet bLRecSet in bLRecSets)
            {
                foreach (IRecord bLRecord in bLRecSet)
                {
                    Guid and = new Guid(bLRecord.UUID);
                    SyncDataSourceOfRecord syncEMDataSourceForServer = new SyncDataSourceOfRecord();
                    syncEMDataSourceForServer.Uuid = and;
                    syncDataServerFormat.Add(and, syncEMDataSourceForServer);

                    SyncData_Record CurrentTopRecord;
                    CurrentTopRecord = this.GenerateSyncDataFromBLRecord(doc.ProductLine.Convert(), bLRecord, DataUsageEnum.OptimizeSyncAll);

                    this.ConvertSyncRecordToServerNeedFormat(CurrentTopRecord, syncEMDataSourceForServer);
                }
            }
            result.ConfigurationExt.SyncRecords = syncDataServerFormat;
            return result;
        }

        /// <summary>
        /// Builds SyncData from the change log through a transporter created for the PAC type.
        /// </summary>
        public SyncData GetSyncDataFromChangeLog(PACType curPac, DocChangedLog changedLog, IBLDocument doc)
        {
            SyncData result = RadioDataTransporter.CreateInstance(curPac).GetSyncDataFromChangeLog(changedLog, doc);
            return result;
        }

        /// <summary>
        /// Converts one top record through a transporter created for the PAC type. The usage option
        /// decides what kind of sync data is produced, as the two callers in this class show. The
        /// result may be null.
        /// </summary>
        public SyncData_Record GenerateSyncDataFromBLRecord(PACType curPac, IRecord TopRecord, DataUsageEnum DataUsageOption)
        {
            SyncData_Record result = RadioDataTransporter.CreateInstance(curPac).GenerateSyncDataFromBLRecord(TopRecord, DataUsageOption);
            return result;
        }

        #region template selection
        /// <summary>
        /// Builds a set-mode document for the named top set, puts it into edit mode and adds one
        /// default record. If either step throws, the document is disposed before the converted
        /// exception leaves, so only a successful call hands the caller a document to dispose.
        /// </summary>
        public IBLDocument NewOneTopRecordInSetMode(string setName, PACType pacType)
        {
            try
            {
                IBLDocument blDocument = BLOperationInternalUtilitiy.CreateDefStructureOfSet(setName, pacType);
                try
                {
                    this.BeginEditDocument(blDocument);
                    this.AddOneRecord(blDocument.Root.GetRecSetOfTopLevel(setName));
                    return blDocument;
                }
                catch
                {
                    blDocument.Dispose();
                    throw;
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_NEWONETOPRECORD_IN_SET_MODE_EXCEPTION, ex);
            }
        }
        #endregion


        /// <summary>
        /// Returns the top recset that holds the node, read through the node's internal interface.
        /// </summary>
        public IRecSet GetTopRecSet(INode blNode)
        {
            return (blNode as INodeInternal).TopRecSet;
        }

        /// <summary>
        /// Returns the top record that holds the node, read through the node's internal interface.
        /// </summary>
        public IRecord GetTopReocrd(INode blNode)
        {
            return (blNode as INodeInternal).TopRecord;
        }

        /// <summary>
        /// Same as NewOneTopRecordInSetMode, but the record is added with the given input values,
        /// which for a weak-type set must include the type field.
        /// </summary>
        public IBLDocument NewOneTopRecordInSetModeWithInput(string setName, PACType pacType, IList<KeyValuePair<string, object>> inputs)
        {
            try
            {
                IBLDocument blDocument = BLOperationInternalUtilitiy.CreateDefStructureOfSet(setName, pacType);
                try
                {
                    this.BeginEditDocument(blDocument);
                    this.AddOneRecordWithInputData(blDocument.Root.GetRecSetOfTopLevel(setName), inputs);
                    return blDocument;
                }
                catch
                {
                    blDocument.Dispose();
                    throw;
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_NEWONETOPRECORD_IN_SETMODE_WITH_INPUT_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Only an IRecSet can delete records, and the single UUID is passed on as a one-item list.
        /// When the document records user input, two lines of replayable code are logged with the
        /// recset's path. The words fieldName, ProperityName and PropertyValue in those lines are
        /// literal text, not filled in.
        /// </summary>
        public void DeleteOneRecord(ISet set, string delRecordUUID)
        {
            try
            {
                if (!(set is IRecSet))
                {
                    throw new Exception("not correct location to delete record");
                }
                IRecSet recset = set as IRecSet;
                (recset as IRecSetOperation).DelRecords(new List<string>() { delRecordUUID });

                if (recset.Document.LogUserInput)
                {
                    LogManager.GetLogger("Recording_Logger").Debug(string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        " <Code>IRecord selRecord = TestUtility.FindRecordWithSpecificFieldValue(\"{0}\", \"fieldName\", \"ProperityName\", \"PropertyValue\"); </Code>",
                        recset.FullRelPath
                        ));
                    LogManager.GetLogger("Recording_Logger").Debug(string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        " <Code> (selRecord.Parent as IRecSet).DelRecord(selRecord); ; </Code>"
                        ));
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_DELETE_RECORD_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Same as DeleteOneRecord but deletes a list of UUIDs in one call. It logs the same two
        /// template lines once per call.
        /// </summary>
        public void DeleteRecords(ISet set, IList<string> lstDelRecords)
        {
            try
            {
                if (!(set is IRecSet))
                {
                    throw new Exception("not correct location to delete record");
                }
                IRecSet recset = set as IRecSet;
                (recset as IRecSetOperation).DelRecords(lstDelRecords);

                if (recset.Document.LogUserInput)
                {
                    LogManager.GetLogger("Recording_Logger").Debug(string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        " <Code>IRecord selRecord = TestUtility.FindRecordWithSpecificFieldValue(\"{0}\", \"fieldName\", \"ProperityName\", \"PropertyValue\"); </Code>",
                        recset.FullRelPath
                        ));
                    LogManager.GetLogger("Recording_Logger").Debug(string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        " <Code> (selRecord.Parent as IRecSet).DelRecord(selRecord); ; </Code>"
                        ));
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_DELETE_RECORD_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Only Global and ForceLoad sets are cleaned; other kinds are left untouched. Each direct
        /// child record for which ListAllReferFields() returns an empty list is collected. All of
        /// them are then deleted in a single call, and nothing is deleted when none qualify.
        /// </summary>
        public void DeleteUnUsedGlobalRecords(IRecSet globalRecset)
        {
            try
            {
                if (globalRecset.RecSetNatureType == NatureType.Global
                    || globalRecset.RecSetNatureType == NatureType.ForceLoad)
                {
                    IList<IRecord> records = new List<IRecord>();
                    foreach (INode item in (globalRecset as INode).Children)
                    {
                        if (item is IRecord && (item as IRecord).ListAllReferFields().Count == 0)
                        {
                            records.Add(item as IRecord);
                        }
                    }
                    if (records.Count > 0)
                    {
                        (globalRecset as IRecSetOperation).DelRecords(records);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_DELETE_UNUSED_GLOBAL_RECORDS_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Forwards as a one-item list through the two-argument overload, so the error code from
        /// the check is dropped.
        /// </summary>
        public bool CanDeleteOneRecord(ISet set, string delRecordUUID)
        {
            try
            {
                return this.CanDeleteRecords(set, new List<string>() { delRecordUUID });
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_CAN_DELETE_ONE_RECORD_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// A set that is not an IRecSet gives false with FW_BLL_ERR. A mandatory set gives false
        /// while errorCode stays Success. Any other set is decided by the recset, which sets its
        /// own error code.
        /// </summary>
        public bool CanDeleteRecords(ISet set, IList<string> delRecordUUIDList, out Pritatro.Common.CustomException.CommonErrorCode errorCode)
        {
            try
            {
                errorCode = CommonErrorCode.Success;
                if (!(set is IRecSet))
                {
                    errorCode = CommonErrorCode.FW_BLL_ERR;
                    return false;
                }

                if ((set as IRecSet).IsMandatory)
                {
                    //for mandatory set,cannot delete
                    return false;
                }

                IRecSet recset = set as IRecSet;
                return (recset as IRecSetOperation).CanDelRecords(delRecordUUIDList, out errorCode);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_CAN_DELETE_ONE_RECORD_EXCEPTION, ex);
            }
        }
        /// <summary>
        /// Calls the three-argument overload and discards the error code.
        /// </summary>
        public bool CanDeleteRecords(ISet set, IList<string> delRecordUUIDList)
        {
            Pritatro.Common.CustomException.CommonErrorCode errorCode = CommonErrorCode.Success;
            return this.CanDeleteRecords(set, delRecordUUIDList, out errorCode);
        }


        /// <summary>
        /// Adding is refused, with an exception, when CanAddOneRecord is false; that covers the
        /// mutex rule and room for one more record. The new record is appended together with its
        /// child sets. When input is recorded, a replayable line with the recset's full name is
        /// logged.
        /// </summary>
        public IRecord AddOneRecord(IRecSet recset)
        {
            try
            {
                if (!this.CanAddOneRecord(recset))
                {
                    throw new Exception("Cannot add one record for current recset.");
                }
                IRecord result = (recset as IRecSetOperation).AppendRecordWiChildSet();

                if (recset.Document.LogUserInput)
                {
                    LogManager.GetLogger("Recording_Logger").Debug(string.Format(
                        CultureInfo.InvariantCulture,
                        " <Code> IRecord newRecord=TestUtility.AppendOneDefaultRecord(\"{0}\"); </Code>",
                        recset.FullName
                        ));
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_ADD_ONE_RECORD_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Checks room for all num records and the mutex rule before appending any, so either every
        /// record is added or none is.
        /// </summary>
        public void AppendMultipleRecords(IRecSet recset, int num)
        {
            try
            {
                if (!recset.CanAppendRecords(num) || !this.CanAddAssignForMutexSet(recset))
                {
                    throw new Exception("Cannot add one record for current recset.");
                }
                (recset as IRecSetOperation).AppendRecordsWiChildSet(num);
            }
            catch (Exception ex)
            {

                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_APPEND_MULTIPLE_RECORDS_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// A null recset gives false instead of throwing. Otherwise the mutex rule must allow the
        /// add and the set must have room for one more record.
        /// </summary>
        public bool CanAddOneRecord(IRecSet recset)
        {
            try
            {
                if (recset == null)
                {
                    return false;
                }

                if (!this.CanAddAssignForMutexSet(recset))
                {
                    return false;
                }

                return recset.CanAppendRecords(1);
            }
            catch (Exception ex)
            {

                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_CAN_ADD_ONE_RECORD_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Applies only to Top sets in Normal-mode documents; every other case gives true. The
        /// loader lists the sets that are mutually exclusive with this one. If any of them
        /// currently holds at least one record, adding or assigning is refused. If A excludes B and
        /// B has 2 records, nothing can be added to A.
        /// </summary>
        private bool CanAddAssignForMutexSet(IRecSet recset)
        {
            if (recset != null && recset.Document.DocMode == DocMode.Normal && recset.RecSetType == SetType.Top)
            {
                PACType pacType = recset.Document.ProductLine.Convert();

                Dictionary<string, List<string>> validationRecs = BLLoaderFactory.Instance(pacType).RetrieveMutexSets(new List<string> { recset.Name });

                if (validationRecs.ContainsKey(recset.Name))
                {
                    List<string> embededs = validationRecs[recset.Name];

                    foreach (var tempRecSetName in embededs)
                    {
                        IRecSet usedRecset = recset.Document.Root.GetRecSetOfTopLevel(tempRecSetName);

                        if (usedRecset != null && usedRecset.TotalNum > 0)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// A null recset gives 0. Otherwise the recset computes its own threshold for new records.
        /// </summary>
        public int GetNewNumThresOfRecSet(IRecSet recSet)
        {
            try
            {
                if (recSet == null)
                {
                    return 0;
                }
                return recSet.GetNewNumThres();
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_NEWNUMTHRESOFRECSET_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// For a weak-type set, the input must contain the type field's pair. FirstOrDefault
        /// returns a pair with a null Key when it is absent, which is rejected. The recset then
        /// checks whether a record of that type may be added. A set without a type field only needs
        /// room for one record. The record is then appended with its child sets and the input
        /// values.
        /// </summary>
        public IRecord AddOneRecordWithInputData(IRecSet recSet, IList<KeyValuePair<string, object>> inputData)
        {
            try
            {
                if (!string.IsNullOrEmpty(recSet.WeakTypeFieldName))
                {
                    KeyValuePair<string, object> weakTypeData = inputData.FirstOrDefault<KeyValuePair<string, object>>(T => T.Key == recSet.WeakTypeFieldName);

                    if (null == weakTypeData.Key)
                    {
                        throw new Exception("inputData is not correct");
                    }

                    if (!recSet.CanAppendRecordWithInput(weakTypeData))
                    {
                        throw new Exception("Do not allow add records as input data");
                    }
                }
                else
                {
                    if (!recSet.CanAppendRecords(1))
                    {
                        throw new Exception("do not allow add record");
                    }
                }

                IRecord result = recSet.AppendRecordWiChildSetAndInputData(inputData);


                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_ADD_ONE_RECORD_WITH_IMPUT_DATA_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Only weak-type sets are accepted. The mutex rule, room for one record and the per-type
        /// check are applied in that order, and the first refusal returns false.
        /// </summary>
        public bool CanAddOneRecordWithInputType(IRecSet recSet, KeyValuePair<string, object> weakType)
        {
            try
            {
                if (string.IsNullOrEmpty(recSet.WeakTypeFieldName))
                {
                    throw new Exception("not supported");
                }
                if (!this.CanAddAssignForMutexSet(recSet))
                {
                    return false;
                }
                if (!this.CanAddOneRecord(recSet))
                {
                    return false;
                }
                if (this.NeedPrecheck(recSet))
                {
                    return recSet.CanAppendRecordWithInput(weakType);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_CAN_ADD_ONE_RECORD_WITH_INPUYY_TYPE_EXCEPTION, ex);
            }
        }
        /// <summary>
        /// A set counts as weak-type when the internal utility finds a type field name for it; an
        /// empty or null name means it does not.
        /// </summary>
        public bool IsWeakTypeSetForTopSetInSetMode(string setName, PACType pacType)
        {
            try
            {
                string stragetyName = BLOperationInternalUtilitiy.RetrieveTypeField(setName, pacType);
                if (!string.IsNullOrEmpty(stragetyName))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_IS_WEAKTYPESET_FOR_TOPSET_IN_SETMODE_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Returns the type field's name as Key and the types that may still be added as Value. A
        /// set without a type field is rejected.
        /// </summary>
        public KeyValuePair<string, IList<string>> GetTypesOfSet(IRecSet recSet)
        {
            try
            {
                bool HasPrecheck = this.NeedPrecheck(recSet);
                string weakTypeField = recSet.WeakTypeFieldName;
                if (string.IsNullOrEmpty(weakTypeField))
                {
                    throw new Exception(" this is not weak type recset");
                }
                return recSet.GetAvailableWeakTypes(HasPrecheck);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_TYPPES_OF_SET_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Looks up the available types of a top set from its definition alone, without a document.
        /// </summary>
        public KeyValuePair<string, IList<string>> GetTypesOfTopSetInSetMode(string setName, PACType pacType)
        {
            try
            {
                bool HasPrecheck = this.NeedPrecheckInSetMode(setName, pacType);
                return BLOperationInternalUtilitiy.GetTypesOfTopSetInSetMode(setName, pacType, HasPrecheck);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_GET_TYPPES_OF_TOPSET_IN_SETMODE_EXCEPTION, ex);
            }

        }

        private bool NeedPrecheckInSetMode(string topSetName, PACType pacType)
        {
            return true;
        }

        private bool NeedPrecheck(IRecSet recSet)
        {
            return true;
        }

        /// <summary>
        /// Only a global refer field can take records from the server pool. The target recset is
        /// resolved from the field's own RecSetPath, and the records in the DBNode are assigned
        /// into it with no records deleted.
        /// </summary>
        public void SelectRefRecordFromServerPool(IRefField refField, DBNode addedDBNode)
        {
            try
            {
                if (!refField.GlobalRefer)
                {
                    throw new InvalidOperationException(
                        "operation error, not global refer");
                }
                IRecSet recSet = refField.GetRecSetByAbsOrRelPath(refField.RecSetPath);
                if (refField == null)
                {
                    throw new InvalidOperationException("Refer field Error");
                }
                this.AssignRecordsFromServerPool(recSet, addedDBNode, null);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_SELECTREFRECORDFROMSERVERPOOL_EXCEPTION, ex);
            }


        }

        /// <summary>
        /// Runs the assign operation, which adds the DBNode's records to the recset and removes
        /// those in dellstUUID.
        /// </summary>
        public void AssignRecordsFromServerPool(IRecSet recSet, DBNode addedDBNode, List<string> dellstUUID)
        {
            try
            {
                OpAssignRecordsFromServerDBNode op = new OpAssignRecordsFromServerDBNode(recSet, addedDBNode, dellstUUID);
                op.Execute();
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_ASSIGN_RECORDS_FROM_SERVERPOOL_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Decides whether records from the server pool can be assigned, optionally replacing the
        /// record named by delRecordUUID. The set must be a Top set and the counts must be
        /// non-null. The checks run in order: the mutex rule; that the shared total is below MaxNum
        /// once any replaced record is counted out; that a replaced record in a single-record
        /// shareable set can be deleted; that the requested total fits; and that each requested
        /// type is allowed.
        /// </summary>
        public bool CanAssignCopySetFromServerPool(IRecSet recset, Dictionary<string, int> weakTypeAndRecordsCount, string delRecordUUID)
        {
            try
            {
                if (recset.RecSetType != SetType.Top || weakTypeAndRecordsCount == null)
                {
                    throw new InvalidOperationException();
                }

                if (!this.CanAddAssignForMutexSet(recset))
                {
                    return false;
                }

                // With MaxNum 4 and 4 records held, replacing one tests 4 > 3, which passes.
                // Without a replacement it tests 4 > 4, which fails.
                int deletecount = delRecordUUID.IsUnqiueRecordIdentifier() ? 1 : 0;
                int totalnum = GetRecsetTotalNumberIncludingShareRecNumSet(recset);
                if (!(recset.MaxNum > totalnum - deletecount))
                {
                    return false;
                }
                if (recset.RecSetType == SetType.Top
                    && recset.IsShareableSet
                    && recset.MaxNum == 1
                    && delRecordUUID.IsUnqiueRecordIdentifier())
                {
                    if (!this.CanDeleteOneRecord(recset, delRecordUUID))
                    {
                        return false;
                    }
                }
                // Counts add up across types. Requesting {T1: 2, T2: 1} while replacing one record
                // asks CanAppendRecords(2).
                int TotalNewNumSum = 0;
                foreach (KeyValuePair<string, int> item in weakTypeAndRecordsCount)
                {
                    TotalNewNumSum += item.Value;
                }

                if (!string.IsNullOrEmpty(delRecordUUID) && delRecordUUID.IsUnqiueRecordIdentifier())
                {
                    TotalNewNumSum--;
                }

                if (!recset.CanAppendRecords(TotalNewNumSum))
                {
                    return false;
                }
                if (recset.IsWeakTypeTable)
                {

                    foreach (KeyValuePair<string, int> item in weakTypeAndRecordsCount)
                    {
                        KeyValuePair<string, IList<string>> typeInformation = recset.GetAvailableWeakTypes(true);
                        if (!typeInformation.Value.Contains(item.Key))
                        {
                            return false;
                        }
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_ASSIGN_COPYSTET_FROM_SERVERPOOL_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// A set with no sharing list counts only its own records. Otherwise the sum is over the
        /// top-level sets in the list, and the set itself counts only if it is listed. Listed sets
        /// holding 2 and 3 records give 5. Names with no top-level set are skipped.
        /// </summary>
        private static int GetRecsetTotalNumberIncludingShareRecNumSet(IRecSet recset)
        {
            int totalnum = 0;
            if (recset.ShareRecNumSetLst == null
                || recset.ShareRecNumSetLst.Count == 0)
            {
                totalnum = recset.TotalNum;
            }
            else
            {
                foreach (string item in recset.ShareRecNumSetLst)
                {
                    IRecSet shareRecSet = recset.Document.Root.GetRecSetOfTopLevel(item);

                    if (shareRecSet != null)
                    {
                        totalnum += shareRecSet.TotalNum;
                    }
                }
            }
            return totalnum;
        }

        /// <summary>
        /// Reads the whole file as text and deserializes a document from it. The document's mode is
        /// not changed here, and errors are not converted.
        /// </summary>
        public IBLDocument OpenSnapshot(string sourceFielName)
        {
            string xmlContext = File.ReadAllText(sourceFielName);
            IBLDocument result = DocumentFactorySingleTon.Factory.DeserializeDocumentFromXml(xmlContext);
            return result;
        }

        /// <summary>
        /// Serializes the document to the file, formatted when asked. Errors are not converted.
        /// </summary>
        public void AddSnapshot(IBLDocument doc, string fileName, bool NeedFormattedDoc)
        {
            DocumentFactorySingleTon.Factory.SerializeDocumentToXmlFile(doc, fileName, NeedFormattedDoc);
        }

        /// <summary>
        /// Runs a search operation over the document and returns the nodes it matched for the given
        /// text.
        /// </summary>
        public IList<INode> FindFields(IBLDocument doc, string findStr)
        {
            OpFindFields op = new OpFindFields(doc, findStr);
            op.Execute();
            return op.FoundNodes;
        }

        /// <summary>
        /// The field types are tried in a fixed order: bool, integer, decimal, string, list, refer.
        /// The value is set only when that type's parser accepts the text. It returns false when
        /// parsing fails or the field is of none of these types. An exception thrown while setting
        /// the value is converted.
        /// </summary>
        public bool TrySetFieldValueByStringValue(IField blField, string strValue)
        {
            try
            {
                if (blField is IBoolField)
                {

                    IBoolField bFiled = blField as IBoolField;
                    bool value;
                    if (bFiled.TryParseStringValueToValue(strValue, out value))
                    {
                        bFiled.Value = value;
                        return true;
                    }
                }
                else if (blField is IIntegerField)
                {
                    IIntegerField bFiled = blField as IIntegerField;
                    int value;
                    if (bFiled.TryParseStringValueToValue(strValue, out value))
                    {
                        bFiled.Value = value;
                        return true;
                    }
                }
                else if (blField is IDecimalField)
                {
                    decimal value;
                    IDecimalField bFiled = blField as IDecimalField;
                    if (bFiled.TryParseStringValueToValue(strValue, out value))
                    {
                        bFiled.Value = value;
                        return true;
                    }
                }
                else if (blField is IStrField)
                {
                    string value;
                    IStrField bFiled = blField as IStrField;
                    if (bFiled.TryParseStringValueToValue(strValue, out value))
                    {
                        bFiled.Value = value;
                        return true;
                    }
                }
                else if (blField is IListField)
                {
                    string value;
                    IListField bFiled = blField as IListField;
                    if (bFiled.TryParseStringValueToValue(strValue, out value))
                    {
                        bFiled.Value = value;
                        return true;
                    }
                }
                else if (blField is IRefField)
                {
                    string value;
                    IRefField bFiled = blField as IRefField;
                    if (bFiled.TryParseStringValueToValue(strValue, out value))
                    {
                        bFiled.Value = value;
                        return true;
                    }
                }



                return false;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_TRY_SETFIELDVALUE_BYSTRINGVALUE_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// A null document is rejected before the factory switches the document to edit mode.
        /// </summary>
        public void BeginEditDocument(IBLDocument doc)
        {
            try
            {
                if (doc == null)
                {
                    throw new ArgumentException("Document is null");
                }
                DocumentFactorySingleTon.Factory.BeginEditDocument(doc);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_BEGINEDIT_DOCUMENT_EXCEPTION, ex);
            }
        }
        /// <summary>
        /// A null document is rejected before the factory switches the document to construct mode.
        /// </summary>
        public void BeginConstructDocument(IBLDocument doc)
        {
            try
            {
                if (doc == null)
                {
                    throw new ArgumentException("Document is null");
                }
                DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            }

            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_BEGINCONSTRUCT_DOCUMENT_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// A null document is rejected before the factory disposes it.
        /// </summary>
        public void DisposeDocument(IBLDocument doc)
        {
            try
            {
                if (doc == null)
                {
                    throw new ArgumentException("document is null");
                }
                DocumentFactorySingleTon.Factory.DisposeDocument(doc);
            }

            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_DISPOSE_DOCUMENT_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Asks the factory whether the document is ready for editing. Errors are converted.
        /// </summary>
        public bool IsDocumentReadyForEdit(IBLDocument doc)
        {
            try
            {
                if (DocumentFactorySingleTon.Factory.IsDocumentReadyForEdit(doc)) return true;
                return false;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_IS_DOCUMENT_READY_FOR_EDIT_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// The GUIDs inside dbnode are replaced before any record is built from it. Each child of
        /// the first child node is treated as one top set. It is wrapped in a new node with the
        /// same name that holds the same child objects, and assigned into the matching top-level
        /// recset with no deletions. All records under the new top records are then gathered, and
        /// SetName is cleared on those that have the field.
        /// </summary>
        public List<IRecord> CopySetFromDBNode(IBLDocument doc, DBNode dbnode)
        {
            try
            {

                List<IRecord> addedRecords = new List<IRecord>();
                DBNodeUuidReplaceUtility.ReplaceGuid(dbnode);
                // Expects the layout root → one child → set nodes. A root with no child throws,
                // and that is converted under the copy error code.
                foreach (DBNode item in dbnode.ChildNodesList[0].ChildNodesList)
                {
                    IRecSet set = doc.Root.GetRecSetOfTopLevel(item.Name);
                    DBNode DBNodeToShare = new DBNode(item.Name);
                    DBNodeToShare.ChildNodesList.AddRange(item.ChildNodesList);

                    OpAssignRecordsFromNewDBNode op = new OpAssignRecordsFromNewDBNode(set, DBNodeToShare, new List<string>());
                    op.Execute();
                    addedRecords.AddRange(op.NewTopRecord);
                }
                List<IRecord> addedRecordsAll = new List<IRecord>();
                foreach (IRecord item in addedRecords)
                {
                    using (ListAllRecordVisitor visitor = new ListAllRecordVisitor())
                    {
                        item.Accept(visitor);
                        addedRecordsAll.AddRange(visitor.AllRecords);
                    }
                }

                foreach (IRecord item in addedRecordsAll)
                {
                    IField setnameField = item.GetField("SetName");
                    if (setnameField != null)
                    {
                        (setnameField as IStrField).ForceSetValue(string.Empty);
                    }
                }
                return addedRecordsAll;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_COPYSET_FROM_DBNODE_EXCEPTION, ex);
            }

        }

        /// <summary>
        /// Sets many fields inside one operational action on the document root. Start returns a
        /// status that End is given back in finally, so the previous state is restored even if a
        /// setter throws. Pairs whose field or value is null are skipped, so this cannot clear a
        /// field to null.
        /// </summary>
        public void BatchSetFieldsValueInOneOperation(IBLDocument doc, IList<KeyValuePair<IField, object>> changedData)
        {
            bool opValidationValueSetterStatus = (doc.Root as INodeInternal).OperationalAction_Start();
            try
            {
                foreach (KeyValuePair<IField, object> field in changedData)
                {
                    IField fieldToBeSet = field.Key;
                    object fieldValue = field.Value;
                    if (fieldToBeSet != null && fieldValue != null)
                    {
                        fieldToBeSet.SetFieldValue(fieldValue);
                    }
                }
            }
            finally
            {
                (doc.Root as INodeInternal).OperationalAction_End(opValidationValueSetterStatus);
            }
        }

        /// <summary>
        /// Resets each listed top record's refer fields whose value is unknown, inside one
        /// operational action. The document is taken from the first record, so all records are
        /// expected to share it. Null or empty input and TableSet documents raise FW_PARAMETER_ERR
        /// directly.
        /// </summary>
        public void ResetValueUnknownReferFields(IList<IRecord> topRecordList)
        {
            if (topRecordList == null || topRecordList.Count == 0)
            {
                throw new CommonException(CommonErrorCode.FW_PARAMETER_ERR);
            }

            IBLDocument doc = topRecordList[0].Document;
            if (doc.DocMode == DocMode.TableSet)
            {
                throw new CommonException(CommonErrorCode.FW_PARAMETER_ERR);
            }

            bool opValidationValueSetterStatus = (doc.Root as INodeInternal).OperationalAction_Start();
            try
            {

                foreach (IRecord item in topRecordList)
                {
                    (doc as IBLDocumentInternal).ResetReferFieldToDefaultIfValueUnkonw(item);
                }
            }
            finally
            {
                (doc.Root as INodeInternal).OperationalAction_End(opValidationValueSetterStatus);
            }
        }

        /// <summary>
        /// Collects, inside one operational action, the refer fields of the listed top records
        /// whose value is unavailable. The same input rules as ResetValueUnknownReferFields apply.
        /// </summary>
        public IList<IRefField> GetRefFieldsIfValueUnavailable(IList<IRecord> topRecordList)
        {
            List<IRefField> result = new List<IRefField>();
            if (topRecordList == null || topRecordList.Count == 0)
            {
                throw new CommonException(CommonErrorCode.FW_PARAMETER_ERR);
            }

            IBLDocument doc = topRecordList[0].Document;
            if (doc.DocMode == DocMode.TableSet)
            {
                throw new CommonException(CommonErrorCode.FW_PARAMETER_ERR);
            }

            bool opValidationValueSetterStatus = (doc.Root as INodeInternal).OperationalAction_Start();
            try
            {

                foreach (IRecord item in topRecordList)
                {
                    result.AddRange((doc as IBLDocumentInternal).FindReferFieldIfValueUnavailable(item));
                }
            }
            finally
            {
                (doc.Root as INodeInternal).OperationalAction_End(opValidationValueSetterStatus);
            }
            return result;
        }
        /// <summary>
        /// Finds the embedded sets of the given type under one top record. A null record, an empty
        /// type name, a shareable set or a TableSet document is rejected with FW_PARAMETER_ERR.
        /// </summary>
        public IList<IRecSet> GetEmbeddedSetFromTopRecord(IRecord topRecord, string setTypeName)
        {
            if (topRecord == null || string.IsNullOrEmpty(setTypeName))
            {
                throw new CommonException(CommonErrorCode.FW_PARAMETER_ERR);
            }

            if (topRecord.RecSet.IsShareableSet)
            {
                throw new CommonException(CommonErrorCode.FW_PARAMETER_ERR);
            }

            IBLDocument doc = topRecord.Document;
            if (doc.DocMode == DocMode.TableSet)
            {
                throw new CommonException(CommonErrorCode.FW_PARAMETER_ERR);
            }

            return (doc as IBLDocumentInternal).GetEmbeddedSetFromTopRecord(topRecord, setTypeName);
        }
        /// <summary>
        /// Initializes, in this order, the loader for the PAC type, the compile service and the RF
        /// resources.
        /// </summary>
        public void InitBLLCache(PACType curPac)
        {
            BLLoaderFactory.Instance(curPac).Init();
            CompileServiceSingleton.Instance.Init();
            RFResourceHelper.Init(curPac);
        }

        /// <summary>
        /// Turns a document into a configuration. It builds the per-record sync entries, adds the
        /// original radio's MVO information when given, exports the DBNode, fills HOption data into
        /// the sync entries, and finally fills the configuration's sync data source. Each step adds
        /// to the same result object, so the later steps see what the earlier ones wrote.
        /// </summary>
        public Configuration ConvertDocument(IBLDocument doc, ConfigurationOriginalRadioInformation _ConfigurationOriginalRadioInformation)
        {
            Configuration result = (OperationFactory.Instance as Operations).GetConfigColumn_SyncDataUpdated(doc, DataUsageEnum.OptimizeSyncAll);

            if (null != _ConfigurationOriginalRadioInformation)
            {
                _ConfigurationOriginalRadioInformation.FillOriginalMVOInformationIntoConfig(result);
            }


            result.DBNode = OperationFactory.Instance.ExportDBNodeFromDocument(doc);

            OptionListCaculateUtility.FillHoptionDataIntoRecords(doc.ProductLine.Convert(), result.ConfigurationExt.SyncRecords, doc);
            RecordToConfigurationProcessForImport.FillSyncDatasourceOfConfiguration(result);

            return result;
        }

        #region Package operation
        /// <summary>
        /// Picks the package processor for the PAC and package type and parses the one file.
        /// </summary>
        public Package AnalysisPackageInfo(PackageFileInfo file, PACType pacType, PackageType pkgType)
        {
            try
            {
                return BL.PackageProcessor.PackageProcessorFactory.Instance.GetPackageProcessor(pacType, pkgType).ParsePackageFile(file);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_ANALYSIS_PACKAGE_INFO_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Only APXFWProcessor can parse a file holding several packages. For every other processor
        /// an empty list is returned.
        /// </summary>
        public IList<Package> AnalysisListPackageInfo(PackageFileInfo pkgFile, PACType pacType, PackageType pkgType)
        {
            try
            {
                IPkgProcessor proc = BL.PackageProcessor.PackageProcessorFactory.Instance.GetPackageProcessor(pacType, pkgType);
                if (proc is BL.PackageProcessor.FW.APXFWProcessor)
                {
                    BL.PackageProcessor.FW.APXFWProcessor realpro = proc as BL.PackageProcessor.FW.APXFWProcessor;
                    return realpro.ParseListPackageFile(pkgFile);
                }
                return new List<Package>();
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_ANALYSIS_PACKAGE_INFO_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Parses each file on its own. A file whose parse throws is left out, and so is one that
        /// yields a null package, so one bad file does not stop the rest.
        /// </summary>
        public IList<KeyValuePair<PackageFileInfo, Package>> AnalysisListPackageInfo(IList<PackageFileInfo> FileLst, PACType pacType, PackageType pkgType)
        {
            try
            {
                IList<KeyValuePair<PackageFileInfo, Package>> result = new List<KeyValuePair<PackageFileInfo, Package>>();

                foreach (PackageFileInfo item in FileLst)
                {
                    try
                    {
                        var packageEntry = new KeyValuePair<PackageFileInfo, Package>(item, AnalysisPackageInfo(item, pacType, pkgType));
                        if (packageEntry.Key != null && packageEntry.Value != null)
                        result.Add(packageEntry);
                    }
                    catch { }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FW_OP_ANALYSIS_LIST_PACKAGE_INFO_EXCEPTION, ex);
            }

        }
        #endregion
    }


}
