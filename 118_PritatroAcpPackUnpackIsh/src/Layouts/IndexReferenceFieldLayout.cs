using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts {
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
	}
}
