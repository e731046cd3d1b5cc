/*
 * A field layout is a child of a DataAreaLayout and has a TypeCode, offset, size and
 * justification.
 */
using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public interface IFieldLayout : IChildLayout<DataAreaLayout>
	{
		TypeCode Type { get; }
		int Offset { get; }
		int Size { get; }
		FieldJustification Justification { get; }
	}
}
