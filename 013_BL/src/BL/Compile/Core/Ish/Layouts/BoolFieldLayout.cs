using System;
using System.Globalization;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Fields;
using BL.Compile.Core.Utility;

namespace BL.Compile.Core.Ish.Layouts {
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

		/// <summary>
		/// Sets or clears this field's bit and keeps the other bits of the byte, which may belong
		/// to other fields.
		/// </summary>
		public override void Pack(PartitionIOProvider ioProvider, LogHelper logHelper, object value, long dataAreaBaseOffset) {
			ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + this.Offset;
			bool isSet = Convert.ToBoolean(value, CultureInfo.InvariantCulture);

			byte current = 0;
			if (ioProvider.Writer.BaseStream.Length - ioProvider.Writer.BaseStream.Position >= sizeof(byte)) {
				current = ioProvider.Reader.ReadByte();
				ioProvider.Reader.BaseStream.Position -= sizeof(byte);
			}
			byte bit = (byte)this.mask.Mask;
			byte packed = isSet ? (byte)(current | bit) : (byte)(current & ~bit);

			logHelper.LogBooleanField(ioProvider.Logger, this.Name, ioProvider.Writer.BaseStream.Position, isSet, this.bitOffset, bit);
			ioProvider.Writer.Write(packed);
		}

		public override void Unpack(ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset) {
			reader.BaseStream.Position = baseOffset + this.Offset;
			byte val = reader.ReadByte();
			unpackedFields.Add(new BoolField(this, this.mask.Apply(val, MaskApplication.Unpack) != 0));
		}
	}
}
