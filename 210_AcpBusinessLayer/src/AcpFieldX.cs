using System;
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

        public AcpFieldX(T value, IValueConverter converter, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName)
        {
            this.converter = converter;
        }

        public AcpFieldX(T value, IValueConverter converter, FeatureSection parent, string name, string uiName, string[] legacyTitles)
            : this(value, converter, parent, name, uiName)
        {
            LegacyTitles = legacyTitles;
        }

        public AcpFieldX(IValueConverter converter, FeatureSection parent, string name, string uiName)
            : this(default(T), converter, parent, name, uiName)
        {
        }

        /// <summary>
        /// Converter between the stored value and the one shown
        /// </summary>
        public IValueConverter Converter
        {
            get { return (IValueConverter)converter; }
            set { converter = value; }
        }

        /// <summary>
        /// The value as the user sees it
        /// </summary>
        public U UIConvertedValue
        {
            get { return (U)Converter.Convert(value, typeof(U), ConverterParameterObject, null); }
            set { Value = (T)Converter.ConvertBack(value, typeof(T), ConverterParameterObject, null); }
        }
    }
}
