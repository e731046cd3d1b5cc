using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Represents a bit mask that can be used to pack and unpack a value.
    /// </summary>
    public class IntMask : INumericMask<int>
    {
        /// <summary>
        /// Checks offset, size and their combination before building the mask. The mask covers bits
        /// bitOffset down to bitOffset - bitSize + 1, counting from bit 0 as the least significant
        /// bit.
        /// </summary>
        public IntMask(int bitOffset, int bitSize)
        {
            /*
             * Value Bit Offset  : 7 6 5 4 3 2 1 0   :N/A
             *                      P O N M L K J I 
             *
             * Mask Bit Offset   : 7 6 5 4 3 2 1 0 
             *                     I J K L M N O P
             * Mask Bit Size     :   5 
             * Mast Shift        : 3
             * Mask              : 
             *                     1 1 1 1 1 0 0 0
             *
             * Value Unpacking   :     O N M L K J I 
             *
             * Value Packing     : I J K L M 0 0 0
             */

            // Validate the bit offset.
            if (bitOffset < 0 || bitOffset > MaxBitOffset)
            {
                throw new ArgumentOutOfRangeException("bitOffset");
            }

            // Validate the bit size.
            if (bitSize <= 0 || bitSize > MaxBitSize)
            {
                throw new ArgumentOutOfRangeException("bitSize");
            }

            // Verify that the combination of bit offset and size is valid.
            if (bitOffset - bitSize + 1 < 0)
            {
                throw new ArgumentOutOfRangeException("bitSize");
            }

            // Generate the mask.
            this.mask = GenerateMask(bitOffset, bitSize, out this.shift);

            // Save the offset and size.
            this.bitOffset = bitOffset;
            this.bitSize = bitSize;
        }

        private int GenerateMask(int bitOffset, int bitSize, out int shift)
        {
            // The shift is the lowest bit of the field. For offset 7 and size 5: 7 - 5 + 1 = 3.
            shift = bitOffset - bitSize + 1;

            // For offset 7 and size 5, the mask is (2^5 - 1) << 3 = 0x1F << 3 = 0xF8, the binary
            // 11111000 shown above.
            return (int)((uint.MaxValue >> (32 - bitSize)) << shift);
        }

        /// <summary>
        /// Gets the mask bit offset.
        /// </summary>
        /// <value>The bit offset.</value>
        public int BitOffset
        {
            get { return this.bitOffset; }
        }

        /// <summary>
        /// Gets the mask bit size.
        /// </summary>
        /// <value>The bit size.</value>
        public int BitSize
        {
            get { return this.bitSize; }
        }

        public int MaxBitOffset
        {
            get { return this.maxBitOffset; }
        }

        public int MaxBitSize
        {
            get { return this.maxBitSize; }
        }

        /// <summary>
        /// Gets the shift.
        /// </summary>
        /// <value>The shift.</value>
        public int Shift
        {
            get { return this.shift; }
        }

        /// <summary>
        /// Gets the mask.
        /// </summary>
        /// <value>The mask.</value>
        public int Mask
        {
            get { return this.mask; }
        }

        /// <summary>
        /// Packs or unpacks the value using the mask.
        /// </summary>
        public int Apply(int value, MaskApplication application)
        {
            // The cast to uint makes the shift logical, so a mask that reaches bit 31 does not
            // copy the sign bit into the result. Pack shifts the value up before masking, so bits
            // above bitSize are dropped.
            return application == MaskApplication.Unpack
                ? (int)((uint)(value & this.mask) >> this.shift)
                : value << this.shift & this.mask;
        }

        /// <summary>
        /// Unsigned overload of Apply. It follows the same rules as the int version.
        /// </summary>
        public uint Apply(uint value, MaskApplication application)
        {
            return application == MaskApplication.Unpack
                ? (value & (uint)this.mask) >> this.shift
                : (value << this.shift & (uint)this.mask);
        }

        private int mask;
        private int bitOffset;
        private int bitSize;
        private int shift;
        private int maxBitOffset = 31;
        private int maxBitSize = 32;
    }
}
