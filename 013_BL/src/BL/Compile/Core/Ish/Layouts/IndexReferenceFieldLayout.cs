using System;
using System.Globalization;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Fields;
using BL.Compile.Core.Utility;
using BL.Compile.Interface;
using BL.Compile.Interface.CPValue;

namespace BL.Compile.Core.Ish.Layouts {
	/// <summary>
	/// Refers to a list entry by index; the referenced type must be a list header.
	/// </summary>
	public class IndexReferenceFieldLayout : ReferenceFieldLayout {
		private IshType referencedIshType;
		private ReferenceRelationship relationship;

		public IndexReferenceFieldLayout(String name, int byteOffset,
			IshType referencedIshType, ReferenceRelationship relationship)
			: base(name, TypeCode.Object, byteOffset) {
			if (referencedIshType == null) {
				throw new ArgumentNullException("referencedIshType");
			}
			if (!(referencedIshType is ListHeaderType)) {
				throw new ArgumentException("referencedIshType");
			}
			this.referencedIshType = referencedIshType;
			this.relationship = relationship;
			return;
		}

		#region ReferenceFieldLayout Members

		public override IshType ReferencedIshType {
			get {
				return (this.referencedIshType);
			}
		}

		public override ReferenceRelationship Relationship {
			get {
				return (this.relationship);
			}
		}

		/// <summary>
		/// Six bytes: an int followed by a 16-bit value.
		/// </summary>
		public override int Size {
			get {
				return (sizeof(int) + sizeof(Int16));
			}
		}

		#endregion

		/// <summary>
		/// Writes the referenced list's name, then the entry index. The value is a resolved
		/// ReferenceValue, an unpacked IndexReferenceField, or a bare index.
		/// </summary>
		public override void Pack(PartitionIOProvider ioProvider, LogHelper logHelper, object value, long dataAreaBaseOffset) {
			ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + this.Offset;
			IshItemName name = IshItemName.Null;
			int index = 0;
			if (value is ReferenceValue) {
				name = (value as ReferenceValue).IshItemName;
				index = (value as ReferenceValue).ReferenceIndex;
			} else if (value is IndexReferenceField) {
				name = (value as IndexReferenceField).Name;
				index = (value as IndexReferenceField).Value;
			} else if (value != null && value != CPValue.NotExist) {
				index = Convert.ToInt32(value, CultureInfo.InvariantCulture);
			}
			IshItemHelper.PackIshItemName(ioProvider, logHelper, name, this.Name);
			logHelper.LogIntegerField(ioProvider.Logger, this.Name, ioProvider.Writer.BaseStream.Position, (ushort)index);
			ioProvider.Writer.Write((ushort)index);
		}

		public override void Unpack(ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset) {
			reader.BaseStream.Position = baseOffset + this.Offset;
			int type = reader.ReadUInt16();
			int id = reader.ReadUInt16();
			unpackedFields.Add(new IndexReferenceField(this, type, id, reader.ReadUInt16()));
		}
	}
}
