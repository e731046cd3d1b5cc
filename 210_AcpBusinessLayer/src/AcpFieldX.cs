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

        /// <summary>
        /// The value as the user sees it
        /// </summary>
        public U UIConvertedValue
        {
            get { return (U)((IValueConverter)converter).Convert(value, typeof(U), null, null); }
            set { Value = (T)((IValueConverter)converter).ConvertBack(value, typeof(T), null, null); }
        }
    }
}
