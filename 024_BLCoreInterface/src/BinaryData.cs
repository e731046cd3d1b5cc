using System;
using System.Runtime.Serialization;
using BL.Utility;

namespace BL.Core.Interface
{
    /// <summary>
    /// structure for the binary field
    /// </summary>
    [Serializable()]
    [DataContractAttribute()]
    public struct BinaryData : IComparable<BinaryData>
    {
        #region Data Members

        /// <summary>
        /// A default instance holds a null array. CompareTo handles that case.
        /// </summary>
        [DataMemberAttribute]
        private Byte[] _value;

        #endregion

        #region Constructors

        /// <summary>
        /// constructor to assign byte array to the value
        /// </summary>
        /// <param name="data"></param>
        private BinaryData(Byte[] data)
        {
            // Keeps the caller's array reference, so later changes to that array show through this
            // value.
            _value = data;
        }

        #endregion

        #region Implicit operators

        /// <summary>
        /// operator to convert byte array into binary object
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static implicit operator BinaryData(Byte[] temp)
        {
            return new BinaryData(temp);
        }

        /// <summary>
        /// operator to convert binary object to byte array
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static implicit operator Byte[](BinaryData c)
        {
            // Returns the stored array itself, which is null for a default instance.
            return c._value;
        }
        #endregion


        #region Object Methods

        /// <summary>
        /// returns string representation of the byte array
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return DataCvt.ConvertByteArrayToHexString(_value);
        }

        #endregion

        #region IComparable<BinaryData> Members

        /// <summary>
        /// Provides the sorting based on the predefined comparer
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(BinaryData obj)
        {
            // Null sorts first, then the shorter array, then bytes in order. So {0xFF} sorts
            // before {0x00, 0x00} because length is checked before content, and {1, 2} sorts
            // before {1, 3}.
            Byte[] objData = (Byte[])obj;
            Byte[] thisData = this._value;

            if (thisData == null && objData == null) return 0;
            if (thisData == null) return -1;
            if (objData == null) return 1;
            if (thisData.Length < objData.Length) return -1;
            if (thisData.Length > objData.Length) return 1;

            for (int i = 0; i < thisData.Length; i++)
            {
                int comparisonResult = thisData[i].CompareTo(objData[i]);
                if (comparisonResult != 0) return comparisonResult;
            }
            return 0;
        }

        #endregion
    }//end of structure
}//end of namespace
