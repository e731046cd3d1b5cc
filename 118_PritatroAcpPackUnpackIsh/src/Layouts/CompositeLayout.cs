using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts {
	/// <summary>
	/// A structure with a single data area of fixed size, so its size and maximum size are equal.
	/// </summary>
	public class CompositeLayout : StructureLayout {
		private DataAreaLayout dataAreaLayout;

		/// <summary>
		/// The single type passed becomes IshTypes[0], which CompositeType reads back.
		/// </summary>
		public CompositeLayout(String name, CompositeType ishType, int size)
			: base(name,
				StructureLayoutType.Composite,
				new IshType[] { ishType }) {
			this.dataAreaLayout = new DataAreaLayout(
				this,
				DataAreaType.Composite,
				name + " Data Area Layout",
				size);
		}

		public DataAreaLayout DataAreaLayout {
			get {
				return (this.dataAreaLayout);
			}
		}

		internal CompositeType CompositeType {
			get {
				return (this.IshTypes[0] as CompositeType);
			}
		}

		#region StructureLayout Members

		public override int Size {
			get {
				return (this.dataAreaLayout.Size);
			}
		}

		public override int MaxSize {
			get {
				return (this.Size);
			}
		}

		#endregion
	}
}
