#define DEBUG
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Core to display muti-selection and update refsetfield value in ConfigModel Level
    /// 
    /// Different form MultiSelectionListEdit: 
    /// 1.In teleport scenario, available list need be updated with all sets regard with refsettype defined in RefField metadata
    /// 
    /// the Value of the refsetfield would like this (UUID of MasterRefField and UUID of SlaveRefField concat with '[$%#@!]')
    /// csrENH20049_00FF167C-05B5-6228-A40E-DC05C920D26E[$%#@!]00FF023D-05B5-6228-A40E-DC05C920D26E[$%#@!]csrENH20049_00FF167C-05B5-6228-A40E-DC05C920D26E[$%#@!]00FF027D-05B5-6228-A40E-DC05C920D26E[$%#@!]csrENH20049_00FF167C-05B5-6228-A40E-DC05C920D26E[$%#@!]00FF02DD-05B5-6228-A40E-DC05C920D26E
    ///
    /// The List Item is the 2-level UUID (Set UUID bind with corresponding refField)    
    /// </summary>    
    public class MultiSelectionList_MasterRefField : MultiSelectionListEdit
    {
        /// <summary>
        /// Pairs are joined as master value, this separator, then slave value. ParseCombinedUUID
        /// accepts a string only if splitting on it gives exactly two non-empty parts.
        /// </summary>
        private const string KSeparator = "[$%#@!]";
        /// <summary>
        /// Maps each item's BLStrValue to the UUID of the record that holds the pair. It is cleared
        /// and rebuilt in InitItems, gains an entry in ToSelectedList and loses one in
        /// ToAvailableList. Dictionary.Add throws on a duplicate key, so keys must stay unique.
        /// </summary>
        private Dictionary<string, string> _combinedUUIDlToSetUUIDMapList = new Dictionary<string, string>();

        private string _masterRefFieldName = string.Empty;
        private string _slaveRefFieldName = string.Empty;
        private List<string> _displayReferFieldChain = null;
        /// <summary>
        /// Set true by both constructors and cleared at the end of the first InitItems run that
        /// gets past the visibility check. Only that first run builds the available list from the
        /// set library when the slave field refers to a pool.
        /// </summary>
        private bool _isInitializeSet = false;

        /// <summary>
        /// Constructor for single reference
        /// </summary>
        /// <param name="recSetNode"></param>
        /// <param name="isTeleport"></param>
        /// <param name="masterRefFieldName"></param>
        /// <param name="slaveRefFieldName"></param>
        public MultiSelectionList_MasterRefField(BL.Core.Interface.IRecSet recSetNode, bool isTeleport, string masterRefFieldName, string slaveRefFieldName)
            : base(recSetNode, isTeleport)
        {
            _masterRefFieldName = masterRefFieldName;
            _slaveRefFieldName = slaveRefFieldName;
            _isInitializeSet = true;
        }

        /// <summary>
        /// Constructor for double reference
        /// </summary>
        /// <param name="recSetNode"></param>
        /// <param name="isTeleport"></param>
        /// <param name="masterRefFieldName"></param>
        /// <param name="slaveRefFieldName"></param>
        /// <param name="displayReferFieldChain"></param>
        public MultiSelectionList_MasterRefField(BL.Core.Interface.IRecSet recSetNode, bool isTeleport, string masterRefFieldName, string slaveRefFieldName, List<string> displayReferFieldChain)
            :base(recSetNode, isTeleport)
        {
            _masterRefFieldName = masterRefFieldName;
            _slaveRefFieldName = slaveRefFieldName;
            _displayReferFieldChain = displayReferFieldChain;
            _isInitializeSet = true;
        }

        /// <summary>
        /// Slave reference field name
        /// Name maybe changed in CapacityMax control
        /// </summary>
        public string SlaveRefFieldName
        {
            get { return _slaveRefFieldName; }
            
            // Only stores the name. Lists already built with the old name are not refreshed here.
            set
            {
                if (value != _slaveRefFieldName)
                {
                    _slaveRefFieldName = value;                  
                }
            }
        }

        #region  Override Function
        /// <summary>
        /// Overrides to update items in selected muti-selection editbox
        /// Selected List data info::
        /// Text -- displayname of Slave RefField 
        /// BLStrValue: Combine string of ID of master RefField and ID of Slave Reffield
        ///             Using a unique Name to identify the relationship between two list (GUID is not suitable for it)
        /// BLStrFieldType: String of MasterRefField RefSet Type + String of SlaveRefField RefSet Type
        /// 
        /// Properties of SlaveRefField as listitem                
        /// </summary>
        protected override void InitItems(bool isRefreshSelectedListOnly)
        {
            Stopwatch initItemStopwatch = new Stopwatch();
            initItemStopwatch.Start();

            // Set before the visibility check, so an early return leaves isLoadingEvent true and
            // skips the reset at the end of this method.
            isLoadingEvent = true;

            // A hidden node skips both lists, and _isInitializeSet stays true for the next call.
            if (!Node.UIVisible)
            {
                return;
            }

            //Always clear the mapping relation first
            if (_combinedUUIDlToSetUUIDMapList.Count > 0)
            {
                _combinedUUIDlToSetUUIDMapList.Clear();
            }

            ClearSelectedItems();

            BL.Core.Interface.INode[] records = RecSet.Children;
            foreach (BL.Core.Interface.IRecord record in records)
            {
                // Find RefField
                BL.Core.Interface.IRefField masterRefField = record.GetField(_masterRefFieldName) as BL.Core.Interface.IRefField;
                BL.Core.Interface.IRefField slaveRefField = record.GetField(_slaveRefFieldName) as BL.Core.Interface.IRefField;

                // An empty CurReferSetType falls back to the first allowed type, so
                // AvaiRefSetTypeLst must hold at least one entry.
                string masterRefSetType = string.IsNullOrEmpty(masterRefField.CurReferSetType) ? masterRefField.AvaiRefSetTypeLst[0] : masterRefField.CurReferSetType;
                string slaveRefSetType = string.IsNullOrEmpty(slaveRefField.CurReferSetType) ? slaveRefField.AvaiRefSetTypeLst[0] : slaveRefField.CurReferSetType;

                string itemDisplayStr = string.Empty;
                string itemBLStrValue = string.Empty;
                string itemBLStrFieldType = string.Empty;
                bool isInvalid = false;
                bool isItemValid = true;
                Guid masterGuid;
                Guid slaveGuid;

                //Make sure UUIDs is valid
                if (Guid.TryParse(masterRefField.Value, out masterGuid) && Guid.TryParse(slaveRefField.Value, out slaveGuid))
                {
                    // The slave value is looked up in the document first. Only when it is not
                    // found there does the code fall back to the teleport set library.
                    BL.Core.Interface.IRecord refRecord = ConfigModelBuilder.GetRecordByUUIDInConfig(RecSet.Document, slaveRefSetType, slaveRefField.Value);
                    if (refRecord == null)//In teleport scenario it maybe not exist
                    {
                        // Parse Teleport Set
                        Set teleSetRecord = ConfigEditorService.LoadTeleportSetWithoutFieldsBuilding(slaveRefField.Value);
                        if (teleSetRecord == null)
                        {
                            itemDisplayStr = Resources.NA;
                            // A fresh Guid stands in for an unresolvable pair. It cannot parse as
                            // a combined value, so CanMoveItemToAvailableList rejects the item,
                            // and it never collides with another key in the map.
                            itemBLStrValue = Guid.NewGuid().ToString();
                            itemBLStrFieldType = slaveRefSetType;

                            // Invalid Set, neither in config nor in teleport
                            isInvalid = true;
                        }
                        else
                        {
                            itemDisplayStr = ConfigEditorUtility.GetDisplayName(teleSetRecord, _displayReferFieldChain);
                            itemBLStrValue = GenerateCombinedUUID(masterRefField.Value, slaveRefField.Value);
                            itemBLStrFieldType = GenerateCombinedUUID(masterRefSetType, slaveRefSetType);

                            // A set found only in the library counts as invalid outside teleport
                            // mode.
                            if (isTeleport)
                            {
                                isInvalid = false;
                            }
                            else
                            {
                                isInvalid = true;
                            }
                        }
                    }
                    else
                    {
                        itemDisplayStr = ConfigEditorUtility.GetDisplayName(refRecord, _displayReferFieldChain);
                        itemBLStrValue = GenerateCombinedUUID(masterRefField.Value, slaveRefField.Value);
                        itemBLStrFieldType = GenerateCombinedUUID(masterRefSetType, slaveRefSetType);

                        // [REMARK] function here is a temporary solution to block delete the IPBB in Site when it is not pretermined
                        // It is seem it is more reasonable that function here only what you see is what you get.(judgement with UIValid)
                        isInvalid = false;
                        // The pair is flagged as valid only if the slave record can still be added
                        // under the 1-to-n reference rules.
                        isItemValid = ConfigSpecialOperation.CanAddReferenceInConfig(RecSet, _slaveRefFieldName, refRecord);//Check whether this item can add in current condition for 1 refer to n refersets
                    }

                }
                else
                {
                    itemDisplayStr = Resources.NA;
                    itemBLStrValue = Guid.NewGuid().ToString();
                    itemBLStrFieldType = string.Empty;
                    isInvalid = true;
                    isItemValid = false;
                }

                //Anyway make sure no repeat GUID exist in mapping list
                if (_combinedUUIDlToSetUUIDMapList.ContainsKey(itemBLStrValue))
                {
                    itemDisplayStr = Resources.NA;
                    itemBLStrValue = Guid.NewGuid().ToString();
                    itemBLStrFieldType = "";//Solutuion Dependent
                    isInvalid = true;
                }

                // An item is enabled only when the record and both fields are UI-valid; visibility
                // and applicability likewise require all three.
                ListFieldItem item = new ListFieldItem(itemDisplayStr, itemBLStrValue,
                    record.UIValid && masterRefField.UIValid && slaveRefField.UIValid ? isItemValid : false,
                    record.UIVisible && masterRefField.UIVisible && slaveRefField.UIVisible,
                    record.Applicable && masterRefField.Applicable && slaveRefField.Applicable,
                    isInvalid, itemBLStrFieldType, false)
                {
                    Node = masterRefField
                };

                AddOneItemIntoSelectedList(item);

                // Keyed by item.BLStrValue, which holds the fallback Guid for unresolved or
                // duplicate pairs, so every selected item has a record entry.
                _combinedUUIDlToSetUUIDMapList.Add(item.BLStrValue, record.UUID);
            }

            if (!isRefreshSelectedListOnly)
            {
                #region Init Available Message List
                //As SlaveRefField always can contains many refsets, change the init algorithm
                if (isTeleport)
                {
                    if (_isInitializeSet)
                    {
                        if (ConfigEditorUtility.IsReferPool(RecSet, _slaveRefFieldName))
                        {
                            //Teleport SET Mode BE careful whole application performance.
                            UpdateAvailableListInSetMode();
                        }
                        else
                        {
                            //Refer Pool and common in teleport case is whole another story.
                            UpdateAvailableListInConfigMode();
                        }
                    }
                    else
                    {
                        // After the first run, a pool-referring slave leaves the available list as
                        // it is, because rebuilding it from the set library again is costly.
                        if (!ConfigEditorUtility.IsReferPool(RecSet, _slaveRefFieldName))
                        {
                            //Not _isInitializeSet Algorithm copied from MultiSelectionListEdit class
                            UpdateAvailableListInConfigMode();
                        }
                        else
                        {
                            //Do nothing for available list
                        }
                    }
                }
                else
                {
                    UpdateAvailableListInConfigMode();
                }
                #endregion
            }

            RefreshAllButton();

            isLoadingEvent = false;
            // Only the first successful pass uses the set-mode available list; later refreshes
            // take the branch above.
            if (_isInitializeSet)
            {
                _isInitializeSet = false;
            }

            initItemStopwatch.Stop();
            System.Diagnostics.Debug.WriteLine("Refresh MultiSelectionList_MasterRefField AvailableMessages[{0}] SelectedMessages[{1}] cost {2}ms",
                Items.Count, SelectedItems.Count, initItemStopwatch.ElapsedMilliseconds);
        }

        /// <summary>
        /// Update UI list items
        /// </summary>
        protected override void RefreshSelectedItem(ListFieldItem item)
        {
            BL.Core.Interface.INode[] records = RecSet.Children;
            foreach (BL.Core.Interface.IRecord record in records)
            {
                // Find RefField
                BL.Core.Interface.IRefField masterRefField = record.GetField(_masterRefFieldName) as BL.Core.Interface.IRefField;
                BL.Core.Interface.IRefField slaveRefField = record.GetField(_slaveRefFieldName) as BL.Core.Interface.IRefField;

                string cobmineStrValue = GenerateCombinedUUID(masterRefField.Value, slaveRefField.Value);
                if (item.BLStrValue == cobmineStrValue)
                {
                    item.IsValid = record.UIValid && masterRefField.UIValid && slaveRefField.UIValid;
                    item.IsVisible = record.UIVisible && masterRefField.UIVisible && slaveRefField.UIVisible;
                    // Unlike InitItems, applicability here ignores the master field.
                    item.IsApplicable = record.Applicable && slaveRefField.Applicable;
                    break;
                }
            }
        }

        /// <summary>
        /// Refresh Available Item, NOTES: it need work with configeditor block rule
        /// </summary>
        /// <param name="item"></param>
        protected override void RefreshAvailableItem(ListFieldItem item)
        {
            string masterUUID = string.Empty;
            string slaveUUID = string.Empty;
            string slaveRefFiledRefSetType = string.Empty;
            string teleSetRefSetType = string.Empty;
            bool parseResult = ParseCombinedUUID(item.BLStrValue, out masterUUID, out slaveUUID);
            // BLStrFieldType holds the master and slave set types in the same combined form, for
            // example "TypeA" + KSeparator + "TypeB".
            bool parseTypeResult = ParseCombinedUUID(item.BLStrFieldType, out slaveRefFiledRefSetType, out teleSetRefSetType);
            if (parseResult && parseTypeResult)
            {
                //In teleport scenario, available list can be not checked by configeditor block method
                //Because in device, it is teleport mode (if part of set is allowed to be edited in site, 
                //block editing in set is encounter!, so need consider a rule to check it and display the specific prompt.
                if (isTeleport)
                {
                    item.IsValid = true;
                    item.IsVisible = true;
                    item.IsApplicable = true;
                }
                else
                {
                    BL.Core.Interface.IRecord refRecord = ConfigModelBuilder.GetRecordByUUIDInConfig(RecSet.Document, teleSetRefSetType, slaveUUID);
                    if (refRecord == null)
                    {
                        item.IsValid = false;
                    }
                    else
                    {
                        item.IsValid = refRecord.UIValid;
                        item.IsVisible = refRecord.UIVisible;
                        item.IsApplicable = refRecord.Applicable;
                    }
                }
            }
            else
            {
                item.IsValid = false;
            }
        }

        protected override bool CanMoveItemToSelectedList(ListFieldItem item)
        {
            if (SelectedItems.Contains(item))
            {
                return false;
            }

            // Adding depends only on whether RecSet can take one more record, not on which item is
            // moved.
            return RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(RecSet);
        }

        protected override bool CanMoveItemToAvailableList(ListFieldItem item)
        {
            if (Items.Contains(item))
            {
                return false;
            }

            // GetSetUUIDByCombinedUUID returns its input when the key is not mapped. An equal
            // result means no backing record exists, so removal is refused.
            string scanitemUUID = GetSetUUIDByCombinedUUID(item.BLStrValue);
            if (string.IsNullOrEmpty(scanitemUUID) || scanitemUUID == item.BLStrValue)
            {
                return false;
            }

            return RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, scanitemUUID);
        }

        protected override void MoveOneItemToSelectedList(ListFieldItem item)
        {
            if (CanMoveItemToSelectedList(item))
            {
                // DoModifyBlValue wraps both the record change and the list move, so they happen
                // as one change.
                DoModifyBlValue(() =>
                {
                    ToSelectedList(item);
                });
            }
        }

        protected override void MoveItemsToSelectedList(List<ListFieldItem> itemList)
        {
            DoModifyBlValue(() =>
            {
                foreach (ListFieldItem item in itemList)
                {
                    if (CanMoveItemToSelectedList(item))
                    {
                        ToSelectedList(item);
                    }
                }
            });
        }

        protected override void MoveOneItemToAvailableList(ListFieldItem item)
        {
            string scanitemUUID = GetSetUUIDByCombinedUUID(item.BLStrValue);
            // Unlike the batch version below, a single move that is not allowed throws instead of
            // being skipped.
            if (RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, scanitemUUID))
            {
                DoModifyBlValue(() =>
                {
                    ToAvailableList(item, scanitemUUID);
                });
            }
            else
            {
                // Thrown when deletion is not allowed; the batch version below only skips the
                // item.
                throw new Exception(String.Format(CultureInfo.CurrentCulture, "Can not remove Set UUID[{0}]", scanitemUUID));
            }
        }

        protected override void MoveItemsToAvailableList(List<ListFieldItem> itemList)
        {
            DoModifyBlValue(() =>
            {
                foreach (ListFieldItem item in itemList)
                {
                    string scanitemUUID = GetSetUUIDByCombinedUUID(item.BLStrValue);
                    // Items whose removal is not allowed are skipped silently, so a batch move can
                    // be partial.
                    if (RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, scanitemUUID))
                    {
                        ToAvailableList(item, scanitemUUID);
                    }
                }
            });
        }
        #endregion Override Function


        #region Private Function
        protected string GenerateCombinedUUID(string masterUUID, string slaveUUID)
        {
            return masterUUID + KSeparator + slaveUUID;
        }

        /// <summary>
        /// Returns false for null, empty, or anything that does not split into exactly two parts.
        /// On failure both outputs are empty strings.
        /// </summary>
        protected bool ParseCombinedUUID(string combinedUUID, out string masterUUID, out string slaveUUID)
        {
            bool bParse = false;
            masterUUID = string.Empty;
            slaveUUID = string.Empty;

            if (string.IsNullOrEmpty(combinedUUID))
            {
                return bParse;
            }

            string[] uuids = combinedUUID.Split(new string[] { KSeparator }, StringSplitOptions.RemoveEmptyEntries);
            if (uuids != null && uuids.Length == 2)
            {
                masterUUID = uuids[0];
                slaveUUID = uuids[1];
                bParse = true;
            }

            return bParse;
        }

        /// <summary>
        /// Linear reverse lookup; if several keys map to the same set UUID, the first one found
        /// wins.
        /// </summary>
        protected string GetCombinedUUIDBySetUUID(string setUUID)
        {
            string result = string.Empty;

            if (string.IsNullOrEmpty(setUUID))
            {
                return result;
            }

            foreach (KeyValuePair<string, string> entry in _combinedUUIDlToSetUUIDMapList)
            {
                if (entry.Value == setUUID)
                {
                    result = entry.Key;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Falls back to returning the combined string itself when it is not mapped. Callers detect
        /// a miss by comparing the result with their input.
        /// </summary>
        protected string GetSetUUIDByCombinedUUID(string combinedUUID)
        {
            string setUUID = combinedUUID;

            if (_combinedUUIDlToSetUUIDMapList.ContainsKey(combinedUUID))
            {
                setUUID = _combinedUUIDlToSetUUIDMapList[combinedUUID];
            }
            return setUUID;
        }

        private void ToSelectedList(ListFieldItem item)
        {
            // The record is created before the item is parsed. If field lookup throws or parsing
            // fails, the new record stays in RecSet with no values set.
            BL.Core.Interface.IRecord record = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(RecSet);
            if (record != null)
            {
                BL.Core.Interface.IField masterField = record.GetField(_masterRefFieldName);
                BL.Core.Interface.IField slaveField = record.GetField(_slaveRefFieldName);

                if (masterField != null && slaveField != null)
                {
                    string masterUUID = string.Empty;
                    string slaveUUID = string.Empty;

                    
                    if (ParseCombinedUUID(item.BLStrValue, out masterUUID, out slaveUUID))
                    {
                        if (isTeleport)
                        {
                            string slaveRefFieldRefSetType = string.Empty;
                            string teleRefSetType = string.Empty;
                            bool bParse = ParseCombinedUUID(item.BLStrFieldType, out slaveRefFieldRefSetType, out teleRefSetType);
                            if (bParse)
                            {
                                //When adding one set in site, the IDs of set is mirror id which is lost in device set file.
                                //Will invoke special operation with ForceSetValue .
                                if (ConfigSpecialOperation.IsReferPool(RecSet, _slaveRefFieldName))
                                {
                                    (masterField as BL.Core.Interface.IRefField).ForceSetValue(slaveRefFieldRefSetType, masterUUID);
                                    (slaveField as BL.Core.Interface.IRefField).ForceSetValue(teleRefSetType, slaveUUID);
                                }
                                else
                                {
                                    (masterField as BL.Core.Interface.IRefField).Value = masterUUID;
                                    (slaveField as BL.Core.Interface.IRefField).Value = slaveUUID;
                                }
                            }
                            else 
                            {
                                System.Diagnostics.Debug.Assert(false, "Error to parse StrField Type");
                            }
                        }
                        else
                        {
                            (masterField as BL.Core.Interface.IRefField).Value = masterUUID;
                            (slaveField as BL.Core.Interface.IRefField).Value = slaveUUID;
                        }

                        // Added after the values are set, so a later removal can find the record
                        // through this map.
                        _combinedUUIDlToSetUUIDMapList.Add(item.BLStrValue, record.UUID);

                        // The item is moved only after the record is filled in.
                        base.MoveOneItemToSelectedList(item);
                    }
                }
                else
                {
                    throw new CommonException(CommonErrorCode.BLUnexpectedResult);
                }
            }
        }

        private void ToAvailableList(ListFieldItem item, string scanitemUUID)
        {
            // The record is removed first. If removal fails, the map and the lists are left
            // unchanged.
            if (ConfigEditorUtility.RemoveSet(RecSet, scanitemUUID))
            {
                _combinedUUIDlToSetUUIDMapList.Remove(item.BLStrValue);

                string masterUUID = string.Empty;
                string slaveUUID = string.Empty;
                string slaveRefFieldRefSetType = string.Empty;
                string teleRefSetType = string.Empty;
                // In teleport mode the IDs can only be recovered from BLStrValue, not from
                // scanitemUUID.
                bool bUUIDParse = ParseCombinedUUID(item.BLStrValue, out masterUUID, out slaveUUID);//Retrive ID from BLStrValue and scanitemUUID is impossible in teleport cituation
                bool bStrParse = ParseCombinedUUID(item.BLStrFieldType, out slaveRefFieldRefSetType, out teleRefSetType);
                
                //For available list, there are two cases, 1 case dirty set item, another case is not dirty set item
                bool bAddReference = false;
                // Dirty items, and items that may no longer be added, are dropped from the
                // selected list instead of being moved back to the available list.
                if (!item.IsDirty)
                {
                    // In teleport case, the item always has a set_id related to it.
                    if (TelePortMode)
                    {
                        //Note : In teleport mode if exist one requiring added but forbidden node, whole list cann't add anymore by config editor static method
                        bAddReference = ConfigSpecialOperation.CanAddReferenceInTeleport(RecSet, _slaveRefFieldName, new Guid(slaveUUID));
                    }
                    else 
                    {
                        BL.Core.Interface.IRecord newRecord = ConfigModelBuilder.GetRecordByUUIDInConfig(RecSet.Document, teleRefSetType, slaveUUID);
                        if (newRecord != null && newRecord.UIValid)
                        {
                            bAddReference = ConfigSpecialOperation.CanAddReferenceInConfig(RecSet, _slaveRefFieldName, newRecord);//Check whether this item can add in current condition for 1 refer to n refersets
                        }
                    }
                }

                if (!item.IsDirty && bAddReference)
                {
                    base.MoveOneItemToAvailableList(item);
                }
                else
                {
                    //We found that the refresh mechanism in class CollectionViewWrapper is not a violent way, only active processing item moveing?
                    //UIModule refreshView also invalid cause it have certain rules, so adopt another method, forced processing.
                    if (SelectedItems.Contains(item))
                    {
                        SelectedItems.Remove(item);
                    }
                }
            }
            else
            {
                throw new Exception(String.Format(CultureInfo.CurrentCulture, "Remove SET failed UUID[{0}]", scanitemUUID));
            }
        }

        /// <summary>
        /// In teleport set more, cannot judge the available item inside, only set type, we can determine.
        /// The procedure can be very complicated, because it need to involve multi-state?!
        /// In site and template set editing can be differnet ?
        /// Local editing refer to special operation
        /// Value judge rule is not important for set comparison, here is only comparing the RefSet name
        /// </summary>
        private void UpdateAvailableListInSetMode()
        {
            ClearAvailableItems();

            // Find all available Master set type
            IList<string> masterAviTypeList = ConfigEditorService.GetRefSetAviTypeList(RecSet, _masterRefFieldName);
            IList<string> slaveAviTypeList = ConfigEditorService.GetRefSetAviTypeList(RecSet, _slaveRefFieldName);

            // Exactly one available type is expected for each field; only the master type list
            // feeds the first query.
            Debug.Assert(masterAviTypeList.Count == 1 && slaveAviTypeList.Count == 1);
            
            // Query set summaries with 1 query 
            ObservableCollection<Set> teleSets = ConfigEditorService.GetSetSummaries(masterAviTypeList.ToList());

            foreach (Set teleSet in teleSets)
            {
                // Invoking logic can only get all sets summaries with certain refset type.
                Guid teleSetGUID = new Guid(teleSet.ID.ToString());//Not UUID
                
                ObservableCollection<Set> teleSubSets = ConfigEditorService.GetSetSummaries(teleSetGUID, slaveAviTypeList.ToList());
                foreach (Set teleSubSet in teleSubSets)
                {
                    Guid teleSubSetGUID = new Guid(teleSubSet.ID.ToString());

                    //New firstly and then check whether it is already exist
                    string uuCombineSetNames = GenerateCombinedUUID(teleSet.SetType, teleSubSet.SetType);
                    string uuCombineSetIds = GenerateCombinedUUID(teleSet.ID.ToString(), teleSubSet.ID.ToString());//Not UUID

                    // Pairs already held by a record in RecSet are left out of the available list.
                    bool bItemAlreadyExist = IsItemAlreadyExistInMultiSelectionListEdit(uuCombineSetIds);
                    if (!bItemAlreadyExist)
                    {
                        // Each pair is added only if CanAddReferenceInTeleport allows it.
                        bool bAddReference = ConfigSpecialOperation.CanAddReferenceInTeleport(RecSet, _slaveRefFieldName, teleSubSetGUID);
                        if (bAddReference)
                        {
                            ListFieldItem listItem = new ListFieldItem(
                                ConfigEditorUtility.GetDisplayName(teleSubSet, _displayReferFieldChain),
                                uuCombineSetIds, true, true, true, false, uuCombineSetNames, false);
                            AddOneItemIntoAvailableList(listItem);//Filter multiselection list selecteditem                 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// For config mode, message list
        /// There are only two set types
        /// 1 Owner, can be set type("ZoneSet") or record type("RefRecDB1")
        /// 2 Referer, 1 refer to many set types.
        /// </summary>
        private void UpdateAvailableListInConfigMode()
        {
            #region AvailableMessage List
            ClearAvailableItems();

            // Find all available Master set type
            IList<BL.Core.Interface.IRecord> masterAviRecordList = ConfigEditorUtility.GetRefSetAviRecordList(RecSet, _masterRefFieldName);
                        
            //refr to RefField.GetReferedPaths();//It is refered Path and is defined in metadata
            IList<string> razRecSetPaths = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetRefFieldOriginalRefSetPaths(RecSet, _masterRefFieldName);//In settype it is different with configEditor data
            IList<string> radApSetPaths = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetRefFieldOriginalRefSetPaths(RecSet, _slaveRefFieldName);//In APconfigset it is different with configEditor data
            
            // These two path are dependent, example : ../..?RecordSet[@id="OpConfigRaz"] then OpConfigRadio->RecordSet[@id="APRadioDB1"]
            Debug.Assert(razRecSetPaths.Count == 1 && radApSetPaths.Count == 1);

            string razRecSetPath = razRecSetPaths[0];
            string radApSetPath = radApSetPaths[0];

            // relative path of radApSetPath relative to razRecSetPath
            string radApPathRelateToRazSetPath = radApSetPath.Replace(razRecSetPath, "").Trim(new char[] { '/' });

            // For each available master set
            foreach (BL.Core.Interface.IRecord masterAviRecord in masterAviRecordList)
            {
                // Find slave set under master set
                BL.Core.Interface.IRecSet slaveRefRecSet = masterAviRecord.GetRecSetByAbsOrRelPath(radApPathRelateToRazSetPath);

                if (slaveRefRecSet == null)
                {
                    // Each available master record must contain the slave set at the relative
                    // path; a missing one throws.
                    throw new CommonException(CommonErrorCode.BLUnexpectedResult);
                }

                foreach (var slaveRefRecord in slaveRefRecSet.Children)
                {
                    BL.Core.Interface.IRecord slaveRecord = (BL.Core.Interface.IRecord)slaveRefRecord;

                    // Logic below distinguish the available item and the selected item.
                    // In the situation which the combine msg is same, they should be opposite default state.
                    string uuCombineSetNames = GenerateCombinedUUID(masterAviRecord.RecSet.Name, slaveRefRecSet.Name);
                    string uuCombineSetIds = GenerateCombinedUUID(masterAviRecord.UUID, slaveRecord.UUID);

                    bool bItemAlreadyExist = IsItemAlreadyExistInMultiSelectionListEdit(uuCombineSetIds);
                    if (!bItemAlreadyExist)
                    {
                        // It is dangerous to get the record through indirect way in config model, so get from document tree.
                        BL.Core.Interface.IRecord huaradiodata = ConfigModelBuilder.GetRecordByUUIDInConfig(RecSet.Document, slaveRefRecSet.Name, slaveRecord.UUID);

                        if (huaradiodata.UIValid)
                        {
                            //Check whether this item can add in current condition for 1 refer to n refersets
                            bool bAddReference = ConfigSpecialOperation.CanAddReferenceInConfig(RecSet, _slaveRefFieldName, huaradiodata);
                            if (bAddReference)
                            {
                                ListFieldItem listItem = new ListFieldItem(
                                    ConfigEditorUtility.GetDisplayName(slaveRecord, _displayReferFieldChain),
                                    uuCombineSetIds,
                                    huaradiodata.UIValid, huaradiodata.UIVisible, huaradiodata.Applicable, false, uuCombineSetNames, false);
                                AddOneItemIntoAvailableList(listItem);//Filter multiselection list selecteditem
                            }
                        }
                    }
                }
            }
            #endregion AvailableMessage List
        }

        /// <summary>
        /// Check whether the item already existed lsit
        /// </summary>
        /// <param name="refFieldReferToUUIDs"></param>
        /// <returns></returns>
        private bool IsItemAlreadyExistInMultiSelectionListEdit(string refFieldReferToUUIDs)
        {
            bool bItemAlreadyExist = false;

            string masterUUID = string.Empty;
            string slaveUUID = string.Empty;
            // A string that does not parse throws instead of returning false, so callers must pass
            // a combined value.
            bool bParse = ParseCombinedUUID(refFieldReferToUUIDs, out masterUUID, out slaveUUID);

            if (bParse)
            {
                System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(masterUUID) && !string.IsNullOrEmpty(slaveUUID));

                // If in teleport mode and refset type select is "NewSet", combinedName is "NewSet", we cannot get the uuid
                // It result that available item can be selected many times
                foreach (BL.Core.Interface.IRecord record in RecSet.Children)
                {
                    // Find RefField
                    BL.Core.Interface.IRefField masterRefField = record.GetField(_masterRefFieldName) as BL.Core.Interface.IRefField;
                    BL.Core.Interface.IRefField slaveRefField = record.GetField(_slaveRefFieldName) as BL.Core.Interface.IRefField;

                    if (masterRefField.Value == masterUUID && slaveRefField.Value == slaveUUID)
                    {
                        bItemAlreadyExist = true;
                        break;
                    }
                }
            }
            else
            {
                throw new CommonException("ParseCombinedUUID failed in MultiSelectionListEdit");
            }

            return bItemAlreadyExist;
        }
        #endregion Private Function
    }
}
