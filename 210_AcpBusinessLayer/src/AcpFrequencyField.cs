using System;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A frequency in steps of the band's channel step
    /// </summary>
    [Serializable]
    public class AcpFrequencyField : AcpSimpleRangeField
    {
        public AcpFrequencyField(int value, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName)
        {
        }

        public AcpFrequencyField(int value, FeatureSection parent, string name, string uiName, bool showHexValue)
            : base(value, parent, name, uiName)
        {
            ShowHexValue = showHexValue;
        }

        public AcpFrequencyField(int value, FeatureSection parent, string name, string uiName, int min, int max, int stepSize)
            : base(value, parent, name, uiName, min, max, null, null, 0, stepSize)
        {
        }

        public AcpFrequencyField(int value, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, bool showHexValue)
            : this(value, parent, name, uiName, min, max, stepSize)
        {
            ShowHexValue = showHexValue;
        }
    }
}
