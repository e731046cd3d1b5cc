namespace BL.Compile.Core.Ish
{
    using System;

    /// <summary>
    /// Provide low-level static properties and methods for working with objects of primitive types.
    /// </summary>
    public static class TypeCodeInfo
    {
        /// <summary>
        /// Returns the specified primitive type value's maximum bit offset.
        /// </summary>
        /// <param name="typeCode">
        /// A System.TypeCode.
        /// </param>
        /// <returns>
        /// The specified System.TypeCode's maximum bit offset.
        /// </returns>
        public static int GetTypeMaxBitOffset(TypeCode typeCode)
        {
            // Boolean gives 0, since it counts as one bit; Int32 gives 31.
            return GetTypeBitSize(typeCode) - 1;
        }

        /// <summary>
        /// Returns the specified primitive type value's storage size measured in bits.
        /// </summary>
        /// <param name="typeCode">
        /// A System.TypeCode.
        /// </param>
        /// <returns>
        /// The specified System.TypeCode's storage size measured in bits.
        /// </returns>
        public static int GetTypeBitSize(TypeCode typeCode)
        {
            // Boolean is sized as a single bit here even though GetTypeByteSize counts it as one
            // byte.
            if (typeCode == TypeCode.Boolean)
            {
                return 1;
            }

            // Throws for Char, Single and Double through GetTypeByteSize, even though
            // IsPrimitiveType accepts them.
            return GetTypeByteSize(typeCode) * 8;
        }

        /// <summary>
        /// Returns the specified primitive type value's storage size measured in bytes.
        /// </summary>
        /// <param name="typeCode">
        /// A System.TypeCode.
        /// </param>
        /// <returns>
        /// The specified System.TypeCode's storage size measured in bytes.
        /// </returns>
        /// <exception cref="System.ArgumentException">
        /// The specified typeCode is not a primitive type.
        /// </exception>
        public static int GetTypeByteSize(TypeCode typeCode)
        {
            int byteSize = 0;

            switch (typeCode)
            {
                case TypeCode.Boolean: byteSize = 1; break;
                case TypeCode.SByte: byteSize = 1; break;
                case TypeCode.Byte: byteSize = 1; break;
                case TypeCode.Int16: byteSize = 2; break;
                case TypeCode.UInt16: byteSize = 2; break;
                case TypeCode.Int32: byteSize = 4; break;
                case TypeCode.UInt32: byteSize = 4; break;
                case TypeCode.Int64: byteSize = 8; break;
                case TypeCode.UInt64: byteSize = 8; break;
                // Decimal is sized here although IsPrimitiveType returns false for it; 16 bytes
                // gives 128 bits.
                case TypeCode.Decimal: byteSize = 16; break;
                // Covers Char, Single, Double, String, DateTime, Object, DBNull and Empty.
                default: throw new ArgumentException("typeCode");
            }

            return byteSize;
        }

        /// <summary>
        /// Determines whether the specified TypeCode is integral type or not.
        /// </summary>
        /// <param name="typeCode">
        /// A System.TypeCode.
        /// </param>
        /// <returns>
        /// True if typeCode is integral type; otherwise, False.
        /// </returns>
        public static bool IsIntegralType(TypeCode typeCode)
        {
            bool isIntegral = false;

            // Boolean, Char and Decimal are not counted as integral.
            switch (typeCode)
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    isIntegral = true;
                    break;
                default:
                    isIntegral = false;
                    break;
            }

            return isIntegral;
        }

        /// <summary>
        /// Determines whether the specified TypeCode is primitive type or not.
        /// </summary>
        /// <param name="typeCode">
        /// A System.TypeCode.
        /// </param>
        /// <returns>
        /// True if typeCode is primitive type; otherwise, False.
        /// </returns>
        public static bool IsPrimitiveType(TypeCode typeCode)
        {
            bool b = false;

            // Matches the CLR primitive set for these type codes: Decimal, DateTime and String are
            // excluded.
            switch (typeCode)
            {
                case TypeCode.Boolean:
                case TypeCode.Char:
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                    b = true;
                    break;
                default:
                    b = false;
                    break;
            }

            return b;
        }

        /// <summary>
        /// Determines whether the specified typeCode is signed integral type or not.
        /// </summary>
        /// <param name="typeCode">
        /// A System.TypeCode.
        /// </param>
        /// <returns>
        /// True if typeCode is signed integral type; otherwise, False.
        /// </returns>
        public static bool IsSignedIntegralType(TypeCode typeCode)
        {
            bool b = false;

            switch (typeCode)
            {
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    b = true;
                    break;
                default:
                    b = false;
                    break;
            }

            return b;
        }

        /// <summary>
        /// Determines whether the specified typeCode is unsigned integral type or not.
        /// </summary>
        /// <param name="typeCode">
        /// A System.TypeCode.
        /// </param>
        /// <returns>
        /// True if typeCode is unsigned integral type; otherwise, False.
        /// </returns>
        public static bool IsUnsignedIntegralType(TypeCode typeCode)
        {
            bool b = false;

            switch (typeCode)
            {
                case TypeCode.Byte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                    b = true;
                    break;
                default:
                    b = false;
                    break;
            }

            return b;
        }
    }
}
