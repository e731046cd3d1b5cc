using System;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A range field of whole numbers shown as they are
    /// </summary>
    [Serializable]
    public class AcpSimpleRangeField : AcpCustomRangeField
    {
        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName)
            : this(value, parent, name, uiName, int.MinValue, int.MaxValue, null, null, 0, 1)
        {
        }

        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName, string uiInfValue)
            : this(value, parent, name, uiName, int.MinValue, int.MaxValue, uiInfValue, null, 0, 1)
        {
        }

        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max)
            : this(value, parent, name, uiName, min, max, null, null, 0, 1)
        {
        }

        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName, string uiInfValue, string uiNAValue)
            : this(value, parent, name, uiName, int.MinValue, int.MaxValue, uiInfValue, uiNAValue, 0, 1)
        {
        }

        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, string uiInfValue)
            : this(value, parent, name, uiName, min, max, uiInfValue, null, 0, 1)
        {
        }

        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, string uiInfValue, string uiNAValue)
            : this(value, parent, name, uiName, min, max, uiInfValue, uiNAValue, 0, 1)
        {
        }

        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName, string uiInfValue, string uiNAValue, int hexOffset, int stepSize)
            : this(value, parent, name, uiName, int.MinValue, int.MaxValue, uiInfValue, uiNAValue, hexOffset, stepSize)
        {
        }

        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName, string uiInfValue, string uiNAValue, int hexOffset, int stepSize, string[] legacyTitles)
            : this(value, parent, name, uiName, int.MinValue, int.MaxValue, uiInfValue, uiNAValue, hexOffset, stepSize)
        {
            LegacyTitles = legacyTitles;
        }

        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, string uiInfValue, string uiNAValue, int hexOffset, int stepSize)
            : base(value, parent, name, uiName, min, max, uiInfValue, uiNAValue, hexOffset, stepSize)
        {
        }

        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, string uiInfValue, string uiNAValue, int hexOffset, int stepSize, string[] legacyTitles)
            : this(value, parent, name, uiName, min, max, uiInfValue, uiNAValue, hexOffset, stepSize)
        {
            LegacyTitles = legacyTitles;
        }
    }
}
