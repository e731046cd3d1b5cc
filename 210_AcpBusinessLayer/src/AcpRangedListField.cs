using System;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A list field whose choices index the values of a field of type T (the ranges of an
    /// AcpUShortField index)
    /// </summary>
    [Serializable]
    public class AcpRangedListField<T> : AcpListField where T : AcpFieldBase
    {
        public AcpRangedListField(int defaultValue, FeatureSection parent, string elementName, string uiName, string[] items)
            : base(defaultValue, parent, elementName, uiName, items)
        {
        }
    }
}
