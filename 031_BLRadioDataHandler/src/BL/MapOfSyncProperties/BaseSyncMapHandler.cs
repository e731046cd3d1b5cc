using BL.Core.Interface;
using BL.RadioDataHandler.Interface;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace BL.MapOfSyncProperties {
    /// <summary>
    /// The base sync map handler.
    /// </summary>
    public abstract class BaseSyncMapHandler : ISyncMapHandler, IRFHandler {


        #region To be override by each PAC
        /// <summary>
        /// Gets the current pac.
        /// </summary>
        /// <value>The current pac.</value>
        protected abstract PACType CurrentPAC { get; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseSyncMapHandler"/> class.
        /// </summary>
        protected BaseSyncMapHandler() {
            // The map must be loaded first: InitSyncTypesDescription reads the entry rec sets from
            // DicOf_RecSet_MapItems, so reversing these calls leaves the description empty.
            GenerateMapFromXMLFile();
            InitSyncTypesDescription();
        }

        /// <summary>
        /// Groups the RadioSpecific items of every entry rec set by EmType, keeping each item's
        /// PropertyInfoName in the list for that type. A name appears once per matching item, so
        /// duplicates in the XML give duplicate names.
        /// </summary>
        private void InitSyncTypesDescription() {
            _syncTypesDescription = new SyncTypesDescription();
            var SyncDataItems = Find_MapOfSyncItemList_OfEntryRecSet(DataUsageEnum.RadioSpecific);

            foreach (var SyncDataItem in SyncDataItems) {
                if (!_syncTypesDescription.TypesFieldsItems.ContainsKey(SyncDataItem.EmType)) {
                    _syncTypesDescription.TypesFieldsItems.Add(SyncDataItem.EmType, new List<string>());
                }
                _syncTypesDescription.TypesFieldsItems[SyncDataItem.EmType].Add(SyncDataItem.PropertyInfoName);
            }

            // Every type found gets a mandatory flag; only COSConventional is marked mandatory,
            // all others false. A type with no RadioSpecific item in an entry rec set has no entry
            // in either dictionary.
            foreach (var type in _syncTypesDescription.TypesFieldsItems.Keys) {
                var ifMandartory = false;
                if (type == SyncDataTypes.COSConventional) {
                    ifMandartory = true;
                }
                _syncTypesDescription.Types_IfMandatory.Add(type, ifMandartory);
            }
        }


        /// <summary>
        /// Gets the pci field list.
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public List<string> GetPCIFieldList() {
            // Returns an empty list, never null, when the VirtualRadioOptions rec set or its
            // PCIOptionFields item is missing. When several items share that name, only the first
            // one's child names are returned.
            var RecSet = Search_MapOfOneRecSet("VirtualRadioOptions");
            if (RecSet != null) {
                var Results = RecSet.ItemsList.Where(item => item.PropertyInfoName == "PCIOptionFields");
                if (Results != null && Results.Count() > 0) {
                    var Item = Results.First();
                    // The list held by the map item is returned itself, so callers that change it
                    // change the loaded map.
                    return Item.ChildItemNames;
                }
            }
            return new List<string>();
        }
        #endregion

        #region Const
        private const string MapOfSyncFieldsTag = "MapOfSyncFields";
       private SyncTypesDescription _syncTypesDescription;
        #endregion

        #region Property
        /// <summary>
        /// Map items of each rec set, keyed by rec set name.
        /// </summary>
        ConcurrentDictionary<string, MapOfOneTypeOfRecset> DicOf_RecSet_MapItems = new ConcurrentDictionary<string, MapOfOneTypeOfRecset>();
        #endregion

        #region GenerateMapFromXMLFile

        /// <summary>
        /// Generates the map from XML file.
        /// </summary>
        protected void GenerateMapFromXMLFile() {
            // Resources come from the assembly of the concrete subclass, so each derived handler
            // loads the XML files embedded beside it, not the ones beside this base class.
            var presentAssembly = Assembly.GetAssembly(this.GetType());
            // Search for XML files, which has "MapOfSyncFieldsTag" in their name.
            var NamesList = new List<string>(presentAssembly.GetManifestResourceNames().Where(name => name.Contains(MapOfSyncFieldsTag)));
            foreach (var name in NamesList) {
                using (var stream = Pritatro.Common.CommonLib.EmbeddedResourceManager.GetStream(presentAssembly, name)) {
                    var itemsList = MapOfOneTypeOfRecset.DeserializeFromXmlStream(stream);
                    // A file with no items is only reported to the debug output and skipped, so
                    // its rec set stays absent from the map and lookups for it return empty
                    // results.
                    if (itemsList.ItemsList.Count() == 0) {
                        System.Diagnostics.Debug.WriteLine(string.Format(CultureInfo.InvariantCulture, "Error: '{0}' has no item in it.", name));
                        continue;
                    }

                    // Get recSetName from xml file, and keep it in Dic as KEY.
                    var recSetName = itemsList.BLRecSetName;
                    // Indexer assignment, not Add: when two files declare the same BLRecSetName,
                    // the one read later replaces the earlier one without any error.
                    DicOf_RecSet_MapItems[recSetName] = itemsList;

                }

            }
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Searches the map of one rec set.
        /// </summary>
        /// <param name="RecSetName">Name of the recSet.</param>
        /// <returns>As known as "MapOfSyncItemList", you can get property info from this info.</returns>
        public MapOfOneTypeOfRecset Search_MapOfOneRecSet(string RecSetName) {
            // The name comparison is ordinal and case-sensitive. Since dictionary keys are unique,
            // the count is only ever 0 or 1, so an unknown name gives null.
            var ResultList = DicOf_RecSet_MapItems.Where(pair => pair.Key == RecSetName);

            if (ResultList.Count() == 1) {
                return ResultList.First().Value; // The only one should be returned.
            }
            return null;
        }

        /// <summary>
        /// Searches map of rec set list contains radio specific.
        /// </summary>
        /// <returns>IList{MapOfOneTypeOfRecset}.</returns>
        public IList<MapOfOneTypeOfRecset> Search_MapOfRecSetList_ContainsRadioSpecific() {
            // Only rec sets whose NeedSyncBackRadioSpecificFields flag is set are returned; the
            // result is a new list, empty when none match.
            var Results = DicOf_RecSet_MapItems.Where(pair => pair.Value.NeedSyncBackRadioSpecificFields);
            IList<MapOfOneTypeOfRecset> Result = new List<MapOfOneTypeOfRecset>();
            foreach (var kv in Results) {
                Result.Add(kv.Value);
            }
            return Result;
        }

        /// <summary>
        /// Searches the map item.
        /// </summary>
        /// <param name="Query_RecSetName">Name of the Query_ rec set.</param>
        /// <param name="Query_ChildItemName">name of child item to query.</param>
        /// <param name="Query_DataUsageOption">The query_ data usage option.</param>
        /// <returns>IList{MapOfSyncItem}.</returns>
        public IList<MapOfSyncItem> SearchMapItem(string Query_RecSetName, string Query_ChildItemName, DataUsageEnum Query_DataUsageOption) {
            // An unknown rec set name is not an error here; it yields an empty list.
            if (!DicOf_RecSet_MapItems.ContainsKey(Query_RecSetName)) {
                // Note: TransientChannelPool has multipe ChannnelUnit, which is not a TopRadio.
                return new List<MapOfSyncItem>();
            }
            var item = DicOf_RecSet_MapItems[Query_RecSetName];
            // DataUsage is treated as a bit mask: an item matches when it shares at least one flag
            // with the query. For example, a query combining RadioSpecific with another flag
            // matches items carrying either flag.
            var Results = item.ItemsList.Where(MapItem => (Query_DataUsageOption & MapItem.DataUsage) > 0);
            var FinalResults = new List<MapOfSyncItem>();
            foreach (var result in Results) {
                // Each map item is added at most once, even when the child name appears in its
                // ChildItemNames more than once.
                foreach (var childItemName in result.ChildItemNames) {
                    if (childItemName == Query_ChildItemName) {
                        FinalResults.Add(result);
                        break;
                    }
                }
            }

            // The result is never null; an empty list means no match.
            if (FinalResults != null && FinalResults.Count() > 0) {
                return FinalResults;
            }
            return new List<MapOfSyncItem>();
        }

        /// <summary>
        /// Find the MapItem list of "rec set", when rec set is set to "IsEntryForSyncData".
        /// </summary>
        /// <param name="DataUsageOption">to match "MapOfSyncItem.DataUsage"</param>
        /// <returns>IList{MapOfSyncItem}.</returns>
        public IList<MapOfSyncItem> Find_MapOfSyncItemList_OfEntryRecSet(DataUsageEnum DataUsageOption) {
            var ResultItems = new List<MapOfSyncItem>();
            foreach (var pair in DicOf_RecSet_MapItems) {
                // Only rec sets marked IsEntryForSyncData contribute, so items in other rec sets
                // are ignored even if their DataUsage matches.
                if (!pair.Value.IsEntryForSyncData) {
                    continue;
                }
                var Items = pair.Value.ItemsList;
                var ItemsP = Items.Where(MapItem => (DataUsageOption & MapItem.DataUsage) > 0);
                ResultItems.AddRange(ItemsP);
            }

            return ResultItems;
        }


        /// <summary>
        /// Finds the map of sync item list.
        /// </summary>
        /// <param name="RecSetName">Name of the rec set.</param>
        /// <param name="DataUsageOption">to match "MapOfSyncItem.DataUsage".</param>
        /// <returns>IList{MapOfSyncItem}.</returns>
        public IList<MapOfSyncItem> FindMapOfSyncItemList(string RecSetName, DataUsageEnum DataUsageOption) {
            if (!DicOf_RecSet_MapItems.ContainsKey(RecSetName)) {
                // Note: TransientChannelPool has multipe ChannnelUnit, which is not a TopRadio.
                return new List<MapOfSyncItem>();
            }
            var item = DicOf_RecSet_MapItems[RecSetName];
            var Results = item.ItemsList.Where(MapItem => (DataUsageOption & MapItem.DataUsage) > 0);


            // A copy is returned, so callers may change the list without touching the loaded map.
            return new List<MapOfSyncItem>(Results);
        }

        /// <summary>
        /// Gets the BL rec sets list.
        /// </summary>
        /// <value>The BL rec sets list.</value>
        public IList<string> BLRecSetsList {
            get {
                // A snapshot of the keys at call time; rec sets loaded later are not reflected in
                // it.
                return DicOf_RecSet_MapItems.Keys.ToList();
            }
        }
        /// <summary>
        /// Ifs the rec set contains need sync data.
        /// </summary>
        /// <param name="TopRecSetName">Name of the top rec set.</param>
        /// <param name="dataUsageEnum">The data usage enum.</param>
        /// <returns>true if record content need DB<->PACDB, false otherwise</returns>
        public bool IfRecSetContainsNeedSyncData(string TopRecSetName, DataUsageEnum dataUsageEnum = DataUsageEnum.RadioSpecific) {
            var ListOfMapOfSyncItem = FindMapOfSyncItemList(TopRecSetName, dataUsageEnum);
            if (ListOfMapOfSyncItem != null && ListOfMapOfSyncItem.Count() > 0) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ifs the record modification impact whole configuration sync.
        /// </summary>
        /// <param name="TopRecSetName">Name of the top rec set.</param>
        /// <param name="dataUsageEnum">The data usage enum.</param>
        /// <returns>true if record content need DB<->PACDB, false otherwise</returns>
        public virtual bool IfRecordModificationImpactWholeConfigurationSync(string TopRecSetName, DataUsageEnum dataUsageEnum = DataUsageEnum.RadioSpecific) {
            // Virtual so a handler can widen what counts as a whole-configuration change; the base
            // rule is simply that the top rec set has matching map items.
            return IfRecSetContainsNeedSyncData(TopRecSetName, dataUsageEnum);
        }

        /// <summary>
        /// Determines whether [is modified node need sync] [the specified modified record].
        /// </summary>
        /// <param name="CurrentRecord">record to modified</param>
        /// <param name="CurrentChildNodeName">Name of the current child node.</param>
        /// <param name="dataUsageEnum">The data usage enum.</param>
        /// <returns>true if record content need DB<->PACDB, false otherwise</returns>
        public bool IfModifiedNodeNeedSync(ref IRecord CurrentRecord, string CurrentChildNodeName, DataUsageEnum dataUsageEnum = DataUsageEnum.RadioSpecific) {
            // CurrentRecord is passed by ref and is moved up to its top record, so the caller sees
            // the top record after the call, including when false is returned from the loop.
            var ChildNodeName = CurrentChildNodeName;
            // While climbing, the node name becomes the name of each nested rec set, so the final
            // lookup uses the name under which the changed subtree hangs in the top record, not
            // the original field name.
            while (CurrentRecord.RecSet.RecSetType != BL.Core.Interface.SetType.TopSet) {
                ChildNodeName = CurrentRecord.RecSet.Name;
                CurrentRecord = CurrentRecord.RecSet.Parent as IRecord;
                // A parent that is not an IRecord ends the climb with false, and CurrentRecord is
                // left null for the caller.
                if (CurrentRecord == null) {
                    return false; // This should never happens.
                }
            }

            return IfMapItemExist(CurrentRecord, ChildNodeName, dataUsageEnum);
        }
        /// <summary>
        /// Ifs the map item exist.
        /// </summary>
        /// <param name="CurrentRecord">The current record.</param>
        /// <param name="CurNodeName">Name of the cur node.</param>
        /// <param name="dataUsageEnum">The data usage enum.</param>
        /// <returns>true if item exist, false otherwise</returns>
        private bool IfMapItemExist(IRecord CurrentRecord, string CurNodeName, DataUsageEnum dataUsageEnum) {
            var ListOfMapOfSyncItem = SearchMapItem(CurrentRecord.RecSet.Name, CurNodeName, dataUsageEnum);

            if (ListOfMapOfSyncItem != null && ListOfMapOfSyncItem.Count() > 0) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Current Record is a top record, if this top record is changed.
        /// </summary>
        /// <param name="ValueChangedChild">The value changed child.</param>
        /// <returns>true if satisfy the record requirement, false otherwise</returns>
        /// <exception cref="System.ArgumentException"></exception>
        public bool IfModifiedTopRecord_NeedSync(KeyValuePair<IRecord, List<INode>> ValueChangedChild) {
            // Only top records are accepted, because lookups use the record's own rec set name as
            // the map key.
            if (ValueChangedChild.Key.RecSet.RecSetType != BL.Core.Interface.SetType.TopSet) {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "'{0}': ValueChangedChild.Key.RecSet.RecSetType != SetType.TopSet", ValueChangedChild.Key.RecSet.Name));
            }
            // Returns true on the first changed node with a RadioSpecific map item; an empty node
            // list gives false.
            foreach (var node in ValueChangedChild.Value) {
                var rec = ValueChangedChild.Key;
                if (IfMapItemExist(rec, node.Name, DataUsageEnum.RadioSpecific)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Searches all map items, which contains Radio Specific & Config Specific at the same time. 
        /// E.g. "BLPreferredNetworkInterfaceGenericText", when configuration changed, the Radio Specific part will change too. 
        /// Need to be changed in the code behind, but This function can help to search the node names.
        /// </summary>
        /// <returns>List&lt;MapOfSyncItem&gt;.</returns>
        public IList<MapOfSyncItem> Search_RadioConvert_Items() {
            IList<MapOfOneTypeOfRecset> Results = Search_RadioConvert_RecSets();
            List<MapOfSyncItem> items = new List<MapOfSyncItem>();
            foreach (var set in Results) {
                items.AddRange(set.ItemsList);
            }
            return items;
        }

        /// <summary>
        /// Search_s the map items of rec set.
        /// </summary>
        /// <returns>List&lt;MapOfSyncItem&gt;.</returns>
        public IList<MapOfOneTypeOfRecset> Search_RadioConvert_RecSets() {
            IList<MapOfOneTypeOfRecset> results = new List<MapOfOneTypeOfRecset>();
            foreach (var pair in DicOf_RecSet_MapItems) {
                var r = pair.Value;
                // Selects rec sets holding radio-specific items but no config-specific ones.
                if (r.ContainsRadioSpecific && !r.ContainsConfigSpecific) {
                    results.Add(r);
                }
            }
            return results;
        }

        /// <summary>
        /// Search_s the embedded rec set items of configuration node. This link is also configuration leaf.
        /// MapOfSyncItems is Embedded RecSet, in "Configuration" Node. 
        /// E.g. "RMOs", "AnalogSignaling", "ZoneSet", "ChannelSet", "ScanListSet", "UnitIDRanges", "AdmitCriteriaSet", "AdmitCriteria10CPS"
        /// </summary>
        /// <returns>List&lt;MapOfSyncItem&gt;.</returns>
        public List<MapOfSyncItem> Search_EmbeddedRecSetItemsOfConfigNode() {
            var embeddedRecSetItems = new List<MapOfSyncItem>();
            foreach (var pair in DicOf_RecSet_MapItems) {
                // The Radios rec set is skipped, so its embedded rec set items never appear in the
                // result.
                if (pair.Value.BLRecSetName == "Radios") {
                    continue;
                }

                var items = pair.Value.ItemsList.Where(MapItem => MapItem.ItemType == MapItemType.EmbeddedRecSet);
                embeddedRecSetItems.AddRange(items);
            }

            return embeddedRecSetItems;
        }
        #endregion



        #region ISyncMapHandler Members

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get { return "SyncMapHandler"; } }
        public SyncTypesDescription syncTypesDescription {
            get {
                return _syncTypesDescription;
            }
        }

        #endregion

    }
}
