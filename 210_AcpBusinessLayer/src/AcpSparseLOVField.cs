using System;
using System.Windows.Data;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A list field whose stored values are not the positions of its choices: the converter
    /// maps each stored value to its choice
    /// </summary>
    [Serializable]
    public class AcpSparseLOVField : AcpListField
    {
        public AcpSparseLOVField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName, string[] items)
            : base(value, parent, name, uiName, items)
        {
            this.converter = converter;
        }

        public AcpSparseLOVField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName, string[] items, string[] legacyTitles)
            : this(value, converter, parent, name, uiName, items)
        {
            LegacyTitles = legacyTitles;
        }

        public AcpSparseLOVField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName, bool evaluateRecRefs, string[] items)
            : this(value, converter, parent, name, uiName, items)
        {
            EvaluateRecRefs = evaluateRecRefs;
        }

        protected override int ItemIndex(int stored)
        {
            try
            {
                return items.IndexOf(ConvertToUI(stored));
            }
            catch (ArgumentException)
            {
                return -1;
            }
        }

        protected override int StoredValue(int index)
        {
            return (int)ConvertFromUI(items[index]);
        }
    }
}
