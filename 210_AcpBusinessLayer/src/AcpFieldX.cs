using System;
using System.Globalization;
using System.Windows.Data;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A field whose stored value of type T is shown as a value of type U through a converter
    /// </summary>
    [Serializable]
    public class AcpFieldX<T, U> : AcpField<T>
    {
        /// <summary>
        /// Deserializing constructor of subclasses
        /// </summary>
        protected AcpFieldX()
            : base(default(T), null, null, null)
        {
        }

        /// <summary>
        /// A field without converter, for the list and range fields
        /// </summary>
        protected AcpFieldX(T value, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName)
        {
        }

        public AcpFieldX(T value, object converter, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName)
        {
            this.converter = converter;
        }

        public AcpFieldX(T value, object converter, FeatureSection parent, string name, string uiName, string[] legacyTitles)
            : this(value, converter, parent, name, uiName)
        {
            LegacyTitles = legacyTitles;
        }

        public AcpFieldX(object converter, FeatureSection parent, string name, string uiName)
            : this(default(T), converter, parent, name, uiName)
        {
        }

        /// <summary>
        /// The value as the user sees it: its text where U is string, else the converter's value or
        /// the value itself as U
        /// </summary>
        public new U UIValue
        {
            get
            {
                if (typeof(U) == typeof(string))
                {
                    return (U)(object)UIText;
                }
                if (converter != null)
                {
                    return (U)((IValueConverter)converter).Convert(value, typeof(U), ConverterParameterObject, null);
                }
                return (U)Convert.ChangeType(value, typeof(U), CultureInfo.InvariantCulture);
            }
            set
            {
                SetRecorded(() =>
                {
                    if (typeof(U) == typeof(string))
                    {
                        UIText = (string)(object)value;
                    }
                    else if (converter != null)
                    {
                        Value = (T)((IValueConverter)converter).ConvertBack(value, typeof(T), ConverterParameterObject, null);
                    }
                    else
                    {
                        Value = ConvertFrom(value);
                    }
                });
            }
        }
    }
}
