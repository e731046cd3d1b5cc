/*
 * Shows the values a list field may take as two lists, and moves each value between them by adding
 * or deleting records in the record set. The constructor loads the sorted value keys. InitItems
 * puts a key on the selected side when some record already holds it in the named list field, and
 * on the available side otherwise. Moving a key to the selected side adds a record and writes the
 * key into its list field, and moving it back deletes the matching record, so the selected list
 * mirrors the records.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    using System.Collections.Generic;
    using System.Linq;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.RadioManagement.CommonBase;
    using SBase = Pritatro.CommonCPS.RadioManagement.SharedServices;
    using BL.Core.Interface;
    using RMCBLL;

    /// <summary>
    ///  used for  listfield in TELTERA
    /// </summary>
    public class MultiSelectionList_ListField : MultiSelectionListEdit
    {
        /// <summary>
        /// Keys of the list field's value list, sorted by key and copied into a list once in the
        /// constructor; InitItems reads it each time it rebuilds the two lists.
        /// </summary>
        private IEnumerable<string> availableItems;
        private string listFieldName = string.Empty;
        public MultiSelectionList_ListField(IRecSet recSetNode, bool isTeleport, string listFieldName) : base(recSetNode, isTeleport)
        {
            this.listFieldName = listFieldName;

            availableItems = (from rc in RMCBLLFactory.Get_EditorOperations_SingleInstance().GetListFieldLov(recSetNode, listFieldName) 
                                   orderby rc.Key
                                   select rc.Key).ToList();        
        }

        /// <summary>
        /// gets and sets available items
        /// </summary>
        public IEnumerable<string> AvailableItems
        {
            get
            {
                return availableItems;
            }
            set
            {
                // This compares references only, and assigning a new sequence does not rebuild the
                // lists until InitItems runs again.
                if (value != availableItems)
                {
                    availableItems = value;                   
                }
            }
        }

        public string ListFieldName
        {
            get
            {
                return this.listFieldName;
            }
            set
            {
                if (value != this.listFieldName)
                {
                    this.listFieldName = value;
                }
            }
        }

        protected override void InitItems(bool isRefreshSelectedListOnly)
        {
            ClearItems();

            foreach (string itemBlValue in availableItems)
            {
                // The shown text is the resource lookup of the key, while the key itself stays as
                // the item's BL value, which is what gets matched against records.
                var translatedValue = PacResourceFactory.Instance().GetStringByResourceID(itemBlValue);
                ListFieldItem item = new ListFieldItem(translatedValue, itemBlValue, true, true, true, false, "", false);
                if (IsItemAdded(itemBlValue))
                    AddOneItemIntoSelectedList(item);
                else
                    AddOneItemIntoAvailableList(item);
            }

            RefreshAllButton();
        }

        protected override bool CanMoveItemToSelectedList(ListFieldItem item)
        {
            // Only the record set's capacity decides here; the item itself is not inspected.
            return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(this.RecSet);
        }

        protected override void MoveOneItemToSelectedList(ListFieldItem item)
        {
            DoModifyBlValue(() => ToSelectedList(item));
        }       

        protected override void MoveItemsToSelectedList(List<ListFieldItem> itemList)
        {
            DoModifyBlValue(() =>
            {
                // Each item is checked again before it is added, so if the set fills part way
                // through, the remaining items are skipped and the earlier ones stay added, all
                // inside one DoModifyBlValue call.
                foreach (ListFieldItem item in itemList)
                {
                    if (CanMoveItemToSelectedList(item))
                        ToSelectedList(item);
                }
            });
        }        

        protected override bool CanMoveItemToAvailableList(ListFieldItem item)
        {
            // Finds the record holding this key, so the deletion check and ToAvailableList act on
            // that same record.
            IRecord record = GetRecord(item.BLStrValue);
            return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(this.RecSet, record.UUID);
        }       

        protected override void MoveOneItemToAvailableList(ListFieldItem item)
        {
            DoModifyBlValue(() => ToAvailableList(item));
        }

        protected override void MoveItemsToAvailableList(List<ListFieldItem> itemList)
        {
            DoModifyBlValue(() =>
            {
                foreach (ListFieldItem item in itemList)
                {
                    if (CanMoveItemToAvailableList(item))
                        ToAvailableList(item);                    
                }
            });

        }

        private void ToSelectedList(ListFieldItem item)
        {
                // The record is added and its list field set to the key before the base class
                // moves the UI item, which keeps the lists in step with the record set.
                IRecord record = RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(this.RecSet);                
                (record[listFieldName] as IListField).Value = item.BLStrValue;
            base.MoveOneItemToSelectedList(item);
        }

        private void ToAvailableList(ListFieldItem item)
        {
                // Deletes the first record whose list field equals the key; if several records
                // hold the same key, only one is removed per move.
                IRecord record = GetRecord(item.BLStrValue);                
                RMCBLLFactory.Get_EditorOperations_SingleInstance().DeleteOneRecord(this.RecSet, record.UUID);
            base.MoveOneItemToAvailableList(item);
        }

        private bool IsItemAdded(string itemBlValue)
        {
            bool isItemAdded = this.GetRecord(itemBlValue) != null;

            return isItemAdded;
        }

        private IRecord GetRecord(string itemBlValue)
        {
            // A linear scan that returns the first record whose list field value equals the key,
            // or null when none does; IsItemAdded treats null as not added.
            foreach (IRecord record in this.RecSet)
            {
                if ((record[this.listFieldName] as IListField).Value == itemBlValue)
                    return record;
            }
            return null;
        }
    }
}
