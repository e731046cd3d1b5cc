using System;
using System.Globalization;

namespace BL.Core
{
    /// <summary>
    /// The key field's desciption
    /// </summary>
    internal class KeyFieldDesc
    {
        //KeyField的全路径字段名：GMSSetA.GMSSetB.GMSSetC.KeyField
        public string FieldName { get; set; }

        //是否是该KeyField该为H型的关键字
        public bool IsLimitedKeyField { get; set; }

        //该字段的UUID:如果该字段是非限制其key（目前仅用于N型的），则是该Key所属的Record的UUID
        public string RecordUUID { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fieldName" >The field name</param>
        public KeyFieldDesc(string fieldName)
        {
            this.FieldName = fieldName;
            this.IsLimitedKeyField = false;
            this.RecordUUID = string.Empty;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <param name="limitedKeyField">Is limited keyfile</param>
        public KeyFieldDesc(string fieldName, bool limitedKeyField, string recordUUID)
        {
            this.FieldName = fieldName;
            this.IsLimitedKeyField = limitedKeyField;
            this.RecordUUID = recordUUID;
        }

        /// <summary>
        /// The hash ignores IsLimitedKeyField while Equals compares it; equal objects still hash
        /// equally, so the contract holds.
        /// </summary>
        public override int GetHashCode()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}_{1}", this.FieldName, this.RecordUUID).GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            // If parameter is null, or the types are different, return false.
            if (obj == null || GetType() != obj.GetType())
                return false;

            KeyFieldDesc walkField = obj as KeyFieldDesc;
            return walkField.FieldName == this.FieldName &&
                    walkField.IsLimitedKeyField == this.IsLimitedKeyField &&
                    walkField.RecordUUID == this.RecordUUID;
        }
    }
}
