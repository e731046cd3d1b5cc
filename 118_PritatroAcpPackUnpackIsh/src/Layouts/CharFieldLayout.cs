using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts {
	/// <summary>
	/// One character stored either as a whole code unit or as a nibble of a byte.
	/// </summary>
	public class CharFieldLayout : FieldLayout {
		private int size;
		private CharEncoding encoding;
		private IntMask mask;
		private Nibble nibble;

		public CharFieldLayout(String name, CharEncoding encoding,
			int byteOffset)
			: base(name, TypeCode.Char, byteOffset, FieldJustification.Right) {
			// UTF-16 takes two bytes, ASCII one; other encodings need the nibble constructor.
			switch (encoding) {
			case CharEncoding.Utf16:
				this.size = sizeof(char);
				break;
			case CharEncoding.Ascii:
				this.size = sizeof(Byte);
				break;
			default:
				throw new ArgumentException("encoding");
			}
			this.encoding = encoding;
			this.mask = null;
			return;
		}

		public CharFieldLayout(String name, CharEncoding encoding,
			int byteOffset, Nibble nibble)
			: base(name, TypeCode.Char, byteOffset, FieldJustification.Right) {
			// The nibble's numeric value is used as the mask's bit offset, four bits wide.
			if (!Enum.IsDefined(typeof(Nibble), nibble)) {
				throw new ArgumentException("nibble");
			}
			switch (encoding) {
			case CharEncoding.UpperNibble:
			case CharEncoding.LowerNibble:
				this.size = sizeof(Byte);
				break;
			default:
				throw new ArgumentException("encoding");
			}
			this.mask = new IntMask((int)nibble, 4);
			this.encoding = encoding;
			this.nibble = nibble;
			return;
		}

		public override int Size {
			get {
				return (this.size);
			}
		}

		public CharEncoding Encoding {
			get {
				return (this.encoding);
			}
		}

		public Nibble Nibble {
			get {
				return (this.nibble);
			}
		}

		public IntMask Mask {
			get {
				return (this.mask);
			}
		}

		/// <summary>
		/// Like BoolFieldLayout, puts the mask bit offset in the top three id bits so the two
		/// nibbles of one byte get different ids; whole-character fields keep the base id.
		/// </summary>
		protected override int GetId() {
			uint id = (uint)(base.GetId());
			if (this.mask != null) {
				id &= 0x1fffffff;
				id |= ((uint)this.mask.BitOffset << 29);
			}
			return((int)id);
		}
	}
}
