using System;
using System.Collections.Generic;
using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A field that refers to a record of another recordset. Its value is one of the extra values
    /// (0 = None, 65535 …) or the position of the referenced record, counted from 1 when the
    /// extra value 0 takes the first place (OneBased)
    /// </summary>
    [Serializable]
    public class AcpRecRefField : AcpListField
    {
        /// <summary>
        /// Values of the extra choices, in the order of their texts
        /// </summary>
        private readonly List<int> extraValues = new List<int>();

        /// <summary>
        /// Texts of the extra choices
        /// </summary>
        private readonly List<string> extraItems = new List<string>();

        /// <summary>
        /// Fields whose recordset is the one embedded in the referenced record, by section id
        /// </summary>
        private readonly List<KeyValuePair<AcpRecRefField, int>> slaves = new List<KeyValuePair<AcpRecRefField, int>>();

        public AcpRecRefField(FeatureSection parent, string name, string uiName)
            : this(parent, name, uiName, null, null)
        {
        }

        public AcpRecRefField(FeatureSection parent, string name, string uiName, string[] extraItems, int[] extraValues)
            : base(0, parent, name, uiName, null)
        {
            if (extraItems != null)
            {
                this.extraItems.AddRange(extraItems);
                this.extraValues.AddRange(extraValues);
                value = extraValues[0];
                DefaultValue = value;
            }
            AddItems(this.extraItems);
        }

        public AcpRecRefField(FeatureSection parent, string name, string uiName, string[] extraItems, int[] extraValues, bool evaluateRecRefs)
            : this(parent, name, uiName, extraItems, extraValues)
        {
            EvaluateRecRefs = evaluateRecRefs;
        }

        public AcpRecRefField(FeatureSection parent, string name, string uiName, string[] extraItems, int[] extraValues, bool evaluateRecRefs, bool validateAcrossRecset)
            : this(parent, name, uiName, extraItems, extraValues, evaluateRecRefs)
        {
            ValidateAcrossRecset = validateAcrossRecset;
        }

        public AcpRecRefField(FeatureSection parent, string name, string uiName, string[] extraItems, int[] extraValues, bool evaluateRecRefs, bool validateAcrossRecset, string[] legacyTitles)
            : this(parent, name, uiName, extraItems, extraValues, evaluateRecRefs, validateAcrossRecset)
        {
            LegacyTitles = legacyTitles;
        }

        /// <summary>
        /// Recordset whose records the field refers to
        /// </summary>
        public Recordset RefRecset { get; private set; }

        /// <summary>
        /// The records are counted from 1, the extra value 0 coming first
        /// </summary>
        public bool OneBased
        {
            get { return extraValues.Contains(0); }
        }

        /// <summary>
        /// Sets the recordset whose records the field refers to
        /// </summary>
        public void SetRecset(IAcpRecordset referenced)
        {
            RefRecset = referenced as Recordset;
            if (RefRecset != null)
            {
                RefRecset.AddReferencingField(this);
            }
            RefreshRecRefItems();
            SetSlaveRecsets();
        }

        /// <summary>
        /// The other field refers to the records of the recordset embedded in section sectionId
        /// of the record this field refers to (a channel of the chosen zone)
        /// </summary>
        public void AddSlaveField(AcpRecRefField slave, int sectionId)
        {
            slaves.Add(new KeyValuePair<AcpRecRefField, int>(slave, sectionId));
            SetSlaveRecsets();
        }

        private void SetSlaveRecsets()
        {
            foreach (KeyValuePair<AcpRecRefField, int> slave in slaves)
            {
                IAcpFeatureNode node = ReferencedNode;
                IAcpFeatureSection section = node == null ? null : node[slave.Value];
                slave.Key.SetRecset(section == null ? null : section.EmbeddedRecset);
            }
        }

        public override void SetValue(int newValue, SeldeTro.UndoRedo.ContainerTask task)
        {
            base.SetValue(newValue, task);
            SetSlaveRecsets();
        }

        /// <summary>
        /// Rebuilds the choices: the extra texts, then the keys of the records
        /// </summary>
        public void RefreshRecRefItems()
        {
            items.Clear();
            AddItems(extraItems);
            if (RefRecset != null)
            {
                for (int i = 0; i < RefRecset.Count; i++)
                {
                    items.Add(new ListItem(this, RefRecset[i].ReferenceKey));
                }
            }
        }

        /// <summary>
        /// Position of the referenced record in its recordset, or -1 for an extra value
        /// </summary>
        public int ReferencedIndex
        {
            get { return extraValues.Contains(value) ? -1 : value - (OneBased ? 1 : 0); }
            set { Value = value + (OneBased ? 1 : 0); }
        }

        /// <summary>
        /// Position of the record that holds the referenced list, for a reference into an entry of
        /// that record's list (ReferencedIndex is then the entry)
        /// </summary>
        public int ReferencedName { get; set; }

        /// <summary>
        /// The record referred to, or null for an extra value
        /// </summary>
        public FeatureNode ReferencedNode
        {
            get
            {
                int index = ReferencedIndex;
                return RefRecset == null || index < 0 || index >= RefRecset.Count ? null : RefRecset.Items[index];
            }
            set { ReferencedIndex = value == null ? -1 : RefRecset.IndexOf(value); }
        }

        protected override int ItemIndex(int stored)
        {
            int extra = extraValues.IndexOf(stored);
            if (extra >= 0)
            {
                return extra;
            }
            int index = stored - (OneBased ? 1 : 0);
            return RefRecset == null || index < 0 || index >= RefRecset.Count ? -1 : extraItems.Count + index;
        }

        protected override int StoredValue(int index)
        {
            return index < extraItems.Count ? extraValues[index] : index - extraItems.Count + (OneBased ? 1 : 0);
        }

        /// <summary>
        /// Keeps referring to the same record when records of the recordset are added, removed
        /// or moved; a reference to a removed record falls back to the default
        /// </summary>
        /// <param name="newIndexOf">New position of a record from its old one, -1 when removed</param>
        internal void FollowRecords(Func<int, int> newIndexOf)
        {
            int index = ReferencedIndex;
            if (index < 0)
            {
                return;
            }
            int newIndex = newIndexOf(index);
            if (newIndex < 0)
            {
                ResetToDefault();
            }
            else if (newIndex != index)
            {
                ReferencedIndex = newIndex;
            }
        }

        /// <summary>
        /// A reference to a record that is gone falls back to the default
        /// </summary>
        public override void RepairRecRefs()
        {
            if (!extraValues.Contains(value) && RefRecset != null && ReferencedNode == null)
            {
                ResetToDefault();
            }
        }
    }
}
