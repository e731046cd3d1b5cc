/*
 * Static lookups over System.TypeCode that give sizes in bytes and bits, the highest bit offset,
 * and membership in the integral, signed, unsigned and primitive groups. The size methods chain:
 * GetTypeMaxBitOffset calls GetTypeBitSize, which calls GetTypeByteSize for every code except
 * Boolean. Size lookups throw ArgumentException for codes they do not list, while the group tests
 * return false.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    using System;

    public static class TypeCodeInfo
    {
        static TypeCodeInfo()
        {
        }
    
        /// <summary>
        /// Bit size minus one, the index of the top bit: Int32 gives 32 - 1 = 31, and Boolean gives
        /// 1 - 1 = 0.
        /// </summary>
        internal static int GetTypeMaxBitOffset (TypeCode typeCode)
        {
            return(TypeCodeInfo.GetTypeBitSize (typeCode) - 1);
        }

        internal static int GetTypeBitSize (TypeCode typeCode)
        {
            // boolean is a special case
            if (typeCode == TypeCode.Boolean)
            {
                return(1);
            }

            // all the rest have deterministic size
            return (TypeCodeInfo.GetTypeByteSize (typeCode) * 8);
        }

        internal static int GetTypeByteSize (TypeCode typeCode)
        {
            int size = 0;

            switch (typeCode)
            {
                case TypeCode.Boolean:
                    size = 1;
                    break;
                case TypeCode.SByte:
                    size = 1;
                    break;
                case TypeCode.Byte:
                    size = 1;
                    break;
                case TypeCode.Int16:
                    size = 2;
                    break;
                case TypeCode.UInt16:
                    size = 2;
                    break;
                case TypeCode.Int32:
                    size = 4;
                    break;
                case TypeCode.UInt32:
                    size = 4;
                    break;
                case TypeCode.Int64:
                    size = 8;
                    break;
                case TypeCode.UInt64:
                    size = 8;
                    break;
                case TypeCode.Decimal:
                    size = 16;
                    break;

                // Char, Single and Double have no entry and throw here, so a code can pass
                // IsPrimitiveType yet fail every size lookup.
                default:
                    throw new ArgumentException("typeCode");
            }

            return(size);
        }

        internal static bool IsIntegralType (TypeCode typeCode)
        {
            bool result = false;

            // Boolean and Char are left out, so Boolean is not integral even though it has a size.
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
                    result = true;
                    break;

                default:
                    result = false;
                    break;
            }

            return(result);
        }

        internal static bool IsPrimitiveType (TypeCode typeCode)
        {
            bool result = false;

            // Decimal is absent, so it is not primitive here even though GetTypeByteSize sizes it
            // at 16 bytes.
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
                    result = true;
                    break;

                default:
                    result = false;
                    break;
            }

            return(result);
        }

        internal static bool IsSignedIntegralType (TypeCode typeCode)
        {
            bool result = false;

            // The signed and unsigned lists split the eight integral codes four and four, so any
            // integral code passes exactly one of them.
            switch (typeCode)
            {
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    result = true;
                    break;

                default:
                    result = false;
                    break;
            }

            return(result);
        }

        internal static bool IsUnsignedIntegralType (TypeCode typeCode)
        {
            bool result = false;

            switch (typeCode)
            {
                case TypeCode.Byte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                    result = true;
                    break;

                default:
                    result = false;
                    break;
            }

            return(result);
        }
    } // class TypeCodeInfo
} // namespace Pritatro.Acp.PackUnpack.Ish
