/*
 * Seven ways an integer is used, with Value = 0 first.
 */
using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public enum IntegerUse
	{
		Value = 0,
		Enumerated,
		Calculated,
		EnumeratedCalculated,
		Index,
        IPAddress,
		ItemReference,
	}
}
