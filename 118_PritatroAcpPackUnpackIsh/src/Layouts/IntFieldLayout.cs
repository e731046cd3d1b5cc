using System;
#if ACP_PROJECT
#endif

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Layout for an unsigned integer type field that uses an entire byte or a bit range.
    /// </summary>
    public class IntFieldLayout : FieldLayout
    {
        /// <summary>
        /// Initializes a new instance of the IntFieldLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="typeCode">The layout's .NET type.</param>
        /// <param name="byteOffset">The layout's byte offset within its parent layout.</param>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="typeCode"/> does not specify an integral type.
        /// </exception>
        public IntFieldLayout(string name, TypeCode typeCode, int byteOffset)
            : base(name, typeCode, byteOffset, FieldJustification.Right)
        {
            // This constructor can be called for all integral types.
            if (!TypeCodeInfo.IsIntegralType(typeCode))
            {
                throw new ArgumentException("type");
            }

            size = TypeCodeInfo.GetTypeByteSize(typeCode);
            mask = null;
        }

        /// <summary>
        /// Initializes a new instance of the IntFieldLayout class using the specified
        /// bit offset and the number of bits.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="typeCode">The layout's .NET type.</param>
        /// <param name="byteOffset">The layout's byte offset within its parent layout.</param>
        /// <param name="bitOffset">The layout's bit offset within the byte 
        /// pointed to by the byte offset.</param>
        /// <param name="bitSize">The layout's bit size.</param>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="typeCode"/> does not specify an integral type.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="typeCode"/> specifies a signed type.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="bitOffset"/> exceeds the maximum value for the specified 
        /// type.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="bitSize"/> exceeds the maximum value for the specified 
        /// type.
        /// </exception>
        public IntFieldLayout(string name, TypeCode typeCode, int byteOffset,
            int bitOffset, int bitSize)
            : this(name, typeCode, byteOffset)
        {
            // Verify that the type is unsigned.
            if (!TypeCodeInfo.IsIntegralType(typeCode))
            {
                throw new ArgumentException("typeCode");
            }

            if (TypeCodeInfo.IsSignedIntegralType(typeCode))
            {
                throw new ArgumentException("typeCode");
            }

            // Verify that the specified bit offset is valid for the type.
            if (bitOffset > TypeCodeInfo.GetTypeMaxBitOffset(typeCode))
            {
                throw new ArgumentOutOfRangeException("bitOffset");
            }

            // Verify that the specified bit size is valid for the type.
            if (bitSize < 1 || bitSize > TypeCodeInfo.GetTypeBitSize(typeCode))
            {
                throw new ArgumentOutOfRangeException("bitSize");
            }

            // Int and uint types can be optimized by either using 3 or 4 
            // bytes of storage, depending on the specified bit size.
            if (typeCode == TypeCode.Int32 ||
                typeCode == TypeCode.UInt32)
            {
                size = bitSize <= 24 ? 3 : 4;
            }

            // Create the mask.
            mask = new IntMask(bitOffset, bitSize);
        }

        /// <summary>
        /// Gets the size, in bytes, of the field.
        /// </summary>
        /// <value>The size, in bytes.</value>
        public override int Size
        {
            get { return size; }
        }

        /// <summary>
        /// Gets the bit mask.
        /// </summary>
        /// <value>The mask.</value>
        public IntMask Mask
        {
            get { return mask; }
        }

        /// <summary>
        /// Returns the layout's id based on its bit offset.
        /// </summary>
        protected override int GetId()
        {
            int id = base.GetId();

            return id & 0x1FFFFFFF
                | ((mask != null ? mask.BitOffset : 7) << 29);
        }

        private int size;
        IntMask mask;
    }
}
