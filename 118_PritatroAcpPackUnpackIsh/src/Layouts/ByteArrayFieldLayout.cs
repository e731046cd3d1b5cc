using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts {
	/// <summary>
	/// Only its first byte is counted as its size.
	/// </summary>
	public class ByteArrayFieldLayout : FieldLayout {
		public ByteArrayFieldLayout(String name, int byteOffset)
			: base(name, TypeCode.Object, byteOffset,
			FieldJustification.Right) {
		}

		public override int Size {
			get {
				return (1);
			}
		}
	}
}
