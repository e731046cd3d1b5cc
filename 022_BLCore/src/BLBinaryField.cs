/*
 * Represents a binary-valued field: a BLField over BinaryData that also exposes its current and
 * default values as byte arrays, converting with casts between BinaryData and byte[]. Binary
 * values have no text form, so string parsing always fails. Comparison adds the current value to
 * the base property set.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.Common.CustomException;
using System.Runtime.Serialization;
using System.Linq;

namespace BL.Core
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLBinaryField : BLField<BinaryData>,IBinaryField
    {
        #region IBinaryField Members 
        /// <summary>
        /// BinValue is same as Value but with type byte[]
        /// </summary>
        public byte[] BinValue
        {
            get
            {
                // The cast relies on a conversion defined between BinaryData and byte[]. Reads and
                // writes go through Value, so BinValue holds no state of its own.
                return (byte[])this.Value;
            }
            set
            {
                this.Value = (BinaryData)value;
            }
        }

        /// <summary>
        /// BinDefault is same as Default but with type byte[]
        /// </summary>
        public byte[] BinDefault
        {
            get
            {
                return (byte[])this.Default;
            }
            set
            {
                this.Default = (BinaryData)value;
            }
        }
        #endregion

        #region Override from BLField
        public override IField Make()
        {
            return new BLBinaryField();
        }
        public override IDictionary<string, object> ComparablePropertyInfo()
        {
            IDictionary<string, object> properties = base.ComparablePropertyInfo();
            properties.Add("Value", this.Value);
            return properties;
        }
        public override bool TryParseStringValueToValue(string strValue, out BinaryData tValue)
        {
            // Always reports failure with a null result, so callers that fall back on parsing text
            // cannot set a binary field this way.
            tValue = (BinaryData)null;
            return false;
        }
        #endregion

        #region Private and protect functions
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion
    }
}
