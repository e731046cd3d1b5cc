/*
 * Turns a business-layer configuration document into the UI model. It builds an ordered list of
 * top set categories (a synthetic root category, an optional radio info category, then one per
 * ordinary top record set) and attaches it to a Configuration. Sets are given builder delegates
 * (FieldsBuilder, PreloadFieldsBuilder) that open documents and create UI fields only when
 * invoked. In config mode they work from an open document, and in teleport mode from server-loaded
 * set documents. Further helpers find a record by UUID in either mode, and the PAC type is read
 * from ConfigEditorUtility on each access.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RMCBLL;
using Pritatro.CommonCPS.RadioManagement.Global;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.Common.LogUtility;


using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class ConfigModelBuilder
    {
        public static PACType CurPACType
        {
            get
            {
                return ConfigEditorUtility.CurPacType;
            }
        }

        public static void BuildConfigurationFromStructure(Configuration config, Guid configUUID, IBLDocument docStructure, Radio radio = null, RadioBase uiRadio = null)
        {
            // Both config and docStructure are dereferenced below, so a null in either fails even
            // when the assert is compiled out.
            Debug.Assert(config != null && docStructure != null);

            config.BLDocument = docStructure;
            config.Radio = radio;
            // The server's read-only answer goes only to the root category's IsLock. Editability
            // of every category comes from the reserved flag instead.
            bool isConfigReadOnly = SharedServices.ServerAccessor.GetInstance(true).IsConfiguationReadOnly(configUUID);
            // Holds the negation of config.Reserved. It is passed as the editable flag to the root
            // category and to every normal top category, so a reserved configuration yields
            // non-editable categories.
            bool isReserved = !config.Reserved;

            ObservableCollection<SetCategory> list = new ObservableCollection<SetCategory>();
            INode[] topNodes = ConfigEditorUtility.GetConfigModeBLTopNodes(docStructure);
            // The root category is added first, so it is always element 0 of the list and of the
            // order it is presented in.
            SetCategory rootSetCate = CreateRootSetCategory(docStructure.ProductLine,topNodes, isReserved, isConfigReadOnly, uiRadio);
            rootSetCate.Parent = config;
            list.Add(rootSetCate);
            
            SetCategory radioSetSet = null;
            if (radio != null)
            {
                Set set = null;
                // Without a current radio on the document, the radio info set is built from the
                // Radio object and its working codeplug. Otherwise it is built from the document
                // itself.
                if (docStructure.CurRadio == null)
                {
                    set = RadioInfoSetBuilder.Instance().BuildRadioInfoSet(radio, radio.WorkingCodeplug);
                }
                else
                {
                    set = RadioInfoSetBuilder.Instance().BuildRadioInfoSet(docStructure);
                }
                if(set != null)
                {
                    // The category that owns the radio info set is what gets listed, not the set.
                    // The cast throws if that parent is not a SetCategory.
                    radioSetSet = (SetCategory)set.Parent;
                }
            }
            if(radioSetSet != null)
            {                
                radioSetSet.Parent = config;
                list.Add(radioSetSet);
            }
            
            foreach (INode node in topNodes)
            {
                IRecSet recset = node as IRecSet;

                // Skips top nodes that are not record sets (such as the name and comment string
                // fields used by the root category), as well as virtual and radio-specific record
                // sets.
                if (recset == null || recset.IsVirtual || recset.IsRadioSpecific)
                {
                    continue;
                }
                else
                {
                    SetCategory setCategory = ConfigUIModelFactoryProxy.Instance.CreateNormalTopSetCategory(recset);
                    setCategory.Editable = isReserved;
                    setCategory.Parent = config;
                    list.Add(setCategory);
                }
            }
            // The final order is root, then radio info if present, then normal categories in
            // topNodes order. The grouped view is derived from this same list.
            config.TopSetCategories = list;
            config.GroupedTopSetCategories = SetTypeGrouper.GroupSetCategory(list);
        }

        /// <summary>
        /// Builds a one-set category holding the set name, comments, last-modified date, product
        /// family label and radio data fields. Each named field is the first IStrField in topNodes
        /// with that name, or null if none matches, and null is passed on to the field wrapper.
        /// topNodes[0] is read, so an empty array throws.
        /// </summary>
        private static SetCategoryFake CreateRootSetCategory(ProductFamily productFamily, INode[] topNodes, bool isEditable, bool isLockConfig, RadioBase uiRadio = null)
        {
            var  commentsField = topNodes.Where(rc => (rc is IStrField) && rc.Name == ConfigEditorConst.SetComment).FirstOrDefault() as IStrField;
            var nameField= topNodes.Where(rc => (rc is IStrField) && rc.Name == ConfigEditorConst.SetName).FirstOrDefault() as IStrField;
            var lastModifiedDatefield = topNodes.Where(rc => (rc is IStrField) && rc.Name == ConfigEditorConst.SetLastModifiedDate).FirstOrDefault() as IStrField;
                       
            
            // A fresh random UUID is generated on every call, so the root set gets a new identity
            // each time a configuration is built.
            RecordSummary recordTop = new RecordSummary
                {
                    SetName = ConfigEditorConst.RootSet,
                    UUID = Guid.NewGuid().ToString()
                };
            SetFake topSet = new SetFake(recordTop)
            {
                SetType = ConfigEditorConst.RootSet,
                IsEditable = isEditable
            };

            SetNameField setNameField= new SetNameField(nameField) {IsEditable = isEditable};
            CommentsField comments = new CommentsField(commentsField) { IsEditable = isEditable };
            topSet.Fields.Add(setNameField);
            topSet.Fields.Add(comments);
            
            //Fill Dates info
            topSet.Fields.Add(new LastModifiedDateField(lastModifiedDatefield));

            //Fill Product Line
            topSet.Fields.Add(new LabelField(ConfigEditorConst.SetProductFamily, RuntimeInfo.PACIdentifier == Global.PACIdentifier.MCL)
            {
                Text = Enum2ResourceString.ToResourceString(productFamily)
            });
            // Radio data fields are added after the fixed fields. The document and backing record
            // both come from the first top node, whose parent is expected to be the top IRecord.
            RadioInfoHandler.AddRadioDataField(uiRadio, topSet,topNodes[0].Document);
            topSet.BLRecord = topNodes[0].Parent as IRecord;

            SetCategoryFake setCategory=null;
            // Only the MCL_PROTOCOL and APXN product families get the extended category bound to
            // the document. Both kinds are top sets in config mode with capacity 1 and the same
            // editable and lock flags.
            if (productFamily == ProductFamily.MCL_PROTOCOL ||
                productFamily == ProductFamily.APXN)
            {
                setCategory = new SetCategoryFakeWithExtFeatures(topNodes[0].Document)
                    {
                        IsTopSet = true,
                        TelePortMode = false,
                        MaxCapacity = 1,
                        Name = ConfigEditorConst.RootSet,
                        Editable = isEditable,
                        IsLock = isLockConfig
                    };
            }
            else
            {
                setCategory = new SetCategoryFake()
                {
                    IsTopSet = true,
                    TelePortMode = false,
                    MaxCapacity = 1,
                    Name = ConfigEditorConst.RootSet,
                    Editable = isEditable,
                    IsLock = isLockConfig
                };
            }
            

            // Runs after every field, including those added by AddRadioDataField, is in
            // topSet.Fields, so each one gets the change handler and its parent.
            foreach (FieldBase field in topSet.Fields)
            {
                field.FieldValueChangedHandler = SetEditorUpdateNotifier.OnChangedOfField;
                field.Parent = topSet;
            }



            setCategory.Sets.Add(topSet);
            topSet.Parent = setCategory;

            return setCategory;
        }

        public static void InitTelePortSetBuilder(Set set)
        {
            // The delegate runs only when the fields are requested. It loads the set's DB node and
            // opens it as a document for the current PAC type. It then loads the dependent sets
            // into that document before taking the top record and building teleport fields from
            // it.
            set.FieldsBuilder = (x =>
            {                                
                var dbNode = ConfigEditorUtility.LoadSetDbNode(x);
                var doc = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().OpenConfigurationSet(dbNode, CurPACType);
                ConfigEditorUtility.LoadDependentSet(doc, dbNode);
                IRecord blRecord = ConfigEditorUtility.GetTelePortTopRecord(doc);
                FieldCollection fc = BuildFieldsForTelePortSet(x, blRecord);
                return fc;
            });            
        }

        public static void InitTelePortPreloadFieldsBuilder(Set set, Guid displaySetID, string displaySetType, 
            List<Field> preloadDBFieldList = null , List<KeyValuePair<string, bool>> preloadfieldNameList = null)
        {
            if (set == null) return;
            // The lambda captures the two list parameters, and its assignments write back to them.
            // After one successful server fetch, later invocations reuse the stored lists and skip
            // the server call. If the fetch throws, the DB list stays null, and the next
            // invocation tries again.
            set.PreloadFieldsBuilder = (x =>
            {
                if (preloadDBFieldList == null)
                {
                    //get all the fields from db
                    if (preloadfieldNameList == null)
                    {
                        //get all the fields' name from xml
                        preloadfieldNameList = PreloadFieldsHandler.GetPreloadFields(displaySetType);
                    }
                    // With no preload field names, no server call is made, the DB list stays null,
                    // and an empty collection is returned.
                    if (preloadfieldNameList.Count > 0)
                    {
                        // Any failure from the server call is swallowed. The DB list then stays
                        // null, and the builder yields an empty collection.
                        try
                        {
                            var dbFieldResult = SharedServices.ServerAccessor.GetInstance(true).GetDBRecordFieldsByUuid(displaySetID, preloadfieldNameList);
                            preloadDBFieldList = dbFieldResult.Value;
                        }
                        catch 
                        {
                        }
                    }
                }

                //Build virtual field list
                if (preloadDBFieldList != null)
                {
                    // Runs before the loop below, so the loop sees the DB list as this call leaves
                    // it.
                    PreloadFieldsHandler.LoadVirtualFieldsForTeleportIfNeeded(displaySetType, displaySetID, preloadfieldNameList, preloadDBFieldList);
                }
                FieldCollection fc = new FieldCollection();
                if (preloadDBFieldList != null)
                {
                    foreach (Field field in preloadDBFieldList)
                    {
                        // The field is not added to fc here. The factory call receives fc and is
                        // relied on to put the field there. Every preloaded teleport field is
                        // marked editable regardless of the set.
                        FieldBase uiField = ConfigUIModelFactoryProxy.Instance.AddPeudoDbNodeField(fc, isTelePort: true, isLockConfig: false, dbField: field);
                        uiField.IsEditable = true;
                        uiField.Parent = x;
                    }
                }

                return fc;

            });
            // The type icon is set immediately, not when the delegate runs.
            TypeIconHandler.SetTypeIconInTeleport(set);
        }

        public static void InitConfigPreloadFieldsBuilder(Set set, IRecord blRecord,bool isTelePort,bool isSetIcon=true)
        {
            // With a null set or record, no builder is attached and no icon is set.
            if (set == null || blRecord == null)
            {
                return;
            }
            set.PreloadFieldsBuilder = (x =>
            {
                // Unlike the teleport variant, the name list is looked up again on every
                // invocation and not cached.
                List<KeyValuePair<string, bool>> preloadfieldNameList = PreloadFieldsHandler.GetPreloadFields(blRecord.RecSet.Name);
                FieldCollection fc = new FieldCollection();
                if (preloadfieldNameList != null)
                {
                    // Virtual fields go into fc first, so they come before the real record fields
                    // added by the loop.
                    PreloadFieldsHandler.LoadVirtualFieldsForConfigurationIfNeeded(blRecord.RecSet.Name, x, blRecord, preloadfieldNameList, fc);// Load vitual fields for configuration
                }

                foreach (KeyValuePair<string, bool> pairName in preloadfieldNameList)
                {
                    // Preload names that the record does not have as fields are skipped without
                    // error.
                    if (blRecord.FieldsCollection.ContainsKey(pairName.Key))
                    {
                        
                        var f = blRecord.FieldsCollection[pairName.Key];
                        // Editability is taken from the set at the moment the delegate runs, not
                        // when the builder is attached.
                        FieldBase uiField = ConfigUIModelFactoryProxy.Instance.CreateUiField(f, isTelePort, x.IsEditable);
                        fc.Add(uiField);
                        uiField.Parent = x;
                    }
                }

                return fc;
            });

            if (isSetIcon)
            {
                // The icon is chosen using the record set's weak-type field name.
                TypeIconHandler.SetTypeIconInConfig(set, blRecord.RecSet.WeakTypeFieldName);
            }
        }

        public static IBLDocument GetTelePortSetDoc(Set set)
        {
            var dbNode = ConfigEditorUtility.LoadSetDbNode(set);
            var doc = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().OpenConfigurationSet(dbNode, CurPACType);
            return doc;
        }

        public static Set BuildTelePortSet(IBLDocument doc)
        {
            Debug.Assert(doc.DocMode == DocMode.TELEPORTMODE);
            // Teleport mode must be set before building, because BuildFieldsForTelePortSet asserts
            // it when the fields are later built.
            var telePortSet = new SetNormal(null);
            telePortSet.TelePortMode = true;
            var resultSet= BuildTopSet(doc, telePortSet);
            
            return resultSet;
        }

        public static Set BuildSet(IRecord blRecord)
        {
            var set = new SetNormal(null);
            // This overload also marks the set as teleport mode, since its fields are built
            // through the teleport field builder.
            set.TelePortMode = true;
            return BuildSet(set ,blRecord);
        }

        public static Set BuildTopSet(IBLDocument doc, Set set)
        {
            IRecord blRecord = ConfigEditorUtility.GetTelePortTopRecord(doc);
            return BuildSet(set,blRecord);
        }

        public static Set BuildSet(Set set, IRecord blRecord)
        {
            // Field creation is deferred to FieldsBuilder, while ID, type and record are copied
            // right away.
            set.FieldsBuilder = (x => BuildFieldsForTelePortSet(x, blRecord));
            CopyRecordPropertyToSet(set, blRecord);
            return set;
        }

        public static void CopyRecordPropertyToSet(Set set, IRecord record)
        {            
            var uid = record.UUID;
            // The ID is left unchanged when the record has no UUID. A non-null UUID that is not a
            // valid GUID makes Guid.Parse throw FormatException.
            if (uid != null)
            {
                set.ID = Guid.Parse(uid);
            }
            // The set type is the name of the record's parent record set.
            set.SetType = record.Parent.Name;

            set.BLRecord = record;
        }

        /// <summary>
        /// NOTE : This function only for the RecSet(Xpath RecordSet,customize RecordSet,RecordSet) Teleport
        /// Need to modify it to support all kinds of Sets.
        /// Because for Common Config Editor,
        /// The NodeSet(IRecSet,IRecord) can't execute operator "==",
        /// If only compare UUID, we can't tell two element.
        /// Common Config Only support two modes:Config Mode and TelePortMode.
        /// </summary>
        /// <returns></returns>
        public static IRecord GetRecordByUUIDInTeleport(string recSetTypeName, string recordUUID)
        {
            IRecord retRecord = null;
            // A UUID that fails the format check returns null without any server access.
            if (ConfigEditorUtility.IsMatchUUIDFormat(recordUUID))
            {
                if (ConfigEditorUtility.GetSetRelationShipType(recSetTypeName) == RelationShipType.ChildOfParentSet)
                {
                    string parentSetTypeName = ConfigEditorUtility.GetParentSetTypeName(recSetTypeName);
                    // The server is asked for the summary of the parent top set that holds this
                    // record. The parent set is then loaded and opened, and its child record set
                    // is scanned for a matching UUID.
                    RecordSummary parentSetSummary = SharedServices.ServerAccessor.GetInstance(true).GetTopSetSummary(parentSetTypeName, new Guid(recordUUID));
                    if (parentSetSummary != null)
                    {
                        string parentSetUUID = parentSetSummary.UUID;
                        var parentSet = ConfigEditorServiceFactory.Instance.LoadTeleportSetWithoutFieldsBuilding(parentSetUUID);
                        var parentSetDoc = GetTelePortSetDoc(parentSet);
                        var topParentRecord = ConfigEditorUtility.GetTelePortTopRecord(parentSetDoc);
                        var detailRecSet = topParentRecord.GetRecSetByAbsOrRelPath(recSetTypeName);
                        foreach (IRecord detailRecord in detailRecSet.Children)
                        {
                            if (detailRecord.UUID == recordUUID)
                            {
                                retRecord = detailRecord;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // For top sets and other relationships, the record UUID is itself a set UUID,
                    // so that set is loaded and its top record returned.
                    var recSet = ConfigEditorServiceFactory.Instance.LoadTeleportSetWithoutFieldsBuilding(recordUUID);
                    var doc = GetTelePortSetDoc(recSet);
                    retRecord = ConfigEditorUtility.GetTelePortTopRecord(doc);
                }
            }
            return retRecord;
        }

        /// <summary>
        /// Get BL Record from BalckList's Record or Rule's Record
        /// </summary>
        /// <returns></returns>
        public static IRecord GetRecordByUUIDInConfig(IBLDocument doc, string recSetTypeName, string recordUUID)
        {
            IRecord retRecord = null;
            // Searches only the already-open document, with no server access. Record sets of
            // force-load types or BASIC_TYPE are not searched, and the result is null for them.
            switch (ConfigEditorUtility.GetSetRelationShipType(recSetTypeName))
            {
                case RelationShipType.ChildOfParentSet:
                    {
                        string parentSetTypeName = ConfigEditorUtility.GetParentSetTypeName(recSetTypeName);
                        var parentRSWithityp = doc.Root.GetRecSetOfTopLevel(parentSetTypeName);

                        if (parentRSWithityp != null && 
                            !(ConfigEditorUtility.IsForceLoadType(parentRSWithityp.RecSetNatureType) || 
                            parentRSWithityp.RecSetNatureType == NatureType.BASIC_TYPE))
                        {
                            foreach (IRecord topRecord in parentRSWithityp.Children)
                            {
                                // The child record set is located by a path built from the parent
                                // record's full name, for example "P/Child" for a parent record
                                // named "P" and type "Child".
                                var recSetFullName =  topRecord.FullName + "/" + recSetTypeName;
                                var parentRS = topRecord.RecSet.GetRecSetByAbsOrRelPath(recSetFullName);

                                foreach (IRecord detailRecord in parentRS.Children)
                                {
                                    if (detailRecord.UUID == recordUUID)
                                    {
                                        retRecord = detailRecord;
                                        // This break leaves only the inner loop. The outer loop
                                        // goes on through the remaining parent records, so
                                        // retRecord ends up holding the last match found.
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    }
                // An unknown relationship is treated like a top set and searched directly under
                // the document root.
                case RelationShipType.Unknown:
                case RelationShipType.TopSet:
                    {
                        var rs = doc.Root.GetRecSetOfTopLevel(recSetTypeName);
                        if (rs != null &&
                            !(ConfigEditorUtility.IsForceLoadType(rs.RecSetNatureType) ||
                            rs.RecSetNatureType == NatureType.BASIC_TYPE))
                        {
                            foreach (IRecord blRecord in rs.Children)
                            {
                                if (blRecord.UUID == recordUUID)
                                {
                                    retRecord = blRecord;
                                    break;
                                }
                            }
                        }
                        break;
                    }
                default:
                    break;
            }
            return retRecord;
        }        

        /// <summary>
        /// In the telport mode, the records are at the top recordset.
        /// </summary>
        /// <param name="set"></param>
        private static FieldCollection BuildFieldsForTelePortSet(Set set, IRecord record)
        {
            Debug.Assert(set.TelePortMode);
            // The record is stored on the set before the fields are created from set.BLRecord.
            set.BLRecord = record;
            FieldCollection fc = ConfigUIModelFactoryProxy.Instance.CreateFieldCollection(set.BLRecord, true, set.IsEditable);
            // Extension fields apply only when the set type is registered as a force-load target
            // with a non-empty extension list. Each entry becomes a DbNodeWrapperField appended
            // after the record's own fields.
            ForceLoadSetTypeInfo ul = ForceLoadSetMap.GetInstance().IsTargetSetType(set.SetType) ? ForceLoadSetMap.GetInstance().GetTargetSetTypeInfoByTargetSet(set.SetType) : null;
            if (ul!=null&&ul.ExtensionFieldList != null && ul.ExtensionFieldList.Count > 0)
            {
                foreach (var s in ul.ExtensionFieldList)
                {
                    DbNodeWrapperField field = new DbNodeWrapperField(s, false);
                    fc.Add(field);

                }

            }
            // Parents are assigned after the extension fields are added, so those fields get the
            // set as parent too.
            foreach (var field in fc)
            {
                field.Parent = set;
            }
            // Fulfill other special post action, if needed
            SetEditorUpdateNotifier.OnLoadedSetTelePort(set);
            return fc;
        }

    }
}
