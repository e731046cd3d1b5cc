using System;
using System.Collections.Generic;
using System.Linq;
using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A field whose value is chosen from a list of values; the value is the index of the choice
    /// </summary>
    [Serializable]
    public class AcpListField : AcpField<int>, IAcpListField
    {
        /// <summary>
        /// Texts of the choices
        /// </summary>
        protected List<string> items;

        public AcpListField(int value, FeatureSection parent, string name, string uiName, string[] items)
            : base(value, parent, name, uiName)
        {
            this.items = items == null ? new List<string>() : new List<string>(items);
        }

        public AcpListField(int value, FeatureSection parent, string name, string uiName, string[] items, string[] legacyTitles)
            : this(value, parent, name, uiName, items)
        {
            LegacyTitles = legacyTitles;
        }

        public AcpListField(FeatureSection parent, string name, string uiName, string[] items)
            : this(0, parent, name, uiName, items)
        {
        }

        /// <summary>
        /// The choices, one per text; a choice keeps its visibility while its text stays
        /// </summary>
        private List<AcpListItem> listItems = new List<AcpListItem>();

        /// <summary>
        /// The choices
        /// </summary>
        public List<AcpListItem> Items
        {
            get
            {
                if (listItems.Count != items.Count || listItems.Where((item, i) => item.ItemName != items[i]).Any())
                {
                    List<AcpListItem> old = listItems;
                    listItems = items.Select(text => old.FirstOrDefault(item => item.ItemName == text) ?? new AcpListItem(text)).ToList();
                }
                return listItems;
            }
        }

        /// <summary>
        /// Tells whether the choice at an index may be taken
        /// </summary>
        public ListItemStateConstraint IsIndexValid { get; set; }

        public bool SerializeItems
        {
            get { return false; }
        }

        /// <summary>
        /// Position in Items of the current value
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
        /// The value is valid when it names a choice that the index constraint accepts
        /// </summary>
        public override void CalculateValidity()
        {
            base.CalculateValidity();
            int index = ItemIndex(value);
            if (index < 0 || index >= items.Count || (IsIndexValid != null && !IsIndexValid(parentSection, value)))
            {
                Valid = false;
            }
        }

        public override string UIValue
        {
            get
            {
                int index = ItemIndex(value);
                return index >= 0 && index < items.Count ? items[index] : string.Empty;
            }
            set
            {
                int index = items.IndexOf(value);
                if (index >= 0)
                {
                    Value = StoredValue(index);
                }
            }
        }

        /// <summary>
        /// The value stored for the choice at a position of Items
        /// </summary>
        public int ValueAt(int index)
        {
            return StoredValue(index);
        }

        public string BuildReportString()
        {
            return UIName + ": " + UIValue;
        }
    }
}
