using BL.Core.Interface;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Model for the user interface list options for fields.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public abstract class ListField : FieldBase, IListEdit, IStringEdit
    {
        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public abstract ObservableCollection<ListFieldItem> Items { get; }

        /// <summary>
        /// Updates the items property.
        /// </summary>
        protected abstract void UpdateItemsProperty();

        /// <summary>
        /// Gets a value indicating whether is refer field.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is refer field; otherwise, <c>false</c>.
        /// </value>
        public abstract bool IsReferField { get; }

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>
        /// The selected item.
        /// </value>
        protected abstract ListFieldItem SelectedItem { set; get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListField"/> class.
        /// </summary>
        public ListField()
        {
        }

        /// <summary>
        /// A list over a business-layer field; subclasses build the items from its choices.
        /// </summary>
        public ListField(IField field)
            : base(field)
        {
        }

        /// <summary>
        /// Tells the view that the selection is now the item given (at its index in Items), after
        /// the items or the value changed.
        /// </summary>
        protected void UpdateSelectedItem(ListFieldItem selectedItem)
        {
            if (!IsLoading)
            {
                RaisePropertyChanged("SelectedIndex");
                RaisePropertyChanged("Text");
            }
        }

        /// <summary>
        /// Gets or sets the index of the selected.
        /// </summary>
        /// <value>
        /// The index of the selected.
        /// </value>
        public int SelectedIndex
        {
            // -1 means no selection, matching the value the setter takes to clear it, so callers
            // can round-trip it.
            get
            {
                var selectedItem = SelectedItem;
                if (selectedItem == null)
                {
                    return -1;
                }
                // IndexOf also returns -1 when the selected item is no longer in Items, for
                // example after the choices were refreshed.
                return Items.IndexOf(selectedItem);
            }
            set
            {
                // -1 clears the selection and still raises the change, so the view drops its
                // highlight.
                if (-1 == value)
                {
                    SelectedItem = null;
                    RaisePropertyChanged("SelectedIndex");
                    return;
                }
                // An index at or past the end is ignored without raising a change; a negative
                // index other than -1 is not checked here.
                if (value >= Items.Count)
                {
                    return;
                }

                // A hidden item is never selected directly; the nearest visible neighbour in the
                // direction of travel is chosen instead.
                if (!Items[value].IsVisible)
                {
                    // The current selection is passed as both the fallback and the starting point,
                    // so with no current selection nothing changes.
                    SelectInVisableItem(SelectedItem, SelectedItem, Items[value]);
                }
                else
                {
                    SelectedItem = Items[value];
                }

                RaisePropertyChanged("SelectedIndex");
            }
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public virtual string Text
        {
            get
            {
                // Unlike ToString, this returns the name even when the selected item is hidden.
                return SelectedItem == null ? string.Empty : SelectedItem.Name;

            }
            // The setter does nothing; a list value changes only through SelectedIndex or paste.
            set
            {
            }
        }
       
        /// <summary>
        /// Gets the maximum length.
        /// </summary>
        /// <value>
        /// The maximum length.
        /// </value>
        public virtual int MaxLength
        {
            // Fixed limit for list text, since the text comes from an item name rather than
            // typing.
            get { return 1024;}
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is referred field and should use software version to refresh
        /// its choice or its parent field refresh it.
        /// </summary>
        /// <value>
        /// if true, use software version for refreshing, otherwise false
        /// default, false.
        /// </value>
        public virtual bool SortedDefaultValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this field is a refer field and should use local infomation to refresh its choice.
        /// /// </summary>
        /// <value>
        /// if true, use local infomation (only works refer field) for refreshing, otherwise false
        /// default, false.
        /// </value>
        /// set to True when Current Refresh DBField is refer field and it haven't dicision refer Sets.
        public virtual bool IsReferParentSet { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is show refer sets set name.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is show refer sets set name; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsShowReferSetsSetName
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the refer set categorys preload field names.
        /// </summary>
        /// <value>
        /// The refer set categorys preload field names.
        /// </value>
        public virtual Dictionary<PreloadSetInfo, List<PreloadFieldInfo>> ReferSetCategorysPreloadFieldNames
        {
            get { return new Dictionary<PreloadSetInfo, List<PreloadFieldInfo>>(); }
        }

        /// <summary>
        /// Gets the name of the referred display set.
        /// </summary>
        /// <param name="set">The set.</param>
        /// <returns>Set's Name</returns>
        public virtual string GetReferredDisplaySetName(Set set)
        {
            return ToString();
        }

        /// <summary>
        /// Raises the property changed.
        /// </summary>
        public override void RaisePropertyChanged()
        {
            // Items is raised before SelectedIndex so the view has the new list when it looks up
            // the index.
            base.RaisePropertyChanged();
            RaisePropertyChanged("Items");
            RaisePropertyChanged("SelectedIndex");
            RaisePropertyChanged("Text");
            // Reset after a full refresh so the next change is not treated as local to this field.
            IsSelfChangeOnly = false;
        }

        /// <summary>
        /// <see cref="ToString"/> returns the text of the radio in the field.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            try
            {
                // A hidden selection shows as empty text; any exception from the derived
                // SelectedItem also yields an empty string.
                return SelectedItem != null && SelectedItem.IsVisible ? SelectedItem.Name : string.Empty; 
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }
        /// <summary>
        /// Refreshes the choices.
        /// </summary>
        public virtual void RefreshChoices(bool isSortRequired)
        {
            
        }

        /// <summary>
        /// Selects the in visable item.
        /// </summary>
        /// <param name="lastVisableItem">The last visable item.</param>
        /// <param name="oldItem">The old item.</param>
        /// <param name="newItem">The new item.</param>
        protected void SelectInVisableItem(ListFieldItem lastVisableItem, ListFieldItem oldItem, ListFieldItem newItem)
        {
            // With no fallback, no start or no target there is nothing to walk from, so the
            // selection is left as it is.
            if (lastVisableItem == null || oldItem == null || newItem == null)
            {
                
                return;
            }
            // Steps one place at a time away from the old item until a visible item is found. For
            // example, with the old item at 1 and the target at 3 hidden, it tries 4, then 5, and
            // so on.
            while (!newItem.IsVisible)
            {
                var newIndex = Items.IndexOf(newItem);
                // The old index is re-read on every pass, but oldItem never changes, so the
                // direction stays fixed for the whole walk.
                var oldIndex = Items.IndexOf(oldItem);
                var targetIndex = newIndex;
                if (newIndex > oldIndex)
                {
                    if (targetIndex != Items.Count - 1)
                    {
                        targetIndex++;
                    }
                    else
                    {
                        // Reaching the last item without finding a visible one falls back to the
                        // previous selection.
                        newItem = lastVisableItem;
                        break;
                    }
                }
                else
                {
                    if (targetIndex != 0)
                    {
                        targetIndex--;
                    }
                    else
                    {
                        // Reaching the first item moving upward also falls back to the previous
                        // selection.
                        newItem = lastVisableItem;
                        break;
                    }
                }
                newItem = Items[targetIndex];
            }
            SelectedItem = newItem;
        }

        /// <summary>
        /// Datacontext specific paste operation. Determines whether or not it should be pasted in based on the datacontext it is one.  Should be overriden in derived 
        /// classes.
        /// </summary>
        /// <param name="xmlElement">The XML element to paste from.</param>
        /// <param name="setsToAdd">The sets to add.</param>
        /// <param name="setsToRemove">The sets to remove.</param>
        /// <param name="pasteContext">The status that reflects errors found about how a value is being or has been pasted.</param>
        /// <returns> A status that indicates if the item was pasted and if there was any error in trying to paste.</returns>
        protected override PasteResult PasteFromOverride(XElement xmlElement, ref List<Tuple<SetCategory, XElement>> setsToAdd, ref List<Tuple<SetCategory, List<Set>>> setsToRemove, PasteContext pasteContext)
        {
            var pasteValue = xmlElement.Value;
            // Pasting the name that is already selected does nothing and reports no error.
            if (SelectedItem == null || (SelectedItem != null && SelectedItem.Name != pasteValue))
            {
                // Choices are rebuilt before the lookup, because the pasted name may be absent
                // from a stale list.
                RefreshChoices(false);
                // Matching is by exact, case-sensitive name; the first of any duplicate names
                // wins.
                var selectedItem = Items.FirstOrDefault(itm => itm.Name == pasteValue);
                if (selectedItem != null)
                {
                    SelectedItem = selectedItem;
                    // Clears earlier paste errors for this field once a valid value lands.
                    pasteContext.Statuses.ClearErrors(this, null);
                    return PasteResult.Changed;
                }
                // An unknown name leaves the selection as it was and records an invalid-value
                // status instead.
                pasteContext.Statuses.InvalidFieldValue(this, pasteValue);
            }
            return PasteResult.Unchanged;
        }

        /// <summary>
        /// Returns a copy of the item in xml.
        /// </summary>
        /// <returns>Xml Representation.</returns>
        protected override XElement ToCopyOverride()
        {
            string text;
            try
            {
                // The copy keeps the name even of a hidden selection, so a paste can restore it
                // exactly.
                text = SelectedItem != null ? SelectedItem.Name : string.Empty;
            }
            catch (Exception)
            {
                text = string.Empty;
            }

            // The element holds the field name as an attribute and the selected name as text,
            // which PasteFromOverride reads back through Value.
            return new XElement("field",
                            new XAttribute("name", Name),
                            text);
        } 
    }
}
