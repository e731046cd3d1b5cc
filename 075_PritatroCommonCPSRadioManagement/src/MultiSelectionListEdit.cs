/*
 * Implements a two-list picker for a record-set field. Each entry sits either in an available
 * collection or a selected collection, and four commands move the highlighted entries, or all
 * entries, between them. The view's highlighted entries are mirrored in two more collections, and
 * any change to those re-evaluates which commands are enabled. Subclasses fill the lists through
 * InitItems, which RefreshItemList calls, and may override the per-item move rules. A change to
 * the selected collection raises a property change with isInternalEvent set, so
 * RaisePropertyChanged does a light refresh; an external change reloads the lists with
 * isLoadingEvent set, so the collection handlers ignore the reload's own edits.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using RMCBLL;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Abstract because loading the entries is left to InitItems; the move rules are virtual and by
    /// default allow every item.
    /// </summary>
    public abstract class MultiSelectionListEdit : CollectionField, IMultiSelectionListEdit
    {
        public MultiSelectionListEdit(IRecSet recSetNode, bool isTeleport)
            : base(recSetNode)
        {
            // Each command gets both an execute and a can-execute delegate, but the enabled state
            // is only re-queried when RefreshAllButton raises CanExecuteChanged.
            this.addCommand = new DelegateCommand(new Action(this.ExecuteAdd), new Func<bool>(this.CanExecuteAdd));
            this.removeCommand = new DelegateCommand(new Action(this.ExecuteRemove), new Func<bool>(this.CanExecuteRemove));
            this.addAllCommand = new DelegateCommand(new Action(this.ExecuteAddAll), new Func<bool>(this.CanExecuteAddAll));
            this.removeAllCommand = new DelegateCommand(new Action(this.ExecuteRemoveAll), new Func<bool>(this.CanExecuteRemoveAll));
            // Field initializers have already created all four collections before this body runs,
            // so subscribing here cannot meet a null collection.
            this.availableItems.CollectionChanged += availableItems_CollectionChanged;
            this.selectedItems.CollectionChanged += selectedItems_CollectionChanged;
            this.availableListBoxSelectedItems.CollectionChanged += availableListBoxSelectedItems_CollectionChanged;
            this.selectedListBoxSelctedItems.CollectionChanged += selectedListBoxSelctedItems_CollectionChanged;
            this.isTeleport = isTeleport;
        }

        #region pulblic methods
        public ObservableCollectionFast<ListFieldItem> Items
        {
            get { return this.availableItems; }
        }
        public ObservableCollectionFast<ListFieldItem> SelectedItems
        {
            get { return this.selectedItems; }
        }
        /// <summary>
        /// Both highlight collections are exposed for binding; every change to either one
        /// re-evaluates the four commands' enabled state.
        /// </summary>
        public ObservableCollectionFast<ListFieldItem> SelectedListBoxSelctedItems { get { return this.selectedListBoxSelctedItems; } }
        public ObservableCollectionFast<ListFieldItem> AvailableListBoxSelectedItems{get{return this.availableListBoxSelectedItems;}}
        public bool IsInitialized
        {
            get { return this.isInitialized; }
        }
        public ICommand AddCommand
        {
            get { return this.addCommand; }
        }
        public ICommand RemoveCommand
        {
            get { return this.removeCommand; }
        }
        public ICommand AddAllCommand
        {
            get { return this.addAllCommand; }
        }
        public ICommand RemoveAllCommand
        {
            get { return this.removeAllCommand; }
        }
        /// <summary>
        /// Position within SelectedItems that the move-up and move-down commands act on;
        /// MoveSelectedItem updates it after a successful move.
        /// </summary>
        public int SelectedIndex { get; set; }
        public ICommand MoveItemUpCommand
        {
            // A new command is built on each read and has no can-execute delegate, so it is always
            // enabled; out-of-range moves are simply ignored inside MoveSelectedItem.
            get { return new DelegateCommand(() => this.MoveSelectedItem(-1)); }
        }
        public ICommand MoveItemDownCommand
        {
            get { return new DelegateCommand(() => this.MoveSelectedItem(1)); }
        }
        #endregion pulblic methods

        #region protected properties
        protected IConfigSpecialOperation ConfigSpecialOperation
        {
            get
            {
                // The factory is asked on every read; nothing is cached in this class.
                return RadioFeatureOperationFactory.GetSpecialOperationInstance();
            }
        }
        protected IConfigEditorService ConfigEditorService
        {
            get
            {
                return ConfigEditorServiceFactory.Instance;
            }
        }
        #endregion protected properties

        #region public methods
        /// <summary>
        /// Marks the editor initialized before handing the reload to the subclass's InitItems.
        /// </summary>
        public void RefreshItemList(bool isRefreshSelectedListOnly = false)
        {
            this.isInitialized = true;
            this.InitItems(isRefreshSelectedListOnly);
        }
        public override void RaisePropertyChanged()
        {
            base.RaisePropertyChanged();

            // The isInternalEvent branch skips rebuilding the lists when the change came from this
            // editor's own selected list; only buttons and selected-item flags are refreshed.
            this.IsSelfChangeOnly = false;
            
            if (this.isInternalEvent)
            {
                this.Refresh();
            }
            else
            {
                // isLoadingEvent is true only around the reload, so the Clear and Add
                // notifications that InitItems produces are skipped by both collection handlers.
                this.isLoadingEvent = true;
                this.RefreshItemList();
                this.isLoadingEvent = false;
            }
        }

        public override void Accept(UIVisitor v, object context)
        {
            v.VisitField(this, context);
        }
        #endregion public methods

        #region virtual methods
        /// <summary>
        /// These defaults allow every item. Overrides narrow both the can-execute checks and which
        /// items AddItems and RemoveItems actually move.
        /// </summary>
        protected virtual bool CanMoveItemToSelectedList(ListFieldItem item)
        {
            return true;
        }

        protected virtual bool CanMoveItemToAvailableList(ListFieldItem item)
        {
            return true;
        }

        /// <summary>
        /// The Contains guards make the move repeatable: an item already selected is not added
        /// twice, and an item missing from the available list is still added to the selected one.
        /// </summary>
        protected virtual void MoveOneItemToSelectedList(ListFieldItem item)
        {
            if (this.availableItems.Contains(item))
            {
                this.availableItems.Remove(item);
            }
            if (!this.selectedItems.Contains(item))
            {
                this.selectedItems.Add(item);
            }
        }
        /// <summary>
        /// AddItems calls this for zero or several items and MoveOneItemToSelectedList for exactly
        /// one, so an override can handle batches differently from single moves.
        /// </summary>
        protected virtual void MoveItemsToSelectedList(List<ListFieldItem> itemList)
        {
            foreach (ListFieldItem item in itemList)
            {
                if (this.availableItems.Contains(item))
                {
                    this.availableItems.Remove(item);
                }
                if (!this.selectedItems.Contains(item))
                {
                    this.selectedItems.Add(item);
                }
            }
        }
        /// <summary>
        /// Adds to the available list before removing from the selected list, the reverse of the
        /// order used when moving to the selected list.
        /// </summary>
        protected virtual void MoveOneItemToAvailableList(ListFieldItem item)
        {
            if (!this.availableItems.Contains(item))
            {
                this.availableItems.Add(item);
            }
            if (this.selectedItems.Contains(item))
            {
                this.selectedItems.Remove(item);
            }
        }

        protected virtual void MoveItemsToAvailableList(List<ListFieldItem> itemList)
        {
            foreach (ListFieldItem item in itemList)
            {
                if (!this.availableItems.Contains(item))
                {
                    this.availableItems.Add(item);
                }
                if (this.selectedItems.Contains(item))
                {
                    this.selectedItems.Remove(item);
                }
            }
        }

        /// <summary>
        /// Linear search comparing BLStrValue with ordinal string equality; returns the first
        /// match, or null for a null or empty list, an empty key, or no match. Example: if the
        /// second item's BLStrValue equals combinedUUID, the loop stops there and returns it.
        /// </summary>
        protected ListFieldItem GetSpecifiedListFieldItem(ObservableCollection<ListFieldItem> FieldItemList, string combinedUUID)
        {
            ListFieldItem targetItem = null;
            if (FieldItemList == null || FieldItemList.Count == 0 || string.IsNullOrEmpty(combinedUUID))
            {
                return targetItem;
            }
            foreach (ListFieldItem item in FieldItemList)
            {
                if (item.BLStrValue == combinedUUID)
                {
                    targetItem = item;
                    break;
                }
            }
            return targetItem;
        }

        /// <summary>
        /// Runs on every change to either highlight collection and from Refresh.
        /// </summary>
        protected virtual void RefreshAllButton()
        {
            this.addCommand.RaiseCanExecuteChanged();
            this.removeCommand.RaiseCanExecuteChanged();
            this.addAllCommand.RaiseCanExecuteChanged();
            this.removeAllCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Default marks an item valid, visible and applicable. Refresh applies this to each
        /// selected item, while RefreshAvailableItem is applied to items as they are added to the
        /// available list.
        /// </summary>
        protected virtual void RefreshSelectedItem(ListFieldItem item)
        {
            item.IsValid = true;
            item.IsVisible = true;
            item.IsApplicable = true;
        }

        protected virtual void RefreshAvailableItem(ListFieldItem item)
        {
            item.IsValid = true;
            item.IsVisible = true;
            item.IsApplicable = true;
        }
        #endregion virtual methods

        //abstract methods
        protected abstract void InitItems(bool isRefreshSelectedListOnly);

        #region private methods
        /// <summary>
        /// Light refresh used for internal changes: re-evaluates the commands and resets each
        /// selected item's flags; available items are left as they are.
        /// </summary>
        protected void Refresh()
        {
            this.RefreshAllButton();
            foreach (ListFieldItem item in this.selectedItems)
            {
                this.RefreshSelectedItem(item);
            }
        }

        protected void ClearItems()
        {
            this.ClearAvailableItems();
            this.ClearSelectedItems();
        }

        /// <summary>
        /// The count check skips the Clear call, and whatever notification it raises, when the list
        /// is already empty.
        /// </summary>
        protected void ClearAvailableItems()
        {
            if (this.availableItems.Count > 0)
            {
                this.availableItems.Clear();
            }
        }

        protected void ClearSelectedItems()
        {
            if (this.selectedItems.Count > 0)
            {
                this.selectedItems.Clear();
            }
        }

        /// <summary>
        /// No Contains check here, unlike the Move methods, so adding the same item twice leaves it
        /// in the list twice.
        /// </summary>
        protected void AddOneItemIntoSelectedList(ListFieldItem item)
        {
            this.selectedItems.Add(item);
        }

        protected void AddOneItemIntoAvailableList(ListFieldItem item)
        {
            this.availableItems.Add(item);
        }

        /// <summary>
        /// Enabled only when the top-level set is editable and at least one highlighted available
        /// item passes CanMoveItemToSelectedList. Example: highlights [A, B] where only B may move
        /// gives true.
        /// </summary>
        protected virtual bool CanExecuteAdd()
        {
            Set TopLevelSet = ConfigEditorUtility.GetTopLevelSet(this);
            if (!TopLevelSet.IsEditable)
            {
                return false;
            }

            if (this.availableListBoxSelectedItems.Count == 0)
            {
                return false;
            }
            //判断 "Availabe List" List Box 选中的items中是否有满足移动到 “Selected List”的
            bool isCanAdd = false;
            for (int i = 0; i < this.availableListBoxSelectedItems.Count; i++)
            {
                isCanAdd = this.CanMoveItemToSelectedList(this.availableListBoxSelectedItems[i]);
                if (isCanAdd)
                {
                    break;
                }
            }
            return isCanAdd;
        }

        protected virtual void ExecuteAdd()
        {
            this.AddItems(this.availableListBoxSelectedItems);
        }

        /// <summary>
        /// Stricter than the add check: every highlighted selected item must be non-ReadOnly and
        /// pass CanMoveItemToAvailableList, and the first failing item disables the command.
        /// Example: [A, B read-only] gives false even though A could move.
        /// </summary>
        protected virtual bool CanExecuteRemove()
        {
            Set TopLevelSet = ConfigEditorUtility.GetTopLevelSet(this);
            if (!TopLevelSet.IsEditable)
            {
                return false;
            }

            if (this.selectedListBoxSelctedItems.Count == 0)
            {
                return false;
            }
            bool isCanRemove = false;
            for (int i = 0; i < this.selectedListBoxSelctedItems.Count; i++)
            {
                if (this.SelectedListBoxSelctedItems[i].ReadOnly)
                {
                    isCanRemove = false;
                    break;
                }
                isCanRemove = this.CanMoveItemToAvailableList(this.selectedListBoxSelctedItems[i]);
                if (!isCanRemove)
                {
                    break;
                }
            }
            return isCanRemove;
        }

        protected virtual void ExecuteRemove()
        {
            this.RemoveItems(this.selectedListBoxSelctedItems);
        }

        /// <summary>
        /// Enabled when any available item may move; one eligible item is enough.
        /// </summary>
        protected virtual bool CanExecuteAddAll()
        {
            Set TopLevelSet = ConfigEditorUtility.GetTopLevelSet(this);
            if (!TopLevelSet.IsEditable)
            {
                return false;
            }
            if (this.availableItems.Count == 0)
            {
                return false;
            }
            //判断 "Availabe List" List Box中的items中是否有满足移动到 “Selected List”的
            bool isCanAdd = false;
            foreach (ListFieldItem item in this.availableItems)
            {
                isCanAdd = this.CanMoveItemToSelectedList(item);
                if (isCanAdd)
                {
                    break;
                }
            }
            return isCanAdd;
        }

        protected virtual void ExecuteAddAll()
        {
            // Passes the live available collection. AddItems copies the eligible items into its
            // own list before moving, so the collection is not modified while it is being
            // enumerated.
            this.AddItems(this.availableItems);
        }

        /// <summary>
        /// Enabled when any selected item may move; unlike CanExecuteRemove, ReadOnly is not
        /// checked here.
        /// </summary>
        protected virtual bool CanExecuteRemoveAll()
        {
            Set TopLevelSet = ConfigEditorUtility.GetTopLevelSet(this);
            if (!TopLevelSet.IsEditable)
            {
                return false;
            }
            if (this.selectedItems.Count == 0)
            {
                return false;
            }
            //判断 "Selected List" List Box 中的items中是否有满足移动到 “Availabe List”的
            bool isCanRemove = false;
            foreach (ListFieldItem item in this.selectedItems)
            {
                isCanRemove = this.CanMoveItemToAvailableList(item);
                if (isCanRemove)
                {
                    break;
                }
            }
            return isCanRemove;
        }

        protected virtual void ExecuteRemoveAll()
        {
            this.RemoveItems(this.selectedItems);
        }

        /// <summary>
        /// The threshold returned for RecSet caps how many items are taken. Example: threshold 2
        /// with three eligible items takes the first two, the counter reaches 0, the loop stops,
        /// and since 3 &gt; 2 the maximum-reached notice is shown. A threshold of 0 or less takes
        /// nothing.
        /// </summary>
        private void AddItems(ObservableCollection<ListFieldItem> targetItmes)
        {
            //读取当前RecSetNode的上限
            int availableNum = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(this.RecSet);
            // Captured before any move because, for Add All, the target is the available list
            // itself, which shrinks during the move.
            int totalAddedCount = targetItmes.Count;
            List<ListFieldItem> itemList = new List<ListFieldItem>();
            foreach (ListFieldItem item in targetItmes)
            {
                if (availableNum > 0 && this.CanMoveItemToSelectedList(item))
                {
                    itemList.Add(item);
                    availableNum = availableNum - 1;
                }
                if (availableNum == 0)
                {
                    break;
                }
            }
            // itemList may be empty, in which case the batch move runs over nothing.
            if (itemList.Count == 1)
            {
                this.MoveOneItemToSelectedList(itemList[0]);
            }
            else
            {
                this.MoveItemsToSelectedList(itemList);
            }

            // The notice appears whenever fewer items were taken than were offered, including
            // items refused by CanMoveItemToSelectedList, and it reports RecSet.MaxNum rather than
            // the threshold.
            if (totalAddedCount > itemList.Count)
            {
                string notifyMessage = string.Format(CultureInfo.CurrentCulture, Resources.RMC_AddSets_MaximumSetsAreReached, RecSet.MaxNum);
                InteractionFactory.GetInstance().ShowNotificationDialog(notifyMessage, Resources.RMC_Title_Add);
            }
        }

        private void RemoveItems(ObservableCollection<ListFieldItem> targetItmes)
        {
            List<ListFieldItem> itemList = new List<ListFieldItem>();
            foreach (ListFieldItem item in targetItmes)
            {
                // No cap applies to removal; every item that passes the rule is moved back.
                if (this.CanMoveItemToAvailableList(item))
                {
                    itemList.Add(item);
                }
            }
            if (itemList.Count == 1)
            {
                this.MoveOneItemToAvailableList(itemList[0]);
            }
            else
            {
                this.MoveItemsToAvailableList(itemList);
            }
        }

        /// <summary>
        /// Acts only on Add actions, applying RefreshAvailableItem to each new item; removals,
        /// moves and resets pass through untouched, and every change is skipped during a reload.
        /// </summary>
        private void availableItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.isLoadingEvent)
            {
                return;
            }

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (ListFieldItem item in e.NewItems)
                    {
                        this.RefreshAvailableItem(item);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reloads are ignored. Otherwise the change is reported as SelectedItems with
        /// isInternalEvent set, so the notification is marked as coming from this editor and not
        /// from outside.
        /// </summary>
        /// <summary>
        /// Moves the selected entry at SelectedIndex by offset places, within the list.
        /// </summary>
        private void MoveSelectedItem(int offset)
        {
            // Both the current and the target index must lie inside the selected list. Example:
            // index 2 with offset -1 in a list of 4 moves the item to 1 and sets SelectedIndex to
            // 1; index 0 with offset -1 gives -1 and nothing happens.
            int newIndex = this.SelectedIndex + offset;
            if (this.SelectedIndex >= 0 && this.SelectedIndex < this.selectedItems.Count && newIndex >= 0 && newIndex < this.selectedItems.Count)
            {
                this.selectedItems.Move(this.SelectedIndex, newIndex);
                this.SelectedIndex = newIndex;
            }
        }

        private void selectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.isLoadingEvent)
            {
                return;
            }
            // The flag is true only for the duration of the notification call. While IsLoading is
            // true the notification is skipped, but the flag is still set and then cleared.
            this.isInternalEvent = true;
            if (!this.IsLoading) this.RaisePropertyChanged(() => this.SelectedItems);
            this.isInternalEvent = false;
        }

        private void selectedListBoxSelctedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change to a highlight collection, of any kind, only re-evaluates the commands.
            this.RefreshAllButton();
        }

        private void availableListBoxSelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RefreshAllButton();
        }
        #endregion private methods

        #region private fields
        /// <summary>
        /// Kept as DelegateCommand so RaiseCanExecuteChanged can be called, while the properties
        /// expose them only as ICommand.
        /// </summary>
        private DelegateCommand addCommand;
        private DelegateCommand removeCommand;
        private DelegateCommand addAllCommand;
        private DelegateCommand removeAllCommand;

        /// <summary>
        /// Protected so subclasses can read or set the re-entrancy markers that steer
        /// RaisePropertyChanged and the collection handlers.
        /// </summary>
        protected bool isInternalEvent = false;
        protected bool isLoadingEvent = false;
        protected bool isTeleport = false;
        protected bool isInitialized = false;

        /// <summary>
        /// The two content lists; an entry that has been moved lives in exactly one of them through
        /// the Move methods.
        /// </summary>
        private ObservableCollectionFast<ListFieldItem> availableItems = new ObservableCollectionMT<ListFieldItem>();
        private ObservableCollectionFast<ListFieldItem> selectedItems = new ObservableCollectionMT<ListFieldItem>();

        /// <summary>
        /// Mirror the entries highlighted in each list box; the add and remove commands act on
        /// these, not on the whole lists.
        /// </summary>
        private ObservableCollectionFast<ListFieldItem> availableListBoxSelectedItems = new ObservableCollectionMT<ListFieldItem>();
        private ObservableCollectionFast<ListFieldItem> selectedListBoxSelctedItems = new ObservableCollectionMT<ListFieldItem>();
        #endregion private fields

    }
}
