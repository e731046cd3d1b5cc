using System;
using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A field that shows the value of another field, the one it points to
    /// </summary>
    [Serializable]
    public class AcpPointerField<T> : AcpField<T>, IAcpPointerField
    {
        public AcpPointerField(T value, FeatureSection parent, string name, string uiName, string unpointedUIValue)
            : base(value, parent, name, uiName)
        {
            UnpointedUIValue = unpointedUIValue;
        }

        /// <summary>
        /// Text shown while the field points nowhere
        /// </summary>
        public string UnpointedUIValue { get; set; }

        public IAcpField PointedField { get; set; }

        /// <summary>
        /// The pointed field's value, or the field's own while it points nowhere
        /// </summary>
        public override T Value
        {
            get
            {
                AcpFieldBase pointed = PointedField as AcpFieldBase;
                return pointed == null ? value : ConvertFrom(pointed.ObjectValue);
            }
            set { base.Value = value; }
        }

        protected internal override string UIText
        {
            get
            {
                AcpFieldBase pointed = PointedField as AcpFieldBase;
                return pointed == null ? UnpointedUIValue : pointed.UIValue;
            }
            set { base.UIText = value; }
        }

        public string HexUIValue
        {
            get { return Convert.ToInt64(Value).ToString("X"); }
            set { Value = ConvertFrom(Convert.ToInt64(value, 16)); }
        }

        public bool ShowHexValue { get; set; }
    }
}
