using System;
using System.Globalization;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Fields;
using BL.Compile.Core.Utility;

namespace BL.Compile.Core.Ish.Layouts {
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
			// Unicode takes two bytes, ASCII one; other encodings need the nibble constructor.
			switch (encoding) {
			case CharEncoding.Unicode:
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
			case CharEncoding.Bcd:
			case CharEncoding.Bch:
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

		/// <summary>
		/// A nibble keeps the other half of its byte; ASCII and UTF-16 write the whole code unit.
		/// </summary>
		public override void Pack(PartitionIOProvider ioProvider, LogHelper logHelper, object value, long dataAreaBaseOffset) {
			ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + this.Offset;
			char c = Convert.ToChar(value, CultureInfo.InvariantCulture);
			string encodingName = Enum.GetName(typeof(CharEncoding), this.encoding);
			if (this.mask != null) {
				byte current = 0;
				if (ioProvider.Writer.BaseStream.Length - ioProvider.Writer.BaseStream.Position >= sizeof(byte)) {
					current = ioProvider.Reader.ReadByte();
					ioProvider.Reader.BaseStream.Position -= sizeof(byte);
				}
				byte packed = (byte)((current & ~this.mask.Mask) | this.mask.Apply(c, MaskApplication.Pack));
				logHelper.LogCharField(ioProvider.Logger, this.Name, ioProvider.Writer.BaseStream.Position, encodingName, c, packed, this.nibble == Nibble.Upper);
				ioProvider.Writer.Write(packed);
			} else if (this.encoding == CharEncoding.Unicode) {
				logHelper.LogCharField(ioProvider.Logger, this.Name, ioProvider.Writer.BaseStream.Position, encodingName, c, BitConverter.GetBytes(c), 0, this.size);
				ioProvider.Writer.Write((ushort)c);
			} else {
				logHelper.LogCharField(ioProvider.Logger, this.Name, ioProvider.Writer.BaseStream.Position, encodingName, c, new byte[] { (byte)c }, 0, this.size);
				ioProvider.Writer.Write((byte)c);
			}
		}

		public override void Unpack(ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset) {
			reader.BaseStream.Position = baseOffset + this.Offset;
			char c;
			if (this.mask != null) {
				c = (char)this.mask.Apply(reader.ReadByte(), MaskApplication.Unpack);
			} else if (this.encoding == CharEncoding.Unicode) {
				c = (char)reader.ReadUInt16();
			} else {
				c = (char)reader.ReadByte();
			}
			unpackedFields.Add(new CharField(this, c));
		}
	}
}
