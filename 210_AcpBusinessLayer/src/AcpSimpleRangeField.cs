using System;
using System.Globalization;
using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A number field between Min and Max, moved in steps of StepSize; Min may be shown as a
    /// text (Disabled, Immediate …), and the value may be shown in hex
    /// </summary>
    [Serializable]
    public class AcpSimpleRangeField : AcpField<int>, IAcpRangeField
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
            : base(value, parent, name, uiName)
        {
            Min = min;
            Max = max;
            UIInfValue = uiInfValue;
            UINAValue = uiNAValue;
            HexOffset = hexOffset;
            StepSize = stepSize;
        }

        public AcpSimpleRangeField(int value, FeatureSection parent, string name, string uiName, int min, int max, string uiInfValue, string uiNAValue, int hexOffset, int stepSize, string[] legacyTitles)
            : this(value, parent, name, uiName, min, max, uiInfValue, uiNAValue, hexOffset, stepSize)
        {
            LegacyTitles = legacyTitles;
        }

        public int Min { get; set; }

        public int Max { get; set; }

        public int StepSize { get; set; }

        /// <summary>
        /// Text shown for Min instead of the number, or null
        /// </summary>
        public string UIInfValue { get; set; }

        /// <summary>
        /// Text shown while the field is not applicable, or null
        /// </summary>
        public string UINAValue { get; set; }

        /// <summary>
        /// Added to the value when it is shown in hex
        /// </summary>
        public int HexOffset { get; set; }

        public bool ShowHexValue { get; set; }

        public bool ShowLeadingZeros { get; set; }

        /// <summary>
        /// A value is valid between Min and Max, on a step from Min
        /// </summary>
        public override void CalculateValidity()
        {
            base.CalculateValidity();
            if (value < Min || value > Max || (StepSize > 1 && ((long)value - Min) % StepSize != 0))
            {
                Valid = false;
            }
        }

        public override string UIValue
        {
            get
            {
                if (!Applicable && UINAValue != null)
                {
                    return UINAValue;
                }
                if (value == Min && UIInfValue != null)
                {
                    return UIInfValue;
                }
                return ShowHexValue ? HexUIValue : base.UIValue;
            }
            set
            {
                if (value == UIInfValue && UIInfValue != null)
                {
                    Value = Min;
                }
                else
                {
                    base.UIValue = value;
                }
            }
        }

        public string HexUIValue
        {
            get { return (value + HexOffset).ToString("X"); }
            set { Value = int.Parse(value, NumberStyles.HexNumber) - HexOffset; }
        }

        public void StepUp()
        {
            if ((long)value + StepSize <= Max)
            {
                Value = value + StepSize;
            }
        }

        public void StepDown()
        {
            if ((long)value - StepSize >= Min)
            {
                Value = value - StepSize;
            }
        }
    }
}
