using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Fields;
using BL.Compile.Core.Utility;
using BL.Compile.Interface;

namespace BL.Compile.Core.Ish.Layouts {
	/// <summary>
	/// A four-byte reference to an item whose type may be any of a given set.
	/// </summary>
	public sealed class DynamicItemReferenceFieldLayout : FieldLayout {
        private IList<IshType> ishTypes;
        private ReferenceRelationship relationship;
        private FieldLayout layout;

		/// <summary>
		/// Initialize a new instance.
		/// </summary>
		public DynamicItemReferenceFieldLayout(String name, int byteOffset,
			IshType[] ishTypes, ReferenceRelationship relationship, FieldLayout layout)
            : this(name, byteOffset, ishTypes, relationship) {
            this.layout = layout;
        }


        /// <summary>
		/// Initialize a new instance.
		/// </summary>
		public DynamicItemReferenceFieldLayout(String name, int byteOffset,
			IList<IshType> ishTypes, ReferenceRelationship relationship)
			: base(name, TypeCode.Int32, byteOffset,
			FieldJustification.Left) {
			if (!Enum.IsDefined(typeof(ReferenceRelationship), relationship)) {
				throw new ArgumentException("relationship");
			}
			if (ishTypes == null) {
				throw new ArgumentNullException("ishTypes");
			}
			// The list is wrapped, not copied, so later changes to the caller's list show through.
			this.ishTypes = new ReadOnlyCollection<IshType>(ishTypes);
			this.relationship = relationship;
            this.layout = null;
        }


        /// <summary>
        /// Initialize a new instance.
        /// </summary>
		/// <param name="setFieldLayout">True if setting the field layout and field relation ship.</param>
        public DynamicItemReferenceFieldLayout(String name, int byteOffset,
            IList<IshType> ishTypes, ReferenceRelationship relationship, bool setFieldLayout)
            : base(name, TypeCode.Int32, byteOffset,
            FieldJustification.Left) {
            if (!Enum.IsDefined(typeof(ReferenceRelationship), relationship)) {
                throw new ArgumentException("relationship");
            }
            if (ishTypes == null) {
                throw new ArgumentNullException("ishTypes");
            }
            this.ishTypes = new ReadOnlyCollection<IshType>(ishTypes);
            this.relationship = relationship;
            this.layout = this;
        }


        internal IList<IshType> ReferencedIshTypes {
            get {
                return (this.ishTypes);
            }
        }

        internal ReferenceRelationship Relationship {
            get {
                return (this.relationship);
            }
        }

        /// <summary>
        /// This is used for setting the field layout within the structure layout.
        /// </summary>
        internal FieldLayout SelectorLayout {
            get {
                return (this.layout);
            }
        }

		public override int Size {
			get {
				return (sizeof(int));
			}
		}

		public override void Pack(PartitionIOProvider ioProvider, LogHelper logHelper, object value, long dataAreaBaseOffset) {
			ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + this.Offset;
			IshItemName name = value is IshItemName ? (IshItemName)value : IshItemName.Null;
			IshItemHelper.PackIshItemName(ioProvider, logHelper, name, this.Name);
		}

		public override void Unpack(ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset) {
			reader.BaseStream.Position = baseOffset + this.Offset;
			int type = reader.ReadUInt16();
			unpackedFields.Add(new ItemReferenceField(this, new IshItemName(type, reader.ReadUInt16())));
		}
	}
}
