using System;
using System.Collections.Generic;
using System.Windows.Data;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A range field that also takes custom values outside its range, each shown as its own
    /// text (255 = Radio Wide, 0 = Disabled …), and may show its value through a converter
    /// </summary>
    [Serializable]
    public class AcpCustomRangeField : AcpSimpleRangeField
    {
        /// <summary>
        /// Custom values and their texts
        /// </summary>
        private readonly Dictionary<int, string> customValues = new Dictionary<int, string>();

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName)
        {
        }

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, string uiInfValue)
            : base(value, parent, name, uiName, uiInfValue)
        {
        }

        public AcpCustomRangeField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName)
        {
            this.converter = converter;
        }

        public AcpCustomRangeField(IValueConverter converter, FeatureSection parent, string name, string uiName, string uiInfValue)
            : base(0, parent, name, uiName, uiInfValue)
        {
            this.converter = converter;
        }

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, string uiInfValue, string uiNAValue)
            : base(value, parent, name, uiName, uiInfValue, uiNAValue)
        {
        }

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, int stepSize)
            : base(value, parent, name, uiName, min, max, null, null, 0, stepSize)
        {
        }

        public AcpCustomRangeField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName, string uiInfValue, string uiNAValue)
            : base(value, parent, name, uiName, uiInfValue, uiNAValue)
        {
            this.converter = converter;
        }

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, string uiInfValue)
            : base(value, parent, name, uiName, min, max, uiInfValue, null, 0, stepSize)
        {
        }

        public AcpCustomRangeField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName, int stepSize, string uiNAValue, string uiInfValue)
            : base(value, parent, name, uiName, int.MinValue, int.MaxValue, uiInfValue, uiNAValue, 0, stepSize)
        {
            this.converter = converter;
        }

        public AcpCustomRangeField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName, int min, int max, int stepSize)
            : base(value, parent, name, uiName, min, max, null, null, 0, stepSize)
        {
            this.converter = converter;
        }

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, string uiInfValue, string uiNAValue)
            : base(value, parent, name, uiName, min, max, uiInfValue, uiNAValue, 0, stepSize)
        {
        }

        public AcpCustomRangeField(int value, IValueConverter converter, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, string uiInfValue, string uiNAValue)
            : base(value, parent, name, uiName, min, max, uiInfValue, uiNAValue, 0, stepSize)
        {
            this.converter = converter;
        }

        /// <summary>
        /// Adds a value taken beside the range, shown as the given text
        /// </summary>
        public void AddCustomValue(int customValue, string text)
        {
            customValues[customValue] = text;
            CalculateValidity();
        }

        /// <summary>
        /// Custom values and their texts
        /// </summary>
        public IDictionary<int, string> CustomValues
        {
            get { return customValues; }
        }

        public override void CalculateValidity()
        {
            base.CalculateValidity();
            if (customValues.ContainsKey(value))
            {
                Valid = IsValid == null || IsValid(parentSection);
            }
        }

        public override string UIValue
        {
            get
            {
                string text;
                if (customValues.TryGetValue(value, out text))
                {
                    return text;
                }
                return base.UIValue;
            }
            set
            {
                foreach (KeyValuePair<int, string> custom in customValues)
                {
                    if (custom.Value == value)
                    {
                        Value = custom.Key;
                        return;
                    }
                }
                base.UIValue = value;
            }
        }
    }
}
