using System;
using System.Globalization;
using System.Windows.Data;
using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A number field between Min and Max. A field without a converter of its own stores a count
    /// of steps: it shows the count times StepSize, plus HexOffset (a duration of 0 to 25 steps of
    /// 250 ms, a pause of 0 to 7 steps of 500 ms from 500 ms). Its stored value of type T may be
    /// shown as a value of type U through a converter; Min may be shown as a text (Disabled,
    /// Immediate …), and the value may be shown in hex
    /// </summary>
    [Serializable]
    public class AcpRangeField<T, U> : AcpFieldX<T, U>, IAcpRangeField
    {
        /// <summary>
        /// A range field without converter
        /// </summary>
        protected AcpRangeField(T value, FeatureSection parent, string name, string uiName, int min, int max, string uiInfValue, string uiNAValue, int hexOffset, int stepSize)
            : base(value, parent, name, uiName)
        {
            Min = min;
            Max = max;
            UIInfValue = uiInfValue;
            UINAValue = uiNAValue;
            HexOffset = hexOffset;
            StepSize = stepSize;
            if (stepSize > 1)
            {
                converter = new StepConverter(stepSize, hexOffset);
            }
        }

        /// <summary>
        /// Shows a count of steps as the steps' size times the count, plus the offset
        /// </summary>
        [Serializable]
        private class StepConverter : IValueConverter
        {
            private readonly int stepSize;
            private readonly int offset;

            public StepConverter(int stepSize, int offset)
            {
                this.stepSize = stepSize;
                this.offset = offset;
            }

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return System.Convert.ToInt64(value, CultureInfo.InvariantCulture) * stepSize + offset;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                long steps = (System.Convert.ToInt64(value, CultureInfo.InvariantCulture) - offset) / stepSize;
                return System.Convert.ChangeType(steps, targetType ?? typeof(int), CultureInfo.InvariantCulture);
            }
        }

        public AcpRangeField(T value, object converter, FeatureSection parent, string name, string uiName)
            : this(value, parent, name, uiName, int.MinValue, int.MaxValue, null, null, 0, 1)
        {
            this.converter = converter;
        }

        public AcpRangeField(T value, object converter, FeatureSection parent, string name, string uiName, string[] legacyTitles)
            : this(value, converter, parent, name, uiName)
        {
            LegacyTitles = legacyTitles;
        }

        public AcpRangeField(T value, object converter, FeatureSection parent, string name, string uiName, int min, int max, int stepSize)
            : this(value, parent, name, uiName, min, max, null, null, 0, stepSize)
        {
            this.converter = converter;
        }

        public AcpRangeField(T value, object converter, FeatureSection parent, string name, string uiName, int min, int max, int stepSize, string[] legacyTitles)
            : this(value, converter, parent, name, uiName, min, max, stepSize)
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
        /// The value as a number
        /// </summary>
        protected long Number
        {
            get { return Convert.ToInt64(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// A value is valid between Min and Max
        /// </summary>
        public override void CalculateValidity()
        {
            base.CalculateValidity();
            if (Number < Min || Number > Max)
            {
                Valid = false;
            }
        }

        protected internal override string UIText
        {
            get
            {
                if (!Applicable && UINAValue != null)
                {
                    return UINAValue;
                }
                if (Number == Min && UIInfValue != null)
                {
                    return UIInfValue;
                }
                return ShowHexValue ? HexUIValue : base.UIText;
            }
            set
            {
                if (UIInfValue != null && value == UIInfValue)
                {
                    Value = ConvertFrom(Min);
                }
                else
                {
                    base.UIText = value;
                }
            }
        }

        public string HexUIValue
        {
            get { return (Number + HexOffset).ToString(ShowLeadingZeros ? "X8" : "X"); }
            set { Value = ConvertFrom(long.Parse(value, NumberStyles.HexNumber) - HexOffset); }
        }

        public void StepUp()
        {
            if (Number + 1 <= Max)
            {
                Value = ConvertFrom(Number + 1);
            }
        }

        public void StepDown()
        {
            if (Number - 1 >= Min)
            {
                Value = ConvertFrom(Number - 1);
            }
        }
    }
}
