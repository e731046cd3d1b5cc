using System;
using System.Windows.Data;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A range field whose stored value of type T is shown as a value of type U through a
    /// converter (hundredths of a dB, coordinates, power levels …)
    /// </summary>
    [Serializable]
    public class AcpRangeField<T, U> : AcpSimpleRangeField
    {
        public AcpRangeField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName)
        {
            this.converter = converter;
        }

        public AcpRangeField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName, string[] legacyTitles)
            : this(value, converter, parent, name, uiName)
        {
            LegacyTitles = legacyTitles;
        }

        public AcpRangeField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName, int min, int max, int stepSize)
            : base(value, parent, name, uiName, min, max, null, null, 0, stepSize)
        {
            this.converter = converter;
        }

        public AcpRangeField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, string[] legacyTitles)
            : this(value, converter, parent, name, uiName, min, max, stepSize)
        {
            LegacyTitles = legacyTitles;
        }
    }
}
