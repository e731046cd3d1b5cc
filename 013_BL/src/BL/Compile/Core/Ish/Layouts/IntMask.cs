/*
 * Describes a run of adjacent bits inside an integer by the index of its highest bit and its
 * width, and converts values between their plain form and their in-place form. The constructor
 * checks the range and works out the mask and the shift, which is the index of the lowest bit,
 * once. Apply then uses both in either direction. For example, bitOffset 5 and bitSize 3 give
 * shift 3 and mask 0x38.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// ISHModelLibrary IntMask class
    /// </summary>
    public class IntMask : INumericMask<int>
    {
        /// <summary>
        /// Limits checked by the constructor. No member of this class assigns them after
        /// initialization.
        /// </summary>
        private int maxBitOffset = 63;
        private int maxBitSize = 64;

        private int mask;
        private int bitOffset;
        private int bitSize;
        private int shift;

        /// <summary>
        /// Initializes a new instance of the IntMask class
        /// </summary>
        /// <param name="bitOffset">most significant bit offset</param>
        /// <param name="bitSize">mask size in bits</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// bitOffset or bitSize outside of valid range of [0][MaxBitOffset],[0][MaxBitSize], respectively
        /// </exception>
        public IntMask(int bitOffset, int bitSize)
        {
            if (bitOffset < 0 || bitOffset > this.MaxBitOffset)
            {
                throw new ArgumentOutOfRangeException("bitOffset");
            }

            if (bitSize <= 0 || bitSize > this.MaxBitSize)
            {
                throw new ArgumentOutOfRangeException("bitSize");
            }

            // The lowest bit of the run, bitOffset - bitSize + 1, must not fall below bit 0. For
            // example, bitOffset 2 with bitSize 4 would need bit -1 and is rejected.
            if (bitOffset - bitSize + 1 < 0)
            {
                throw new ArgumentOutOfRangeException("bitSize");
            }

            this.mask = GenerateMask(bitOffset, bitSize, out this.shift);
            this.bitOffset = bitOffset;
            this.bitSize = bitSize;
        }

        /// <summary>
        /// Gets the index of the most significant mask bit
        /// </summary>
        public int BitOffset
        {
            get { return this.bitOffset; }
        }

        /// <summary>
        /// Gets the mask size in bits
        /// </summary>
        public int BitSize
        {
            get { return this.bitSize; }
        }

        /// <summary>
        /// Gets the max value for BitOffset in this mask type
        /// </summary>
        public int MaxBitOffset
        {
            get { return this.maxBitOffset; }
        }

        /// <summary>
        /// Gets the max value for BitSize in this mask type
        /// </summary>
        public int MaxBitSize
        {
            get { return this.maxBitSize; }
        }

        /// <summary>
        /// Gets the mask shift offset
        /// </summary>
        public int Shift
        {
            get { return this.shift; }
        }

        /// <summary>
        /// Gets the mask
        /// </summary>
        public int Mask
        {
            get { return this.mask; }
        }
        private int GenerateMask(int bitOffset, int bitSize, out int shift)
        {
            shift = bitOffset - bitSize + 1;
            Debug.Assert(shift >= 0);

            // C# masks int shift counts to five bits, so 1 << 32 would equal 1; widths of 32 or
            // more therefore take all ones directly.
            uint mask = bitSize >= 32 ? uint.MaxValue : ((uint)(1 << bitSize)) - 1;
            return (int)(mask << shift);
        }

        /// <summary>
        /// Applies the mask to the supplied value
        /// </summary>
        /// <param name="value">value to be masked</param>
        /// <param name="application">unpack or pack</param>
        /// <returns>masked value</returns>
        public int Apply(int value, MaskApplication application)
        {
            if (application == MaskApplication.Unpack)
            {
                // Casting to uint before shifting makes the right shift logical, so a run that
                // includes bit 31 does not pull in sign bits. With mask 0x38, 0x2B unpacks to
                // (0x2B & 0x38) >> 3 = 5.
                return (int)((uint)(value & this.mask) >> this.shift);
            }
            else
            {
                Debug.Assert(application == MaskApplication.Pack);
                // Packing shifts the value up to the run and masks off anything wider than the
                // field. Value 5 with mask 0x38 gives 0x28, and 13 also gives 0x68 & 0x38 = 0x28
                // because its extra high bit is dropped.
                return (value << this.shift) & mask;
            }
        }

        /// <summary>
        /// Applies the mask to the supplied value
        /// </summary>
        /// <param name="value">value to be masked</param>
        /// <param name="application">unpack or pack</param>
        /// <returns>masked value</returns>
        public uint Apply(uint value, MaskApplication application)
        {
            if (application == MaskApplication.Unpack)
            {
                // Same arithmetic as the int overload; on uint the right shift is already logical.
                return ((value & (uint)this.mask) >> this.shift);
            }
            else
            {
                Debug.Assert(application == MaskApplication.Pack);
                return (value << this.shift) & (uint)this.mask;
            }
        }
    }
}
