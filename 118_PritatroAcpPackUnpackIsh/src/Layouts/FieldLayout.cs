using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts {
	/// <summary>
	/// Base of every field layout; the offset is in bytes from the start of the enclosing data
	/// area.
	/// </summary>
	public abstract class FieldLayout : Layout, IFieldLayout,
		IChildLayout<DataAreaLayout> {
		/// <summary>
		/// The id packs the offset from bit 18 upward; 2047 needs eleven bits, which fit below the
		/// top three id bits.
		/// </summary>
		public const int MaxByteOffset = 2047;
		private DataAreaLayout parent;
		private int id;
		private TypeCode typeCode;
		private int offset;
		private FieldJustification justification;

		protected FieldLayout(String name, TypeCode typeCode, int offset,
			FieldJustification justification)
			: base(name) {
			if (!Enum.IsDefined(typeof(TypeCode), typeCode)) {
				throw new ArgumentException("typeCode");
			}
			if (!Enum.IsDefined(typeof(FieldJustification), justification)) {
				throw new ArgumentException("justification");
			}
			if ((offset < 0) || (offset > MaxByteOffset)) {
				throw new ArgumentOutOfRangeException("offset");
			}
			this.id = -1;
			this.typeCode = typeCode;
			this.offset = offset;
			this.justification = justification;
			this.parent = null;
			return;
		}

		public DataAreaLayout Parent {
			get {
				return (this.parent);
			}
			// The id depends on the parent, so it is computed each time the parent is set; until
			// then it is -1.
			internal set {
				this.parent = value;
				this.id = this.GetId();
			}
		}

		public TypeCode Type {
			get {
				return (this.typeCode);
			}
		}

		public int Offset {
			get {
				return (this.offset);
			}
		}

		public FieldJustification Justification {
			get {
				return (this.justification);
			}
		}

		/// <summary>
		/// Packs the type value in the low 16 bits, area type and offset above, and 0x07 in the top
		/// three bits; the area type is shifted by 16 but masked from bit 18, so its two low bits
		/// are dropped. Throws if no parent is set.
		/// </summary>
		protected virtual int GetId() {
			IshType ishType = this.parent.Parent.IshTypes[0];
			int reserved = 0x07;
			return ((ishType.Value & 0xffff) |
				(((int)this.parent.AreaType << 16) & 0x1ffc0000) |
				((this.offset << 18) & 0x1ffc0000) | (reserved << 29));
		}

		internal int Id {
			get {
				return (this.id);
			}
		}

		#region IFieldLayout Members
		public abstract int Size {
			get;
		}
		#endregion
	}
}
