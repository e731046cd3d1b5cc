using System;
using System.IO;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Fields;
using BL.Compile.Core.Utility;
using BL.Compile.Interface;

namespace BL.Compile.Core.Ish.Layouts {
	/// <summary>
	/// A run of bytes. A size of 0 marks dynamic data: the field takes whatever the data area
	/// holds.
	/// </summary>
	public class ByteArrayFieldLayout : FieldLayout {
		private int size;

		/// <summary>
		/// A dynamic field: it holds the rest of the item's data.
		/// </summary>
		public ByteArrayFieldLayout(String name, int byteOffset)
			: this(name, byteOffset, 0) {
		}

		public ByteArrayFieldLayout(String name, int byteOffset, int size)
			: base(name, TypeCode.Object, byteOffset,
			FieldJustification.Right) {
			if (size < 0) {
				throw new ArgumentOutOfRangeException("size");
			}
			this.size = size;
		}

		public override int Size {
			get {
				return (this.size);
			}
		}

		/// <summary>
		/// Takes a ByteArrayValue or a byte array. A fixed-size field is cut or zero-filled to its
		/// size; a value that is absent packs as zeros.
		/// </summary>
		public override void Pack(PartitionIOProvider ioProvider, LogHelper logHelper, object value, long dataAreaBaseOffset) {
			ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + this.Offset;

			byte[] data;
			if (value is ByteArrayValue) {
				data = (value as ByteArrayValue).Data.ToArray();
			} else if (value is byte[]) {
				data = value as byte[];
			} else {
				data = new byte[0];
			}
			if (this.size > 0 && data.Length != this.size) {
				Array.Resize(ref data, this.size);
			}

			logHelper.LogByteArrayField(ioProvider.Logger, this.Name, ioProvider.Writer.BaseStream.Position, data);
			ioProvider.Writer.Write(data);
		}

		public override void Unpack(ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset) {
			this.Unpack(null, reader, unpackedFields, baseOffset);
		}

		/// <summary>
		/// A dynamic field reads to the end of the item's data.
		/// </summary>
		public void Unpack(IshItem item, ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset) {
			int offset = baseOffset + this.Offset;
			reader.BaseStream.Position = offset;
			int count = this.size > 0 ? this.size : (int)(reader.BaseStream.Length - offset);
			unpackedFields.Add(new ByteArrayField(this, new MemoryStream(reader.ReadBytes(count))));
		}
	}
}
