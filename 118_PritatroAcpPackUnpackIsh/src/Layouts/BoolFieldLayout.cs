using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts {
	/// <summary>
	/// A single-bit boolean inside one byte; the mask covers just that bit.
	/// </summary>
	public class BoolFieldLayout : FieldLayout {
		private int bitOffset;
		private IntMask mask;

		public BoolFieldLayout(String name, int byteOffset, int bitOffset)
			: base(name, TypeCode.Boolean, byteOffset, FieldJustification.Right) {
			this.bitOffset = bitOffset;
			this.mask = new IntMask(bitOffset, 1);
			return;
		}

		/// <summary>
		/// Replaces the top three id bits with the bit offset, so two booleans in the same byte get
		/// distinct ids; bit offsets above 7 lose their high bits.
		/// </summary>
		protected override int GetId() {
			return ((base.GetId() & 0x1fffffff) | (this.mask.BitOffset << 29));
		}

		public override int Size {
			get {
				return 1;
			}
		}

		public int BitOffset {
			get {
				return (this.bitOffset);
			}
		}

		public IntMask Mask {
			get {
				return (this.mask);
			}
		}
	}
}
