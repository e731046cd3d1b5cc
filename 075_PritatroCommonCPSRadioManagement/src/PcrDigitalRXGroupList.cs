/*
 * Edits a receive group list's selected members together with two priority slots and six
 * affiliation slots, all stored as reference fields that sit beside the list's record set under
 * the same parent. The constructor finds those fields by name. If the first priority field is
 * absent, the priority and affiliation features stay off and no commands are created. The priority
 * setters and commands write set UUIDs, or the NONE and SELECTED markers, into the fields. They
 * keep the affiliation slots in step by toggling entries through SetEachAffiliation. The
 * affiliation slots are compacted so that filled slots come first. Moving items back to the
 * available list first clears any priority or affiliation reference the item holds.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using System.Diagnostics;
using System.Linq;
using System.Globalization;
using Pritatro.CommonCPS.ResourceRepository;
using RMCBLL;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using BL.Core.Interface;
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Each priority or affiliation field holds the NONE marker, the SELECTED marker or a set UUID.
    /// The UI items use combined UUIDs instead, and values are converted between the two forms with
    /// GetCombinedUUIDBySetUUID and GetSetUUIDByCombinedUUID.
    /// </summary>
    class PcrDigitalRXGroupList : MultiSelectionList_SingleRefField, IRxGroupList, IScanList, IMultiSelectionListEdit
    {
        #region const Data
        private const string KPrependChoiceNone = "NONE";
        private const string KPrependChoiceSelected = "SELECTED";
        #endregion const Data

        #region For Priority
        private const string KFirstPriorityFieldName = "RXTG_FIRSTPRIORITYMEMBERITEM";
        private const string KSecondPriorityFieldName = "RXTG_SECONDPRIORITYMEMBERITEM";
        #endregion For Priority

        #region For Affilication
        /// <summary>
        /// These are the six affiliation slot names, in slot order. The compaction in
        /// SetEachAffiliation relies on this order, and ShowAmountMsg reports Length + 1, which is
        /// 7, as the limit.
        /// </summary>
        private string[] KAffiliationFieldName = new string[] 
        {
            "RXTG_AFFILIATIONMEMBERITEM",
            "RXTG_AFFILIATIONMEMBERITEM1",                                               
            "RXTG_AFFILIATIONMEMBERITEM2",
            "RXTG_AFFILIATIONMEMBERITEM3",
            "RXTG_AFFILIATIONMEMBERITEM4",
            "RXTG_AFFILIATIONMEMBERITEM5",
        };
        #endregion For Affilication

        #region Fields
        private DelegateCommand setFirstPriorityCommand;
        private DelegateCommand setSecondPriorityCommand;
        private DelegateCommand setAffiliationCommand;
        /// <summary>
        /// Both priority fields stay null when the first one is missing from the parent.
        /// supportFlag is then false, and the priority getters check it before touching the fields.
        /// </summary>
        private IRefField firstPriorityField = null;
        private IRefField secondPriorityField = null;
        private bool supportFlag = true;
        /// <summary>
        /// This list is filled in the constructor with one entry per name in KAffiliationFieldName,
        /// and each slot keeps the same index as its name. An entry is null when the parent has no
        /// field of that name.
        /// </summary>
        private IList<IRefField> affiliationFields = new List<IRefField>();
        #endregion Fields.

        #region Properties
        /// <summary>
        /// This is the priority as shown in the UI. It is null when the feature is off or the field
        /// is hidden, while FirstPriorityData resolves the stored value without those checks.
        /// </summary>
        public Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem FirstPriority 
        {
            get 
            {
                if (!supportFlag || !firstPriorityField.UIVisible) 
                {
                    return null;
                }

                return GetPriorityItem(firstPriorityField);
            }
        }

        public Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem FirstPriorityData
        {
            get 
            {
                return GetPriorityItem(firstPriorityField);
            }
            set
            {
                // The NONE and SELECTED markers are stored as they are. Any other value is a
                // combined UUID, which is turned into a set UUID and written only when it differs
                // from the current value. A null value clears the slot to NONE.
                DoModifyBlValue(
                 () =>
                 {
                     if (value != null)
                     {
                         if (value.BLStrValue == KPrependChoiceSelected)
                         {
                             firstPriorityField.Value = KPrependChoiceSelected;
                         }
                         else if (value.BLStrValue == KPrependChoiceNone)
                         {
                             firstPriorityField.Value = KPrependChoiceNone;
                         }
                         else
                         {
                             string currentCombineUUID = GetCombinedUUIDBySetUUID(firstPriorityField.StrValue());//setUUID:combineUUID
                             if (value.BLStrValue != currentCombineUUID)
                             {
                                 firstPriorityField.Value = GetSetUUIDByCombinedUUID(value.BLStrValue);
                             }
                         }
                     }
                     else
                     {
                         firstPriorityField.Value = KPrependChoiceNone;
                     }

                     // isInternalEvent is set to true only while FirstPriority is notified, and
                     // the notification is skipped during loading. The flag goes back to false
                     // afterwards.
                     isInternalEvent = true;
                     if (!IsLoading)
                         RaisePropertyChanged(() => FirstPriority);
                     isInternalEvent = false;
                 });
            }
        }

        public Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem SecondPriority 
        {
            get
            {
                if (!supportFlag || !secondPriorityField.UIVisible)
                {
                    return null;
                }

                return GetPriorityItem(secondPriorityField);
            }
        }

        /// <summary>
        /// This mirrors FirstPriorityData for the second priority field, using the same marker
        /// handling and the same internal-event flag.
        /// </summary>
        public Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem SecondPriorityData
        {
            get 
            {
                return GetPriorityItem(secondPriorityField);
            }
            set
            {
                DoModifyBlValue(
                 () =>
                 {
                     if (value != null)
                     {
                         if (value.BLStrValue == KPrependChoiceSelected)
                         {
                             secondPriorityField.Value = KPrependChoiceSelected;
                         }
                         else if (value.BLStrValue == KPrependChoiceNone)
                         {
                             secondPriorityField.Value = KPrependChoiceNone;
                         }
                         else
                         {
                             string currentCombineUUID = GetCombinedUUIDBySetUUID(secondPriorityField.StrValue());//setUUID:combineUUID
                             if (value.BLStrValue != currentCombineUUID)
                             {
                                 secondPriorityField.Value = GetSetUUIDByCombinedUUID(value.BLStrValue);
                             }
                         }
                     }
                     else
                     {
                         secondPriorityField.Value = KPrependChoiceNone;
                     }

                     isInternalEvent = true;
                     if (!IsLoading)
                         RaisePropertyChanged(() => SecondPriority);
                     isInternalEvent = false;
                 });
            }
        }
       
        /// <summary>
        /// It builds a new list on each read. The first entry is SelectedItems[0], which is the
        /// inserted Selected entry whenever AddPrependChoice has run. Then it adds one item for
        /// each affiliation slot that holds a real set UUID. It is empty when the feature is off or
        /// the first affiliation field is hidden.
        /// </summary>
        public IList<Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem> AffiliationsUI
        {
            get
            {
                List<Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem> items = new List<Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem>();
                if (supportFlag && (GetParentSpecifiedField(KAffiliationFieldName[0]) as IRefField).UIVisible)
                {
                    string combineUUID = string.Empty;
                    items.Add(this.SelectedItems[0]);
                    Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem listFileItem;
                    foreach (IRefField field in affiliationFields)
                    {
                        if (field.Value != KPrependChoiceSelected && field.Value != KPrependChoiceNone)
                        {
                            combineUUID = GetCombinedUUIDBySetUUID(field.Value);
                            listFileItem = GetSpecifiedListFieldItem(SelectedItems, combineUUID);
                            items.Add(listFileItem);
                        }
                    }
                }
                return items;
            }
        }
        /// <summary>
        /// The result is like AffiliationsUI but without the leading entry and without the
        /// visibility check. Slots holding NONE or SELECTED are skipped, so the count is the number
        /// of filled slots, from 0 to 6.
        /// </summary>
        public IList<Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem> Affiliations
        {
            get
            {
                List<Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem> items = new List<Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem>();
                string combineUUID = string.Empty;
                if (this.supportFlag)
                {
                    Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem listFileItem;
                    foreach (IRefField field in this.affiliationFields)
                    {
                        if (field.Value != KPrependChoiceSelected && field.Value != KPrependChoiceNone)
                        {
                            combineUUID = GetCombinedUUIDBySetUUID(field.Value);
                            listFileItem = GetSpecifiedListFieldItem(SelectedItems, combineUUID);
                            items.Add(listFileItem);
                        }
                    }
                }

                return items;
            }
        }

        /// <summary>
        /// Priority commands make sense only when both priority fields exist and are visible.
        /// </summary>
        public bool IsCanSetPriority
        {
            get
            {
                return supportFlag && firstPriorityField.UIVisible && secondPriorityField.UIVisible;
            }
        }

        public bool IsShowAffiliation
        {
            get
            {
                return supportFlag && (GetParentSpecifiedField(KAffiliationFieldName[0]) as IRefField).UIVisible;
            }
        }

        /// <summary>
        /// The command properties are read-only in practice, and assigning any of them throws.
        /// </summary>
        public ICommand SetFirstPriorityCommand
        {
            get
            {
                return setFirstPriorityCommand;
            }

            set
            {
                throw new NotImplementedException();
            }
        }

        public ICommand SetSecondPriorityCommand
        {
            get
            {
                return setSecondPriorityCommand;
            }

            set
            {
                throw new NotImplementedException();
            }
        }

        public ICommand SetAffiliationCommand
        {
            get
            {
                return setAffiliationCommand;
            }

            set
            {
                throw new NotImplementedException();
            }
        }
        #endregion Properties

        #region Constructors
        /// <summary>
        /// The fields are looked up among the siblings of the record set. A missing first priority
        /// field turns the whole feature off and leaves the commands null. Otherwise the six
        /// affiliation slots are collected, the Selected entry is added when the field is
        /// applicable, and the assert checks that both priority fields offer the NONE and SELECTED
        /// keys.
        /// </summary>
        public PcrDigitalRXGroupList(IRecSet recSet, bool isTelePort) : base(recSet, isTelePort, "RXTG_DGUCLCOMP")
        {
            firstPriorityField = GetParentSpecifiedField(KFirstPriorityFieldName) as IRefField;
            secondPriorityField = GetParentSpecifiedField(KSecondPriorityFieldName) as IRefField;
            if (firstPriorityField == null)
            {
                supportFlag = false;
            }
            else
            {
                IRefField tempField = null;
                foreach (string fieldName in KAffiliationFieldName)
                {
                    tempField = GetParentSpecifiedField(fieldName) as IRefField;
                    affiliationFields.Add(tempField);
                }

                if (firstPriorityField.Applicable)
                {
                    AddPrependChoice();
                }

                setFirstPriorityCommand = new DelegateCommand(ExecuteSetFirstPriority, CanExecuteSetFirstPriority);
                setSecondPriorityCommand = new DelegateCommand(ExecuteSetSecondPriority, CanExecuteSetSecondPriority);
                setAffiliationCommand = new DelegateCommand(ExecuteSetAffiliation, CanExecuteSetAffiliation);
                Debug.Assert(firstPriorityField.PrependKeys.Contains(KPrependChoiceNone) &&
                    firstPriorityField.PrependKeys.Contains(KPrependChoiceSelected) &&
                    secondPriorityField.PrependKeys.Contains(KPrependChoiceNone) &&
                    secondPriorityField.PrependKeys.Contains(KPrependChoiceSelected));
            }
        }
        #endregion Constructors
        #region Methods
        /// <summary>
        /// Base initialization builds the selected list, so the Selected entry is inserted again at
        /// index 0 afterwards. This keeps it present after every re-initialization, and not only
        /// after construction.
        /// </summary>
        protected override void InitItems(bool isRefreshSelectedListOnly)
        {          
            base.InitItems(isRefreshSelectedListOnly);
            if (supportFlag && firstPriorityField.Applicable)
            {
                AddPrependChoice();
            }
        }

        /// <summary>
        /// Provided for changing the UI status.
        /// </summary>
        protected override void RefreshAllButton()
        {
            // The commands are null when the feature is unsupported, so each one is checked before
            // its CanExecuteChanged event is raised.
            base.RefreshAllButton();

            if (setFirstPriorityCommand != null)
            {
                setFirstPriorityCommand.RaiseCanExecuteChanged();
            }
            if (setSecondPriorityCommand != null)
            {
                setSecondPriorityCommand.RaiseCanExecuteChanged();
            }
            if (this.SetAffiliationCommand != null)
            {
                setAffiliationCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// An item already in Items, or one whose combined UUID gives no distinct set UUID, cannot
        /// be moved. With no reference in the top-level set type, the answer comes from the record
        /// deletion check. With exactly one reference anywhere, held by a priority field, the
        /// answer is that priority's check, because moving the item will toggle that priority off.
        /// All other cases use the deletion check.
        /// </summary>
        protected override bool CanMoveItemToAvailableList(Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item)
        {
            if (this.Items.Contains(item))
            {
                return false;
            }
            string currentSetUUID = GetSetUUIDByCombinedUUID(item.BLStrValue);
            if (String.IsNullOrEmpty(currentSetUUID) || currentSetUUID == item.BLStrValue)
            {
                return false;
            }
            IRecord currRecord = this.RecSet.GetRecord(currentSetUUID);
            Pritatro.CommonCPS.RadioManagement.UIModels.Set topSet = ConfigEditorUtility.GetTopLevelSet(this);
            string strSetType = topSet.SetType;
            IList<IRefField> referSetsInCurrentSet = currRecord.ListAllReferFieldsInSet(strSetType);
            IList<IRefField> referSetInAllSets = currRecord.ListAllReferFields();

            if (referSetsInCurrentSet.Count == 0)
            {
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, currentSetUUID);
             }
            else
            {
                if (referSetInAllSets.Count == 1)
                {
                    if (referSetInAllSets[0].Name == KFirstPriorityFieldName)
                    {
                        return this.CanExecuteSetFirstPriority(item);
                    }
                    else if (referSetInAllSets[0].Name == KSecondPriorityFieldName)
                    {
                        return this.CanExecuteSetSecondPriority(item);
                    }
                    else
                    {
                        return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, currentSetUUID);
                    }
                }
                else
                {
                    return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, currentSetUUID);
                }
            }
        }

        /// <summary>
        /// Items are moved one at a time, so each one is checked and has its priority and
        /// affiliation references cleared on its own.
        /// </summary>
        protected override void MoveItemsToAvailableList(List<Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem> itemList)
        {
            itemList.ForEach(a => this.MoveOneItemToAvailableList(a));
            return;
        }

        /// <summary>
        /// With no references in the current set, the base move is enough. Otherwise one
        /// referencing field is chosen: the single field if it is an affiliation, or else the first
        /// non-affiliation field. That field is cleared through the matching priority or
        /// affiliation toggle before the base move. More than two references throw.
        /// </summary>
        protected override void MoveOneItemToAvailableList(Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item)
        {
            if (CanMoveItemToAvailableList(item))
            {
                string currentSetUUID = GetSetUUIDByCombinedUUID(item.BLStrValue);
                IRecord currRecord = this.RecSet.GetRecord(currentSetUUID);
                Pritatro.CommonCPS.RadioManagement.UIModels.Set topSet = ConfigEditorUtility.GetTopLevelSet(this);
                string strSetType = topSet.SetType;
                IList<IRefField> referSetsInCurrentSet = currRecord.ListAllReferFieldsInSet(strSetType);
                if (referSetsInCurrentSet.Count == 0)
                {
                   base.MoveOneItemToAvailableList(item);
                }
                else
                {
                    IRefField currField = null;
                    if (referSetsInCurrentSet.Count > 2)
                    {
                        throw new NotImplementedException("unsupported");
                    }
                    if ( referSetsInCurrentSet.Count == 1
                        && KAffiliationFieldName.Contains(referSetsInCurrentSet[0].Name))
                    {
                        currField = referSetsInCurrentSet[0];
                    }
                    else
                    {
                        foreach (IRefField field in referSetsInCurrentSet)
                        {
                            if (!KAffiliationFieldName.Contains(field.Name))
                            {
                                currField = field;
                                break;
                            }
                        }
                    }
                    if (currField == null)
                    {
                        // Both references are affiliations, and each toggle clears one of them.
                        this.SetEachAffiliation(item);
                        currField = referSetsInCurrentSet[0];
                    }
                    switch (currField.Name)
                    {
                        case KFirstPriorityFieldName:
                            // ExecuteSetFirstPriority acts as a toggle when the item is the
                            // current first priority, so calling it here clears the slot along
                            // with the item's affiliation. It runs only when a first priority is
                            // set.
                            if (FirstPriorityData != null)
                            {
                                this.ExecuteSetFirstPriority(item);
                            }
                            break;
                        case KSecondPriorityFieldName:
                            if (SecondPriorityData != null)
                            {
                                this.ExecuteSetSecondPriority(item);
                            }
                            break;
                        default:
                            this.SetEachAffiliation(item);
                            break;
                    }
                    base.MoveOneItemToAvailableList(item);
                }
            }
            return;
        }
        #region For Priority     
        /// <summary>
        /// These parameterless overloads back the commands and act on the single highlighted item
        /// in the selected list box. Highlighting zero items or more than one disables the
        /// commands.
        /// </summary>
        protected virtual bool CanExecuteSetFirstPriority()
        {
            if (SelectedListBoxSelctedItems.Count != 1)
            {
                return false;
            }
            return CanExecuteSetFirstPriority(SelectedListBoxSelctedItems[0]);
        }

        /// <summary>
        /// This runs only through the command, whose CanExecute has already required exactly one
        /// highlighted item, so index 0 exists.
        /// </summary>
        protected virtual void ExecuteSetFirstPriority()
        {
            Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item = SelectedListBoxSelctedItems[0];
            this.ExecuteSetFirstPriority(item);
        }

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
            Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item = SelectedListBoxSelctedItems[0];
            this.ExecuteSetSecondPriority(item);
        }

        protected virtual bool CanExecuteSetAffiliation()
        {
            if (SelectedListBoxSelctedItems.Count != 1)
            {
                return false;
            }
            return CanExecuteSetAffiliation(SelectedListBoxSelctedItems[0]);
        }

        protected virtual void ExecuteSetAffiliation()
        {
            Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item = SelectedListBoxSelctedItems[0];
            this.ExecuteSetAffiliation(item);
        }

        /// <summary>
        /// The NONE and SELECTED markers are looked up as they are. A set UUID is first turned into
        /// its combined UUID. The result is whatever SelectedItems holds for that key.
        /// </summary>
        private Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem GetPriorityItem(IRefField PriorityField)
        {
            string combineUUID = string.Empty;
            if (PriorityField.Value == KPrependChoiceSelected || PriorityField.Value == KPrependChoiceNone)
            {
                combineUUID = PriorityField.Value;
            }
            else
            {
                combineUUID = GetCombinedUUIDBySetUUID(PriorityField.Value);
            }
            return GetSpecifiedListFieldItem(SelectedItems, combineUUID);
        }

        private void ExecuteSetSecondPriority(Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item)
        {
            #region if no affiliation and setting item as secondpriority->show warning message
            // It refuses with the limit message when no second priority is set yet, the item is a
            // real group, and every affiliation slot is full with this group in none of them.
            // Without this check, setting the priority could not add the matching affiliation.
            if (SecondPriorityData == null
                && item.BLStrValue != KPrependChoiceSelected
                && affiliationFields.FirstOrDefault(a => a.StrValue() == KPrependChoiceNone) == null
                && affiliationFields.FirstOrDefault(a => a.StrValue() == GetSetUUIDByCombinedUUID(item.BLStrValue)) == null)
            {
                ShowAmountMsg();
                return;
            }
            #endregion if no affiliation and setting item as secondpriority->show warning message
            #region if second is selected item,remove it
            // Choosing the current second priority again clears it, and the toggle removes its
            // affiliation.
            if (SecondPriorityData != null && item.BLStrValue == SecondPriorityData.BLStrValue)
            {
                this.SecondPriorityData = null;
                this.SetEachAffiliation(item);
                return;
            }
            #endregion if second is selected item,remove it

            bool isCheck = true;
            //clear previous RxGruop
            Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem prevItem = SelectedItems.FirstOrDefault(a => a.BLStrValue == GetCombinedUUIDBySetUUID(secondPriorityField.StrValue()));
            SetEachAffiliation(prevItem);

            // The item is added to a free affiliation slot unless it is already there or is the
            // Selected entry. If no slot is free, SetEachAffiliation returns false and the
            // priority is left unchanged.
            if (!IsItemInAffiliations(item) && item.BLStrValue != KPrependChoiceSelected)
            {
                isCheck = SetEachAffiliation(item);
            }

            if (isCheck)
            {
                this.SecondPriorityData = item;
            }
        }

        /// <summary>
        /// DoModifyBlValue wraps the toggle, so the field writes and the slot compaction happen as
        /// one modification.
        /// </summary>
        private void ExecuteSetAffiliation(Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item)
        {
            if (!CanExecuteSetAffiliation(item))
            {
                return;
            }
            this.DoModifyBlValue(() => { this.SetEachAffiliation(item); });
            return;
        }

        private void ShowAmountMsg()
        {
            // Length + 1 is 7. This is one more than the six slots, which matches the most entries
            // AffiliationsUI can list once the Selected entry is counted.
            string message = String.Format(CultureInfo.CurrentCulture, Resources.RMC_AddAffiliation_MaximumAreReached, KAffiliationFieldName.Length + 1);
            InteractionFactory.GetInstance().ShowNotificationDialog(message, Resources.RMC_Title_SetAffiliation);
        }

        /// <summary>
        /// The Selected entry and the groups currently in either priority slot are rejected.
        /// Priority slots keep their affiliations through the priority commands instead.
        /// </summary>
        private bool CanExecuteSetAffiliation(Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item)
        {
            if (item.BLStrValue == KPrependChoiceSelected)
            {
                return false;
            }
            string firstUUID = GetCombinedUUIDBySetUUID(firstPriorityField.StrValue());
            string secondUUID = GetCombinedUUIDBySetUUID(secondPriorityField.StrValue());
            //first and second priority both can't be setted as affliaiton value.
            //they are special fields,they won't be showed in the available list.

            if (item.BLStrValue == firstUUID || item.BLStrValue == secondUUID)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Setting a priority needs the field to exist and be editable and visible, an item, and an
        /// editable top-level set.
        /// </summary>
        private bool CanExecuteSetFirstPriority(Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item)
        {
            if (firstPriorityField == null || !firstPriorityField.UIEditable || item == null || !firstPriorityField.UIVisible)
            {
                return false;
            }

            Pritatro.CommonCPS.RadioManagement.UIModels.Set topSet = ConfigEditorUtility.GetTopLevelSet(this);
            if (!topSet.IsEditable)
            {
                return false;
            }
            return true;
        }

        private void AddPrependChoice()
        {
            // Nothing is inserted while the node is hidden. isLoadingEvent is true only around the
            // insertion at index 0, which is the position AffiliationsUI reads back.
            if (!Node.UIVisible)
            {
                return;
            }

            #region Add selected
            isLoadingEvent = true;
            Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem selectedItem;
            selectedItem = new Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem("Selected", KPrependChoiceSelected, true, true, true, false, String.Empty, true);
            SelectedItems.Insert(0, selectedItem);
            isLoadingEvent = false;
            #endregion Add selected
        }

        private void ExecuteSetFirstPriority(Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item)
        {
            #region if no affiliation and setting item as firstpriority->show warning message
            // This is the same full-slot guard as for the second priority. A first priority that
            // is not yet set cannot take a group that has no affiliation slot available.
            if (FirstPriorityData == null
                && item.BLStrValue != KPrependChoiceSelected
                && affiliationFields.FirstOrDefault(a => a.StrValue() == KPrependChoiceNone) == null
                && affiliationFields.FirstOrDefault(a => a.StrValue() == GetSetUUIDByCombinedUUID(item.BLStrValue)) == null)
            {
                ShowAmountMsg();
                return;
            }
            #endregion if no affiliation and setting item as firstpriority->show warning message

            #region if first and second is selected item,remove it
            // Reselecting the current first priority clears both priorities and removes both of
            // their affiliations. A second priority depends on a first one, as
            // CanExecuteSetSecondPriority requires.
            if (FirstPriorityData != null && item.BLStrValue == FirstPriorityData.BLStrValue)
            {
                this.FirstPriorityData = null;
                this.SetEachAffiliation(item);
                Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem FirstPrioritySecondItem = SelectedItems.FirstOrDefault(a => a.BLStrValue == GetCombinedUUIDBySetUUID(secondPriorityField.StrValue()));
                this.SetEachAffiliation(FirstPrioritySecondItem);
                this.SecondPriorityData = null;
                return;
            }
            #endregion if first and second is selected item,remove it

            #region if item is second,remove second
            // When the item is currently the second priority, that slot is emptied first, along
            // with its affiliation, so one group never holds both priorities.
            if (this.SecondPriorityData != null && item.BLStrValue == this.SecondPriorityData.BLStrValue)
            {
                Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem FirstPrioritySecondItem = SelectedItems.FirstOrDefault(a => a.BLStrValue == GetCombinedUUIDBySetUUID(secondPriorityField.StrValue()));
                SetEachAffiliation(FirstPrioritySecondItem);
                SecondPriorityData = null;
            }
            #endregion if item is second,remove second

            #region if itemValue isn't in affiliations,add it
            bool isCheck = true;
            //clear previous RxGruop
            Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem prevItem = SelectedItems.FirstOrDefault(a => a.BLStrValue == GetCombinedUUIDBySetUUID(firstPriorityField.StrValue()));
            SetEachAffiliation(prevItem);
            if (!IsItemInAffiliations(item) && item.BLStrValue != KPrependChoiceSelected)
            {
                isCheck = SetEachAffiliation(item);
            }

            if (isCheck)
            {
                this.FirstPriorityData = item;
            }
            #endregion
        }

        private bool IsItemInAffiliations(Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item)
        {
            // Matching is by combined UUID against the filled affiliation slots.
            bool isInAffiliation = this.Affiliations.FirstOrDefault(a => a.BLStrValue == item.BLStrValue) != null;
            return isInAffiliation;
        }

        /// <summary>
        /// Besides the field and editability checks, a second priority needs a first priority that
        /// is currently shown. The item also must not be the same object as that first priority.
        /// </summary>
        private bool CanExecuteSetSecondPriority(Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item)
        {
            if (secondPriorityField == null || !secondPriorityField.UIEditable || item == null || !secondPriorityField.UIVisible)
            {
                return false;
            }
            Pritatro.CommonCPS.RadioManagement.UIModels.Set topSet = ConfigEditorUtility.GetTopLevelSet(this);
            if (!topSet.IsEditable)
            {
                return false;
            }
            if (this.FirstPriority == null)
            {
                return false;
            }
            if (item == this.FirstPriority)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This is a linear search over the parent's children that returns the first node with the
        /// given name. It returns null when the name is empty or nothing matches, so a missing
        /// field shows up as null after the IRefField cast.
        /// </summary>
        private INode GetParentSpecifiedField(string strFieldName)
        {
            Debug.Assert(this.RecSet != null
                                && this.RecSet.Parent != null
                                && this.RecSet.Document != null);

            INode specifiedNode = null;
            if (string.IsNullOrEmpty(strFieldName))
            {
                return specifiedNode;
            }

            foreach (INode node in this.RecSet.Parent.Children)
            {
                if (node.Name == strFieldName)
                {
                    specifiedNode = node;
                    break;
                }
            }

            return specifiedNode;
        }

        /// <summary>
        /// This toggles one group in the affiliation slots. If a slot holds the group, that slot
        /// becomes NONE. Otherwise the first NONE slot receives the group's set UUID, and when
        /// every slot is full it shows the limit message and returns false. Null items and the
        /// Selected entry do nothing and return true.
        /// </summary>
        private bool SetEachAffiliation(Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem item)
        {
            if (item != null && item.BLStrValue != KPrependChoiceSelected)
            {
                //If the item had been added,remove it(RxGroup) and use RxGroup it was selected.(RxChannel)
                Pritatro.CommonCPS.RadioManagement.UIModels.ListFieldItem existedItem = this.Affiliations.FirstOrDefault(a => a.BLStrValue == item.BLStrValue);
                if (existedItem != null)
                {
                    this.Affiliations.Remove(existedItem);
                    foreach (IRefField field in affiliationFields)
                    {
                        string combinedUUID = GetCombinedUUIDBySetUUID(field.StrValue());
                        if (item.BLStrValue == combinedUUID)
                        {
                            field.Value = KPrependChoiceNone;
                            break;
                        }
                    }
                }
                else
                {
                    // No NONE slot means all six slots are filled, so the group cannot be added.
                    if (affiliationFields.FirstOrDefault(a => a.StrValue() == KPrependChoiceNone) == null)
                    {
                        ShowAmountMsg();
                        return false;                       
                    }
                    this.Affiliations.Add(existedItem);
                    foreach (IRefField field in affiliationFields)
                    {
                        if (field.Value == KPrependChoiceNone)
                        {
                            field.Value = GetSetUUIDByCombinedUUID(item.BLStrValue);
                            break;
                        }
                    }
                }
                //set position.
                int unSelectedCount = affiliationFields.Count();
                for (int i = unSelectedCount; i > 0; --i)
                {
                    for (int j = unSelectedCount - 1; j > unSelectedCount - i; --j)
                    {
                        if (affiliationFields[j - 1].Value == KPrependChoiceNone)
                        {
                            affiliationFields[j - 1].Value = affiliationFields[j].Value;
                            affiliationFields[j].Value = KPrependChoiceNone;
                        }
                    }
                }
                // Listeners are notified after every toggle, because Affiliations is rebuilt from
                // the fields on each read.
                this.RaisePropertyChanged(() => this.Affiliations);
            }
            return true;
        }
        #endregion For Priority
        #endregion Methods

    }
}
