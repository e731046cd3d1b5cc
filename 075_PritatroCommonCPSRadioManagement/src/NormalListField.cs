/*
 * Presents a list-valued BL field as an observable list of items, and keeps the items, their
 * validity and visibility flags, and the selection in step with the field's choices and value. The
 * constructor seeds a single item for the current value. RefreshChoices later rebuilds the whole
 * list when the choice count differs, or otherwise updates each item's flags in place, and then
 * applies or removes alphanumeric ordering. The selection is read back from the field's string
 * value. Setting it writes to the field inside DoModifyBlValue and then calls the
 * SelectedItemChanged hook, which subclasses override.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Collections.ObjectModel;

using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class NormalListField : ListField
    {
        readonly ObservableCollection<ListFieldItem> items;

        /// <summary>
        /// Records whether the items are currently in alphanumeric order, so Sort only reorders
        /// when the requested state differs; BuildAllItems resets it because a rebuilt list follows
        /// the AllChoices order.
        /// </summary>
        bool _sorted = false;
        bool _sortedDefaultValue = false;


        /// <summary>
        /// Adapts ToolsUtility.CompareAlphanum to IComparer; arguments that are not strings reach
        /// it as null.
        /// </summary>
        private class AlphanumComparator : IComparer
        {
            public int Compare(object x, object y)
            {
              
                var s1 = x as string;
                var s2 = y as string;
                int result= ToolsUtility.CompareAlphanum(s1, s2);

                return result;
            }
        }

        public NormalListField(IListField field)
            : base(field)
        {
            items = new ObservableCollection<ListFieldItem>();
            // Because only one item is seeded, the list is usually shorter than the choice list,
            // e.g. 1 item against 4 choices, so the first RefreshChoices takes the rebuild path.
            InitSelectItem();
        }

        public override ObservableCollection<ListFieldItem> Items
        {
            get { return items; }
        }

        public override bool IsReferField
        {
            get { return false; }
        }

        public override bool SortedDefaultValue
        {
            get
            {
                return _sortedDefaultValue;
            }
            set
            {
                _sortedDefaultValue = value;
            }
        }

        protected override ListFieldItem SelectedItem
        {
            get { return GetSelectedItem(); }
            set
            {
                // Nothing happens for null, or for an item whose value the field already holds, so
                // re-selecting the current item neither writes nor raises change notifications.
                if (value != null && value.BLStrValue != BLField.StrValue())
                {
                    DoModifyBlValue(() =>
                    {
                        // An invisible target is not written to the field; it is handed to
                        // SelectInVisableItem together with the previous selection.
                        if (!value.IsVisible)
                        {
                            var preSelectValue = GetSelectedItem();

                            //selected item is not visible, should recover to last visible one.
                            SelectInVisableItem(preSelectValue, preSelectValue, value);
                        }
                        else
                        {
                            BLField.Value = value.BLStrValue;
                        }
                        SelectedItemChanged();
                        if (!IsLoading) RaisePropertyChanged(() => SelectedItem);
                    });
                }
            }
        }

        protected IListField BLField
        {
            get { return (IListField)Node; }
        }

        public override void RefreshChoices(bool isSortRequired)
        {
            Debug.WriteLine(
                    "NormalListField RefreshChoices() FieldName [{0}] ItemsCount[{1}]",
                    Name, items.Count);

            IList<ValueChoiceInfo> blChoices = BLField.AllChoices;
            IList<string> validChoices = BLField.ValidChoices;

            if (items.Count != blChoices.Count)
            {
                BuildAllItems(blChoices, validChoices);
            }
            else
            {
                bool blApplicable = BlApplicable;
                var selectedItem = SelectedItem;
                foreach (var item in items)
                {
                    var blStringValue = item.BLStrValue;

                    // The selected item's validity flag is left as it is here; every other item
                    // becomes valid when the field is not applicable, or when its value appears in
                    // ValidChoices.
                    if (selectedItem != item)
                    {
                        item.IsValid = !blApplicable
                                       || validChoices.FirstOrDefault(T => T == blStringValue) != null;
                    }
                    // Visibility comes from the first choice with the same name; an item with no
                    // matching choice defaults to visible.
                    bool blVisible = true;
                    for (int i = 0; i < blChoices.Count; i++)
                    {
                        if (blChoices[i].Name == blStringValue)
                        {
                            blVisible = blChoices[i].Visibility;
                            break;
                        }
                    }
                    item.IsVisible = blVisible;
                }
            }

            // Ordering is applied after either path, so a rebuilt list, whose sorted flag was
            // reset, is sorted again when isSortRequired is true.
            Sort(isSortRequired, blChoices);
        }

        protected virtual void SelectedItemChanged()
        {

        }


        protected override void UpdateItemsProperty()
        {
            UpdateSelectedItem(SelectedItem);
        }


        void InitSelectItem()
        {
            var blValue = BLField.Value;

            // Display text is looked up by using the raw field value as a resource ID.
            var displayText = PacResourceFactory.Instance().GetStringByResourceID(blValue , null);

            bool uiValid = BlUIValid;
            bool uiVisible = BlVisible;

            var item = new ListFieldItem(displayText, blValue, uiValid, uiVisible);
            items.Add(item);
        }

        void BuildAllItems(IList<ValueChoiceInfo> blChoices, IList<string> validChoices)
        {
            if (items.Count != blChoices.Count)
            {
                bool blApplicable = BlApplicable;
                items.Clear();
                _sorted = false;
                //build all items;
                for (int i = 0; i < blChoices.Count; i++)
                {
                    bool valid = !blApplicable
                                 || validChoices.FirstOrDefault(T => T == blChoices[i].Name) != null;

                    bool visible = blChoices[i].Visibility;
                    var blStringValue = blChoices[i].Name;
                    var displayText = PacResourceFactory.Instance().GetStringByResourceID(blChoices[i].Name, null);

                    var item = new ListFieldItem(displayText, blStringValue, valid, visible);
                    items.Add(item);
                }
                UpdateSelectedItem(GetSelectedItem());
            }
        }

        ListFieldItem GetSelectedItem()
        {
            var value = BLField.StrValue();
            // When no item matches, InitSelectItem appends one built from the field's Value, and
            // the loop below searches again; null is returned only if that second search also
            // fails.
            var current = items.Where(li => li.BLStrValue == value).FirstOrDefault();
            if (current == null)
            {
                InitSelectItem();
            }
            else
            {
                return current;
            }

            foreach (var item in items)
            {
                if (item.BLStrValue == value)
                {
                    return item;
                }
            }
            return null;
        }

        void Sort(bool isSort,IList<ValueChoiceInfo> allChoices=null)
        {
            // If sort state changed, reload field is sorted or not

            if (isSort != _sorted)
            {
                _sorted = isSort;

                if (_sorted)
                {
                    var sortedItems = items.ToList();
                    var comparer = new AlphanumComparator();
                    // Items are ordered by display Name, not by stored value, and are moved one at
                    // a time within the existing collection, so bound views receive move
                    // notifications instead of a reset.
                    sortedItems.Sort((x, y) => comparer.Compare(x.Name, y.Name));
                    for (int i = 0; i < sortedItems.Count; i++)
                    {
                        items.Move(items.IndexOf(sortedItems[i]), i);
                    }
                }
                else
                {
                    // Unsorting restores the AllChoices order: each choice's item is moved to that
                    // choice's index, e.g. the item for choice 2, found at index 5, moves to index
                    // 2.
                    if (allChoices == null)
                    {
                        allChoices = BLField.AllChoices;
                    }
                    for (var i = 0; i < allChoices.Count; i++)
                    {
                        var key = allChoices[i].Name;
                        int j = 0;
                        for (; j < items.Count; j++)
                        {
                            if (items[j].BLStrValue == key)
                            {
                                break;
                            }
                        }
                        // If a choice has no item, j equals items.Count and the choice is skipped.
                        if (j < items.Count)
                        {
                            items.Move(j, i);
                        }
                    }
                }
            }
        }
    }
}
