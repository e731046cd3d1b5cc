/*
 * A scan-list editor built on a multi-selection list of referenced records, which puts a
 * "Selected" entry at the top of the selected list and lets the user mark one selected item as
 * first priority and one as second priority. The two priorities live in two ref fields that are
 * siblings of RecSet under its parent. Those fields hold either the NONE or SELECTED key or a
 * value that GetCombinedUUIDBySetUUID and GetSetUUIDByCombinedUUID convert to and from the
 * BLStrValue of list items. Moving an item back to the available list can first clear a priority
 * that refers to it. The two priority commands have their CanExecute re-queried through
 * RefreshAllButton.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BL.Core.Interface;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using PCR.RadioFeatures.Consts;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.ResourceRepository;
using System.Diagnostics;
using System.Windows.Controls;
using RMCBLL;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Build special scanlist Edit 
    /// </summary>
    class PcrScanListEdit : MultiSelectionList_MasterRefField, IScanList
    {
        #region Fields
        /// <summary>
        /// Names of the sibling nodes that hold the priorities; the move logic also compares them
        /// with IRefField.Name to see which priority refers to a record.
        /// </summary>
        private const string KFirstPriorityFieldName = "SP_PR1MEM";
        private const string KSecondPriorityFieldName = "SP_PR2MEM";

        /// <summary>
        /// These are exposed through read-only ICommand properties, and their CanExecute state is
        /// refreshed in RefreshAllButton.
        /// </summary>
        private DelegateCommand setFirstPriorityCommand;
        private DelegateCommand setSecondPriorityCommand;

        /// <summary>
        /// Found once in the constructor with an "as" cast, so a missing node or one of another
        /// type leaves null, and both CanExecute methods then return false.
        /// </summary>
        private IRefField firstPriorityField = null;
        private IRefField secondPriorityField = null;
        #endregion

        #region Constructors
        // build Scanlists
        public PcrScanListEdit(IRecSet recSet, bool isTelePort)
            :base(recSet, isTelePort, "SP_CNVPERCOMP_Zone", "SP_CNVPERCOMP", new List<String> { "ZP_PERSIT" })
        {
            // add prepend value
            AddPrependChoice();

            // add the command for priority
            setFirstPriorityCommand = new DelegateCommand(ExecuteSetFirstPriority, CanExecuteSetFirstPriority);
            setSecondPriorityCommand = new DelegateCommand(ExecuteSetSecondPriority, CanExecuteSetSecondPriority);

            // get first and second priority.
            firstPriorityField = GetParentSpecifiedField(KFirstPriorityFieldName) as IRefField;
            secondPriorityField = GetParentSpecifiedField(KSecondPriorityFieldName) as IRefField;

            // Debug-only check that both priority fields offer the NONE and SELECTED prepend keys;
            // the second field is checked against the same SP_PR1MEM_Lov keys that its getter and
            // setter use.
            Debug.Assert(firstPriorityField.PrependKeys.Contains(SP_PR1MEM_Lov.NONE.Key)
                && firstPriorityField.PrependKeys.Contains(SP_PR1MEM_Lov.SELECTED.Key)
                && secondPriorityField.PrependKeys.Contains(SP_PR1MEM_Lov.NONE.Key)
                && secondPriorityField.PrependKeys.Contains(SP_PR1MEM_Lov.SELECTED.Key));
        }
        #endregion

        #region IScanList members

        /// <summary>
        /// The getter returns null while the field is hidden. NONE and SELECTED keys are used as
        /// they stand, and any other stored value is converted with GetCombinedUUIDBySetUUID. The
        /// result is then looked up in SelectedItems; for example, a stored SELECTED key matches
        /// the entry that AddPrependChoice inserts at index 0.
        /// </summary>
        public ListFieldItem FirstPriority
        {
            get
            {
                ListFieldItem result = null;

                if (!firstPriorityField.UIVisible)
                {
                    return result;
                }
                string stringValue = string.Empty;
                // add for back compatibility 
                if (firstPriorityField.Value == SP_PR1MEM_Lov.SELECTED.Key
                    || firstPriorityField.Value == SP_PR1MEM_Lov.NONE.Key)
                {
                    stringValue = firstPriorityField.Value;
                }
                else
                {
                    stringValue = GetCombinedUUIDBySetUUID(firstPriorityField.Value);
                }
                // Only SelectedItems is searched, so a stored value is resolved only against items
                // in the selected list.
                result = GetSpecifiedListFieldItem(SelectedItems, stringValue);
                return result;
            }
            set
            {
                // Inside DoModifyBlValue, null stores NONE, and the NONE and SELECTED keys are
                // stored directly. Any other item is converted back with GetSetUUIDByCombinedUUID,
                // but only when it differs from the converted current value, so assigning the same
                // item again leaves the field unwritten.
                this.DoModifyBlValue(delegate()
                {
                    // add for back compatibility (from 'SELECTED' to 'Selected')
                    if (value != null)
                    {
                        if (value.BLStrValue == SP_PR1MEM_Lov.SELECTED.Key)
                        {
                            firstPriorityField.Value = SP_PR1MEM_Lov.SELECTED.Key;
                        }
                        else if (value.BLStrValue == SP_PR1MEM_Lov.NONE.Key)
                        {
                            firstPriorityField.Value = SP_PR1MEM_Lov.NONE.Key;
                        }
                        else
                        {
                            string combinedUUID = GetCombinedUUIDBySetUUID(firstPriorityField.StrValue());
                            if (value.BLStrValue != combinedUUID)
                            {
                                firstPriorityField.Value = GetSetUUIDByCombinedUUID(value.BLStrValue);
                            }
                        }                        
                    }
                    else
                    {
                        firstPriorityField.Value = SP_PR1MEM_Lov.NONE.Key;
                    }                    

                    // isInternalEvent is true only while the change notification is raised, and no
                    // notification is raised while IsLoading.
                    isInternalEvent = true;
                    if (!IsLoading) RaisePropertyChanged(() => FirstPriority);
                    isInternalEvent = false;
                });
            }
        }

        /// <summary>
        /// Same mapping as FirstPriority, applied to the second-priority field with the same NONE
        /// and SELECTED keys.
        /// </summary>
        public ListFieldItem SecondPriority
        {
            get
            {
                ListFieldItem result = null;

                if (!secondPriorityField.UIVisible)
                {
                    return result;
                }
                string stringValue = string.Empty;
                // add for back compatibility 
                if (secondPriorityField.Value == SP_PR1MEM_Lov.SELECTED.Key
                   || secondPriorityField.Value == SP_PR1MEM_Lov.NONE.Key)
                {
                    stringValue = secondPriorityField.Value;
                }
                else
                {
                    stringValue = GetCombinedUUIDBySetUUID(secondPriorityField.Value);
                }
                result = GetSpecifiedListFieldItem(SelectedItems, stringValue);
                return result;
                
            }
            set
            {
                this.DoModifyBlValue(delegate()
                {
                    // add for back compatibility (from 'SELECTED' to 'Selected')
                    if (value != null)
                    {
                        if (value.BLStrValue == SP_PR1MEM_Lov.SELECTED.Key)
                        {
                            secondPriorityField.Value = SP_PR1MEM_Lov.SELECTED.Key;
                        }
                        else if (value.BLStrValue == SP_PR1MEM_Lov.NONE.Key)
                        {
                            secondPriorityField.Value = SP_PR1MEM_Lov.NONE.Key;
                        }
                        else
                        {
                            string combinedUUID = GetCombinedUUIDBySetUUID(secondPriorityField.StrValue());
                            if (value.BLStrValue != combinedUUID)
                            {
                                secondPriorityField.Value = GetSetUUIDByCombinedUUID(value.BLStrValue);
                            }    
                        }                        
                    }
                    else
                    {
                        secondPriorityField.Value = SP_PR1MEM_Lov.NONE.Key;
                    }
                    
                    isInternalEvent = true;
                    if (!IsLoading) RaisePropertyChanged(() => SecondPriority);
                    isInternalEvent = false;
                });
            }
        }


        /// <summary>
        /// Both priority fields must be visible for priorities to be settable.
        /// </summary>
        public bool IsCanSetPriority
        {
            get
            {
                return firstPriorityField.UIVisible && secondPriorityField.UIVisible;
            }
        }

        public bool IsShowAffiliation
        {
            get { return false; } // affiliation is not shown in new scanlist editor
        }


        /// <summary>
        /// The command properties are read-only in practice, because assigning either one throws
        /// NotSupportedException.
        /// </summary>
        public ICommand SetFirstPriorityCommand
        {
            get { return setFirstPriorityCommand; }
            set { throw new NotSupportedException(); }
        }

        public ICommand SetSecondPriorityCommand
        {
            get { return setSecondPriorityCommand; }
            set { throw new NotSupportedException(); }
        }

        #endregion

        #region override methods

        /// <summary>
        /// The "Selected" entry is inserted again after every base rebuild, including one that
        /// refreshes only the selected list.
        /// </summary>
        protected override void InitItems(bool isRefreshSelectedListOnly)
        {
            base.InitItems(isRefreshSelectedListOnly);
            AddPrependChoice();
        }

        protected override void RefreshAllButton()
        {
            base.RefreshAllButton();
            // The commands are null until the constructor body assigns them, so this guard covers
            // any call that runs earlier, such as one from the base constructor.
            if (setFirstPriorityCommand != null)
            {
                setFirstPriorityCommand.RaiseCanExecuteChanged();
            }
            if (setSecondPriorityCommand != null)
            {
                setSecondPriorityCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Returns false for items found in Items, and for values that convert to an empty string
        /// or to themselves. It then looks up the record. With no referring field in the top-level
        /// set, CanDeleteOneRecord decides. With exactly one referring field overall, the matching
        /// priority's CanExecute decides, or CanDeleteOneRecord if the field is not a priority
        /// field. In every other case CanDeleteOneRecord decides.
        /// </summary>
        protected override bool CanMoveItemToAvailableList(ListFieldItem item)
        {
            if (Items.Contains(item))
            {
                return false;
            }
            // check if the item is copy
            string setUUID = GetSetUUIDByCombinedUUID(item.BLStrValue);
            // empty code condition
            if (string.IsNullOrEmpty(setUUID) || setUUID == item.BLStrValue)
            {
                return false;
            }
            IRecord recordofScanList = RecSet.GetRecord(setUUID);

            string TopLevelSetType = this.GetTopLevelSet().SetType;
            IList<IRefField> referToThisSet = recordofScanList.ListAllReferFieldsInSet(TopLevelSetType);
            IList<IRefField> allReferFields = recordofScanList.ListAllReferFields();
            // The first branch counts references within the top-level set only, while the next one
            // counts every referring field.
            if (referToThisSet.Count == 0)
            {
                // we can sure item is not a zone
                // we also sure item is a copy item
                // we can remove it to available item list
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, setUUID);
            }
            // if there is one or more sets referred to this scanlist (e.g. if they are priority or part of zone), we can remove it.
            else if(allReferFields.Count == 1)
            {
                // the cameback item is referd by under set. we need to clear "First/Second Priority field" if necessary
                // we can sure cameback item is not a zone
                // we also sure cameback item is a copy item
                if (allReferFields[0].Name == KFirstPriorityFieldName)
                {
                    // The move clears this priority through ExecuteSetFirstPriority, so the same
                    // rule that allows setting the priority also governs the move.
                    return CanExecuteSetFirstPriority(item);
                }
                else if (allReferFields[0].Name == KSecondPriorityFieldName)
                {
                    return CanExecuteSetSecondPriority(item);
                }
                else
                {
                    return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, setUUID);
                }
            }
            else
            {
                // remove it
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, setUUID);
            }
        }

        /// <summary>
        /// Each item is checked and moved on its own, so some items in one call may move while
        /// others stay.
        /// </summary>
        protected override void MoveItemsToAvailableList(List<ListFieldItem> itemList)
        {
            itemList.ForEach(a => MoveOneItemToAvailableList(a));
        }

        /// <summary>
        /// CanMoveItemToAvailableList is checked again here. No reference from the top-level set
        /// lets the item move at once. Exactly one reference first clears a priority that points at
        /// the item and then moves it. Two or more references leave the item where it is.
        /// </summary>
        protected override void MoveOneItemToAvailableList(ListFieldItem item)
        {
            if (CanMoveItemToAvailableList(item))
            {
                string setUUID = GetSetUUIDByCombinedUUID(item.BLStrValue);
                IRecord recordofScanList = RecSet.GetRecord(setUUID);

                string TopLevelSetType = this.GetTopLevelSet().SetType;
                IList<IRefField> referToThisSet = recordofScanList.ListAllReferFieldsInSet(TopLevelSetType);
                // no set refer to this scanlist (not priority and not referred by zone). we can remove it
                // Step 1. remove it from available list, restore it to available item
                if (referToThisSet.Count == 0)
                {
                    // we can sure item is not a zone
                    // we also sure item is a copy item
                    // we can remove it to available item list
                    base.MoveOneItemToAvailableList(item);
                }
                // we sure only 1 set refer to it
                // it may be a priority
                else if (referToThisSet.Count == 1)
                {
                    // we can sure item is not a zone
                    // we also sure item is a copy item
                    // the cameback item is referd by under set. we need to clear "First/Second Priority field" if necessary

                    IRefField field = referToThisSet[0];
                    switch (field.Name)
                    {
                        case KFirstPriorityFieldName:
                            // ExecuteSetFirstPriority works as a toggle; when the item is the
                            // current first priority, both the first and second priorities become
                            // null.
                            if (FirstPriority != null)
                            {
                                ExecuteSetFirstPriority(item);                                
                            }
                            break;
                        case KSecondPriorityFieldName:
                            if (SecondPriority != null)
                            {
                                ExecuteSetSecondPriority(item);
                            }
                            break;
                    }
                    // remove it
                    base.MoveOneItemToAvailableList(item);
                }
            }
        }

        // Set the Item as the FirstPriority
        protected virtual bool CanExecuteSetFirstPriority()
        {
            // The command is enabled only when exactly one item is highlighted in the selected
            // list box.
            if (SelectedListBoxSelctedItems.Count != 1)
            {
                return false;
            }
            return CanExecuteSetFirstPriority(SelectedListBoxSelctedItems[0]);
        }

        protected virtual void ExecuteSetFirstPriority()
        {
            // Depends on the single highlighted item that CanExecuteSetFirstPriority requires;
            // with no highlighted item, the index 0 access would fail.
            ListFieldItem item = SelectedListBoxSelctedItems[0];
            ExecuteSetFirstPriority(item);
        }


        // Set the Item to the SecondPriority
        protected virtual bool CanExecuteSetSecondPriority()
        {
            if (SelectedListBoxSelctedItems.Count != 1)
            {
                return false;
            }
            return CanExecuteSetSecondPriority(SelectedListBoxSelctedItems[0]);
        }

        protected virtual void ExecuteSetSecondPriority()
        {
            ListFieldItem item = SelectedListBoxSelctedItems[0];
            ExecuteSetSecondPriority(item);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// A toggle: choosing the current second priority clears it, and any other allowed item
        /// replaces it.
        /// </summary>
        private void ExecuteSetSecondPriority(ListFieldItem item)
        {
            if (!CanExecuteSetSecondPriority(item))
                return;
           
                
                if (SecondPriority != null && item.BLStrValue == SecondPriority.BLStrValue)
                {
                    SecondPriority = null;
                }
                else
                {
                    SecondPriority = item;
                }
            
        }

        /// <summary>
        /// Requires an existing, editable and visible first-priority field, a non-null item, and an
        /// editable top-level set.
        /// </summary>
        private bool CanExecuteSetFirstPriority(ListFieldItem item)
        {
            if (firstPriorityField == null
                || !firstPriorityField.UIEditable
                || item == null)
            {
                return false;
            }

            if (!firstPriorityField.UIVisible)
            {
                return false;
            }

            Set set = this.GetTopLevelSet();
            if (!set.IsEditable)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds two rules to those of the first priority: a first priority must already be set, and
        /// the item must not be that same first-priority object, compared by reference.
        /// </summary>
        private bool CanExecuteSetSecondPriority(ListFieldItem item)
        {
            if (secondPriorityField == null
                || !secondPriorityField.UIEditable
                || item == null)
            {
                return false;
            }

            if (!secondPriorityField.UIVisible)
            {
                return false;
            }

            Set set = this.GetTopLevelSet();
            if (!set.IsEditable)
            {
                return false;
            }

            if (FirstPriority == null)
            {
                return false;
            }


            // Second priority can not set to first priority
            if (item == FirstPriority)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only when the node is visible, this inserts a "Selected" entry at index 0 of
        /// SelectedItems, keyed with SP_PR1MEM_Lov.SELECTED.Key so the priority getters can match a
        /// stored SELECTED value; isLoadingEvent is true only during the insert.
        /// </summary>
        private void AddPrependChoice()
        {
            if (!this.Node.UIVisible)
            {
                return;
            }
            isLoadingEvent = true;
            ListFieldItem pItem = new ListFieldItem(
                Resources.RMC_PCRScanListEdit_Selected, // Name
                SP_PR1MEM_Lov.SELECTED.Key,                      // Key
                true,
                true,
                true,
                false,
                "",
                true);
            SelectedItems.Insert(0, pItem);
            isLoadingEvent = false;
        }

        /// <summary>
        /// Choosing the current first priority clears both priorities, since the second cannot
        /// exist without a first. Otherwise an item that is now second loses that role before it
        /// becomes first. For example, with first A and second B, choosing B gives first B and no
        /// second.
        /// </summary>
        private void ExecuteSetFirstPriority(ListFieldItem item)
        {
            if (!CanExecuteSetFirstPriority(item))
                return;
           
                
                if (FirstPriority != null && item.BLStrValue == FirstPriority.BLStrValue)
                {
                    FirstPriority = null;
                    SecondPriority = null;
                }
                else
                {
                    if (SecondPriority != null && item.BLStrValue == SecondPriority.BLStrValue)
                    {
                        SecondPriority = null;
                    }
                    FirstPriority = item;
                }
            
        }

        /// <summary>
        /// Searches the children of RecSet.Parent in order and returns the first node whose name
        /// matches, or null for an empty name or when nothing matches.
        /// </summary>
        private INode GetParentSpecifiedField(string strFieldName)
        {
            Debug.Assert(RecSet != null
                    && RecSet.Parent != null
                    && RecSet.Document != null);

            INode result = null;
            if (string.IsNullOrEmpty(strFieldName))
            {
                return result;
            }
            foreach (INode node in RecSet.Parent.Children)
            {
                if (node.Name == strFieldName)
                {
                    result = node;
                    break;
                }
            }
            return result;
        }

        #endregion
    }


}
