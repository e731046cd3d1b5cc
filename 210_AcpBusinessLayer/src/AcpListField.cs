using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A field whose value is chosen from a list of values; the value is the index of the choice
    /// </summary>
    [Serializable]
    public class AcpListField : AcpFieldX<int, string>, IAcpListField
    {
        /// <summary>
        /// The choices
        /// </summary>
        protected ObservableCollection<ListItem> items = new ObservableCollection<ListItem>();

        public AcpListField(int defaultValue, FeatureSection parent, string elementName, string uiName, string[] items)
            : base(defaultValue, parent, elementName, uiName)
        {
            AddItems(items);
        }

        public AcpListField(int defaultValue, FeatureSection parent, string elementName, string uiName, string[] items, string[] legacyTitles)
            : this(defaultValue, parent, elementName, uiName, items)
        {
            LegacyTitles = legacyTitles;
        }

        public AcpListField(FeatureSection parent, string elementName, string uiName, string[] items)
            : this(0, parent, elementName, uiName, items)
        {
        }

        /// <summary>
        /// Adds choices with these texts
        /// </summary>
        protected void AddItems(IEnumerable<string> names)
        {
            if (names != null)
            {
                foreach (string name in names)
                {
                    items.Add(new ListItem(this, name));
                }
            }
        }

        /// <summary>
        /// The choices
        /// </summary>
        public ObservableCollection<ListItem> Items
        {
            get { return items; }
        }

        /// <summary>
        /// Tells whether the choice at an index may be taken
        /// </summary>
        public ListItemStateConstraint IsIndexValid { get; set; }

        /// <summary>
        /// The list the choices of this one are taken from (a selected list and its available list)
        /// </summary>
        public AcpListField BuddyList { get; set; }

        /// <summary>
        /// Undo puts back the value, not the selection of the list shown
        /// </summary>
        public bool UndoIgnoresSelection { get; set; }

        /// <summary>
        /// The items themselves, in their order, are the field's data (a list packed entry by entry)
        /// </summary>
        public bool SerializeItems { get; set; }

        /// <summary>
        /// Position in Items of a stored value
        /// </summary>
        protected virtual int ItemIndex(int stored)
        {
            return stored;
        }

        /// <summary>
        /// The value stored for the choice at a position of Items
        /// </summary>
        protected virtual int StoredValue(int index)
        {
            return index;
        }

        /// <summary>
        /// The value stored for the choice at a position of Items
        /// </summary>
        public int ValueAt(int index)
        {
            return StoredValue(index);
        }

        /// <summary>
        /// Each choice is valid when the index constraint accepts it; the value is valid when it
        /// names a valid choice
        /// </summary>
        public override void CalculateValidity()
        {
            base.CalculateValidity();
            if (IsIndexValid != null)
            {
                SetCurrentField();
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].ItemValidity = IsIndexValid(parentSection, StoredValue(i));
                }
            }
            int index = ItemIndex(value);
            if (index < 0 || index >= items.Count || !items[index].ItemValidity)
            {
                Valid = false;
            }
        }

        /// <summary>
        /// Text shown when the value names no choice
        /// </summary>
        public string InvalidText { get; set; }

        protected internal override string UIText
        {
            get
            {
                int index = ItemIndex(value);
                return index >= 0 && index < items.Count ? items[index].ItemName : InvalidText;
            }
            set
            {
                int index = items.IndexOf(items.FirstOrDefault(i => i.ItemName == value));
                if (index >= 0)
                {
                    Value = StoredValue(index);
                }
            }
        }

        public string BuildReportString()
        {
            return UIName + ": " + UIValue;
        }
    }
}
