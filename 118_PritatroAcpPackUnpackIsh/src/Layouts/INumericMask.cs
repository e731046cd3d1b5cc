/*
 * Numeric mask contract: bit offset and size, their maxima, a shift and the mask, with Apply
 * taking a pack or unpack direction.
 */
using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public interface INumericMask<T> where T : struct, IComparable<T>
	{
		int BitOffset { get; }
		int BitSize { get; }
		int MaxBitOffset { get; }
		int MaxBitSize { get; }
		int Shift { get; }
		T Mask { get; }

		T Apply(T value,MaskApplication application);
	}
}
