using System;
using System.Linq;

namespace AcpBusinessLayer
{
    /// <summary>
    /// The name of a record, which other records use to refer to it
    /// </summary>
    [Serializable]
    public class AcpKeyField : AcpStringField
    {
        /// <summary>
        /// Longest key when the caller gives none
        /// </summary>
        private const int DefaultMaxLength = 14;

        public AcpKeyField(FeatureSection parent, string name, string uiName)
            : this(parent, name, uiName, DefaultMaxLength)
        {
        }

        public AcpKeyField(FeatureSection parent, string name, string uiName, int maxLength)
            : base(string.Empty, parent, name, uiName, maxLength)
        {
            KeyNameField = true;
            if (parent != null && parent.ParentRecset is Recordset)
            {
                value = ((Recordset)parent.ParentRecset).GenerateKeyValue((FeatureNode)parent.Parent);
                DefaultValue = value;
            }
        }

        public AcpKeyField(FeatureSection parent, string name, string uiName, int maxLength, string[] legacyTitles)
            : this(parent, name, uiName, maxLength)
        {
            LegacyTitles = legacyTitles;
        }

        /// <summary>
        /// A key is valid when it is not empty and no other record of the recordset has it
        /// </summary>
        /// <summary>
        /// A reference field refers to the record of this key
        /// </summary>
        public bool IsReferenced
        {
            get
            {
                Recordset recset = parentSection == null ? null : parentSection.ParentRecset as Recordset;
                return recset != null && recset.ReferencingFields.Any(f => f.RefRecset == recset && f.ReferencedNode == parentSection.Parent);
            }
        }

        public override void CalculateValidity()
        {
            base.CalculateValidity();
            if (string.IsNullOrEmpty(value))
            {
                Valid = false;
                return;
            }
            Recordset recset = parentSection == null ? null : parentSection.ParentRecset as Recordset;
            if (recset == null)
            {
                return;
            }
            foreach (FeatureNode node in recset.Items)
            {
                if (node != parentSection.Parent && node.ReferenceKey == value)
                {
                    Valid = false;
                }
            }
        }
    }
}
