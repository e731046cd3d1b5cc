using System;

using Pritatro.Acp.PackUnpack.Ish.Collections;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts {
	/// <summary>
	/// A fixed-size region of a structure holding field layouts ordered by offset.
	/// </summary>
	public class DataAreaLayout : Layout, IChildLayout<StructureLayout> {
		private StructureLayout parent;
		private DataAreaType areaType;
		private FieldLayoutCollection fieldLayouts;
		private int size;

		internal DataAreaLayout(StructureLayout parent,
			DataAreaType areaType, String name, int size)
			: base(name) {
			if (parent == null) {
				throw new ArgumentNullException("parent");
			}
			if (!Enum.IsDefined(typeof(DataAreaType), areaType)) {
				throw new ArgumentNullException("area");
			}
			if (size < 0) {
				throw new ArgumentOutOfRangeException("size");
			}
			this.parent = parent;
			this.areaType = areaType;
			this.size = size;
			this.fieldLayouts = new FieldLayoutCollection(this);
		}

		public StructureLayout Parent {
			get {
				return (this.parent);
			}
		}

		internal DataAreaType AreaType {
			get {
				return (this.areaType);
			}
		}

		public FieldLayoutCollection FieldLayouts {
			get {
				return (this.fieldLayouts);
			}
		}

		/// <summary>
		/// Assumes the last field in the collection ends furthest; an empty area with nonzero size
		/// needs padding for all of it.
		/// </summary>
		internal bool IsPaddingRequired {
			get {
				int count = this.fieldLayouts.Count;
				if (count == 0) {
					return (this.size > 0);
				}
				else {
					FieldLayout lastLayout = this.fieldLayouts[count - 1];
					return ((lastLayout.Offset + lastLayout.Size) < this.size);
				}

			}
		}

		/// <summary>
		/// For example size 16 with the last field at offset 10, size 4 gives 2 pad bytes. This can
		/// be negative if the fields run past the size.
		/// </summary>
		internal int GetPadBytesCount() {
			int count = this.fieldLayouts.Count;
			if (count == 0) {
				return (this.size);
			}
			else {
				FieldLayout lastLayout = this.fieldLayouts[count - 1];
				return (this.size - (lastLayout.Offset + lastLayout.Size));
			}
		}

		internal int Size {
			get {
				return (this.size);
			}
		}
	}
}
