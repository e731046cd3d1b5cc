using System;
using System.Collections.Generic;
using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A field that refers to a record of another recordset. Its value is the referenced
    /// record's node id, or one of the extra values (0 = None …) listed before the records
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
        /// Recordset whose records are referenced
        /// </summary>
        private IAcpRecordset recset;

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
            items.AddRange(this.extraItems);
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
        /// Sets the recordset whose records the field refers to
        /// </summary>
        public void SetRecset(IAcpRecordset referenced)
        {
            recset = referenced;
            Recordset owner = referenced as Recordset;
            if (owner != null)
            {
                owner.AddReferencingField(this);
            }
            RefreshItems();
        }

        /// <summary>
        /// Recordset whose records the field refers to
        /// </summary>
        public IAcpRecordset ReferencedRecset
        {
            get { return recset; }
        }

        /// <summary>
        /// Rebuilds the choices: the extra texts, then the names of the records
        /// </summary>
        public void RefreshItems()
        {
            items.Clear();
            items.AddRange(extraItems);
            if (recset != null)
            {
                for (int i = 0; i < recset.Count; i++)
                {
                    items.Add(recset[i].ReferenceKey);
                }
            }
        }

        /// <summary>
        /// The record referred to, or null for an extra value
        /// </summary>
        public IAcpFeatureNode ReferencedNode
        {
            get { return recset == null || extraValues.Contains(value) ? null : recset.NodeFromId(value); }
            set { Value = value == null ? (extraValues.Count > 0 ? extraValues[0] : 0) : value.NodeId; }
        }

        protected override int ItemIndex(int stored)
        {
            int extra = extraValues.IndexOf(stored);
            if (extra >= 0)
            {
                return extra;
            }
            IAcpFeatureNode node = recset == null ? null : recset.NodeFromId(stored);
            return node == null ? -1 : extraItems.Count + recset.IndexOf(node);
        }

        protected override int StoredValue(int index)
        {
            return index < extraItems.Count ? extraValues[index] : recset[index - extraItems.Count].NodeId;
        }

        public override void RepairRecRefs()
        {
            if (!extraValues.Contains(value) && recset != null && recset.NodeFromId(value) == null)
            {
                ResetToDefault();
            }
        }
    }
}
