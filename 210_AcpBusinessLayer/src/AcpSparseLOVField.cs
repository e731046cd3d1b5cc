using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using SeldeTro.UndoRedo;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A list field whose stored values are not the positions of its choices: the converter
    /// maps each stored value to its choice
    /// </summary>
    [Serializable]
    public class AcpSparseLOVField : AcpListField
    {
        /// <summary>
        /// Reference field whose recordset follows this field's choice
        /// </summary>
        private AcpRecRefField buddy;
        private List<Recordset> buddyRecsets;
        private List<string> buddyRowNames;

        public AcpSparseLOVField(int defaultValue, object converter, FeatureSection parent, string elementName, string uiName, string[] idLovStrs)
            : base(defaultValue, parent, elementName, uiName, idLovStrs)
        {
            this.converter = converter;
        }

        public AcpSparseLOVField(int defaultValue, object converter, FeatureSection parent, string elementName, string uiName, string[] items, string[] legacyTitles)
            : this(defaultValue, converter, parent, elementName, uiName, items)
        {
            LegacyTitles = legacyTitles;
        }

        public AcpSparseLOVField(int defaultValue, object converter, FeatureSection parent, string elementName, string uiName, bool evaluateRecRefs, string[] items)
            : this(defaultValue, converter, parent, elementName, uiName, items)
        {
            EvaluateRecRefs = evaluateRecRefs;
        }

        public AcpSparseLOVField(object converter, FeatureSection parent, string elementName, string uiName, string[] items, bool serializeItems)
            : this(0, converter, parent, elementName, uiName, items)
        {
            SerializeItems = serializeItems;
        }

        protected override int ItemIndex(int stored)
        {
            try
            {
                string text = ConvertToUI(stored);
                return items.IndexOf(items.FirstOrDefault(i => i.ItemName == text));
            }
            catch (ArgumentException)
            {
                return -1;
            }
        }

        protected override int StoredValue(int index)
        {
            return (int)ConvertFromUI(items[index].ItemName);
        }

        /// <summary>
        /// The stored values of the choices, in list order
        /// </summary>
        public IEnumerable<int> Values
        {
            get { return items.Select((item, index) => StoredValue(index)); }
        }

        /// <summary>
        /// Adds a choice shown as text
        /// </summary>
        public void AddItem(string text)
        {
            items.Add(new ListItem(this, text));
        }

        /// <summary>
        /// Adds the choice that stands for a stored value
        /// </summary>
        public void AddValue(int value)
        {
            AddItem(ConvertToUI(value));
        }

        /// <summary>
        /// The reference field refers to the recordset named by this field's choice: the choice
        /// shown as rowNames[i] points it at recsets[i]
        /// </summary>
        public void SetBuddyRecRefField(AcpRecRefField buddyField, List<Recordset> recsets, List<string> rowNames)
        {
            buddy = buddyField;
            buddyRecsets = recsets;
            buddyRowNames = rowNames;
            SetBuddyRecset();
        }

        private void SetBuddyRecset()
        {
            int row = buddyRowNames.IndexOf(UIValue);
            if (row >= 0)
            {
                buddy.SetRecset(buddyRecsets[row]);
            }
        }

        public override void SetValue(int newValue, ContainerTask task)
        {
            base.SetValue(newValue, task);
            if (buddy != null)
            {
                SetBuddyRecset();
            }
        }
    }
}
