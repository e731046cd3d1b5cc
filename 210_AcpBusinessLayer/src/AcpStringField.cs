using System;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A text field with a maximum length
    /// </summary>
    [Serializable]
    public class AcpStringField : AcpField<string>
    {
        public AcpStringField(string value, FeatureSection parent, string name, string uiName, int maxLength)
            : base(value, parent, name, uiName)
        {
            MaxLength = maxLength;
        }

        public AcpStringField(string value, FeatureSection parent, string name, string uiName, int maxLength, string[] legacyTitles)
            : this(value, parent, name, uiName, maxLength)
        {
            LegacyTitles = legacyTitles;
        }

        /// <summary>
        /// Longest text the field takes
        /// </summary>
        public int MaxLength { get; set; }

        public override void CalculateValidity()
        {
            base.CalculateValidity();
            if (value != null && value.Length > MaxLength)
            {
                Valid = false;
            }
        }
    }
}
