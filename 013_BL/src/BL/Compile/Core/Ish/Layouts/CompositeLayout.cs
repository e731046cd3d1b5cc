using System;

namespace BL.Compile.Core.Ish.Layouts {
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
				StructureLayoutType.Composite, false,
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

		public CompositeType CompositeType {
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
