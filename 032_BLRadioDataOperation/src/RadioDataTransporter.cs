/*
 * Moves radio data between a BL document tree (records, record sets and child nodes) and the
 * Radio/Codeplug entity model, and builds SyncData from a whole configuration or from a document
 * change log. One RadioDataTransporter is kept per PACType, and maps, converters and PAC-specific
 * logic come from factory properties keyed by that PACType, except where a map handler is passed
 * in. Map items name an entity property, reflection reads or writes it, and a converter from the
 * CE creater turns its value into or out of BL child nodes. Every converter call made directly in
 * this class runs with the thread culture switched to InvariantCulture and restored in a finally
 * block. Change-log processing first drops virtual and radio-specific record sets, then climbs
 * from embedded records to their top-level parent record to decide what is synced.
 */
namespace BL.RadioDataOperation
{
    using BL.Core.Interface;
    using BL.RadioDataHandler;
    using BL.RadioDataHandler.Interface;
    using BL.RadioDataHandler.Interface.DataContract;
    using BL.RadioDataHandler.Factory;
    using BL.Utility;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Threading;

    /// <summary>
    /// Instances come only from CreateInstance; the only instance field is CurrentPAC, so the
    /// converting methods otherwise work on their arguments and on the objects the factories return
    /// for that PAC.
    /// </summary>
    public class RadioDataTransporter : IRadioDataTransporter
    {
        /// <summary>
        /// Set once by the constructor; it is the key each of the three factory properties below
        /// passes to RadioDataHandlerFactory, so it decides which map handler, PAC logic and
        /// converters are used.
        /// </summary>
        protected PACType CurrentPAC;

        /// <summary>
        /// Static and shared by all threads; it holds at most one transporter per PACType and is
        /// filled on demand by CreateInstance.
        /// </summary>
        private static ConcurrentDictionary<PACType, IRadioDataTransporter> DicOfInstance = new ConcurrentDictionary<PACType, IRadioDataTransporter>();
        /// <summary>
        /// Each read calls the factory again with CurrentPAC and nothing is held in this class, so
        /// a method that reads it several times, as GetSyncDataFromConfiguration does, makes
        /// several factory calls.
        /// </summary>
        private ISyncMapHandler _SyncMapHandler
        {
            get
            {
                return RadioDataHandlerFactory.CreateSyncMapHandler(CurrentPAC);
            }
        }

        /// <summary>
        /// Supplies the PAC-specific logic; empty entity models, MVO retrieval, CFS properties and
        /// per-record SyncData generation are handed to it.
        /// </summary>
        private IPACSpecialLogic _PacSpecialLogicHandler
        {
            get
            {
                return RadioDataHandlerFactory.CreateRadioDataHandler(this.CurrentPAC);
            }
        }

        /// <summary>
        /// Builds the field value converters used in both directions; each map item gets its own
        /// converter through CreateFieldValueConverter.
        /// </summary>
        private RadioDataHandler.Interface.ICE_Creater _CE_Creater
        {
            get
            {
                return RadioDataHandler.Factory.RadioDataHandlerFactory.CreateDicOfCECreater(CurrentPAC);
            }
        }

        /// <summary>
        /// Both constructors are private, so the only way to get an instance is CreateInstance with
        /// its per-PAC dictionary.
        /// </summary>
        private RadioDataTransporter() { }
        private RadioDataTransporter(PACType CurrentPAC)
        {
            this.CurrentPAC = CurrentPAC;
        }

        public static IRadioDataTransporter CreateInstance(PACType CurrentPAC)
        {
            try
            {
                // The first request for a PAC creates and stores the transporter; later requests
                // for the same PAC return the stored one. The handler below rethrows, so any
                // exception reaches the caller unchanged.
                if (!DicOfInstance.ContainsKey(CurrentPAC))
                {
                    IRadioDataTransporter transporter = new RadioDataTransporter(CurrentPAC);
                    DicOfInstance[CurrentPAC] = transporter;
                }
                return DicOfInstance[CurrentPAC];
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// For Generate SyncData
        /// </summary>
        /// <param name="blDoc"></param>
        /// <returns>return empty EM's value if the parameter EMRadioOnServer is null</returns>
        public KeyValuePair<Radio, Codeplug> BLDocument2EntityModel(IBLDocument blDoc)
        {
            // Passing null selects the empty-model path of the overload below.
            return BLDocument2EntityModel(blDoc, null);
        }

        /// <summary>
        /// For RadioConversion process
        /// </summary>
        /// <param name="blDoc"></param>
        /// <param name="EMRadioOnServer"></param>
        /// <returns>return the radio and codeplug entity model instance in parameter EMRadioOnServer, if the parameter EMRadioOnServer is not null, otherwize return empty EM's value if the parameter EMRadioOnServer is null</returns>
        public KeyValuePair<Radio, Codeplug> BLDocument2EntityModel(IBLDocument blDoc, KeyValuePair<Radio, Codeplug>? EMRadioOnServer)
        {
            // Starts from the server pair when one is given, otherwise from an empty pair built by
            // the PAC logic; mapped properties are then written into the Radio and Codeplug of
            // this pair, and the same pair is returned.
            KeyValuePair<Radio, Codeplug> emRadioPairResult;
            if (!EMRadioOnServer.HasValue)
            {
                emRadioPairResult = _PacSpecialLogicHandler.EmptyEMRadio();
            }
            else
            {
                emRadioPairResult = EMRadioOnServer.Value;
            }

            Radio emRadioOfSource = emRadioPairResult.Key;
            Codeplug emCodeplugOfSource = emRadioPairResult.Value;

            // Only map items for radio conversion are walked; each names a Radio or Codeplug
            // property and the record set in the document that holds its value.
            IList<MapOfSyncItem> RareToRadioConvertItems = _SyncMapHandler.Search_RadioConvert_Items();
            foreach (MapOfSyncItem mapItem in RareToRadioConvertItems)
            {
                // List-typed entity properties are not converted here; such map items leave the
                // entities unchanged.
                if (!mapItem.EmPropertyIsList)
                {
                    IEntity entityInstance = ChooseEMIntance(emRadioOfSource, emCodeplugOfSource, mapItem);
                    if (entityInstance == null)
                    {
                        var info = string.Format( CultureInfo.InvariantCulture, "MapItem '{0}' of '{1}' is not for Radio or Codeplug.", mapItem.PropertyInfoName, mapItem.EmType );
                        LogManager.GetLogger("SyncData_Logger").Error(info);
                        throw new CommonException(info);
                    }
                    // return bl child data by source model property name, only support convert radio property and codeplug property
                    List<INode> blChildNode = FindChildBLNode(blDoc, mapItem);

                    // When the record set is missing or empty, FindChildBLNode returns null; that
                    // is only logged, the property keeps its empty default or server value, and
                    // the remaining map items still run.
                    if (blChildNode != null && blChildNode.Count() > 0)
                    {
                        ElementBL2EM(mapItem, entityInstance, blChildNode);
                    }
                    else
                    {
                        var info = string.Format( CultureInfo.InvariantCulture, "MapItem '{0}', Its blChildNode shall not be null or empty.", mapItem.PropertyInfoName );
                        LogManager.GetLogger("SyncData_Logger").Error(info);
                    }
                }
                else
                {
                    // current no esisted list type of property for convert radio
                }
            }

            return emRadioPairResult;
        }

        /// <summary>
        /// Using mapItem.PropertyInfoName to read the property value of the entity, then convert it into the child nodes by the converter created for mapItem
        /// </summary>
        /// <param name="entityInstance"></param>
        /// <param name="childData"></param>
        /// <param name="mapItem"></param>
        /// <returns></returns>
        private Dictionary<string, object> ElementEM2BL(MapOfSyncItem mapItem, IEntity entityInstance, List<INode> childData)
        {
            CultureInfo current = Thread.CurrentThread.CurrentCulture; // parser code use string.Format(), for decimal value separator issue
            try
            {
                // Under a culture such as de-DE, string.Format("{0}", 12.5) gives "12,5", while
                // InvariantCulture gives "12.5", so converters read and write the same text
                // whatever the caller's culture; the finally block restores the caller's culture
                // even when conversion throws.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                // The property is looked up by name on the runtime type of the chosen entity, so
                // the map item's name must match a public property of that type.
                PropertyInfo emPropertyOfRadio = entityInstance.GetType().GetProperty(mapItem.PropertyInfoName);
                object PropertyValue = emPropertyOfRadio.GetValue(entityInstance, null);

                // In this direction an empty or null child node list is an error: it is logged and
                // raised as CommonException, whereas BLDocument2EntityModel only logs a missing
                // node list.
                if (childData != null && childData.Count > 0)
                {
                    IConvertEM2BLElementExecuter executer = _CE_Creater.CreateFieldValueConverter(mapItem);

                    // The converter receives the property value, the target child nodes and the
                    // whole entity, and its dictionary result is passed back to the caller.
                    return executer.ConvertFromEM2BL(PropertyValue, childData, entityInstance); 
                }
                else
                {
                    var info = string.Format( CultureInfo.InvariantCulture, "childData has no item. PropertyName: {0}, SyncDataType: {1}", mapItem.PropertyInfoName, mapItem.EmType );
                    LogManager.GetLogger("SyncData_Logger").Error(info);
                    throw new CommonException(info);
                }

            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = current;
            }
        }

        /// <summary>
        /// Set the entityInstance's property named by mapItem.PropertyInfoName with the value converted from blChildNode.
        /// </summary>
        /// <param name="mapItem"></param>
        /// <param name="entityInstance"></param>
        /// <param name="blChildNode"></param>
        private void ElementBL2EM(MapOfSyncItem mapItem, IEntity entityInstance, List<INode> blChildNode)
        {
            CultureInfo current = Thread.CurrentThread.CurrentCulture; // parser code use string.Format(), for decimal value separator issue
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                PropertyInfo emPropertyOfRadio = entityInstance.GetType().GetProperty(mapItem.PropertyInfoName);

                if (blChildNode != null && blChildNode.Count() > 0)
                {
                    IConvertEM2BLElementExecuter executer = _CE_Creater.CreateFieldValueConverter(mapItem);
                    // The converter builds the property value from the child nodes, and reflection
                    // then assigns it; the value's type must be assignable to the property, or
                    // SetValue throws.
                    object convertedValue = executer.ConvertFromBL2EM(blChildNode);
                    LogManager.GetLogger("SyncData_Logger").Debug(string.Format(CultureInfo.InvariantCulture, "ElementBL2EM(), Set value {0} to Property {1} of Entity {2}", convertedValue, emPropertyOfRadio.Name, entityInstance.GetType().Name));

                    emPropertyOfRadio.SetValue(entityInstance, convertedValue, null);
                }
                else
                {
                    var info = string.Format(CultureInfo.InvariantCulture, "blChildNode shall not be null or empty." );
                    LogManager.GetLogger("SyncData_Logger").Error(info);
                    throw new CommonException(info);
                }

            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = current;
            }
        }

        /// <summary>
        /// retrieve the first node of record set by mapItem.BLRecSetName, and return its children list retrieved by the other properties in mapItem
        /// </summary>
        /// <param name="blDoc"></param>
        /// <param name="mapItem"></param>
        /// <returns>return its children list retrieved by the other properties in mapItem</returns>
        private static List<INode> FindChildBLNode(IBLDocument blDoc, MapOfSyncItem mapItem)
        {
            // Only the top level of the document root is searched; a record set nested under other
            // records is not found by its name here.
            IRecSet recset = blDoc.Root.GetRecSetOfTopLevel(mapItem.BLRecSetName);// search only on top-level of record set
            // Returns null after logging when the record set is absent or has no records;
            // BLDocument2EntityModel treats that as leaving the property as it is.
            if (recset == null || !recset.Any())
            {
                var info = string.Format( CultureInfo.InvariantCulture, "No record of {0} from document.", mapItem.BLRecSetName );
                LogManager.GetLogger("SyncData_Logger").Error(info);
                return null;
            }
            else
            {
                // Only the first record of the set is read; any further records in the set are not
                // used.
                IRecord recNode = blDoc.Root.GetRecSetOfTopLevel(mapItem.BLRecSetName)[0];
                // SyncDataUtility.GetChildren picks the child nodes under that record that the map
                // item points at.
                List<INode> childDatas = SyncDataUtility.GetChildren(recNode, mapItem);
                return childDatas;
            }
        }

        /// <summary>
        /// return the entity instance is defined as radio or codeplug within the parameter mapItem;
        /// </summary>
        /// <param name="emRadio"></param>
        /// <param name="emCodeplug"></param>
        /// <param name="mapItem"></param>
        /// <returns></returns>
        private static IEntity ChooseEMIntance(Radio emRadio, Codeplug emCodeplug, MapOfSyncItem mapItem)
        {
            IEntity entityInstance;

            // Map items for Radio resolve to the Radio, those for Codeplug to the Codeplug; any
            // other EmType is logged and raised as CommonException, so the method never returns
            // null.
            if (mapItem.EmType == SyncDataTypes.Radio)
            {
                entityInstance = emRadio;
            }
            else if (mapItem.EmType == SyncDataTypes.Codeplug)
            {
                entityInstance = emCodeplug;
            }
            else { entityInstance = null;
                var info = string.Format( CultureInfo.InvariantCulture, "{0}: mapItem.EmType shall be EM.Radio or EM.Codeplug.", mapItem.PropertyInfoName );
                LogManager.GetLogger("SyncData_Logger").Error(info);
                throw new CommonException(info);
            }
            return entityInstance;
        }

        public void EntityModel2BLNode(KeyValuePair<Radio, Codeplug> EMRadio, IRecord blRadioRecord)
        {
            Radio emRadio = EMRadio.Key;
            Codeplug emCodeplug = EMRadio.Value;

            // Map items are selected by the name of the record's own record set, so the record
            // passed in decides which entity properties are written into it.
            IList<MapOfSyncItem> EM2BLConvert_MapItems = _SyncMapHandler.FindMapOfSyncItemList(blRadioRecord.RecSet.Name, DataUsageEnum.RadioConvert_Item);
            foreach (MapOfSyncItem mapItem in EM2BLConvert_MapItems)
            {
                // if is list type, then ingore it
                if (!mapItem.EmPropertyIsList)
                {
                    // A failure on any map item, such as an unknown EmType or a property name
                    // missing on the entity, is wrapped in a CommonException naming the property
                    // and entity type with the original as inner exception, and the loop stops at
                    // that item.
                    try
                    {
                        IEntity entityInstance = ChooseEMIntance(emRadio, emCodeplug, mapItem);

                        // get bl child data by source model property name, which include virtual-radio-sections and codeplug sections
                        List<INode> childData = SyncDataUtility.GetChildren(blRadioRecord, mapItem);

                        ElementEM2BL(mapItem, entityInstance, childData);
                    }
                    catch (Exception ex)
                    {
                        var info = string.Format( CultureInfo.InvariantCulture, "Convert MapItem failed. {0} of {1}", mapItem.PropertyInfoName, mapItem.EmType );
                        LogManager.GetLogger("SyncData_Logger").Error(info);
                        throw new CommonException(info, ex);
                    }
                }
            }
        }

        public SyncData GetSyncDataFromConfiguration(IBLDocument DocOfConfiguration, DataUsageEnum dataUsageOption)
        {
            // Builds SyncData for the document's current configuration; record sets are chosen by
            // their RealtimeUpdate rules, while each record is converted with dataUsageOption.
            SyncData syncData = new SyncData();

            IRecord blRecord_Config = DocOfConfiguration.CurConfiguration;

            // A document with no current configuration record cannot produce SyncData; this is
            // logged and thrown as CommonException.
            if (blRecord_Config == null)
            {
                var info = string.Format(CultureInfo.InvariantCulture, "Parameter blRecord_Config shall not be null.");
                LogManager.GetLogger("SyncData_Logger").Error(info);
                throw new CommonException(info);
            }

            syncData.ConfigUuid = blRecord_Config.UUID;
            
            // Only direct children of the configuration record that are record sets are walked;
            // other node kinds are skipped.
            foreach (var recSetNode in blRecord_Config.Children)
            {
                var recSet = recSetNode as IRecSet;
                if (recSet == null) { continue; }
                if (recSet.Name == "VirtualRadioOptions" || recSet.Name == "VirtualRadioModel")
                {
                    // embedded virtual options
                    continue;
                }
                // check if it's need to sync
                if (this._SyncMapHandler.IfRecordModificationImpactWholeConfigurationSync(recSet.Name, DataUsageEnum.RealtimeUpdate))
                {
                    // An empty set whose map has ForceInSyncData yields one record with all mapped
                    // fields null, and an empty set without that flag yields nothing. For example,
                    // a set with TotalNum 3 yields up to three records, one per record, with null
                    // results dropped.
                    if (recSet.TotalNum == 0 && this._SyncMapHandler.Search_MapOfOneRecSet(recSet.Name).ForceInSyncData)
                    {
                        SyncData_Record rcdWithNullValue = this.GenerateSyncRecordWithNullValue(this._SyncMapHandler.Search_MapOfOneRecSet(recSet.Name));
                        if (rcdWithNullValue != null)
                        {
                            syncData.RecordsOfOneWholeConfiguration.Add(rcdWithNullValue);
                        }
                    }
                    else if (recSet.TotalNum > 0)
                    {
                        foreach (var record in recSet)
                        {
                            SyncData_Record item = this.GenerateSyncDataFromBLRecord(record, dataUsageOption);
                            if (item != null)
                            {
                                syncData.RecordsOfOneWholeConfiguration.Add(item);
                            }
                        }
                    }
                }
            }
            return syncData;
        }

        /// <summary>
        /// Generate a sync record with null field values for every map item of the record set type
        /// </summary>
        /// <returns></returns>
        private SyncData_Record GenerateSyncRecordWithNullValue(MapOfOneTypeOfRecset mapOfOneTypeOfRecset)
        {
            // Every map item of the record set becomes one field with a null value, and the
            // record's TargetEntityType is taken from the first map item.
            SyncData_Record syncRecord = new SyncData_Record();
            IList<MapOfSyncItem> EMfieldItems = mapOfOneTypeOfRecset.ItemsList;

            SyncDataTypes? tempTargetEntityType = null;
            foreach (var eMFieldName in EMfieldItems)
            {
                if (!tempTargetEntityType.HasValue)
                {
                    tempTargetEntityType = eMFieldName.EmType;
                }
                else
                {
                    // The items are assumed to share one EmType, but the check is Debug.Assert, so
                    // in a release build a mixed list goes through and each field is still added
                    // under its own EmType.
                    Debug.Assert(tempTargetEntityType == eMFieldName.EmType, "tempTargetEntityType == mapItem.EmType");
                }

                syncRecord.TargetEntityType = tempTargetEntityType.Value;
                SyncData_FieldItem fieldItem = new SyncData_FieldItem(eMFieldName.PropertyInfoName,null);
                // Fields that also serve radio conversion are flagged NotAboutConfiguration.
                if(eMFieldName.DataUsage == DataUsageEnum.RadioConvert_Item)
                    fieldItem.NotAboutConfiguration = true;
                // Each field object is added twice: once to FieldsAndValue and once through
                // AddFieldItem under its entity type.
                syncRecord.FieldsAndValue.Add(fieldItem);
                syncRecord.AddFieldItem(eMFieldName.EmType, fieldItem);
            }

            // With an empty ItemsList the record comes back with no fields and with
            // TargetEntityType never set.
            return syncRecord;
        }

        /// <summary>
        /// Generate sync data from the changed log of the document
        /// </summary>
        /// <param name="changedLog"></param>
        /// <returns></returns>
        public SyncData GetSyncDataFromChangeLog(DocChangedLog changedLog, IBLDocument doc)
        {
            bool configNeedSync = false;
            // Keyed by record UUID, so a record reached through several changes is converted only
            // once.
            Dictionary<string, IRecord> NeedModifyRecords = new Dictionary<string, IRecord>();
            SyncData syncData = new SyncData();

            IRecSet configSet = doc.ConfigurationSet;

            // Fills configNeedSync and NeedModifyRecords from the change log before anything is
            // converted.
            PreAddressTheChangLog(changedLog, ref configNeedSync, NeedModifyRecords);

            // The configuration UUID and the whole-configuration records are added only when the
            // document has a configuration set; the modified records below are added either way.
            if (configSet != null)
            {
                syncData.ConfigUuid = doc.CurConfiguration.UUID;
                if (configNeedSync)
                {
                    // A change that affects the whole configuration copies in all records of the
                    // current configuration, built as GetSyncDataFromConfiguration builds them for
                    // RealtimeUpdate.
                    var fullConfigSyncData = this.GetSyncDataFromConfiguration(doc, DataUsageEnum.RealtimeUpdate);
                    syncData.RecordsOfOneWholeConfiguration.AddRange(fullConfigSyncData.RecordsOfOneWholeConfiguration);
                }
            }

            // finally generate syncdata from all collected modified records
            foreach (var modifiedRecord in NeedModifyRecords.Values)
            {
                // Each kept record is converted for RealtimeUpdate, and null results are dropped.
                SyncData_Record item = this.GenerateSyncDataFromBLRecord(modifiedRecord, DataUsageEnum.RealtimeUpdate);
                if (item != null)
                {
                    syncData.ModifiedRecords.Add(item);
                }
            }

            return syncData;
        }

        /// <summary>
        /// add child's parent node if candidate child-node is not created new record, but set content value
        /// </summary>
        /// <param name="changedLog"></param>
        /// <param name="ConfigNeedSync"></param>
        /// <param name="NeedModifyRecords"></param>
        private bool PreAddressTheChangLog(DocChangedLog changedLog,ref bool ConfigNeedSync, Dictionary<string, IRecord> NeedModifyRecords)
        {
            // Four passes over the change log follow, each on records of non-virtual,
            // non-radio-specific record sets; the parent cache below is shared by all of them.
            Dictionary<IRecord, List<INode>> ValueChangedChilds = changedLog.ValueChangedChilds;
            var NoVirtualValueChangedChilds = this.FiltOutVirtualRecSet(ValueChangedChilds);
            Dictionary<IRecord, bool> AlreadyCheckedParentNode_ForPerformance = new Dictionary<IRecord, bool>();
            foreach (KeyValuePair<IRecord, List<INode>> valueChangedRecord in NoVirtualValueChangedChilds)
            {
                // A changed top-level record is kept when the map says its change needs syncing,
                // and it also marks the whole configuration when its record set affects it;
                // records inside embedded sets are traced up to their top-level parent instead.
                if (valueChangedRecord.Key.RecSet.RecSetType == SetType.TopLevel)
                {
                    if (this._SyncMapHandler.IfModifiedTopRecord_NeedSync(valueChangedRecord))
                    {
                        KeepIRecord(NeedModifyRecords, valueChangedRecord.Key);
                        if (this._SyncMapHandler.IfRecordModificationImpactWholeConfigurationSync(valueChangedRecord.Key.RecSet.Name, DataUsageEnum.RealtimeUpdate))
                        {
                            ConfigNeedSync = true;
                        }
                    }
                }
                else
                {
                    // embeded record set or another stuction, check radio configuration parent set
                    this.CheckIfEmbededRecordChangedCausesTopSetRecordTobeSynced(changedLog, ref ConfigNeedSync, NeedModifyRecords, valueChangedRecord.Key, AlreadyCheckedParentNode_ForPerformance);
                }
            }
            var NoVirtualUnSelectRecords = this.FiltOutVirtualRecSet(changedLog.UnSelectRecords);
            foreach (var unselectedItem in NoVirtualUnSelectRecords)
            {
                // Selecting or unselecting a record of a top-level set that holds sync data marks
                // the whole configuration; the loop stops at the first hit because nothing in this
                // method sets the flag back to false.
                if (unselectedItem.RecSet.RecSetType == SetType.TopLevel && this._SyncMapHandler.IfRecSetContainsNeedSyncData(unselectedItem.RecSet.Name, DataUsageEnum.RealtimeUpdate))
                {
                    ConfigNeedSync = true;
                    break;
                }
            }

            var NoVirtualSelectRecords = this.FiltOutVirtualRecSet(changedLog.SelectRecords);
            foreach (var selectedItem in NoVirtualSelectRecords)
            {
                if (selectedItem.RecSet.RecSetType == SetType.TopLevel && this._SyncMapHandler.IfRecSetContainsNeedSyncData(selectedItem.RecSet.Name, DataUsageEnum.RealtimeUpdate))
                {
                    ConfigNeedSync = true;
                    break;
                }
            }

            var NoVirtualAddRecods = this.FiltOutVirtualRecSet(changedLog.AddRecods);
            foreach (var addedRecord in NoVirtualAddRecods)
            {
                // For added and deleted records only those of embedded sets are handled, by
                // tracing them to their top-level parent; added or deleted top-level records
                // change neither the flag nor the kept records here.
                if (addedRecord.RecSet.RecSetType == SetType.EmbeddedSet)
                {
                    CheckIfEmbededRecordChangedCausesTopSetRecordTobeSynced(changedLog, ref ConfigNeedSync, NeedModifyRecords, addedRecord, AlreadyCheckedParentNode_ForPerformance);
                }
            }

            var NoVirtualDelRecords = this.FiltOutVirtualRecSet(changedLog.DelRecords);
            foreach (var deletedRecord in NoVirtualDelRecords)
            {
                if (deletedRecord.RecSet.RecSetType == SetType.EmbeddedSet)
                {
                    CheckIfEmbededRecordChangedCausesTopSetRecordTobeSynced(changedLog, ref ConfigNeedSync, NeedModifyRecords, deletedRecord, AlreadyCheckedParentNode_ForPerformance);
                }
            }
            // The result is the same flag the caller already receives through the ref parameter.
            return ConfigNeedSync;
        }

        private bool CheckIfEmbededRecordChangedCausesTopSetRecordTobeSynced(DocChangedLog changedLog, ref bool ConfigNeedSync, Dictionary<string, IRecord> NeedModifyRecords, IRecord RecordOfEmbededSet, Dictionary<IRecord, bool> AlreadyCheckedParentNode_ForPerformance)
        {
            // embeded record set or another stuction, check radio configuration parent set
            IRecord child = RecordOfEmbededSet;
            // Climbs through each enclosing record until reaching one whose own set is top-level.
            // Example: record E in embedded set S1 under record M, whose set S2 is embedded under
            // top-level record T: parent starts at M, S2 is not top-level, so child becomes M and
            // parent becomes T; T's set is top-level, so the loop stops there.
            IRecord parent = child.RecSet.Parent as IRecord;
            while (parent != null && parent.RecSet.RecSetType != SetType.TopLevel)
            {
                child = parent;
                parent = parent.RecSet.Parent as IRecord;
            }
            // When the chain ends at a node that is not a record, parent is null and nothing is
            // changed.
            if (parent != null)
            {
                // The handler gets the top-level record and the name of the set just below it; it
                // takes parent by ref and may replace it, and the record kept is the one it leaves
                // there.
                if (this._SyncMapHandler.IfModifiedNodeNeedSync(ref parent, child.RecSet.Name, DataUsageEnum.RealtimeUpdate))
                {
                    // A needed sync always marks the whole configuration, while the parent is kept
                    // as a modified record only when it is not itself among the change log's added
                    // records.
                    ConfigNeedSync = true;
                    if (!this.ParentRecordIsInAddedRecords(changedLog, parent, AlreadyCheckedParentNode_ForPerformance))
                    {
                        KeepIRecord(NeedModifyRecords, parent);
                    }
                }
            }
            return ConfigNeedSync;
        }

        private bool ParentRecordIsInAddedRecords(DocChangedLog changedLog, IRecord ParentRecord, Dictionary<IRecord, bool> AlreadyCheckedParentNode_ForPerformance)
        {
            // Caches the result of AddRecods.Contains per parent record, so several changed
            // children of one parent cost one lookup.
            if (!AlreadyCheckedParentNode_ForPerformance.ContainsKey(ParentRecord))
            {
                if (changedLog.AddRecods.Contains(ParentRecord))
                {
                    AlreadyCheckedParentNode_ForPerformance[ParentRecord] = true;
                }
                else
                {
                    AlreadyCheckedParentNode_ForPerformance[ParentRecord] = false;
                }
            }
            return AlreadyCheckedParentNode_ForPerformance[ParentRecord];
        }

        private static void KeepIRecord(Dictionary<string, IRecord> NeedModifyRecords, IRecord realModifiedRecord)
        {
            // Keyed by UUID: a later record with the same UUID replaces the earlier one, so each
            // UUID is converted once.
            if (NeedModifyRecords.ContainsKey(realModifiedRecord.UUID))
            {
                NeedModifyRecords[realModifiedRecord.UUID] = realModifiedRecord;
            }
            else
            {
                NeedModifyRecords.Add(realModifiedRecord.UUID, realModifiedRecord);
            }
        }

        private bool NeedSync(DocChangedLog changedLog)
        {
            // Returns true at the first selected, unselected or value-changed record whose record
            // set name is in the map handler's list, checked in that order; these records are not
            // filtered for virtual sets. False when nothing matches or all three lists are empty.
            foreach (IRecord item in changedLog.SelectRecords)
            {
                IRecord rcd = item;

                if (this._SyncMapHandler.BLRecSetsList.Contains(rcd.RecSet.Name))
                {
                    return true;
                }

            }
            foreach (IRecord item in changedLog.UnSelectRecords)
            {
                IRecord rcd = item;

                if (this._SyncMapHandler.BLRecSetsList.Contains(rcd.RecSet.Name))
                {
                    return true;
                }

            }
            foreach (IRecord item in changedLog.ValueChangeRecords)
            {
                IRecord rcd = item;

                if (this._SyncMapHandler.BLRecSetsList.Contains(rcd.RecSet.Name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Map the product family to its state value
        /// </summary>
        /// <param name="productLine"></param>
        /// <returns></returns>
        private int GetProductFamily(ProductFamily productLine)
        {
            // Families not listed in the switch map to 0; for example SABER gives 16 and TRBO
            // gives 32.
            int state = 0;
            switch (productLine)
            {
                case ProductFamily.CM3:
                    state = 1;
                    break;
                case ProductFamily.CMUHF:
                    state = 2;
                    break;

                case ProductFamily.SABER:
                    state = 16;
                    break;

                case ProductFamily.TRBO:
                    state = 32;
                    break;
                case ProductFamily.MDC:
                    state = 4;
                    break;
                case ProductFamily.THINLINE:
                    state = 8;
                    break;
                case ProductFamily.CMV:
                    state = 128;
                    break;
            }

            return state;
        }

        private static bool HasNoRecSetInConfiguration(IBLDocument doc, string SetName)
        {
            IRecSet recSet = doc.Root.GetRecSetOfTopLevel(SetName);
            // True when the top-level set is absent or has no child nodes.
            if (recSet == null || recSet.Children.Length == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Records of virtual or radio specific record sets shall be filtered out.
        /// </summary>
        /// <param name="ModifiedRecords"></param>
        /// <returns></returns>
        private IList<IRecord> FiltOutVirtualRecSet(IList<IRecord> ModifiedRecords)
        {
            IList<IRecord> returnValues = new List<IRecord>();
            foreach (IRecord record in ModifiedRecords)
            {
                // A record is dropped when its parent record set is virtual or radio-specific;
                // kept records stay in input order in a new list, and the input list is not
                // changed.
                if((record.Parent as IRecSet).IsVirtual || (record.Parent as IRecSet).IsRadioSpecific){}
                else
                    returnValues.Add(record);
            }
            return returnValues;
        }

        /// <summary>
        /// Records of virtual or radio specific record sets shall be filtered out.
        /// </summary>
        /// <param name="ValueChangedChilds"></param>
        /// <returns></returns>
        private Dictionary<IRecord, List<INode>> FiltOutVirtualRecSet(Dictionary<IRecord, List<INode>> ValueChangedChilds)
        {
            Dictionary<IRecord, List<INode>> returnValues = new Dictionary<IRecord, List<INode>>();
            foreach (KeyValuePair<IRecord, List<INode>> kv in ValueChangedChilds)
            {
                // Same filter for the value-changed map; each kept record keeps its own list of
                // changed child nodes.
                if ((kv.Key.Parent as IRecSet).IsVirtual || (kv.Key.Parent as IRecSet).IsRadioSpecific) { }
                else
                    returnValues.Add(kv.Key, kv.Value);
            }
            return returnValues;
        }

        public SyncData_Record GenerateSyncDataFromBLRecord(IRecord TopRecord, DataUsageEnum DataUsageOption)
        {
            // All per-record conversion goes to the PAC logic, which receives this PAC's converter
            // creator and map handler; a null result is dropped by the callers in this class.
            SyncData_Record ret = _PacSpecialLogicHandler.GenerateSyncDataFromBLRecord(TopRecord, DataUsageOption, this._CE_Creater, this._SyncMapHandler);

            return ret;
        }

        private string RetrieveConfigUUID(IRecord blRecord)
        {
            // Resolves the first Configs entry by path from the given record; null when that node
            // is missing or is not a record.
            var configNode = blRecord.GetNode("/Configs[0]/") as IRecord;
            if (configNode != null)
                return configNode.UUID;
            else
                return null;
        }

        /// <summary>
        /// For cloning an instance, some production line may need to be adapted to the clone product
        /// </summary>
        /// <param name="productFamily"></param>
        /// <returns></returns>
        public Configuration GetEmptyEMConfiguration(ProductFamily productFamily)
        {
            // The family is assigned after the PAC logic builds the empty configuration, so it
            // always matches the argument, whatever the PAC logic set.
            Configuration instance = _PacSpecialLogicHandler.EmptyEMConfiguration(productFamily);
            instance.ProductFamily = productFamily;
            return instance;
        }

        /// <summary>
        /// Retirve the the specific type of config-record which connects the radio-model or its instances and assign its radio_uuid value accoding to the radio instanceid in emRadio
        /// </summary>
        /// <param name="emRadio"></param>
        /// <param name="docOfConfigAndRadio"></param>
        public void RtoC_RadioSpecificFields_MultiInstanceInConfig(KeyValuePair<Radio, Codeplug> emRadio, IBLDocument docOfConfigAndRadio)
        {
            // Uses this PAC's map handler for the three-argument overload.
            RtoC_RadioSpecificFields_MultiInstanceInConfig(emRadio, docOfConfigAndRadio, _SyncMapHandler);
        }

        public MVOArgs RetrieveMVOFromRadio(KeyValuePair<Radio, Codeplug> emRadio, List<string> PCIFieldNames)
        {
            // PCIFieldNames is enumerated with no null check on this path, so a null list throws;
            // RetrieveMVOForFlashport accepts null and then leaves Fields_OfOptions unset.
            MVOEntry mvoEntry = _PacSpecialLogicHandler.RetrievePureMVOFromRadio(emRadio);

            var values = RetrieveFieldValues(ref emRadio, PCIFieldNames);

            return new MVOArgs
            { 
                MvoEntry = mvoEntry,
                Fields_OfOptions = values
            };
        }

        public MVOArgs RetrieveMVOForFlashport(KeyValuePair<Radio, Codeplug> emRadio, List<string> PCIFieldNames, OptionsCollection optionsCollection, string codeplugVersion)
        {
            MVOArgs retArgs = new MVOArgs();

            MVOEntry mvoEntry = _PacSpecialLogicHandler.RetrievePureMVOForFlashport(emRadio, optionsCollection, codeplugVersion);

            if (PCIFieldNames != null)
            {
                var values = RetrieveFieldValues(ref emRadio, PCIFieldNames);

                retArgs.Fields_OfOptions = values;
            }
            retArgs.MvoEntry = mvoEntry;

            return retArgs;
        }

        private Dictionary<string, string> RetrieveFieldValues(ref KeyValuePair<Radio, Codeplug> emRadio, List<string> PCIFieldNames)
        {
            CultureInfo current = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Converted values are turned into text under InvariantCulture, so numbers keep a
                // '.' decimal separator; the caller's culture comes back in finally.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // The field sets are searched in this order, and the search for a name stops at
                // the first set whose converters produce any field.
                List<string> enumerator = new List<string> { "VirtualRadioModel", "VirtualRadioOptions", "Radios" };
                var ret = new Dictionary<string, string>();

                // One converter can produce several fields at once, and all are cached. Example:
                // for names ["A","B"], if the VirtualRadioModel converter for A returns {A:1,
                // B:2}, A gets "1" from the search and B is served "2" from the cache without
                // converting again.
                Dictionary<string, object> cacheForPCIFields = new Dictionary<string, object>();

                // search each pci field in the field sets in order
                foreach (var pciFieldName in PCIFieldNames)
                {
                    // A name listed twice in PCIFieldNames reaches ret.Add a second time with the
                    // same key, which throws ArgumentException.
                    if(cacheForPCIFields.ContainsKey(pciFieldName))
                    {
                        ret.Add(pciFieldName, cacheForPCIFields[pciFieldName].ToString());
                        continue;
                    }
                    bool QueryInFieldsetSuccessfully = false;
                    foreach (var fieldset in enumerator)
                    {
                        var items = _SyncMapHandler.SearchMapItem(fieldset, pciFieldName, DataUsageEnum.RadioConvert_Item);
                        // A field set with no map items for this name is skipped.
                        if (items == null)
                        {
                            continue;// enumerator next field set
                        }

                        foreach (MapOfSyncItem item in items)
                        {
                            IEntity entityInstance = ChooseEMIntance(emRadio.Key, emRadio.Value, item);
                            PropertyInfo emPropertyOfRadio = entityInstance.GetType().GetProperty(item.PropertyInfoName);
                            object PropertyValue = emPropertyOfRadio.GetValue(entityInstance, null);

                            IConvertEM2BLElementExecuter executer = _CE_Creater.CreateFieldValueConverter(item);
                            // get the FieldSetName and fieldValue array bytes
                            Dictionary<string, object> fieldset_fieldValue = executer.ConvertFromEM2BL(PropertyValue, null, entityInstance);

                            // Called with null child nodes, the converter returns field name to
                            // value pairs directly; a null result means this item supplied
                            // nothing.
                            if (fieldset_fieldValue == null) { continue; }
                            // every field of ervery fieldset shall not contain the same name, or else override each other
                            foreach (KeyValuePair<string, object> fieldName_Value in fieldset_fieldValue)
                            {
                                // Two items producing the same field name must agree: a different
                                // value throws, while an equal value is simply stored again.
                                if (cacheForPCIFields.ContainsKey(fieldName_Value.Key) && !cacheForPCIFields[fieldName_Value.Key].Equals(fieldName_Value.Value))
                                {
                                    throw new Exception(string.Format(CultureInfo.InvariantCulture, "Un expected duplicate key {0}, with value {1} and {2}", fieldName_Value.Key, cacheForPCIFields[fieldName_Value.Key], fieldName_Value.Value));
                                }
                                QueryInFieldsetSuccessfully = true;
                                cacheForPCIFields[fieldName_Value.Key] = fieldName_Value.Value;
                            }
                        }

                        // Once a field set has produced any field, the search stops even if the
                        // requested name was not among them; that name is then absent from the
                        // result and no exception is raised.
                        if (QueryInFieldsetSuccessfully)
                        {
                            if(cacheForPCIFields.ContainsKey(pciFieldName))
                            {
                                ret.Add(pciFieldName, string.Format(CultureInfo.InvariantCulture, "{0}", cacheForPCIFields[pciFieldName]));
                            }
                            break;
                        }
                    }
                    // Throws only when none of the three field sets produced any field for this
                    // name.
                    if (!QueryInFieldsetSuccessfully)
                    {
                        throw new Exception(string.Format(CultureInfo.InvariantCulture, "Cannot get PCI field value of {0}", pciFieldName));
                    }
                }
                return ret;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = current;
            }
        }

        public void SetCFSProperty(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection options)
        {
            // Passed straight to this PAC's logic; the same holds for the version and timing
            // update below.
            _PacSpecialLogicHandler.SetCFSProperty(emRadio, options);
        }

        public void UpdateVersionAndTimingFieldsOfRadio_WhileNewDefault(IBLDocument Doc_C_R_MVO)
        {
            _PacSpecialLogicHandler.UpdateVersionAndTimingFieldsOfRadio_WhileNewDefault(Doc_C_R_MVO);
        }

        /// <summary>
        /// Search the definition of record sets containing radio specific fields and copy the virtual radio values into the related records.
        /// </summary>
        /// <param name="emRadio"></param>
        /// <param name="docOfConfigAndRadio">the document only contains configuration records and radio specific ones</param>
        /// <param name="_SyncMapHandler"></param>
        public void RtoC_RadioSpecificFields_MultiInstanceInConfig(KeyValuePair<Radio, Codeplug> emRadio, IBLDocument docOfConfigAndRadio, ISyncMapHandler _SyncMapHandler)
        {
            // Only record sets whose map marks radio-specific fields are handled; for each,
            // EMListName names a list property on the Codeplug (the pair's Value) and EMUuidRef
            // names the UUID property on each list element.
            IList<MapOfOneTypeOfRecset> BLRecSetsWithRadioSpecificFields = _SyncMapHandler.Search_MapOfRecSetList_ContainsRadioSpecific();

            IList<string> BLFieldsListWithoutEntityRef = new List<string>();

            string EmFieldName_VirtualRadioLeafNodeList;
            string EmFieldName_UUID_CFSNode;
            Type myRadioType;
            PropertyInfo hostRadioProperty_VirtualRadioLeafNodeList;
            object hostRadioValue_VirtualRadioLeafNodeList;
            PropertyInfo virtualRadioFieldProperty_UUID_CFSNode;
            string uuid_CFSNode;
            IRecord blRecordOfCFSNode;
            // traverse all need converting bl set types
            foreach (MapOfOneTypeOfRecset everyTypeOfRecSet in BLRecSetsWithRadioSpecificFields)
            {
                // compose
                EmFieldName_VirtualRadioLeafNodeList = everyTypeOfRecSet.EMListName;
                EmFieldName_UUID_CFSNode = everyTypeOfRecSet.EMUuidRef;
                // find out all instance of virtual-radio-leaf-node, and traverse them
                myRadioType = emRadio.Value.GetType();
                hostRadioProperty_VirtualRadioLeafNodeList = myRadioType.GetProperty(EmFieldName_VirtualRadioLeafNodeList);
                hostRadioValue_VirtualRadioLeafNodeList = hostRadioProperty_VirtualRadioLeafNodeList.GetValue(emRadio.Value);
                // The list property must hold an IEnumerable; anything else, including null,
                // raises NotSupportedException.
                if (!(hostRadioValue_VirtualRadioLeafNodeList is System.Collections.IEnumerable))
                {
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "Property {0} of {1} shall be IEnumerable", EmFieldName_VirtualRadioLeafNodeList, myRadioType.Name));
                }
                foreach (var virtualRadioValueInstance in hostRadioValue_VirtualRadioLeafNodeList as System.Collections.IEnumerable)
                {
                    // get virtual radio uuid
                    virtualRadioFieldProperty_UUID_CFSNode = virtualRadioValueInstance.GetType().GetProperty(EmFieldName_UUID_CFSNode);
                    // The element's UUID links it to a record in the top-level set named by
                    // BLRecSetName; an element with no matching record is skipped.
                    uuid_CFSNode = virtualRadioFieldProperty_UUID_CFSNode.GetValue(virtualRadioValueInstance) as string;
                    blRecordOfCFSNode = FindBLRecordByUuid(uuid_CFSNode, docOfConfigAndRadio, everyTypeOfRecSet.BLRecSetName);
                    if (blRecordOfCFSNode == null)
                    {
                        continue;
                    }
                    // The element's mapped values are written into that record through the
                    // converters.
                    CopyVirtualRadioFieldsToBLRecord(virtualRadioValueInstance as IEntity, blRecordOfCFSNode, _SyncMapHandler);
                }
            }
        }

        private void CopyVirtualRadioFieldsToBLRecord(IEntity entityInstance, IRecord blRecord, ISyncMapHandler _SyncMapHandler)
        {
            CultureInfo current = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                // The record's own record set name selects the map items; a null list means
                // nothing is copied.
                IList<MapOfSyncItem> itemsList = _SyncMapHandler.FindMapOfSyncItemList(blRecord.RecSet.Name, DataUsageEnum.RadioConvert_Item);
                if (itemsList != null)
                {
                    foreach (MapOfSyncItem mapItem in itemsList)
                    {
                        // For each item the target child nodes are found, the element's property
                        // value is read by reflection, and the converter receives both under
                        // InvariantCulture.
                        List<INode> childDatas = SyncDataUtility.GetChildren(blRecord, mapItem);
                        PropertyInfo emPropertyOfRadio = entityInstance.GetType().GetProperty(mapItem.PropertyInfoName);
                        object PropertyValue = emPropertyOfRadio.GetValue(entityInstance, null);
                        _CE_Creater.CreateFieldValueConverter(mapItem).ConvertFromEM2BL(PropertyValue, childDatas, entityInstance);
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = current;
            }
        }

        private IRecord FindBLRecordByUuid(string blRSUUID, IBLDocument docOfConfigAndRadio, string RecSetName)
        {
            // Only the top-level set of that name is searched; a missing or empty set gives null
            // without scanning.
            IRecSet recset = docOfConfigAndRadio.Root.GetRecSetOfTopLevel(RecSetName);
            if (recset == null || recset.TotalNum == 0)
            {
                return null;
            }
            // The first record whose UUID equals the given string, by ordinal comparison, is
            // returned; null when none matches.
            IRecord rsRecord = recset.FirstOrDefault(sRcd => sRcd.UUID == blRSUUID);
            if (rsRecord != null)
            {
                return rsRecord;
            }
            return null;
        }

        public bool IsSetTypeNeedSync(string SetName)
        {
            // Asks the map handler under RealtimeUpdate rules.
            return _SyncMapHandler.IfRecSetContainsNeedSyncData(SetName, DataUsageEnum.RealtimeUpdate);
        }

        public KeyValuePair<Radio, Codeplug> GenerateNewEMRadioByAnotherRadio(KeyValuePair<Radio, Codeplug> EmRadio_in)
        {
            // The new pair comes from the PAC logic's empty radio; each radio-conversion map
            // item's property is copied into it from the input, and unlike BLDocument2EntityModel,
            // list-typed items are included here.
            var empty_Radio_Codeplug = this._PacSpecialLogicHandler.EmptyEMRadio();
            Radio empty_Radio = empty_Radio_Codeplug.Key;
            Codeplug empty_Codeplug = empty_Radio_Codeplug.Value;

            Radio radio_in = EmRadio_in.Key;
            Codeplug codeplug_in = EmRadio_in.Value;

            IList<MapOfSyncItem> RareToRadioConvertItems = _SyncMapHandler.Search_RadioConvert_Items();

            foreach (MapOfSyncItem mapItem in RareToRadioConvertItems)
            {
                IEntity entityInstance_in = ChooseEMIntance(radio_in, codeplug_in, mapItem);
                IEntity entityInstance_out = ChooseEMIntance(empty_Radio, empty_Codeplug, mapItem);

                // The PropertyInfo comes from the input entity's type and is used to set the
                // output entity, so the input and output entities chosen for one map item must
                // share that type.
                PropertyInfo emProperty_in = entityInstance_in.GetType().GetProperty(mapItem.PropertyInfoName);

                object PropertyValues = emProperty_in.GetValue(entityInstance_in, null);
                // Device-specific values are reset only on the copied value; the input entity
                // keeps its own.
                this.resetIgnoreValue(emProperty_in.Name, ref PropertyValues);


                emProperty_in.SetValue(entityInstance_out, PropertyValues);

            }
            return empty_Radio_Codeplug;
        }

        private void resetIgnoreValue(string pName, ref object value_in)
        {
            // DeviceInfoFields holds XML text: CS_MACADDRESS is set to empty and the XML is
            // serialized again; if TrySetValue fails, the original text is kept.
            if (pName == "DeviceInfoFields")
            {
                MultipleFieldsXML MFX = MultipleFieldsXML.DeserializeFromXML(value_in.ToString());
                bool isOk = MFX.TrySetValue("CS_MACADDRESS", string.Empty);
                if(isOk)
                    value_in = MFX.SerializeToXML(true);
            }
            else if ( pName == "PhysicalSerialNumber")
            {
                // PhysicalSerialNumber becomes an empty string; every other property passes
                // through unchanged.
                value_in = string.Empty;
            }
        }

        public MultipleFieldsXML GetPCIFields(KeyValuePair<Radio, Codeplug> emRadio)
        {
            // Handed straight to this PAC's logic.
            return _PacSpecialLogicHandler.GetPCIFields(emRadio);
        }
    }
}
