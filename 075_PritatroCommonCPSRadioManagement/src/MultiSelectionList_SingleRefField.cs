using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System.Diagnostics;
using Pritatro.Common.CommonLib;
using BL.Utility;
using System.Runtime.InteropServices;
using Pritatro.Common.CustomException;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public class MultiSelectionList_SingleRefField : MultiSelectionListEdit
    {
        #region Private Fields
        private const string KSeparator = "[$%#@!]";
        /// <summary>
        /// _referredSetUUIDlToEmbeddedSetUUIDMapList:
        /// Mapping list between ReferredSetUUID of reference field to EmbeddedSetUUID in System Default Set all
        /// </summary>
        private Dictionary<string, string> _referredSetUUIDlToEmbeddedSetUUIDMapList = new Dictionary<string, string>();

        private string _refFieldName = string.Empty;
        private bool _isInitializeSet = false;
        private bool isUIControlVisible = false;
        #endregion

        #region Private Properties
        /// <summary>
        /// ReferenceField Name
        /// </summary>
        public string RefFieldName
        {
            get
            {
                return _refFieldName;
            }

            set
            {
                if (value != _refFieldName)
                {
                    _refFieldName = value;
                }
            }
        }

        /// <summary>
        /// Only the exact type waits for the control to be visible. Subclasses always reload, so
        /// they keep their lists current even while hidden.
        /// </summary>
        public override void RaisePropertyChanged()
        {
            //NOTES: ASK Enumeration Nodes use MutiSelectionList_APIChannel
            if (this.GetType().IsSubclassOf(typeof(MultiSelectionList_SingleRefField)) == false)
            {
                if (this.IsUIControlVisible)
                {
                    RealLogicWhenPropertyChanged();
                }
            }
            else
            {
                RealLogicWhenPropertyChanged();
            }
        }

        private void RealLogicWhenPropertyChanged()
        {
            base.RaisePropertyChanged();

            base.IsSelfChangeOnly = false;

            // Concern:
            // When push button 'Available->Selected' in InSet Mode, it will execute follow steps:
            // TWO loading steps:
            // 1. Add Node in SelectedList => execute RaisePropertyChanged => Refresh => Need Watch
            // 2. Change the content of reference field => because ItemSource binding to SelectedList(SingleRefField) only triggle Refresh()
            //    function when ItemSource updated, RaisePropertyChanged won't be triggled. In this case, SelectedList will not be updated.
            if (isInternalEvent)
            {
                Refresh();
            }
            else
            {
                // The flag is set and cleared around the call, so it does not survive an exception
                // thrown from RefreshItemList.
                isLoadingEvent = true;  // Prevent blValue reset the isDirty
                RefreshItemList(false);
                isLoadingEvent = false;
            }
        }

        /// <summary>
        /// Indicates whether UI control is visible
        /// </summary>
        public bool IsUIControlVisible
        {
            get
            {
                return isUIControlVisible;
            }
            // Only a change from hidden to visible triggers a reload. Setting the value to true
            // again, or to false, does nothing.
            set
            {
                if (isUIControlVisible != value)
                {
                    isUIControlVisible = value;

                    #region Loading List when IsUIControlVisible
                    if (value == true)
                    {
                        RealLogicWhenPropertyChanged();
                    }
                    #endregion
                }
            }
        }
        #endregion

        public MultiSelectionList_SingleRefField(IRecSet recSetNode, bool isTeleport, string refFieldName)
            : base(recSetNode, isTeleport)
        {
            _refFieldName = refFieldName;
            _isInitializeSet = true;
        }

        #region Protected Methods
        protected override void InitItems(bool isRefreshSelectedListOnly)
        {
            #region Variable definitions
            Stopwatch timer = new Stopwatch();
            timer.Start();
            // The early return below leaves isLoadingEvent true until a later call completes.
            isLoadingEvent = true;
            #endregion

            #region Validity Check
            // A hidden node leaves both lists and the map untouched.
            if (Node.UIVisible == false)
            {
                return;
            }
            #endregion

            #region Initialize Private Field
            // The map is rebuilt from RecSet.Children on every init, so it always matches the
            // records present at this point.
            if (_referredSetUUIDlToEmbeddedSetUUIDMapList.Count > 0)
            {
                _referredSetUUIDlToEmbeddedSetUUIDMapList.Clear();
            }
            #endregion

            #region Initialize Selected List
            ClearSelectedItems();

            IList<string> recordTypeList = ConfigEditorService.GetRefSetAviTypeList(RecSet, _refFieldName);
            // Only the first type is used for record lookups below, so the assert checks the
            // single-type assumption in debug builds.
            Debug.Assert(recordTypeList.Count == 1);

            #region 1st for-each
            INode[] nodeArray = RecSet.Children;

            for (int i = 0; i < nodeArray.Length; i++)
            {
                INode node = nodeArray[i];
                IRefField refField = node.GetField(_refFieldName) as IRefField;
                // An empty current type falls back to the first allowed type. This requires
                // AvaiRefSetTypeLst to be non-empty.
                string aviRecordType = string.IsNullOrEmpty(refField.CurReferSetType) ? refField.AvaiRefSetTypeLst[0] : refField.CurReferSetType;

                // Concern DisplayName maybe empty before the isfirst is true
                string displayName = string.Empty;
                string refFieldReferToUUIDs = string.Empty;
                string messageType = string.Empty;
                bool isEmbedded = false;
                bool isUuideIsOk = true;
                Guid uuidout;
                if (Guid.TryParse(refField.Value, out uuidout))
                {
                    IRecord messageRecord = ConfigModelBuilder.GetRecordByUUIDInConfig(RecSet.Document, recordTypeList[0], refField.Value);
                    if (messageRecord == null)
                    {
                        #region Is Not a System Set, it might be other set
                        // The value is a GUID but no record of the expected type matches, so it is
                        // looked up as a set outside the configuration.
                        Set setUi = ConfigEditorService.LoadTeleportSetWithoutFieldsBuilding(refField.Value);
                        if (setUi == null)
                        {
                            displayName = Resources.NA;
                            // A fresh GUID keeps the map key unique for items whose target cannot
                            // be resolved, so several unresolved records never collide.
                            refFieldReferToUUIDs = Guid.NewGuid().ToString(); // generate a dumb guid which no others set have
                            messageType = aviRecordType;

                            isEmbedded = true;
                        }
                        else // Teleport Field
                        {
                            displayName = ConfigEditorUtility.GetDisplayName(setUi, null);
                            refFieldReferToUUIDs = setUi.ID.ToString();
                            messageType = setUi.SetType;

                            // A set found this way counts as embedded unless the editor is in
                            // teleport mode.
                            if (isTeleport == true)
                            {
                                isEmbedded = false;
                            }
                            else
                            {
                                isEmbedded = true;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        displayName = ConfigEditorUtility.GetDisplayName(messageRecord, null);
                        refFieldReferToUUIDs = messageRecord.UUID;
                        messageType = messageRecord.RecSet.Name;
                        isEmbedded = false;
                        // A record that exists can still be flagged invalid when the rules would
                        // not allow adding the reference.
                        isUuideIsOk = ConfigSpecialOperation.CanAddReferenceInConfig(RecSet, _refFieldName, messageRecord);
                        
                    }
                }
                else
                {
                    displayName = Resources.NA;
                    // The value is not a GUID, so the item gets a unique placeholder key and is
                    // marked invalid through isUuideIsOk.
                    refFieldReferToUUIDs = Guid.NewGuid().ToString(); // generate a dumb guid which no others set have
                    messageType = "";
                    isEmbedded = true;
                    isUuideIsOk = false;
                }

                // A target already in the map means a second record points at the same item; it
                // gets a fresh unique key so the map add below never throws on a duplicate and the
                // copy shows as N/A.
                if (_referredSetUUIDlToEmbeddedSetUUIDMapList.ContainsKey(refFieldReferToUUIDs))
                {
                    displayName = Resources.NA;
                    refFieldReferToUUIDs = Guid.NewGuid().ToString(); // generate a dumb guid which no others set have
                    messageType = "";
                    isEmbedded = true;
                }

                ListFieldItem item = new ListFieldItem(displayName, refFieldReferToUUIDs, (node.UIValid && refField.UIValid && isUuideIsOk), node.UIVisible && refField.UIVisible, node.Applicable && refField.Applicable, isEmbedded, messageType, false);


    
                item.Node = refField;
                #region Add Item to SelectedList
                AddOneItemIntoSelectedList(item);
                #endregion

                #region Add Refrence
                // Map key is the item's BL value (the referenced UUID, or the unique placeholder),
                // value is the UUID of the record in this set that holds the reference. Every
                // selected item has exactly one entry; the move methods index it directly and
                // throw KeyNotFoundException if it is missing.
                _referredSetUUIDlToEmbeddedSetUUIDMapList.Add(item.BLStrValue, ((IRecord)node).UUID);
                #endregion
            }
            #endregion
            #endregion

            #region Initialize Available List
            // In radio mode with a referenced pool the available list is not rebuilt at all.
            if (isRefreshSelectedListOnly == false)
            {
                if (isTeleport)
                {
                    if (_isInitializeSet == true) // In Set Mode
                    {
                        if (ConfigEditorUtility.IsReferPool(RecSet, _refFieldName))
                        {
                            UpdateAvailableListInSetMode();
                        }
                        else
                        {
                            UpdateAvailableListInConfigMode();
                        }

                    }
                    else // In Radio Mode
                    {
                        if (!ConfigEditorUtility.IsReferPool(RecSet, _refFieldName))
                        {
                            UpdateAvailableListInConfigMode();
                        }
                    }
                }
                else
                {
                    UpdateAvailableListInConfigMode();
                }

            }
            #endregion

            #region Refresh Private Property and UI
            RefreshAllButton();

            #region Refresh Private Property and UI
            isLoadingEvent = false;

            // The set-mode choice applies only to the first init after construction. Later inits
            // of a teleport editor take the radio-mode branch.
            if (_isInitializeSet)
            {
                _isInitializeSet = false;
            }
            #endregion
            #endregion

            #region Finalize
            timer.Stop();
            Debug.WriteLine("Refresh MultiSelectionList_SingleRefField AvailableMessages[{0}] SelectedMessages[{1}] cost {2}ms",
                Items.Count, SelectedItems.Count, timer.ElapsedMilliseconds);
            #endregion
        }

        /// <summary>
        /// Refresh single item in the selected list
        /// </summary>
        /// <param name="item"></param>
        protected override void RefreshSelectedItem(ListFieldItem item)
        {
            INode nodeArray;
            IRefField targetField;

            #region Refresh Item
            INode[] node = RecSet.Children;

            for (int i = 0; i < node.Length; i++)
            {
                nodeArray = node[i];
                targetField = nodeArray.GetField(_refFieldName) as IRefField;

                // Matching is by the referenced value. The first record holding that value
                // supplies the flags, so duplicates share one result.
                if (item.BLStrValue == targetField.Value)
                {
                    // In multi-selectionlist, the item is received from RefFIeld itself. It valid straight forword
                    item.IsValid = nodeArray.UIValid && targetField.UIValid;
                    item.IsVisible = nodeArray.UIVisible && targetField.UIVisible;
                    item.IsApplicable = nodeArray.Applicable && targetField.Applicable;

                    return;
                }
            }
            #endregion
        }

        /// <summary>
        /// Refresh single item in the available list
        /// </summary>
        /// <param name="item"></param>
        protected override void RefreshAvailableItem(ListFieldItem item)
        {
            #region Variable definitions
            string itemGUID = item.BLStrValue;
            string recordType = item.BLStrFieldType;
            #endregion

            // Predefined sets are always shown as valid, visible and applicable. They are not
            // checked against the configuration.
            if (isTeleport) // Available = Predefined Set List
            {
                item.IsValid = true;
                item.IsVisible = true;
                item.IsApplicable = true;
            }
            else // Availabe = Alex ConfigTree
            {
                IRecord record = ConfigModelBuilder.GetRecordByUUIDInConfig(RecSet.Document, recordType, itemGUID);

                // A missing record only clears IsValid. Visibility and applicability keep their
                // previous values.
                if (record == null) // if not exist, set it invalid
                {
                    item.IsValid = false;
                }
                else
                {
                    item.IsValid = record.UIValid;
                    item.IsVisible = record.UIVisible;
                    item.IsApplicable = record.Applicable;
                }
            }
        }

        /// <summary>
        /// To check conditions which decided whether a item can move to selected list
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override bool CanMoveItemToSelectedList(ListFieldItem item)
        {
            #region Validity Check
            // The check is by reference equality against the selected collection. It is followed
            // by a capacity check on the record set.
            if (this.SelectedItems.Contains(item))
            {
                return false;
            }
            #endregion

            return RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(RecSet);
        }

        /// <summary>
        /// To check conditions which decided whether a item can move to available list
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override bool CanMoveItemToAvailableList(ListFieldItem item)
        {
            #region Validity Check
            if (this.Items.Contains(item))
            {
                return false;
            }
            #endregion

            #region Calculate The UUID By RefFieldUUID
            string recordUUID = string.Empty;

            // If we use item Assignment to decided whether enable MovesetTo UI
            // Then when the field is not in available list, AutoAssignmentLogic will fail
            // This is the same reason why we can't use item content to query CanDeleteXXX 
            if (_referredSetUUIDlToEmbeddedSetUUIDMapList.ContainsKey(item.BLStrValue))
            {
                recordUUID = _referredSetUUIDlToEmbeddedSetUUIDMapList[item.BLStrValue];
            }

            // An empty recordUUID means the item is not tracked. A recordUUID equal to the key
            // means the map pairs a record with itself. Both block the move instead of deleting
            // the wrong record.
            if (string.IsNullOrEmpty(recordUUID) || recordUUID == item.BLStrValue)
            {
                return false;
            }
            #endregion

            return RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, recordUUID);
        }

        /// <summary>
        /// MoveOne Item From Available To Selected List
        /// </summary>
        /// <param name="item"></param>
        protected override void MoveOneItemToSelectedList(ListFieldItem item)
        {
            #region Validity Check
            if (CanMoveItemToSelectedList(item) == false)
            {
                return;
            }
            #endregion

            // The item is checked before DoModifyBlValue, so a refused move makes no change.
            DoModifyBlValue(() => ToSelectedList(item));
        }

        /// <summary>
        /// MoveList Items From Available To Selected List
        /// </summary>
        /// <param name="itemList"></param>
        protected override void MoveItemsToSelectedList(List<ListFieldItem> itemList)
        {
            #region Do Modify Configuration or Editor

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
            #endregion
        }

        /// <summary>
        /// Move One Item From Selected To Available List
        /// </summary>
        /// <param name="item"></param>
        protected override void MoveOneItemToAvailableList(ListFieldItem item)
        {
            #region Variable definitions
            // The indexer is used directly, so this throws if the item was never added through
            // InitItems or ToSelectedList.
            string recordUUID = _referredSetUUIDlToEmbeddedSetUUIDMapList[item.BLStrValue];
            #endregion
            
            #region Validity Check
            // Unlike the batch version, a single refused removal throws instead of being skipped.
            if (RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, recordUUID) == false)
            {
                throw new System.Exception(String.Format(CultureInfo.CurrentCulture, "Can not remove Set UUID[{0}]", recordUUID));
            }
            #endregion

            #region Do Modify Configuration
            DoModifyBlValue(() => ToAvailableList(item, recordUUID));
            #endregion
        }

        /// <summary>
        /// Move List Items From Selected To Available List
        /// </summary>
        /// <param name="itemList"></param>
        protected override void MoveItemsToAvailableList(List<ListFieldItem> itemList)
        {
            #region Do Modify Configuration or Editor

            DoModifyBlValue(() =>
            {
                foreach (ListFieldItem item in itemList)
                {
                    // The indexer is used directly here too. Items whose record cannot be deleted
                    // are skipped, not reported.
                    string recordUUID = _referredSetUUIDlToEmbeddedSetUUIDMapList[item.BLStrValue];

                    if (RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, recordUUID))
                    {
                        ToAvailableList(item, recordUUID);
                    }
                }
            });
            #endregion
        }
        #endregion

        #region Help Methods
        /// <summary>
        /// Returns true when any record's reference field already holds the UUID. Available-list
        /// builders use it to hide items that are already selected.
        /// </summary>
        private bool IsItemAlreadyExistInMultiSelectionListEdit(string refFieldReferToUUIDs)
        {
            bool isItemAlreadyExist = false;

            INode nodeArray;
            IRefField targetField;

            #region Find Item
            INode[] node = RecSet.Children;

            for (int i = 0; i < node.Length; i++)
            {
                nodeArray = node[i];
                targetField = nodeArray.GetField(_refFieldName) as IRefField;

                if (targetField.Value == refFieldReferToUUIDs)
                {
                    isItemAlreadyExist = true;

                    break;
                }
            }
            #endregion

            return isItemAlreadyExist;
        }

        /// <summary>
        /// To selected item for DoModifyBLValue
        /// </summary>
        /// <param name="item"></param>
        private void ToSelectedList(ListFieldItem item)
        {
            #region Add Record
            // A null result, such as when no more records can be added, is ignored silently and
            // the item stays in the available list.
            IRecord addedRecord = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(RecSet);
            #endregion

            if (addedRecord == null)
            {
                return;
            }

            #region Update refernece field
            IField field = addedRecord.GetField(_refFieldName);

            if (field != null)
            {
                // Update teleport set instance and set build inside editor
                if (isTeleport)
                {
                    #region Update teleport set instance and set build inside editor
                    // A referenced pool uses ForceSetValue with the item's type. Otherwise the
                    // plain Value setter is used.
                    if (ConfigSpecialOperation.IsReferPool(RecSet, _refFieldName))
                    {
                        // update BLValue in TELEPORT Editor
                        (field as IRefField).ForceSetValue(item.BLStrFieldType, item.BLStrValue);
                    }
                    else
                    {
                        // update BLValue in TELEPORT Editor
                        (field as IRefField).Value = item.BLStrValue;

                    }
                    #endregion
                }
                else // Update Complete Configuration
                {
                    #region Update Complete Configuration
                    (field as IRefField).Value = item.BLStrValue;

                    // NOTES: When the value of this field is changed, we need go to modify the configuration to
                    // do special logic operation like  "Auto add record".
                    // For speed purpose, we move above logic to SetValue function
                    // So ConfigSpecialOperate should not be called here.
                    #endregion
                }

                #region Reference list refresh
                // The map entry is added before the base move. Add throws if the key is already
                // present.
                _referredSetUUIDlToEmbeddedSetUUIDMapList.Add(item.BLStrValue, addedRecord.UUID);
                base.MoveOneItemToSelectedList(item);
                #endregion
            }
            else
            {
                // Every added record is expected to carry the reference field, so a missing field
                // is treated as a logic error.
                throw new Pritatro.Common.CustomException.CommonException(CommonErrorCode.UnexpectedLogicError);
            }
            #endregion
        }

        /// <summary>
        /// To Available item for DoModifyBLValue
        /// </summary>
        /// <param name="item"></param>
        /// <param name="recordUUID"></param>
        private void ToAvailableList(ListFieldItem item, string recordUUID)
        {
            #region Remove Record
            // The record is removed first. The map entry and the list item change only when the
            // removal succeeds.
            if (ConfigEditorUtility.RemoveSet(RecSet, recordUUID))
            {
                #region Remove Referece
                _referredSetUUIDlToEmbeddedSetUUIDMapList.Remove(item.BLStrValue);
                #endregion

                #region Move Item
                bool extendByReference = false;

                // We check item to decide whether move back to SelecteItem List
                if (item.IsDirty == false) // Because current ARK update will change Item's Guid to null. So we can't check the Dirty Item
                {
                    if (base.TelePortMode)
                    {
                        // new Guid throws FormatException if BLStrValue is not a GUID.
                        extendByReference = ConfigSpecialOperation.CanAddReferenceInTeleport(RecSet, _refFieldName, new Guid(item.BLStrValue));
                    }
                    else
                    {
                        IRecord record = ConfigModelBuilder.GetRecordByUUIDInConfig(RecSet.Document, item.BLStrFieldType, item.BLStrValue);

                        if (record != null)
                        {
                            extendByReference = ConfigSpecialOperation.CanAddReferenceInConfig(RecSet, _refFieldName, record);
                        }
                    }
                }

                // The item goes back to the available list only if the reference could be added
                // again. Otherwise it disappears from both lists.
                if (item.IsDirty == false && extendByReference)
                {
                    base.MoveOneItemToAvailableList(item);
                }
                else
                {
                    if (SelectedItems.Contains(item))
                    {
                        SelectedItems.Remove(item);
                    }
                }
                #endregion
            }
            else
            {
                throw new Exception(String.Format(CultureInfo.CurrentCulture, "Remove SET failed UUID[{0}]", recordUUID));
            }
            #endregion
        }

        /// <summary>
        /// Refresh available list in teleport(In set mode)
        /// </summary>
        private void UpdateAvailableListInSetMode()
        {
            #region Clear data before add
            ClearAvailableItems();
            #endregion

            #region Begin 2nd for-each loop
            IList<string> setListInString = ConfigEditorService.GetRefSetAviTypeList(RecSet, _refFieldName);
            ObservableCollection<Set> setList = ConfigEditorService.GetSetSummaries(setListInString.ToList<string>());

            #region foreach loop
            foreach (Set refPoolCandidateSummary in setList)
            {
                #region Validity Check
                // Sets already referenced by some record are skipped, so no set appears in both
                // lists.
                bool isItemAlreadyExist = IsItemAlreadyExistInMultiSelectionListEdit(refPoolCandidateSummary.ID.ToString());

                if (isItemAlreadyExist)
                {
                    continue;
                }
                #endregion

                #region Create Item
                ListFieldItem item = null;

                // This fuction has a defect,it can only used to check the situation "add allset or other channel which not already in selecteditems"
                bool extendByReference = ConfigSpecialOperation.CanAddReferenceInTeleport(RecSet, _refFieldName,
                    new Guid(refPoolCandidateSummary.ID.ToString()));
                 
                // Only sets that may be referenced now are listed. Each one starts valid, visible
                // and applicable.
                if (extendByReference)
                {
                    item = new ListFieldItem(
                    ConfigEditorUtility.GetDisplayName(refPoolCandidateSummary, null),
                    refPoolCandidateSummary.ID.ToString(),
                    true,
                    true,
                    true,
                    false,  //embedded set is always false if it is from default list
                    refPoolCandidateSummary.SetType,
                    false);

                    #region  Refresh UI
                    AddOneItemIntoAvailableList(item);
                    #endregion
                }
                #endregion
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Refresh available list in alex tree(In Config mode)
        /// </summary>
        private void UpdateAvailableListInConfigMode()
        {         
            #region Clear data before add
            ClearAvailableItems();
            #endregion

            #region Begin 2nd for-each loop
            IList<IRecord> refSetAviRecordList = ConfigEditorUtility.GetRefSetAviRecordList(RecSet, _refFieldName);

            #region foreach loop
            foreach (IRecord record in refSetAviRecordList)
            {
                #region Validity Check
                bool isItemAlreadyExist = IsItemAlreadyExistInMultiSelectionListEdit(record.UUID);

                if (isItemAlreadyExist)
                {
                    continue;
                }
                #endregion

                #region Create Item
                ListFieldItem item = null;

                // This looks the candidate up again by its own type and UUID. A null result would
                // throw on the next line.
                IRecord messageRecord = ConfigModelBuilder.GetRecordByUUIDInConfig(RecSet.Document, record.RecSet.Name, record.UUID);

                // Invalid records are never offered as candidates.
                if (messageRecord.UIValid)
                {
                    bool extendByReference = ConfigSpecialOperation.CanAddReferenceInConfig(RecSet, _refFieldName, messageRecord);

                    if (extendByReference) // For UI Control will show all item in Available, LoadAllItemsCommand removed because of performance issue
                    {
                        item = new ListFieldItem(
                            ConfigEditorUtility.GetDisplayName(record, null),
                            record.UUID,
                            true,
                            true,
                            true,
                            false,  //embedded set is always false if it is from default list
                            record.RecSet.Name,
                            false);
                        #region  Refresh UI
                        AddOneItemIntoAvailableList(item);
                        #endregion
                    }
                }
                #endregion
            }
            #endregion
            #endregion
        }

        #region For DataExchange
        /// <summary>
        /// To get UI intelligent CombinedUUID(Set or Embeded Set UUID) by setUUID
        /// In selected data it is SetUUID
        /// In blValue it is CombinedUUID
        /// </summary>
        /// <param name="setUUID"></param>
        /// <returns></returns>
        protected string GetCombinedUUIDBySetUUID(string setUUID)
        {
            string combinedUUID = string.Empty;

            #region Validity Check
            if (string.IsNullOrEmpty(setUUID))
            {
                return combinedUUID;
            }
            #endregion

            #region Search
            // This is a reverse lookup by value and runs in linear time. If several keys share the
            // value, the first one enumerated is returned. No match gives an empty string.
            foreach (KeyValuePair<string, string> item in _referredSetUUIDlToEmbeddedSetUUIDMapList)
            {
                if (item.Value == setUUID)
                {
                    combinedUUID = item.Key;

                    break;
                }
            }
            #endregion

            return combinedUUID;
        }

        /// <summary>
        /// To get setUUID by UI intelligent CombinedUUID(Set or Embeded Set UUID)
        /// In selected data it is SetUUID
        /// In blValue it is CombinedUUID
        /// </summary>
        /// <param name="combinedUUID"></param>
        /// <returns></returns>
        protected string GetSetUUIDByCombinedUUID(string combinedUUID)
        {
            // An unmapped value is returned unchanged. For example, "abc" with no entry returns
            // "abc".
            string setUUID = combinedUUID;

            if (_referredSetUUIDlToEmbeddedSetUUIDMapList.ContainsKey(combinedUUID))
            {
                setUUID = _referredSetUUIDlToEmbeddedSetUUIDMapList[combinedUUID];
            }

            return setUUID;
        }
        #endregion
        #endregion
    }
}
