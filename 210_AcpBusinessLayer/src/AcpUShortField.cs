using System;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A field holding a 16-bit unsigned number (an index of a record or of a list)
    /// </summary>
    [Serializable]
    public class AcpUShortField : AcpField<ushort>
    {
        public AcpUShortField(ushort defaultValue, FeatureSection parent, string elementName, string uiName)
            : base(defaultValue, parent, elementName, uiName)
        {
        }
    }
}
