using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A range field that also takes custom values outside its range, each shown as its own
    /// text (255 = Radio Wide, 0 = Disabled …), and may show its value through a converter
    /// </summary>
    [Serializable]
    public class AcpCustomRangeField : AcpRangeField<int, string>
    {
        /// <summary>
        /// Custom values and their texts
        /// </summary>
        private readonly Dictionary<int, string> customValues = new Dictionary<int, string>();

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName, int.MinValue, int.MaxValue, null, null, 0, 1)
        {
        }

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, string uiInfValue)
            : base(value, parent, name, uiName, int.MinValue, int.MaxValue, uiInfValue, null, 0, 1)
        {
        }

        public AcpCustomRangeField(int value, object converter, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName, int.MinValue, int.MaxValue, null, null, 0, 1)
        {
            this.converter = converter;
        }

        public AcpCustomRangeField(object converter, FeatureSection parent, string name, string uiName, string uiInfValue)
            : base(0, parent, name, uiName, int.MinValue, int.MaxValue, uiInfValue, null, 0, 1)
        {
            this.converter = converter;
        }

        public AcpCustomRangeField(object converter, FeatureSection parent, string name, string uiName, string uiInfValue, string uiNAValue)
            : this(0, converter, parent, name, uiName, uiInfValue, uiNAValue)
        {
        }

        public AcpCustomRangeField(object converter, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, string uiInfValue)
            : this(0, converter, parent, name, uiName, min, max, stepSize, uiInfValue, null)
        {
        }

        public AcpCustomRangeField(object converter, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, string uiInfValue, string uiNAValue)
            : this(0, converter, parent, name, uiName, min, max, stepSize, uiInfValue, uiNAValue)
        {
        }

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, string uiInfValue, string uiNAValue)
            : base(value, parent, name, uiName, int.MinValue, int.MaxValue, uiInfValue, uiNAValue, 0, 1)
        {
        }

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, int stepSize)
            : base(value, parent, name, uiName, min, max, null, null, 0, stepSize)
        {
        }

        public AcpCustomRangeField(int value, object converter, FeatureSection parent, string name, string uiName, string uiInfValue, string uiNAValue)
            : base(value, parent, name, uiName, int.MinValue, int.MaxValue, uiInfValue, uiNAValue, 0, 1)
        {
            this.converter = converter;
        }

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, string uiInfValue)
            : base(value, parent, name, uiName, min, max, uiInfValue, null, 0, stepSize)
        {
        }

        public AcpCustomRangeField(int value, object converter, FeatureSection parent, string name, string uiName, int stepSize, string uiNAValue, string uiInfValue)
            : base(value, parent, name, uiName, int.MinValue, int.MaxValue, uiInfValue, uiNAValue, 0, stepSize)
        {
            this.converter = converter;
        }

        public AcpCustomRangeField(int value, object converter, FeatureSection parent, string name, string uiName, int min, int max, int stepSize)
            : base(value, parent, name, uiName, min, max, null, null, 0, stepSize)
        {
            this.converter = converter;
        }

        public AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, string uiInfValue, string uiNAValue)
            : base(value, parent, name, uiName, min, max, uiInfValue, uiNAValue, 0, stepSize)
        {
        }

        public AcpCustomRangeField(int value, object converter, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, string uiInfValue, string uiNAValue)
            : base(value, parent, name, uiName, min, max, uiInfValue, uiNAValue, 0, stepSize)
        {
            this.converter = converter;
        }

        /// <summary>
        /// The general constructor of the range fields
        /// </summary>
        protected AcpCustomRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, string uiInfValue, string uiNAValue, int hexOffset, int stepSize)
            : base(value, parent, name, uiName, min, max, uiInfValue, uiNAValue, hexOffset, stepSize)
        {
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
        /// Moves a custom text to another value: the value that had the text loses it
        /// </summary>
        public void ReplaceCustomValue(int customValue, string text)
        {
            foreach (int old in customValues.Where(c => c.Value == text).Select(c => c.Key).ToList())
            {
                customValues.Remove(old);
            }
            AddCustomValue(customValue, text);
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

        protected internal override string UIText
        {
            get
            {
                string text;
                if (customValues.TryGetValue(value, out text))
                {
                    return text;
                }
                return base.UIText;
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
                base.UIText = value;
            }
        }
    }
}
