/*
 * Two instantiation kinds with explicit values, Single = 0 and Multiple = 1.
 */
using System;

namespace Pritatro.Acp.PackUnpack.Ish
{
    public enum Instantiation
	{
		Single = 0,
		Multiple = 1,
	}
}
