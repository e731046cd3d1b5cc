/*
 * An item name is an integer type and id pair.
 */
using System;

namespace Pritatro.Acp.PackUnpack.Ish
{
    public interface IIshItemName
	{
		int Type { get; }
		int Id { get; }
	}
}
